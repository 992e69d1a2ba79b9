// Scaffold: compile-only declaration, replaced by the real type.
using System; using System.Collections.Generic; using System.ComponentModel; using System.Data; using System.Drawing; using System.Windows.Forms; using Parameters; using Frame.Database;
namespace Frame
{
    public partial class TextNumBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public bool AllowNegative;
        public int DecimalPlaces;
        public Frame.TextNumBox.enumInputType InputType;
        public Frame.TextNumBox.enum_字符输入控制 Input_字符输入控制;
        public bool allowDown;
        public bool allowEnter;
        public bool allowUp;
        public enum enumInputType { Any, Decimal, Default, Int, Integer, IsString, Number, String, 字符输入, 数值型, 数字, 文本, 文本型, 非数字和小数型 }
        public enum enum_字符输入控制 { None, 不限制, 仅数字, 只能输入数字, 控制输入, 数字和字母, 禁止输入特殊符号, 英文, 过滤, 都可输入, 非法字符被禁止输入 }
    }
}
