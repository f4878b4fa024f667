namespace Finance
{
    partial class FrmD_移动支付授权码
    {
        /// <summary>
        /// 设计器必需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label9 = new System.Windows.Forms.Label();
            this.txt_微信条码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Top.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(496, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(35, 71);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 14);
            this.label9.TabIndex = 107;
            this.label9.Text = "扫  码  枪 ：";
            // 
            // txt_微信条码
            // 
            this.txt_微信条码.Border.Class = "TextBoxBorder";
            this.txt_微信条码.FocusHighlightEnabled = true;
            this.txt_微信条码.Location = new System.Drawing.Point(115, 67);
            this.txt_微信条码.Name = "txt_微信条码";
            this.txt_微信条码.Size = new System.Drawing.Size(332, 23);
            this.txt_微信条码.TabIndex = 106;
            this.txt_微信条码.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_微信条码_KeyDown);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 130);
            this.panel_Bottom.Size = new System.Drawing.Size(496, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(255, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_微信条码);
            this.panel_Main.Size = new System.Drawing.Size(496, 174);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_微信条码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(496, 40);
            this.lb_Caption.Text = "扫  码  枪 ：";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(399, 0);
            // 
            // 微信条码输入框
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 214);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "微信条码输入框";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_付款码_Load);
            this.Shown += new System.EventHandler(this.FrmD_付款码_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_微信条码;


    }
}
