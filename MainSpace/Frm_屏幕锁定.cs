/*
 * Holds the window open until the current operator's password is entered. Load fetches that
 * operator's record and keeps its stored password. The unlock button, or Enter in the password
 * box, hashes the typed text with MD5_Encrypt and compares it with the stored value. Every close
 * attempt is cancelled unless the password matched or the close button was used.
 */
using Frame;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class Frm_屏幕锁定 : FrmBaseFrame
    {
        /// <summary>
        /// Read by FormClosing. It is set only after a matching password or by btn_Close, so any
        /// other close is cancelled.
        /// </summary>
        private bool _IsClose = false;
        /// <summary>
        /// Compared with MD5_Encrypt of the typed text, so it must hold the stored hashed form.
        /// </summary>
        private string _Mima = "";

        #region 窗体
        public Frm_屏幕锁定()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 是否启动密码判断窗体
        /// </summary>
        /// <param name="TestPassword"></param>
        public Frm_屏幕锁定(bool TestPassword)
        {
            InitializeComponent();

            // Only this mode shows btn_Close, which lets the window close without a password.
            if (TestPassword)
            {
                this.lb_Caption.Text = "锁定";
                this.btn_Close.Visible = true;
                btn_解除锁定.Text = "密码确认";
            }
        }
        private void Frm_屏幕锁定_Load(object sender, EventArgs e)
        {
            Parameters.o_Operator model = Parameters.biz_Operator.Query_oByID(Frame.global_Set.sNowOperatorID);
            _Mima = model.密码;
            txt_Operator.Text = Frame.global_Set.sNowOperatorName;
            txt_Old.Select();
        }
        private void btn_解除锁定_Click(object sender, EventArgs e)
        {
            if (Frame.SymmetryCrypt.MD5_Encrypt(this.txt_Old.Text) != _Mima)
            {
                MessageBox.Show("密码错误，请重新输入！");
                return;
            }
            else
            {
                _IsClose = true;
            }
            this.Close();
        }
        /// <summary>
        /// 窗体关闭之前执行
        /// 未解除锁定时阻止关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_屏幕锁定_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_IsClose == false)
                e.Cancel = true;
        }
        /// <summary>
        /// 提供回车解锁功能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_Old_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter runs the same check as the button.
                btn_解除锁定_Click(sender, e);
            }
        }
        #endregion

        private void btn_Close_Click(object sender, EventArgs e)
        {
            _IsClose = true;
            this.Close();
        }
    }
}
