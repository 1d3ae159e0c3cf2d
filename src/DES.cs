namespace Lorvario
{
    static class DES
    {
        public static string Encrypt(string data) { return data + "000000"; }
    }
}
