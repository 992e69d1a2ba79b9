/*
 * A text box that filters typed characters and can move focus with Enter and the arrow keys.
 * KeyPress asks 可输入 whether a character may go in. The numeric InputType values enforce digits,
 * one point and a leading minus; otherwise Input_字符输入控制 may limit input to digits or ASCII
 * letters. IsInputKey lets Enter reach OnKeyDown, which moves focus to the next or previous
 * control. Only typed keys are filtered, so pasted text is not checked.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 带输入控制的文本框：数值类型只收数字（DecimalPlaces 位小数，AllowNegative 时可输负号）；
    /// allowEnter / allowDown 时回车、下箭头跳到下一控件，allowUp 时上箭头回到上一控件（多行文本框除外）。
    /// </summary>
    public class TextNumBox : DevComponents.DotNetBar.Controls.TextBoxX
    {
        public enum enumInputType { Default, String, Any, IsString, 字符输入, 文本, 文本型, 非数字和小数型, Number, 数字, Int, Integer, Decimal, 数值型 }

        /// <summary>
        /// 只有“仅数字”“数字和字母”限制字符；其余各值所在的都是姓名、意见、地址、SQL 这类栏目，什么都可输入。
        /// </summary>
        public enum enum_字符输入控制 { None, 不限制, 都可输入, 控制输入, 过滤, 只能输入数字, 英文, 禁止输入特殊符号, 非法字符被禁止输入, 仅数字, 数字和字母 }

        public enumInputType InputType;
        public enum_字符输入控制 Input_字符输入控制;
        public int DecimalPlaces;
        public bool AllowNegative;
        public bool allowEnter;
        public bool allowUp;
        public bool allowDown;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Control characters such as Backspace and Ctrl+C always pass.
            if (!e.Handled && !char.IsControl(e.KeyChar) && !可输入(e.KeyChar))
                e.Handled = true;
        }

        private bool 可输入(char c)
        {
            bool 数字 = c >= '0' && c <= '9';
            switch (InputType)
            {
                case enumInputType.Number:
                case enumInputType.数字:
                case enumInputType.Int:
                case enumInputType.Integer:
                case enumInputType.Decimal:
                case enumInputType.数值型:
                    // 余下 is the text as it will stand once the typed character replaces the
                    // selection.
                    string 余下 = Text.Remove(SelectionStart, SelectionLength);
                    int 点 = 余下.IndexOf('.');
                    // Example: DecimalPlaces 2, text "12.3", caret at the end. 点 is 2 and one
                    // decimal exists, so a digit is accepted. At "12.34" a further digit is
                    // refused, while a digit typed before the point is still accepted.
                    if (数字) return 点 < 0 || SelectionStart <= 点 || 余下.Length - 点 - 1 < DecimalPlaces;
                    if (c == '.') return DecimalPlaces > 0 && 点 < 0;
                    // A minus is accepted only at the start, and only once.
                    if (c == '-') return AllowNegative && SelectionStart == 0 && 余下.IndexOf('-') < 0;
                    return false;
            }
            switch (Input_字符输入控制)
            {
                case enum_字符输入控制.仅数字: return 数字;
                // c < 128 limits letters to ASCII, so Chinese characters are refused.
                case enum_字符输入控制.数字和字母: return 数字 || (c < 128 && char.IsLetter(c));
            }
            return true;
        }

        // 回车本是对话框键（会按下 AcceptButton），允许回车跳转时交给 KeyDown
        protected override bool IsInputKey(Keys keyData)
        {
            if (keyData == Keys.Enter && allowEnter && !Multiline) return true;
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // Multiline boxes, and keys pressed with Shift, Ctrl or Alt, keep their normal
            // behaviour.
            if (e.Handled || Multiline || e.Modifiers != Keys.None || Parent == null) return;
            bool 向后 = (e.KeyCode == Keys.Enter && allowEnter) || (e.KeyCode == Keys.Down && allowDown);
            if (!向后 && !(e.KeyCode == Keys.Up && allowUp)) return;
            // Moves in tab order among tab-stop controls, entering nested containers and wrapping
            // at the end.
            Parent.SelectNextControl(this, 向后, true, true, true);
            e.Handled = true;
            // Suppresses the KeyPress for Enter, so no character or beep follows the jump.
            e.SuppressKeyPress = true;
        }
    }
}
