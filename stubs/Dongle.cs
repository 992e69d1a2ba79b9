// Stand-in for the USB dongle (hardware licence key) that Frame.DogFunction talks to.
// No dongle is attached here: FindDog finds none and OpenDog fails, so the licence check
// in Common.testSomething stays in force and nothing passes it.
using System;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    public static class DogFunction
    {
        /// <summary>找到的加密狗个数</summary>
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

        /// <summary>由加密狗计算的摘要：没有加密狗，无法计算</summary>
        public static string Hard_MD5(int n, string key)
        {
            throw new InvalidOperationException("没有找到加密狗");
        }

        /// <summary>软件一侧的摘要：两段文字相接后的 MD5（十六进制）</summary>
        public static string Soft_MD5(string key1, string key2)
        {
            using (MD5 md5 = MD5.Create())
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(key1 + key2))).Replace("-", "");
        }
    }
}
