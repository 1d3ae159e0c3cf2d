namespace Lorvario
{
    static class aosqliteFile
    {
        public static string Fix = "aodata";
        public static string doFormat(AodataFile file) { return ""; }
        public static string textStart() { return ""; }
        public static string undoFormatAodata(string line) { return line; }
        public static bool isTextStart(string line) { return false; }
        public static string doFormat(Info info) { return ""; }
        public static Info undoFormat(string line) { return new Info(); }
    }
}
