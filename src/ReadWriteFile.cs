/*
 * Static helpers around StreamWriter and File for text files. The write and writeLine overloads
 * append and create the file if needed, while writeAllText replaces the file content. UTF-8 is the
 * default encoding. renameFile keeps the extension and folder. checkFileComplete validates a file
 * of alternating Arabic and Chinese lines.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
namespace Lorvario
{
    /// <summary>
    /// 文件操作类
    /// </summary>
    class ReadWriteFile
    {
        /// <summary>
        /// 写入文件
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="str"></param>
        public static void write(string filename, string str)
        {
            // The append flag is true, so text is added to the end of an existing file or a new
            // file is created.
            using (StreamWriter sw = new StreamWriter(filename, true, System.Text.Encoding.UTF8))
            {

                sw.Write(str);

            }
        }

        public static void write(string str)
        {
            // test.txt is relative, so it lands in the current working directory.
            write("test.txt", str);
        }

        public static void write(string filename, string str, System.Text.Encoding code)
        {
            using (StreamWriter sw = new StreamWriter(filename, true, code))
            {

                sw.Write(str);

            }
        }

        public static void writeLine(string filename, string str)
        {
            writeLine(filename, str, System.Text.Encoding.UTF8);
        }

        public static void writeLine(string filename, string str, System.Text.Encoding code)
        {
            // WriteLine adds the line terminator, so each call produces one whole line.
            using (StreamWriter sw = new StreamWriter(filename, true, code))
            {

                sw.WriteLine(str);

            }
        }

        /// <summary>
        /// 读取所有内容，自定义编码方式
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public static string readAllText(string filename, System.Text.Encoding code) //定义txt阅读函数

        {
            return System.IO.File.ReadAllText(filename, code);
        }

        /// <summary>
        /// 读取所有内容，utf-8编码
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static string readAllText(string filename)
        {
            return readAllText(filename, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// 写入内容
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="html"></param>
        /// <param name="code"></param>
        public static void writeAllText(string filename, string html, System.Text.Encoding code)
        {
            // Overwrites an existing file completely, or creates a new one.
            System.IO.File.WriteAllText(filename, html, code);
        }

        public static void writeAllText(string filename, string txt)
        {
            writeAllText(filename, txt, System.Text.Encoding.UTF8);
        }

        /// <summary>
        /// 重命名
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="newfilename"></param>
        public static void renameFile(string filePath, string newfilename)
        {
            // Builds the target name from the directory part, the new name and the old extension.
            // For example, renaming d:\a\x.txt to y gives d:\a\y.txt, and passing "y.txt" gives
            // y.txt.txt. MoveTo throws if the target already exists.
            FileInfo fileInfo = new FileInfo(filePath);

            //取扩展名（没有扩展名时为空）
            string extension = Path.GetExtension(filePath);
            string dir = "";
            // Only '\' counts as a separator. For a path without it, the new name is resolved
            // against the working directory.
            if (filePath.Contains("\\"))
            {
                dir = filePath.Substring(0, filePath.LastIndexOf('\\') + 1);
                newfilename = dir + newfilename;
            }
            //扩展名不改变
            newfilename += extension;

            //文件重命名
            fileInfo.MoveTo(newfilename);
        }

        /// <summary>
        /// 检查某个文本文档是否合格
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string checkFileComplete(string path)
        {
            // Expects non-empty lines to alternate between Arabic and Chinese. It returns the pair
            // count as text, or an error message with a line number.
            string buf;
            int line = 0;
            int arabnum = 0;
            int chinanum = 0;
           
            bool flag=true;
            //是否判断中或阿文
            bool flag2 = true;

            /**
             * 判断出错的原因，分三种
             * 1.阿文和中文的交接处出错
             * 2.阿文和中文的个数不对
             * 3.阿文或者中文中出有另外的语言
             * */
            using (System.IO.StreamReader sr = new System.IO.StreamReader(path, System.Text.Encoding.UTF8, true))
            {
                while (!sr.EndOfStream)
                {

                    buf = sr.ReadLine().Trim();
                    // The counter increases before blank lines are skipped, so reported numbers
                    // are physical 1-based lines.
                    line++;
                    if (buf == "") continue;
                    // The first non-empty line decides the starting language. A file starting with
                    // Chinese therefore treats its first line as the Chinese half.
                    if(flag2)
                    {
                        if (Utils.isContainChinese(buf))//中文
                            flag = false;
                        else//阿文
                            flag = true;

                        flag2 = false;
                    }

                    //阿文
                    if (flag)
                    {
                        // After each line the expected language flips. Only lines expected to be
                        // Arabic are checked for Chinese characters.
                        flag = !flag;
                        arabnum++;
                        if (Utils.isContainChinese(buf))//中文
                        {
                            return "出错(行号:"+line+"):"+buf;
                        }
                    }
                    else//中文
                    {
                        flag = !flag;
                        chinanum++;
                    }
                   

                }
            }

            // An odd number of text lines leaves the counts unequal. For example, three lines give
            // 2 and 1, and the message names the last line read. An empty file returns "0".
            if (arabnum != chinanum)
                return "出错(行号:" + line + ")";
            else
                return chinanum+"";
                
        }
    }
}
