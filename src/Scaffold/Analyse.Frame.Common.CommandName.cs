// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Analyse.Frame.Common
{
    public static class CommandName
    {
        public static string ImageHeight;
        public static string ImageHint1;
        public static string ImageHint2;
        public static string ImageHint3;
        public static string ImageHint4;
        public static string ImageHint5;
        public static string ImageHint6;
        public static string ImageInitHint1;
        public static string ImagePrecent;
        public static string ImageWidth;
    }
}
