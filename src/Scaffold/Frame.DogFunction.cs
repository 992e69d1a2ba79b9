// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public static class DogFunction
    {
        public static bool Check_UserPin() { throw new NotImplementedException(); }
        public static void CloseDog() { throw new NotImplementedException(); }
        public static int FindDog() { throw new NotImplementedException(); }
        public static string Hard_MD5(int a0, string a1) { throw new NotImplementedException(); }
        public static bool OpenDog() { throw new NotImplementedException(); }
        public static string Soft_MD5(string a0, string a1) { throw new NotImplementedException(); }
    }
}
