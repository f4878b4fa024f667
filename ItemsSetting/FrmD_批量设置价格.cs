/*
 * Dialog that collects a batch price change. On load it selects the first price item, after
 * dropping the three reference-price items when the global pricing scheme is "每个客户一个价格方案". On OK
 * it reads txt_浮动比例 and publishes dec_浮动比例, is固定金额 and str_选择价格 for the caller before closing with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using Frame;
using System.Windows.Forms;
using DevComponents.Editors;
using Common;

namespace ItemsSetting
{
    public partial class FrmD_批量设置价格 : FrmBaseDialog
    { 

        public FrmD_批量设置价格()
        {
            this.InitializeComponent();
        }

        private void FrmD_批量设置价格_Load(object sender, EventArgs e)
        { 
            if (Frame.global_Set.is_售价方案 == "每个客户一个价格方案")
            {
                this.cb_选择价格.Items.Remove(this.cbi_参考售价1);
                this.cb_选择价格.Items.Remove(this.cbi_参考售价2);
                this.cb_选择价格.Items.Remove(this.cbi_参考售价3);
            }
            this.cb_选择价格.SelectedIndex = 0;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.txt_浮动比例.Text == "")
            {
                MessageBox.Show("没有设置相对比例！");
                // Setting None keeps the modal dialog open so the user can enter a value.
                this.DialogResult = DialogResult.None;
                return;
            }
            if (!this.chk_固定价格.Checked)
            {
                // A percentage is stored as a fraction, e.g. "15" becomes 0.15; a fixed amount is
                // kept as entered.
                this.dec_浮动比例 = Frame.DataType.strToDecimal(this.txt_浮动比例.Text) / Convert.ToDecimal(100);
            }
            else
            {
                this.dec_浮动比例 = Frame.DataType.strToDecimal(this.txt_浮动比例.Text);
            }
            this.is固定金额 = this.chk_固定价格.Checked;
            this.str_选择价格 = this.cb_选择价格.SelectedItem.ToString();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only the unit labels change here; the value is interpreted when OK is pressed.
        /// </summary>
        private void chk_固定价格_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_固定价格.Checked)
            {
                this.label3.Text = "金额";
                this.label2.Text = "元";
            }
            else
            {
                this.label3.Text = "百分比";
                this.label2.Text = "%";
            }
        }

         
    }
}
