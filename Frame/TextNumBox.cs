using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;

namespace Frame
{
    /// <summary>
    /// Text box that limits what can be typed. InputType Integer takes a whole number; Number,
    /// Decimal, Double, 小数 and 数字 a number with up to DecimalPlaces digits after the point
    /// (any number of them when only AllowDecimal is set); AllowNegative allows a leading '-'.
    /// 字符数字 takes letters and digits; the other types take text, limited by Input_字符输入控制.
    /// allowEnter / allowDown move the focus to the next control, allowUp to the previous one.
    /// </summary>
    public class TextNumBox : TextBoxX
    {
        public enum enumInputType { Default, String, Text, Integer, Number, Decimal, Double, 字符, 字符数字, 小数, 数字, 数字_文本, 文字 }

        /// <summary>全部, 不限制, 不控制, 全部字符, 组合输入: any character; 全角转半角, 半角: full-width
        /// characters become half-width; 不允许半角特殊符号: no half-width symbols; 字母或数字输入: letters
        /// and digits (a text box, InputType 文字/Text/String, takes any text); 小写英文和数字: lower-case letters (upper-case are turned) and digits, plus Chinese
        /// when CanInputHZ.</summary>
        public enum enum_字符输入控制 { 全部, 不限制, 不控制, 全部字符, 组合输入, 全角转半角, 半角, 不允许半角特殊符号, 字母或数字输入, 小写英文和数字 }

        private bool _修改mark = true;

        public enumInputType InputType { get; set; }
        public enum_字符输入控制 Input_字符输入控制 { get; set; }
        public int DecimalPlaces { get; set; }
        public bool AllowNegative { get; set; }
        public bool AllowDecimal { get; set; }
        /// <summary>When false, a number box left empty gets "0".</summary>
        public bool AllowEmpty { get; set; } = true;
        public bool AutoSelectAll { get; set; }
        public bool CanInputHZ { get; set; }
        public bool allowEnter { get; set; }
        public bool allowUp { get; set; }
        public bool allowDown { get; set; }
        public int MaxTextLength { get { return MaxLength; } set { MaxLength = value; } }

        /// <summary>The number in the box (0 when it holds none).</summary>
        public decimal Value { get { return DataType.strToDecimal(Text); } }

        /// <summary>While on (the default), text the user types marks the box with a light yellow background.</summary>
        public void Add修改mark(bool value)
        {
            _修改mark = value;
        }

        private bool IsNumber
        {
            get { return InputType >= enumInputType.Integer && InputType <= enumInputType.Double || InputType == enumInputType.小数 || InputType == enumInputType.数字; }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            enum_字符输入控制 k = Input_字符输入控制;
            if (IsNumber || k == enum_字符输入控制.全角转半角 || k == enum_字符输入控制.半角)
            {
                c = c == '\u3000' ? ' ' : c >= '\uFF01' && c <= '\uFF5E' ? (char)(c - 0xFEE0) : c;
            }
            if (k == enum_字符输入控制.小写英文和数字 && !IsNumber) c = char.ToLower(c);
            e.KeyChar = c;
            if (!char.IsControl(c) && !Allowed(c)) e.Handled = true;
            base.OnKeyPress(e);
        }

        private bool Allowed(char c)
        {
            if (IsNumber)
            {
                string s = Text.Substring(0, SelectionStart) + c + Text.Substring(SelectionStart + SelectionLength);
                string point = InputType == enumInputType.Integer ? "" : DecimalPlaces > 0 ? @"(\.\d{0," + DecimalPlaces + "})?" : AllowDecimal ? @"(\.\d*)?" : "";
                return Regex.IsMatch(s, "^" + (AllowNegative ? "-?" : "") + @"\d*" + point + "$");
            }
            bool text = InputType == enumInputType.文字 || InputType == enumInputType.Text || InputType == enumInputType.String;
            if (InputType == enumInputType.字符数字 || Input_字符输入控制 == enum_字符输入控制.字母或数字输入 && !text) return char.IsLetterOrDigit(c);
            if (Input_字符输入控制 == enum_字符输入控制.不允许半角特殊符号) return c > 127 || char.IsLetterOrDigit(c) || c == ' ';
            if (Input_字符输入控制 == enum_字符输入控制.小写英文和数字) return c > 127 ? CanInputHZ : char.IsLetterOrDigit(c);
            return true;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Enter && allowEnter || base.IsInputKey(keyData);
        }

        private KeyPressEventHandler _keyPress;

        /// <summary>Control.KeyPress, noting that the form handles it: Enter is then left to its KeyPress handlers.</summary>
        public new event KeyPressEventHandler KeyPress
        {
            add { _keyPress += value; base.KeyPress += value; }
            remove { _keyPress -= value; base.KeyPress -= value; }
        }

        /// <summary>The form's own KeyDown handlers run first; the focus moves only if they left it here.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            bool next = e.KeyData == Keys.Enter && allowEnter && _keyPress == null || e.KeyData == Keys.Down && allowDown;
            if (!e.Handled && Focused && (next || e.KeyData == Keys.Up && allowUp))
            {
                ((Control)FindForm() ?? Parent).SelectNextControl(this, next, true, true, true);
                e.Handled = e.SuppressKeyPress = true;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (_修改mark && Focused && !ReadOnly) BackColor = Color.LightYellow;
            base.OnTextChanged(e);
        }

        protected override void OnEnter(System.EventArgs e)
        {
            base.OnEnter(e);
            if (AutoSelectAll) SelectAll();
        }

        protected override void OnLeave(System.EventArgs e)
        {
            if (!AllowEmpty && IsNumber && Text == "") Text = "0";
            base.OnLeave(e);
        }
    }
}
