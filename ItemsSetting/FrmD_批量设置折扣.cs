/*
 * Asks for a decimal discount and, when OK is clicked, stores it in dec_折扣 for the caller to read
 * after the dialog returns OK.
 */
using System;
using System.Windows.Forms;

using Frame;


namespace ItemsSetting
{
    public partial class FrmD_批量设置折扣 : FrmBaseDialog
    {
        /// <summary>
        /// Stays 0 if the dialog is closed without a valid OK.
        /// </summary>
        public decimal dec_折扣 = 0;

        public FrmD_批量设置折扣()
        {
            InitializeComponent();
        }

        private void FrmD_批量设置价格_Load(object sender, EventArgs e)
        {

        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (txt_浮动比例.Text == "")
            {
                MessageBox.Show("折扣不能为空");
                // Resetting DialogResult to None keeps the dialog open for correction.
                this.DialogResult = DialogResult.None;
                return;
            }
            else
            {
                // Only negative values are rejected, so 0 is accepted.
                if (DataType.strToDecimal(txt_浮动比例.Text) < 0)
                {
                    MessageBox.Show("折扣必须大于零");
                    this.DialogResult = DialogResult.None;
                    return;
                }
                dec_折扣 = DataType.strToDecimal(txt_浮动比例.Text);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
