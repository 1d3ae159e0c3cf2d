using System;

namespace Lorvario
{
    /// <summary>
    /// 数据包文件格式：UTF-8 文本，先是数据包签名（每行一个 AodataFile 字段），
    /// 然后一行 textStart() 标记，之后每行一个词条
    /// </summary>
    static class aosqliteFile
    {
        /// <summary>
        /// 数据包文件后缀（不带点）
        /// </summary>
        public static string Fix = "aodata";

        /// <summary>
        /// 词条一行中各字段的分隔符，与 AodataFile 的签名分隔符相同
        /// </summary>
        static string FormatFlag = "☏";

        /// <summary>
        /// 数据包签名：AodataFile 各字段的 Out 文本，一个一行，setAll 逐行读回
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static string doFormat(AodataFile file)
        {
            return String.Join(Environment.NewLine, new string[] {
                file.getAuthorOut(),
                file.getIDOut(),
                file.getNameOut(),
                file.getProgramVersionOut(),
                file.getVersionOut(),
                file.getIntroduceOut() });
        }

        /// <summary>
        /// 词条开始的标记行
        /// </summary>
        /// <returns></returns>
        public static string textStart()
        {
            return "<text>";
        }

        /// <summary>
        /// 还原一行签名。doFormat 只把 Out 文本按行连起来，每行原样就是 Out 文本，所以原样返回
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static string undoFormatAodata(string line)
        {
            return line;
        }

        /// <summary>
        /// 是否是词条开始的标记行
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static bool isTextStart(string line)
        {
            return line == textStart();
        }

        /// <summary>
        /// 一个词条写成一行：arab☏china☏remark☏keys。字段中的换行像 AodataFile 的简介一样
        /// 写成 \r\n（或 \n）这几个字符，整个词条留在一行
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static string doFormat(Info info)
        {
            string line = String.Join(FormatFlag, new string[] { info.arab, info.china, info.remark, info.keys });
            return line.Replace("\r\n", "\\r\\n").Replace("\n", "\\n");
        }

        /// <summary>
        /// 从一行读回词条，换行还原
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        public static Info undoFormat(string line)
        {
            string[] temp = line.Replace("\\r\\n", "\r\n").Replace("\\n", "\n").Split(FormatFlag.ToCharArray());
            Info info = new Info();
            info.arab = temp[0];
            info.china = temp[1];
            info.remark = temp[2];
            info.keys = temp[3];
            return info;
        }
    }
}
