/*
 * Shows a prompt dialog whose message and two button captions come from public fields the caller
 * sets before showing it. Load copies the captions and hooks up the buttons, Shown copies the
 * message, and each button closes the form with OK or Cancel.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_MessageBox : Frame.FrmBaseDialog
    {
        public FrmD_MessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read only when Shown fires, so it must be assigned before the form is displayed.
        /// </summary>
        public string str_提示信息;
        public string str_确定按钮名称;
        public string str_取消按钮名称;
        private void FrmD_MessageBox_Load(object sender, EventArgs e)
        {
            btn_Cancel.Click += new EventHandler(btn_Cancel_Click);
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            btn_Ok.Text = str_确定按钮名称;
            btn_Cancel.Text = str_取消按钮名称;
        }

        private void FrmD_MessageBox_Shown(object sender, EventArgs e)
        {
            lb_提示信息.Text = str_提示信息;            
        }

        public void btn_Cancel_Click(object sender, EventArgs e)
        {            
            // ShowDialog hands this value back to the caller.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        public void btn_Ok_Click(object sender, EventArgs e)
        {            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
