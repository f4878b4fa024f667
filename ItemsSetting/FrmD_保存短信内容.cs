/*
 * Shows message text handed in by the caller for editing and stores it under a user-chosen name
 * through Frame.CommonX. The caller sets str_短信内容 before showing the form; Load copies it into the
 * editor and wires the OK button. The click handler then checks for blanks, refuses an existing
 * name, saves, and closes with OK.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;

namespace ItemsSetting
{
    public partial class FrmD_保存短信内容 : FrmBaseDialog
    {
        /// <summary>
        /// Read only in Load, so it must be assigned before the form is shown.
        /// </summary>
        public string str_短信内容;
        public FrmD_保存短信内容()
        {
            InitializeComponent();
        }

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            btn_Ok.Click +=new EventHandler(btn_Ok_Click);

            txt_短信内容.Text = str_短信内容;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_文件名.Text.Trim() == "")
            {
                MessageBox.Show("请指定文件名称");
                txt_文件名.Focus();
                // Resetting DialogResult to None keeps the dialog open after a failed check; every
                // failure branch below does the same.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("请指定短信内容");
                txt_文件名.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            string objDate = Frame.CommonX.LoadReg("InterceptSms", "InterceptSms\\Param", txt_文件名.Text, "");
            // Any non-empty stored value means the name is already taken, so the save is refused.
            if (objDate != "")
            {
                MessageBox.Show(txt_文件名.Text + "已经存在，请重新指定名称");
                this.DialogResult = DialogResult.None;
                return;
            }

            if (!Frame.CommonX.SaveReg("InterceptSms", "InterceptSms\\Param", txt_文件名.Text, txt_短信内容.Text))
            {
                MessageBox.Show("保存短信时出错，请检查您电脑中是否安装了“星辰PSTN呼叫中心客户端”，且确定可以正认运行。");
                this.DialogResult = DialogResult.None;
                return;
            }

            MessageBox.Show("保存短信成功");
            this.DialogResult = DialogResult.OK;
            this.Close();
            
            return;
        }
    }
}
