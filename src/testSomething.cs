/*
 * Decides whether the program may run and supplies a "now" that cannot fall before a filesystem
 * date. dai_ma_right passes at once for a "permanent" registration type. Otherwise it decrypts uuu
 * and rrr, derives a seed from one, and compares a seeded random draw with the other. If that
 * fails, it probes a hardware key. getNow_RRQQ returns the later of the clock and the system
 * folder's creation time.
 */
using System;
using System.IO;
using System.Data.OleDb;
using Microsoft.Win32;
using System.IO.Compression;
using Frame;
using System.Windows.Forms;

namespace Common
{
    public static class testSomething
    {
        /// <summary>
        /// Each field must decrypt to at least three '-'-separated parts; otherwise indexing throws
        /// and the catch falls back to the hardware key.
        /// </summary>
        public static string uuu = "", rrr = "";
        public static bool _testHenHao = true, _tested;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool dai_ma_right()
        {
            if ((string)Frame.global_Set.reg_type == "permanent") return true;

            try
            {
                var sc = new Frame.SymmetryCrypt("CRYPT_KEY_PLACEHOLDER");
                string s3 = (string)sc.DecryptString(uuu);
                string s2 = (string)sc.DecryptString(rrr);
                string[] wy = s2.Split('-');
                string[] wy2 = s3.Split('-');
                // For example, a third part of "7" gives 7 ^ 667981 = 667978 before xor_add is
                // added. A non-numeric part throws into the catch.
                int seed = Convert.ToInt32((string)wy2[2]) ^ 667981;
                seed += Frame.safeSetting.xor_add;

                // System.Random with a fixed seed repeats its sequence, so the first draw is
                // reproducible and can be matched against the third part of rrr.
                Random rd = new Random(seed);
                if (wy[2] == rd.Next(10000, 99999).ToString())
                    return true;
                else
                    return !gou_cuo_wu3();
            }
            catch
            {
                return !gou_cuo_wu3();
            }
        }

        /// <summary>
        /// Returns false as soon as one probe succeeds. Otherwise it makes at most three probes
        /// with 300 ms pauses between them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool gou_cuo_wu3()
        {
            bool ret = gou_cuo_wu();
            if (ret == true)
            {
                System.Threading.Thread.Sleep(300);
                ret = gou_cuo_wu();
                if (ret == true)
                {
                    System.Threading.Thread.Sleep(300);
                    ret = gou_cuo_wu();
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns true in every failure case: no key found, open failure, a rejected PIN, any
        /// exception, or a hardware digest that differs from the software digest of the same seed.
        /// Returns false only when they match.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static bool gou_cuo_wu()
        {
            try
            {
                if (Frame.DogFunction.FindDog() >= 1)
                {
                    if (Frame.DogFunction.OpenDog())
                    {
                        if (Frame.DogFunction.Check_UserPin())
                        {
                            string str = (string)Frame.DogFunction.Hard_MD5(1, "DOG_SEED_PLACEHOLDER");
                            string pass = (string)Frame.DogFunction.Soft_MD5("DOG_SEED_PLACEHOLDER", "DOG_KEY_PLACEHOLDER");
                            Frame.DogFunction.CloseDog();
                            if (str != pass)
                                return true;
                            else
                                return false;
                        }
                        else
                        {
                            Frame.DogFunction.CloseDog();
                            return true;
                        }
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            catch
            {
                return true;
            }
        }

        static testSomething()
        {
            _tested = false;
        }

        /// <summary>
        /// Returns whichever of the two times is later.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static DateTime getNow_RRQQ()
        {
            DateTime time = getXXTT_RRQQ();
            if (time > DateTime.Now)
            {
                return time;
            }
            else
            {
                return DateTime.Now;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static DateTime getXXTT_RRQQ()
        {
            // If the path is shorter than three characters, it falls back to SystemDirectory and
            // then to a fixed path.
            string strpath = Environment.GetFolderPath(Environment.SpecialFolder.System);

            if (strpath.Length < 3)
                strpath = Environment.SystemDirectory;

            if (strpath.Length < 3)
                strpath = "SYSTEM_DIR_PLACEHOLDER";

            if (Directory.Exists(strpath))
            {
                DirectoryInfo dt = new DirectoryInfo(strpath);
                return dt.CreationTime;
            }

            // Reached only when the folder is missing. The registry value counts seconds from
            // 1970-01-01, and results before 2000, such as the default 0, become the current time.
            int addValue = CommonX.LoadReg("", "", "addValue", 0);
            DateTime time = DateTime.Parse("1970-01-01");
            DateTime returntime = time.AddSeconds(addValue);

            if (returntime.Year < 2000)
                returntime = DateTime.Now;

            return returntime;
        }
    }
}
