namespace Finance
{
    partial class FrmD_自动填金额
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_付款金额 = new System.Windows.Forms.Label();
            this.txt_付款金额 = new Frame.TextNumBox();
            this.rb_优先付旧票据 = new System.Windows.Forms.RadioButton();
            this.rb_优先付新票据 = new System.Windows.Forms.RadioButton();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 160);
            this.panel_Bottom.Size = new System.Drawing.Size(315, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(74, 0);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(191, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(315, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.rb_优先付新票据);
            this.panel_Main.Controls.Add(this.rb_优先付旧票据);
            this.panel_Main.Controls.Add(this.txt_付款金额);
            this.panel_Main.Controls.Add(this.lb_付款金额);
            this.panel_Main.Size = new System.Drawing.Size(315, 204);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_付款金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_优先付旧票据, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.rb_优先付新票据, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(315, 40);
            this.lb_Caption.Text = "首次输入填数";
            // 
            // lb_付款金额
            // 
            this.lb_付款金额.AutoSize = true;
            this.lb_付款金额.Location = new System.Drawing.Point(25, 57);
            this.lb_付款金额.Name = "lb_付款金额";
            this.lb_付款金额.Size = new System.Drawing.Size(35, 14);
            this.lb_付款金额.TabIndex = 6;
            this.lb_付款金额.Text = "金额";
            // 
            // txt_付款金额
            // 
            this.txt_付款金额.allowDown = true;
            this.txt_付款金额.allowEnter = true;
            this.txt_付款金额.AllowNegative = true;
            this.txt_付款金额.allowUp = true;
            this.txt_付款金额.Border.Class = "TextBoxBorder";
            this.txt_付款金额.DecimalPlaces = 2;
            this.txt_付款金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_付款金额.Location = new System.Drawing.Point(66, 55);
            this.txt_付款金额.Name = "txt_付款金额";
            this.txt_付款金额.Size = new System.Drawing.Size(100, 23);
            this.txt_付款金额.TabIndex = 7;
            // 
            // rb_优先付旧票据
            // 
            this.rb_优先付旧票据.AutoSize = true;
            this.rb_优先付旧票据.Checked = true;
            this.rb_优先付旧票据.Location = new System.Drawing.Point(28, 100);
            this.rb_优先付旧票据.Name = "rb_优先付旧票据";
            this.rb_优先付旧票据.Size = new System.Drawing.Size(109, 18);
            this.rb_优先付旧票据.TabIndex = 8;
            this.rb_优先付旧票据.TabStop = true;
            this.rb_优先付旧票据.Text = "优先付旧票据";
            this.rb_优先付旧票据.UseVisualStyleBackColor = true;
            // 
            // rb_优先付新票据
            // 
            this.rb_优先付新票据.AutoSize = true;
            this.rb_优先付新票据.Location = new System.Drawing.Point(197, 100);
            this.rb_优先付新票据.Name = "rb_优先付新票据";
            this.rb_优先付新票据.Size = new System.Drawing.Size(109, 18);
            this.rb_优先付新票据.TabIndex = 9;
            this.rb_优先付新票据.Text = "优先付新票据";
            this.rb_优先付新票据.UseVisualStyleBackColor = true;
            // 
            // FrmD_自动填金额
            // 
            this.ClientSize = new System.Drawing.Size(315, 244);
            this.Name = "FrmD_自动填金额";
            this.Text = "首次输入填数";
            this.Load += new System.EventHandler(this.FrmD_自动填金额_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Frame.TextNumBox txt_付款金额;
        private System.Windows.Forms.Label lb_付款金额;
        private System.Windows.Forms.RadioButton rb_优先付新票据;
        private System.Windows.Forms.RadioButton rb_优先付旧票据;
    }
}
