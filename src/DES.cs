/*
 * Encrypts a string with DES under the fixed 8-byte key and IV held in the static fields, and
 * returns the ciphertext as Base64. Each call creates its own algorithm object, writes the UTF-8
 * bytes through an encrypting stream into memory, and reads the result.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Lorvario
{
    /// <summary>
    /// DES 加密
    /// </summary>
    static class DES
    {
        /// <summary>
        /// 密钥（8 字节）
        /// </summary>
        static byte[] Key = Encoding.ASCII.GetBytes("Lorvario");

        /// <summary>
        /// 初始向量（8 字节）
        /// </summary>
        static byte[] IV = Encoding.ASCII.GetBytes("aodata24");

        /// <summary>
        /// 加密字符串，返回密文的 Base64；14 个字符的时间戳得到 24 个字符
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string Encrypt(string data)
        {
            using (System.Security.Cryptography.DES des = System.Security.Cryptography.DES.Create())
            using (MemoryStream ms = new MemoryStream())
            {
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(data);
                    cs.Write(bytes, 0, bytes.Length);
                }
                // This read must come after the CryptoStream is disposed, because disposing writes
                // the padded final block. With the default PKCS7 padding, 14 input bytes become 16
                // bytes, which Base64 turns into 24 characters.
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
