/*
 * printType runs from 0 to 2 by order, while MapTypes starts at 1, so its default value 0 matches
 * no member.
 */
using Common;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;




namespace Common
{
    public enum printType
    {
        prType_预览_打印,  
        prType_预览_不打印,
        prType_直接打印,
    }

    public enum MapTypes
    {
        柱状图 = 1,
        曲线图 = 2,
        饼状图 = 3,
        表格报表 = 4,
    }
}
