using System;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class Frm_移动支付设置 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases designer-created components when disposing, then lets the base dialog dispose
        /// its own parts.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label5 = new System.Windows.Forms.Label();
            this.txt_卡号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txt_wx子商户账号 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_ali子商户PID = new System.Windows.Forms.TextBox();
            this.lb_开通提示_支付宝 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_更新支付设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_测试支付宝支付 = new DevComponents.DotNetBar.ButtonX();
            this.btn_测试微信支付 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 280);
            this.panel_Bottom.Size = new System.Drawing.Size(612, 44);
            this.panel_Bottom.Visible = false;
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(371, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_测试微信支付);
            this.panel_Main.Controls.Add(this.btn_测试支付宝支付);
            this.panel_Main.Controls.Add(this.btn_更新支付设置);
            this.panel_Main.Controls.Add(this.txt_wx子商户账号);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.lb_开通提示_支付宝);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_ali子商户PID);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.txt_密码);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_卡号);
            this.panel_Main.Size = new System.Drawing.Size(612, 324);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_卡号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_密码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_ali子商户PID, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_开通提示_支付宝, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_wx子商户账号, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_更新支付设置, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_测试支付宝支付, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_测试微信支付, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(612, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(612, 40);
            this.lb_Caption.Text = "移动充值参数设置（默认读取厂商设置）";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(515, 0);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(95, 114);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 116;
            this.label5.Text = "app卡";
            // 
            // txt_卡号
            // 
            this.txt_卡号.Border.Class = "TextBoxBorder";
            this.txt_卡号.FocusHighlightEnabled = true;
            this.txt_卡号.Location = new System.Drawing.Point(133, 110);
            this.txt_卡号.Name = "txt_卡号";
            this.txt_卡号.Size = new System.Drawing.Size(289, 23);
            this.txt_卡号.TabIndex = 115;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(95, 143);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 118;
            this.label6.Text = "密码";
            // 
            // txt_密码
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.FocusHighlightEnabled = true;
            this.txt_密码.Location = new System.Drawing.Point(133, 139);
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(289, 23);
            this.txt_密码.TabIndex = 117;
            // 
            // txt_wx子商户账号
            // 
            this.txt_wx子商户账号.Location = new System.Drawing.Point(133, 197);
            this.txt_wx子商户账号.Name = "txt_wx子商户账号";
            this.txt_wx子商户账号.ReadOnly = true;
            this.txt_wx子商户账号.Size = new System.Drawing.Size(289, 23);
            this.txt_wx子商户账号.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(53, 202);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 14);
            this.label7.TabIndex = 13;
            this.label7.Text = "△微信子模商";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(32, 172);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = "△支付宝子模商";
            // 
            // txt_ali子商户PID
            // 
            this.txt_ali子商户PID.Location = new System.Drawing.Point(133, 168);
            this.txt_ali子商户PID.Name = "txt_ali子商户PID";
            this.txt_ali子商户PID.ReadOnly = true;
            this.txt_ali子商户PID.Size = new System.Drawing.Size(289, 23);
            this.txt_ali子商户PID.TabIndex = 1;
            // 
            // lb_开通提示_支付宝
            // 
            this.lb_开通提示_支付宝.AutoSize = true;
            this.lb_开通提示_支付宝.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_开通提示_支付宝.ForeColor = System.Drawing.Color.Red;
            this.lb_开通提示_支付宝.Location = new System.Drawing.Point(425, 174);
            this.lb_开通提示_支付宝.Name = "lb_开通提示_支付宝";
            this.lb_开通提示_支付宝.Size = new System.Drawing.Size(113, 12);
            this.lb_开通提示_支付宝.TabIndex = 14;
            this.lb_开通提示_支付宝.Text = "请确认支付宝账号";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(425, 203);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 14;
            this.label3.Text = "请确认微信账号";
            // 
            // btn_更新支付设置
            // 
            this.btn_更新支付设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更新支付设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更新支付设置.Location = new System.Drawing.Point(424, 106);
            this.btn_更新支付设置.Name = "btn_更新支付设置";
            this.btn_更新支付设置.Size = new System.Drawing.Size(111, 30);
            this.btn_更新支付设置.TabIndex = 119;
            this.btn_更新支付设置.Text = "更新设置";
            this.btn_更新支付设置.Click += new System.EventHandler(this.btn_更新支付设置_Click);
            // 
            // btn_测试支付宝支付
            // 
            this.btn_测试支付宝支付.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试支付宝支付.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_测试支付宝支付.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_测试支付宝支付.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试支付宝支付.Location = new System.Drawing.Point(426, 169);
            this.btn_测试支付宝支付.Name = "btn_测试支付宝支付";
            this.btn_测试支付宝支付.Size = new System.Drawing.Size(113, 23);
            this.btn_测试支付宝支付.TabIndex = 119;
            this.btn_测试支付宝支付.Text = "测试支付宝支付";
            this.btn_测试支付宝支付.Visible = false;
            this.btn_测试支付宝支付.Click += new System.EventHandler(this.btn_测试支付宝支付_Click);
            // 
            // btn_测试微信支付
            // 
            this.btn_测试微信支付.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_测试微信支付.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_测试微信支付.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_测试微信支付.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_测试微信支付.Location = new System.Drawing.Point(426, 198);
            this.btn_测试微信支付.Name = "btn_测试微信支付";
            this.btn_测试微信支付.Size = new System.Drawing.Size(113, 23);
            this.btn_测试微信支付.TabIndex = 119;
            this.btn_测试微信支付.Text = "测试微信支付";
            this.btn_测试微信支付.Visible = false;
            this.btn_测试微信支付.Click += new System.EventHandler(this.btn_测试微信支付_Click);
            // 
            // Frm_移动支付设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(612, 364);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_移动支付设置";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_移动支付参数设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_卡号;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private System.Windows.Forms.TextBox txt_wx子商户账号;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_ali子商户PID;
        private System.Windows.Forms.Label lb_开通提示_支付宝;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btn_更新支付设置;
        private DevComponents.DotNetBar.ButtonX btn_测试支付宝支付;
        private DevComponents.DotNetBar.ButtonX btn_测试微信支付;
    }
}
