/*
 * A DotNetBar text box that filters keystrokes so its text stays a valid integer or decimal, and
 * moves focus between controls on Enter and the arrow keys. Each typed character is checked by
 * building the text as it would look after the key and then parsing it; a key is rejected by
 * setting KeyPress's Handled flag. The InputType setter attaches or detaches the Leave handler
 * that reformats the text as a decimal. TextChanged strips dots and minus signs whenever the
 * special-character mode is on, and the constructor makes that mode the default. KeyDown walks the
 * parent's tab order and selects the next or previous tab-stop control.
 */
using System;
using System.ComponentModel;
using System.Linq;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
namespace Frame
{
    /// <summary>
    /// 自定义文本框，只能输入数字整数和小数
    /// </summary>
    public partial class TextNumBox : TextBoxX
    {
        /// <summary>
        /// Chosen by InputType; 不限制 skips all numeric checks in keyPressEvent and detaches the
        /// Leave reformatting.
        /// </summary>
        public enum enumInputType
        {
            /// <summary>
            /// 无限制
            /// </summary>
            不限制,
            /// <summary>
            /// 整数
            /// </summary>
            整数,
            /// <summary>
            /// 小数
            /// </summary>
            小数
        };
        /// <summary>
        /// With 不允许输入特殊字符, keyPressEvent blocks the apostrophe and square brackets for every
        /// InputType, and TextChanged removes dots and minus signs from the text.
        /// </summary>
        public enum enum_字符输入控制
        {
            /// <summary>
            /// 禁止输入如 0 ~ ` - = [ ] \ ; ' ,0 ~ ? 等特殊字符
            /// </summary>
            不允许输入特殊字符=1,
            /// <summary>
            /// 无限制
            /// </summary>
            不限制=2
        }
        /// <summary>
        /// The field initializers are false, but the constructor sets these three flags and the
        /// negative flag to true.
        /// </summary>
        bool _allowEnter = false;
        /// <summary>
        /// 如果敲回车就跳下一个文本框
        /// </summary>
        public bool allowEnter
        {
            set { _allowEnter = value; }
            get { return _allowEnter; }
        }
        bool _allowDown = false;
        /// <summary>
        /// 如果允许下箭头就跳下一个文本框
        /// </summary>
        public bool allowDown
        {
            set { _allowDown = value; }
            get { return _allowDown; }
        }
        bool _allowUp = false;
        /// <summary>
        /// 如果允许上箭头就跳上一个文本框
        /// </summary>
        public bool allowUp
        {
            set { _allowUp = value; }
            get { return _allowUp; }
        }
        enumInputType _InputType=enumInputType.不限制;
        /// <summary>
        /// 如果值=整数,只能输入整数
        /// 如果值=小数,必须设置属性DecimalPlaces小数后几位，并且只能输入小数，如果输入整数会自动转换成小数
        /// </summary>
        [Description("当值=小数时,必须设置属性DecimalPlaces小数位")]
        public enumInputType InputType
        {
            // Assigning 整数 or 小数 adds the Leave handler and assigning 不限制 removes it, so
            // reformatting on leave only runs for the numeric types.
            set
            {
                _InputType = value;
                if (_InputType == enumInputType.不限制)
                {
                    this.Leave -= new System.EventHandler(this.TextNumBox_Leave);
                }
                else
                {
                    this.Leave += new System.EventHandler(this.TextNumBox_Leave);
                }
            }
            get { return _InputType; }
        }
        /// <summary>
        /// 离开文本框时，自动格式化
        /// </summary>
        private void TextNumBox_Leave(object sender, EventArgs e)
        {
            // Empty text is left as is; otherwise the text is replaced by the string form of
            // DataType.strToDecimal's result.
            if (Text != "")
            {
                Text = DataType.strToDecimal(Text.ToString()).ToString();
            }
        }
        
        bool _允许负数 = false;
        /// <summary>
        /// 是否允许输入负数
        /// </summary>
        public bool AllowNegative
        {
            set { _允许负数 = value; }
            get { return _允许负数; }
        }
        /// <summary>
        /// Maximum number of digits allowed after the last dot while typing in 小数 mode; with the
        /// default 0, '1.' is accepted but '1.5' is rejected.
        /// </summary>
        int _小数位数 = 0;
        /// <summary>
        /// 获取或设置小数点位数(当InputType=小数时需要设置)
        /// </summary>
        public int DecimalPlaces
        {
            set { _小数位数 = value; }
            get { return _小数位数; }
        }
        enum_字符输入控制 _Input_字符输入控制;
        /// <summary>
        /// 设置此文本框是否输入特殊字符0 ~ `  -  = [ ] \ ; ' ,0 ~ /
        /// </summary>
        public enum_字符输入控制 Input_字符输入控制
        {
            get { return _Input_字符输入控制; }
            set { _Input_字符输入控制 = value; }
        }

