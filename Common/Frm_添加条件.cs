/*
 * Dialog for building one filter condition. Setting DataType refills the operator combo with
 * operators that suit that type and sets the value box's input mode. The user then picks an
 * operator and types a value. OK checks the value against the type and only then closes with
 * DialogResult.OK, leaving the public cb_符号 and txt_条件值 for the caller to read. DataType must be
 * set before showing, or the designer's full operator list is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;

namespace Common
{
    public partial class Frm_添加条件 : FrmBaseDialog
    {
        public int _iDgv当前列;
        public int _iDgv当前行;
        private Type _DataType;

        /// <summary>
        /// Read only during DateTime validation, where it selects which pattern and message apply.
        /// </summary>
        public string format;

        public Type DataType
        {
            get
            {
                return _DataType;
            }
            // Each assignment rebuilds the operator list, so reassigning after the user has chosen
            // resets the choice to the first item.
            set
            {
                _DataType = value;
                set控件数据类型();
            }
        }

        public Frm_添加条件()
        {

            InitializeComponent();

        }

        /// <summary>
        /// The numeric items are separate ComboItem objects from the string 等于 and 不等于, though they
        /// show the same text. For a type other than the five checked here the list stays empty,
        /// and OK then refuses to close.
        /// </summary>
        private void set控件数据类型()
        {
            cb_符号.Items.Clear();

            if (_DataType == typeof(decimal) || _DataType == typeof(int) || _DataType == typeof(double))
            {

                cb_符号.Items.AddRange(new object[]
                {
                    等于_数值,
                    大于,
                    大于等于,
                    小于,
                    小于等于,
                    不等于_数值
                });

                this.txt_条件值.InputType = TextNumBox.enumInputType.小数;

            }

            if (_DataType == typeof(string))
            {

                cb_符号.Items.AddRange(new object[] { 包含, 等于, 开头, 不等于 });


                this.txt_条件值.InputType = TextNumBox.enumInputType.不限制;

            }
            else if (_DataType == typeof(DateTime))
            {

                cb_符号.Items.AddRange(new object[]
                {
                    等于_数值,
                    大于,
                    大于等于,
                    小于,
                    小于等于,
                    不等于_数值
                });

                this.txt_条件值.InputType = TextNumBox.enumInputType.不限制;

            }

            // Preselecting index 0 means OK can proceed without a click on the combo; for string
            // this is 包含.
            if (cb_符号.Items.Count != 0)
            {
                cb_符号.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The designer sets btn_Ok.DialogResult to None, so an invalid value leaves the dialog
        /// open; only the final lines set OK.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

            if (this.cb_符号.SelectedIndex < 0)
            {

                MessageBox.Show("请先选择条件符号！");

                return;

            }

            // decimal.Parse is used for int too, so an input such as "3.5" passes for an int
            // column.
            if (_DataType == typeof(decimal) || _DataType == typeof(int))
            {

                try
                {

                    decimal.Parse(this.txt_条件值.Text);

                }
                catch
                {

                    MessageBox.Show("输入值只能为数字格式");

                    return;
                }
            }

            if (_DataType == typeof(DateTime))
            {

                try
                {
                    string pattern = "";

                    if (format == "" || format == "" || format == "")
                    {
                        pattern = "";
                    }

                    if (!Regex.IsMatch(this.txt_条件值.Text, pattern))
                    {
                        throw new Exception("");
                    }

                    DateTime.Parse(this.txt_条件值.Text);

                    if (format == "" || format == "" || format == "")
                    {
                        if (!this.txt_条件值.Text.Contains(""))
                        {
                            throw new Exception("");
                        }
                    }
                    else if (!this.txt_条件值.Text.Contains("") || this.txt_条件值.Text.Contains(""))
                    {
                        throw new Exception("");
                    }
                }
                catch
                {

                    if (format == "" || format == "" || format == "")
                    {
                        MessageBox.Show("");
                    }
                    else
                    {
                        MessageBox.Show("");
                    }

                    return;
                }
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;

            this.Close();

        }
    }
}
