/*
 * A dialog that collects an order number, an amount and a mobile payment authorization code, then
 * passes them to Frame.biz_移动支付.do_支付宝支付 when OK is clicked. Load pre-fills a generated order
 * number, Shown puts focus in the code box, and the OK handler keeps the dialog open on empty
 * input or a failed payment.
 */
#region using namespace

using System;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace MainSpace
{
    public class FrmD_测试支付宝支付 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txt_订单唯一编号;
        private System.Windows.Forms.TextBox txt_付款金额;
        private System.Windows.Forms.TextBox txt_手机支付授权码;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;

        public FrmD_测试支付宝支付()
        {
            InitializeComponent();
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
            this.txt_订单唯一编号 = new System.Windows.Forms.TextBox();
            this.txt_付款金额 = new System.Windows.Forms.TextBox();
            this.txt_手机支付授权码 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 204);
            this.panel_Bottom.Size = new System.Drawing.Size(611, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(370, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(611, 40);
            this.lb_Caption.Text = "测试支付宝支付";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(514, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(611, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_订单唯一编号);
            this.panel_Main.Controls.Add(this.txt_付款金额);
            this.panel_Main.Controls.Add(this.txt_手机支付授权码);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Size = new System.Drawing.Size(611, 248);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机支付授权码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_订单唯一编号, 0);
            // 
            // txt_订单唯一编号
            // 
            this.txt_订单唯一编号.Location = new System.Drawing.Point(183, 75);
            this.txt_订单唯一编号.Name = "txt_订单唯一编号";
            this.txt_订单唯一编号.Size = new System.Drawing.Size(321, 23);
            this.txt_订单唯一编号.TabIndex = 8;
            this.txt_订单唯一编号.Text = "";
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.Location = new System.Drawing.Point(183, 102);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(321, 23);
            this.txt_付款金额.TabIndex = 7;
            this.txt_付款金额.Text = "0.01";
            // 
            // txt_手机支付授权码
            // 
            this.txt_手机支付授权码.Location = new System.Drawing.Point(183, 129);
            this.txt_手机支付授权码.Name = "txt_手机支付授权码";
            this.txt_手机支付授权码.Size = new System.Drawing.Size(321, 23);
            this.txt_手机支付授权码.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(89, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 11;
            this.label4.Text = "付款金额:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(75, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 14);
            this.label7.TabIndex = 10;
            this.label7.Text = "手机支付授权码:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(131, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 14);
            this.label8.TabIndex = 9;
            this.label8.Text = "订单号:";
            // 
            // FrmD_测试支付宝支付
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 288);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_测试支付宝支付";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_微信支付参数_Load);
            this.Shown += new System.EventHandler(this.FrmD_测试支付宝支付_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private void FrmD_微信支付参数_Load(object sender, EventArgs e)
        {
            // Two-digit year, then "F", then a random number from 1 to 9999, giving text shaped
            // like yyF42.
            this.txt_订单唯一编号.Text = DateTime.Now.ToString("yy") + ("F" + new Random().Next(1, 10000).ToString());
        }


        private void FrmD_测试支付宝支付_Shown(object sender, EventArgs e)
        {
            this.txt_手机支付授权码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string err;
            if (this.txt_手机支付授权码.Text.Trim() == "")
            {
                MessageBox.Show("手机支付授权码不能为空!");
                // Setting None keeps the dialog open after this click so the user can retry.
                DialogResult = DialogResult.None;
                this.txt_手机支付授权码.Focus();
                return;
            }
            err = "";
            // decimal.Parse throws on non-numeric amount text; an empty result means success, and
            // any other text is shown as the error.
            string result = Frame.biz_移动支付.do_支付宝支付(this.txt_订单唯一编号.Text, decimal.Parse(this.txt_付款金额.Text), this.txt_手机支付授权码.Text, ref err);
            if (result != "")
            {
                MessageBox.Show(result);
                DialogResult = DialogResult.None;
                this.txt_手机支付授权码.Focus();
                return;
            }
            MessageBox.Show("支付成功!");
            DialogResult = DialogResult.OK;
        }

    }
}
