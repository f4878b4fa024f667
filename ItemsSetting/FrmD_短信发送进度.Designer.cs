namespace ItemsSetting
{
    partial class FrmD_短信发送进度
    {
        /// <summary>
        /// 必需的设计器变量。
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
            this.components = new System.ComponentModel.Container();
            this.lb_发送进度 = new DevComponents.DotNetBar.LabelX();
            this.pb_进度条 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_数值进度 = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btn_暂停 = new DevComponents.DotNetBar.ButtonX();
            this.btn_开始 = new DevComponents.DotNetBar.ButtonX();
            this.txt_失败手机号 = new System.Windows.Forms.RichTextBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(3, 7);
            this.btn_Cancel.Size = new System.Drawing.Size(54, 30);
            this.btn_Cancel.Visible = false;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(327, 7);
            this.btn_Ok.Size = new System.Drawing.Size(54, 30);
            this.btn_Ok.Text = "确定";
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 333);
            this.panel_Bottom.Size = new System.Drawing.Size(410, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Controls.Add(this.btn_开始);
            this.panel_BottomBtn.Controls.Add(this.btn_暂停);
            this.panel_BottomBtn.Location = new System.Drawing.Point(24, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(386, 44);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_Ok, 0);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_暂停, 0);
            this.panel_BottomBtn.Controls.SetChildIndex(this.btn_开始, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(410, 40);
            this.lb_Caption.Text = "短信发送进度";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(313, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(410, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.txt_失败手机号);
            this.panel_Main.Controls.Add(this.lb_数值进度);
            this.panel_Main.Controls.Add(this.pb_进度条);
            this.panel_Main.Controls.Add(this.lb_发送进度);
            this.panel_Main.Size = new System.Drawing.Size(410, 377);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_发送进度, 0);
            this.panel_Main.Controls.SetChildIndex(this.pb_进度条, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_数值进度, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_失败手机号, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // lb_发送进度
            // 
            this.lb_发送进度.BackgroundStyle.Class = "";
            this.lb_发送进度.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_发送进度.Location = new System.Drawing.Point(8, 25);
            this.lb_发送进度.Name = "lb_发送进度";
            this.lb_发送进度.Size = new System.Drawing.Size(67, 23);
            this.lb_发送进度.TabIndex = 6;
            this.lb_发送进度.Text = "发送进度:";
            // 
            // pb_进度条
            // 
            this.pb_进度条.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_进度条.BackgroundStyle.Class = "";
            this.pb_进度条.Location = new System.Drawing.Point(81, 25);
            this.pb_进度条.Name = "pb_进度条";
            this.pb_进度条.Size = new System.Drawing.Size(322, 23);
            this.pb_进度条.TabIndex = 7;
            this.pb_进度条.Text = "";
            // 
            // lb_数值进度
            // 
            this.lb_数值进度.AutoSize = true;
            this.lb_数值进度.BackgroundStyle.Class = "";
            this.lb_数值进度.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_数值进度.Location = new System.Drawing.Point(81, 52);
            this.lb_数值进度.Name = "lb_数值进度";
            this.lb_数值进度.Size = new System.Drawing.Size(13, 16);
            this.lb_数值进度.TabIndex = 8;
            this.lb_数值进度.Text = "0";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btn_暂停
            // 
            this.btn_暂停.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_暂停.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_暂停.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_暂停.Location = new System.Drawing.Point(265, 7);
            this.btn_暂停.Name = "btn_暂停";
            this.btn_暂停.Size = new System.Drawing.Size(54, 30);
            this.btn_暂停.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_暂停.TabIndex = 6;
            this.btn_暂停.Text = "暂停";
            this.btn_暂停.Click += new System.EventHandler(this.btn_暂停_Click);
            // 
            // btn_开始
            // 
            this.btn_开始.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_开始.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_开始.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_开始.Location = new System.Drawing.Point(203, 7);
            this.btn_开始.Name = "btn_开始";
            this.btn_开始.Size = new System.Drawing.Size(54, 30);
            this.btn_开始.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_开始.TabIndex = 7;
            this.btn_开始.Text = "开始";
            this.btn_开始.Click += new System.EventHandler(this.btn_开始_Click);
            // 
            // txt_失败手机号
            // 
            this.txt_失败手机号.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_失败手机号.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_失败手机号.Location = new System.Drawing.Point(8, 102);
            this.txt_失败手机号.Name = "txt_失败手机号";
            this.txt_失败手机号.ReadOnly = true;
            this.txt_失败手机号.Size = new System.Drawing.Size(395, 225);
            this.txt_失败手机号.TabIndex = 9;
            this.txt_失败手机号.Text = "";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Font = new System.Drawing.Font("FontName", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(8, 77);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(108, 21);
            this.labelX1.TabIndex = 10;
            this.labelX1.Text = "发送失败的号码：";
            // 
            // FrmD_短信发送进度
            // 
            this.ClientSize = new System.Drawing.Size(410, 417);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_短信发送进度";
            this.Text = "短信发送进度";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmD_短信发送进度_FormClosing);
            this.Load += new System.EventHandler(this.FrmD_短信发送进度_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.LabelX lb_发送进度;
        private DevComponents.DotNetBar.Controls.ProgressBarX pb_进度条;
        private DevComponents.DotNetBar.LabelX lb_数值进度;
        private System.Windows.Forms.Timer timer1;
        private DevComponents.DotNetBar.ButtonX btn_暂停;
        private DevComponents.DotNetBar.ButtonX btn_开始;
        private System.Windows.Forms.RichTextBox txt_失败手机号;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