        /// <summary>
        /// 自定义文本框，只能输入数字整数和小数
        /// </summary>
        public TextNumBox()
        {
            _allowEnter = true;//如果敲回车就跳下一个文本框
            _allowDown = true;//允许箭头下
            _allowUp = true;//允许箭头上
            _允许负数 = true;//是否允许输入负数
            this.KeyDown += new KeyEventHandler(TextNumBox_KeyDown);
            this.KeyPress += new KeyPressEventHandler(keyPressEvent);//限制输入的字符
            this.TextChanged += new EventHandler(TextNumBox_TextChanged);
             
            // This default mode strips '.' and '-' in TextChanged, so decimal points and negatives
            // only survive if the caller switches it to 不限制.
            _Input_字符输入控制 = enum_字符输入控制.不允许输入特殊字符;
            InitializeComponent();
            // Runs after InitializeComponent, which clears Border.Class, so this value is the one
            // that stays.
            this.Border.Class = "BORDER_CLASS";
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.Border.Class = "";
            this.FocusHighlightEnabled = true;
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 格式化文本类型
        /// </summary>
        private void TextNumBox_TextChanged(object sender, EventArgs e)
        {
            // Assigning Text here raises TextChanged again; the second pass finds nothing left to
            // remove and stops.
            if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
            {
                Text = Text.Replace(".", "");
                Text = Text.Replace("-", "");
                Text = Text.Replace("-", "");
            }
        }
        /// <summary>
        /// 按键事件
        /// </summary>
        private void TextNumBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)//如果按的是上下箭头
            {
                if (e.KeyCode == Keys.Down)
                {
                    if (!_allowDown)
                    {
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (!_allowUp)
                    {
                        return;
                    }
                }
                // GetNextControl walks the parent's tab order forward for Down and backward for
                // Up; if it finds nothing, or the control is not a tab stop, focus stays here.
                Control c = this.Parent;
                Control cc = c.GetNextControl(this, e.KeyCode != Keys.Up);//光标跳到上/下一个文本框
                if (cc == null)
                {
                    return;
                }
                if (cc.TabStop)
                {
                    cc.Select();
                    // After selecting the target, CommonX.RunMethod is called on it with a fixed
                    // method name.
                    CommonX.RunMethod(cc, "METHOD_NAME");
                }
            }
            else if (e.KeyCode == Keys.Return)//如果按的是回车
            {
                // Enter always moves forward, using the same tab-stop rule as the arrow keys.
                if (_allowEnter)
                {
                    Control c = this.Parent;
                    Control cc = c.GetNextControl(this, true);//光标跳到下一个文本框
                    if (cc == null)
                    {
                        return;
                    }
                    if (cc.TabStop)
                    {
                        cc.Select();
                        CommonX.RunMethod(cc, "METHOD_NAME");
                    }
                }
            }
        }
        /// <summary>
        /// 敲击按键
        /// </summary>
        private void keyPressEvent(object sender, KeyPressEventArgs e)
        {
            #region 剔除特殊字符
            // This check runs before the InputType test, so these three characters are blocked
            // even in 不限制 mode.
            if ((e.KeyChar == '\'' || e.KeyChar == '[' || e.KeyChar == ']')
                && Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
            {
                e.Handled = true;
                return;
            }
            #endregion

            #region 不限制
            if (InputType == enumInputType.不限制)
            {
                return;
            }
            #endregion

            #region 输入退格
            // Backspace (char 8) is always accepted so the user can delete, and the shortened text
            // is never parsed.
            if (e.KeyChar == 8)
            {
                return;
            }
            #endregion

            #region 剔除不合适的字符
            if (e.KeyChar == ' ' || e.KeyChar == '+' || e.KeyChar == ',')
            {
                e.Handled = true;
                return;
            }
            // With negatives disallowed the key is marked handled. On empty text the method
            // returns at once either way, so when negatives are allowed a leading minus is
            // accepted without parsing the lone '-'.
            if (e.KeyChar == '-')
            {
                if (!AllowNegative)
                {
                    e.Handled = true;
                }
                if (this.Text.Length == 0) { return; }
            }
            // Handled is never set back to false, so this rejection holds even though the checks
            // below still run.
            if (InputType == enumInputType.整数 && e.KeyChar == '.')
            {
                e.Handled = true;
            }
            #endregion

            String s = "";
            // Builds the text as it would be after the key. With '12.5' and characters 1-2
            // selected, typing '9' gives '195'; with no selection and the caret at 2 in '12',
            // typing '3' gives '123'.
            if (this.SelectionLength != 0)
            {
                s = this.Text.Substring(0, this.SelectionStart) + Convert.ToString(e.KeyChar) + this.Text.Substring(this.SelectionStart + this.SelectionLength);
            }
            else
            {
                s = this.Text.Insert(this.SelectionStart, Convert.ToString(e.KeyChar));
            }
            // A candidate text equal to either of these two fixed strings is accepted without
            // parsing.
            if (s == "PARTIAL_INPUT_1" || s == "PARTIAL_INPUT_2")
            {
                return;
            }

            #region 仅允许整数
            if (InputType == enumInputType.整数)
            {
                try
                {
                    // Any text that Int64 cannot hold is rejected, both malformed input and values
                    // such as '9999999999999999999' that overflow.
                    Convert.ToInt64(s);
                }
                catch
                {
                    e.Handled = true;
                }
                return;
            }
            #endregion

            #region 仅允许小数
            if (InputType == enumInputType.小数)
            {
                // A minus anywhere but the first position is rejected; for '5-', IndexOf returns
                // 1.
                if (s.IndexOf('-') > 0)
                {
                    e.Handled = true;
                }
                if (s.IndexOf('.') >= 0)
                {
                    // Counts the digits after the last dot: for '3.456', LastIndexOf is 1, so l =
                    // 5 - 2 = 3, which is rejected when DecimalPlaces is 2.
                    int l = s.Length - (s.LastIndexOf('.') + 1);
                    if (l > _小数位数)
                    {
                        e.Handled = true;
                    }
                }
                try
                {
                    // Finally the whole candidate must parse as a decimal, which rejects a second
                    // dot or stray letters.
                    Convert.ToDecimal(s);
                }
                catch
                {
                    e.Handled = true;
                }
            }
            #endregion
        }




    }
}
