/*
 * Collects a name and a phone number, and the OK button checks that the trimmed phone is exactly
 * 11 digits before copying both trimmed values into the public fields and closing with
 * DialogResult.OK, so callers should read the fields only after that result.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class FrmD_添加手机号 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Left empty unless the phone check passed.
        /// </summary>
        public string str_姓名 = "";
        public string str_手机号 = "";

        public FrmD_添加手机号()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input shows a message and keeps the dialog open.
            if (txt_手机号.Text.Trim() == "")
            {
                MessageBox.Show("检查手机号需要时间，请稍等");
                return;
            }
            else
            {
                if (checkPhone(txt_手机号.Text.Trim()))
                {
                    str_姓名 = txt_姓名.Text.Trim();
                    str_手机号 = txt_手机号.Text.Trim();
                }
                else
                {
                    MessageBox.Show("输入的手机号不正确");
                    return;
                }
            }
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private bool checkPhone(string number)
        {
            // The anchored pattern passes "13800138000" and rejects "138-0013-8000" or 12 digits.
            if (System.Text.RegularExpressions.Regex.IsMatch(number, "^(\\d){11}$"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
