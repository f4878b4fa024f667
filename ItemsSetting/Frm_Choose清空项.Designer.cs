namespace ItemsSetting
{
    partial class Frm_Choose清空项
    {
        private System.ComponentModel.IContainer components = null;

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
            this.chk_积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计积分 = new System.Windows.Forms.CheckBox();
            this.chk_累计消费额 = new System.Windows.Forms.CheckBox();
            this.btn_积分清零 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(224, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(348, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_积分清零);
            this.panel_Main.Controls.Add(this.chk_累计消费额);
            this.panel_Main.Controls.Add(this.chk_累计积分);
            this.panel_Main.Controls.Add(this.chk_积分);
            this.panel_Main.Size = new System.Drawing.Size(348, 158);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(348, 40);
            this.lb_Caption.Text = "选择清空项";
            // 
            // chk_积分
            // 
            this.chk_积分.AutoSize = true;
            this.chk_积分.Location = new System.Drawing.Point(127, 26);
            this.chk_积分.Name = "chk_积分";
            this.chk_积分.Size = new System.Drawing.Size(82, 18);
            this.chk_积分.TabIndex = 1;
            this.chk_积分.Tag = "";
            this.chk_积分.Text = "积分";
            this.chk_积分.UseVisualStyleBackColor = true;
            // 
            // chk_累计积分
            // 
            this.chk_累计积分.AutoSize = true;
            this.chk_累计积分.Location = new System.Drawing.Point(127, 50);
            this.chk_累计积分.Name = "chk_累计积分";
            this.chk_累计积分.Size = new System.Drawing.Size(82, 18);
            this.chk_累计积分.TabIndex = 2;
            this.chk_累计积分.Tag = "";
            this.chk_累计积分.Text = "累计积分";
            this.chk_累计积分.UseVisualStyleBackColor = true;
            // 
            // chk_累计消费额
            // 
            this.chk_累计消费额.AutoSize = true;
            this.chk_累计消费额.Location = new System.Drawing.Point(127, 74);
            this.chk_累计消费额.Name = "chk_累计消费额";
            this.chk_累计消费额.Size = new System.Drawing.Size(96, 18);
            this.chk_累计消费额.TabIndex = 3;
            this.chk_累计消费额.Tag = "";
            this.chk_累计消费额.Text = "累计消费额";
            this.chk_累计消费额.UseVisualStyleBackColor = true;
            // 
            // btn_积分清零
            // 
            this.btn_积分清零.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_积分清零.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_积分清零.Location = new System.Drawing.Point(127, 98);
            this.btn_积分清零.Name = "btn_积分清零";
            this.btn_积分清零.Size = new System.Drawing.Size(96, 30);
            this.btn_积分清零.TabIndex = 7;
            this.btn_积分清零.Text = "清零";
            this.btn_积分清零.Click += new System.EventHandler(this.btn_积分清零_Click);
            // 
            // Frm_Choose清空项
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(348, 198);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Frm_Choose清空项";
            this.Text = "清空项";
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chk_累计消费额;
        private System.Windows.Forms.CheckBox chk_累计积分;
        private System.Windows.Forms.CheckBox chk_积分;
        private DevComponents.DotNetBar.ButtonX btn_积分清零;
    }
}
