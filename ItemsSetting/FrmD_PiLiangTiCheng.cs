/*
 * Modal dialog that asks for a percentage commission, a per-item commission, or both. The OK
 * handler checks the ticked boxes and fills the two nullable public fields, which the caller reads
 * once DialogResult is OK.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 提成设置：给选中商品批量设置百分比提成和(或)单品提成；未勾选的一项返回 null(不修改)
    /// </summary>
    public class FrmD_批量设置单品提成 : FrmBaseDialog
    {
        /// <summary>
        /// Null after OK means this commission was left unticked and should stay unchanged.
        /// </summary>
        public decimal? dec_百分批提成 = null;
        public decimal? dec_单品提成 = null;

        private System.ComponentModel.IContainer components = null;
        private CheckBox chk_百分比提成;
        private TextNumBox txt_百分比提成;
        private CheckBox chk_单品提成;
        private TextNumBox txt_单品提成;

        public FrmD_批量设置单品提成()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!chk_百分比提成.Checked && !chk_单品提成.Checked)
            {
                MessageBox.Show("请勾选要设置的提成！");
                // btn_Ok carries DialogResult.None, so resetting it here keeps the dialog open for
                // correction.
                this.DialogResult = DialogResult.None;
                return;
            }
            if ((chk_百分比提成.Checked && txt_百分比提成.Text == "") || (chk_单品提成.Checked && txt_单品提成.Text == ""))
            {
                MessageBox.Show("提成不能为空！");
                this.DialogResult = DialogResult.None;
                return;
            }
            // Only ticked boxes are parsed; an unticked one yields null even if text was typed in
            // it.
            dec_百分批提成 = chk_百分比提成.Checked ? DataType.strToDecimal(txt_百分比提成.Text) : (decimal?)null;
            dec_单品提成 = chk_单品提成.Checked ? DataType.strToDecimal(txt_单品提成.Text) : (decimal?)null;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.chk_百分比提成 = new System.Windows.Forms.CheckBox();
            this.txt_百分比提成 = new Frame.TextNumBox();
            this.chk_单品提成 = new System.Windows.Forms.CheckBox();
            this.txt_单品提成 = new Frame.TextNumBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "批量设置提成";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_百分比提成);
            this.panel_Main.Controls.Add(this.txt_百分比提成);
            this.panel_Main.Controls.Add(this.chk_单品提成);
            this.panel_Main.Controls.Add(this.txt_单品提成);
            // 
            // chk_百分比提成
            // 
            this.chk_百分比提成.AutoSize = true;
            this.chk_百分比提成.BackColor = System.Drawing.Color.Transparent;
            this.chk_百分比提成.Location = new System.Drawing.Point(40, 52);
            this.chk_百分比提成.Name = "chk_百分比提成";
            this.chk_百分比提成.Text = "百分比提成(%)";
            // 
            // txt_百分比提成
            // 
            this.txt_百分比提成.DecimalPlaces = 2;
            this.txt_百分比提成.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_百分比提成.Location = new System.Drawing.Point(170, 50);
            this.txt_百分比提成.Name = "txt_百分比提成";
            this.txt_百分比提成.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_百分比提成.Size = new System.Drawing.Size(149, 23);
            // 
            // chk_单品提成
            // 
            this.chk_单品提成.AutoSize = true;
            this.chk_单品提成.BackColor = System.Drawing.Color.Transparent;
            this.chk_单品提成.Location = new System.Drawing.Point(40, 86);
            this.chk_单品提成.Name = "chk_单品提成";
            this.chk_单品提成.Text = "单品提成(元)";
            // 
            // txt_单品提成
            // 
            this.txt_单品提成.DecimalPlaces = 2;
            this.txt_单品提成.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_单品提成.Location = new System.Drawing.Point(170, 84);
            this.txt_单品提成.Name = "txt_单品提成";
            this.txt_单品提成.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_单品提成.Size = new System.Drawing.Size(149, 23);
            // 
            // FrmD_批量设置单品提成
            // 
            this.ClientSize = new System.Drawing.Size(385, 220);
            this.Name = "FrmD_批量设置单品提成";
            this.Text = "批量设置提成";
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
