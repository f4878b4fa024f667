/*
 * Collects a scanned payment authorization code. The text box gets focus when shown, Enter runs
 * the OK handler, and OK keeps the trimmed text only if it has exactly 18 characters, then closes.
 */
using System;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmD_移动支付授权码 : Frame.FrmBaseDialog
    {
        public FrmD_移动支付授权码()
        {
            InitializeComponent();
            // Starts empty, so callers reading it after a cancel get "" rather than null.
            _str_支付授权码 = "";
        }

        public string _str_支付授权码;

        private void FrmD_付款码_Load(object sender, EventArgs e)
        {
        }

        private void FrmD_付款码_Shown(object sender, EventArgs e)
        {
            txt_微信条码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {

            string string_支付宝条码 = txt_微信条码.Text.Trim();

            if (string_支付宝条码 == "")
            {
                // None clears any result the button set, so the dialog stays open.
                DialogResult = DialogResult.None;
                MessageBox.Show("请扫描或输入支付代码");
                return;
            }

            if (string_支付宝条码.Length != 18)
            {
                DialogResult = DialogResult.None;
                MessageBox.Show("支付宝条码为18位,请重新扫描或确认输入条码是否正确!");
                return;
            }

            _str_支付授权码 = string_支付宝条码;
           


            Close();


        }

        private void txt_微信条码_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter goes through the same checks as clicking OK.
            if (e.KeyCode == Keys.Enter) btn_Ok.PerformClick();
        }
    }
}
