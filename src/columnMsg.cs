/*
 * Two structs that describe a column by database name, display name, other name and aggregation
 * flag; they differ only in type: columnMsg_Report holds a grproLib.GRFieldType, and columnMsg
 * holds a System.Type plus a format string.
 */
using System;
using System.Windows.Forms;
using grproLib;

namespace Common
{
    public struct columnMsg_Report
    {

        public string db_name; //对应数据库里的名称
        public string show_name; // 显示名称，带空格东西
        public string other_name; //其他名称
        public bool is_HavingSql; //后面想要进行聚合函数计算

        public grproLib.GRFieldType data_Type;//是字符串还是数字等

    }



    public struct columnMsg
    {

        public string db_name; //对应数据库里的名称
        public string show_name; // 显示名称，带空格东西
        public string other_name; //其他名称
        public bool is_HavingSql; //后面想要进行聚合函数计算

        public System.Type data_Type;//是字符串还是数字等
        public string format;// 显示格式 

    }


}
