using System;

namespace Frame
{
    /// <summary>
    /// Stand-in for the USB licence dongle (a device this program can't have): no dongle is ever
    /// found, opened or read.
    /// </summary>
    public static class DogFunction
    {
        /// <summary>The number of dongles found: none.</summary>
        public static int FindDog()
        {
            return 0;
        }

        public static bool OpenDog()
        {
            return false;
        }

        public static bool Check_UserPin()
        {
            return false;
        }

        public static void CloseDog()
        {
        }

        public static object Hard_MD5(int p0, string seed)
        {
            throw new NotSupportedException("没有加密狗。");
        }

        public static object Soft_MD5(string seed, string key)
        {
            throw new NotSupportedException("没有加密狗。");
        }
    }

    /// <summary>The licence text cipher. It holds no key, so it decrypts nothing.</summary>
    public class SymmetryCrypt
    {
        public SymmetryCrypt(string key)
        {
        }

        public object DecryptString(string s)
        {
            throw new NotSupportedException("没有密钥。");
        }
    }

    public static class safeSetting
    {
        /// <summary>Added to the licence seed.</summary>
        public static readonly int xor_add;
    }

    /// <summary>The program's hidden strings stay hidden: DecryptString decodes nothing and gives back its argument.</summary>
    public static class Crypto
    {
        public static string DecryptString(string s)
        {
            return s;
        }
    }
}
