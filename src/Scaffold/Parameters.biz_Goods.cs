// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Frame; using Frame.Database;
namespace Parameters
{
    public static class biz_Goods
    {
        public static bool Add(o_Goods a0, ref int a1) { throw new NotImplementedException(); }
        public static bool Modify(o_Goods a0) { throw new NotImplementedException(); }
        public static bool Modify(o_Goods a0, string a1) { throw new NotImplementedException(); }
        public static o_Goods Query_oByCond(string a0) { throw new NotImplementedException(); }
        public static o_Goods Query_oByID(string a0) { throw new NotImplementedException(); }
        public static os_Goods Query_osByCond(string a0) { throw new NotImplementedException(); }
        public static string get_条码批号(string a0, string a1) { throw new NotImplementedException(); }
        public static DateTime get_条码有效期(string a0, string a1) { throw new NotImplementedException(); }
        public static DateTime get_条码生产日期(string a0, string a1) { throw new NotImplementedException(); }
        public static void toConvertMoreCode() { throw new NotImplementedException(); }
    }
}
