namespace MainSpace
{
    partial class Frm_CheckData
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
            this.btn_控制 = new System.Windows.Forms.Button();
            this.progressBar_库存 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_供应商 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_顾客 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.progressBar_票帐 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lb_库存 = new System.Windows.Forms.Label();
            this.lb_供应商 = new System.Windows.Forms.Label();
            this.lb_顾客 = new System.Windows.Forms.Label();
            this.lb_票据 = new System.Windows.Forms.Label();
            this.lb_警示 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.lb_序列号 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.progressBar_序列号 = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(433, 0);
            this.panel_Close.Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(557, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.lb_序列号);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.progressBar_序列号);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.lb_票据);
            this.panel_Main.Controls.Add(this.lb_顾客);
            this.panel_Main.Controls.Add(this.lb_供应商);
            this.panel_Main.Controls.Add(this.lb_库存);
            this.panel_Main.Controls.Add(this.lb_警示);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.progressBar_票帐);
            this.panel_Main.Controls.Add(this.progressBar_顾客);
            this.panel_Main.Controls.Add(this.progressBar_供应商);
            this.panel_Main.Controls.Add(this.progressBar_库存);
            this.panel_Main.Controls.Add(this.btn_控制);
            this.panel_Main.Size = new System.Drawing.Size(557, 314);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(557, 40);
            this.lb_Caption.Text = "数据检测";
            // 
            // btn_控制
            // 
            this.btn_控制.Location = new System.Drawing.Point(449, 10);
            this.btn_控制.Name = "btn_控制";
            this.btn_控制.Size = new System.Drawing.Size(80, 41);
            this.btn_控制.TabIndex = 2;
            this.btn_控制.Text = "开始";
            this.btn_控制.UseVisualStyleBackColor = true;
            this.btn_控制.Click += new System.EventHandler(this.btn_控制_Click);
            // 
            // progressBar_库存
            // 
            this.progressBar_库存.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar_库存.BackgroundStyle.Class = "";
            this.progressBar_库存.Location = new System.Drawing.Point(86, 187);
            this.progressBar_库存.Maximum = 1;
            this.progressBar_库存.Name = "progressBar_库存";
            this.progressBar_库存.Size = new System.Drawing.Size(285, 26);
            this.progressBar_库存.TabIndex = 3;
            // 
            // progressBar_供应商
            // 
            this.progressBar_供应商.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar_供应商.BackgroundStyle.Class = "";
            this.progressBar_供应商.Location = new System.Drawing.Point(86, 69);
            this.progressBar_供应商.Maximum = 1;
            this.progressBar_供应商.Name = "progressBar_供应商";
            this.progressBar_供应商.Size = new System.Drawing.Size(285, 26);
            this.progressBar_供应商.TabIndex = 3;
            // 
            // progressBar_顾客
            // 
            this.progressBar_顾客.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar_顾客.BackgroundStyle.Class = "";
            this.progressBar_顾客.Location = new System.Drawing.Point(86, 128);
            this.progressBar_顾客.Maximum = 1;
            this.progressBar_顾客.Name = "progressBar_顾客";
            this.progressBar_顾客.Size = new System.Drawing.Size(285, 26);
            this.progressBar_顾客.TabIndex = 3;
            // 
            // progressBar_票帐
            // 
            this.progressBar_票帐.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar_票帐.BackgroundStyle.Class = "";
            this.progressBar_票帐.Location = new System.Drawing.Point(86, 10);
            this.progressBar_票帐.Maximum = 1;
            this.progressBar_票帐.Name = "progressBar_票帐";
            this.progressBar_票帐.Size = new System.Drawing.Size(285, 26);
            this.progressBar_票帐.TabIndex = 3;
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Location = new System.Drawing.Point(84, 216);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(185, 12);
            this.lb_提示.TabIndex = 108;
            this.lb_提示.Text = "【】序列号的真实性及无缺省异常值";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label1.Location = new System.Drawing.Point(84, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 108;
            this.label1.Text = "【】顾客本位币账务正确性";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label2.Location = new System.Drawing.Point(84, 157);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(197, 12);
            this.label2.TabIndex = 108;
            this.label2.Text = "【】票据的正确性和完整性";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label3.Location = new System.Drawing.Point(84, 39);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 12);
            this.label3.TabIndex = 108;
            this.label3.Text = "【】供应商本位币账务正确性";
            // 
            // lb_库存
            // 
            this.lb_库存.AutoSize = true;
            this.lb_库存.Location = new System.Drawing.Point(376, 193);
            this.lb_库存.Name = "lb_库存";
            this.lb_库存.Size = new System.Drawing.Size(35, 14);
            this.lb_库存.TabIndex = 109;
            this.lb_库存.Tag = "";
            this.lb_库存.Text = "label10";
            // 
            // lb_供应商
            // 
            this.lb_供应商.AutoSize = true;
            this.lb_供应商.Location = new System.Drawing.Point(376, 75);
            this.lb_供应商.Name = "lb_供应商";
            this.lb_供应商.Size = new System.Drawing.Size(35, 14);
            this.lb_供应商.TabIndex = 109;
            this.lb_供应商.Tag = "0";
            this.lb_供应商.Text = "label10";
            // 
            // lb_顾客
            // 
            this.lb_顾客.AutoSize = true;
            this.lb_顾客.Location = new System.Drawing.Point(376, 134);
            this.lb_顾客.Name = "lb_顾客";
            this.lb_顾客.Size = new System.Drawing.Size(35, 14);
            this.lb_顾客.TabIndex = 109;
            this.lb_顾客.Tag = "0";
            this.lb_顾客.Text = "label10";
            // 
            // lb_票据
            // 
            this.lb_票据.AutoSize = true;
            this.lb_票据.Location = new System.Drawing.Point(377, 16);
            this.lb_票据.Name = "lb_票据";
            this.lb_票据.Size = new System.Drawing.Size(35, 14);
            this.lb_票据.TabIndex = 109;
            this.lb_票据.Tag = "0";
            this.lb_票据.Text = "label10";
            // 
            // lb_警示
            // 
            this.lb_警示.AutoSize = true;
            this.lb_警示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_警示.ForeColor = System.Drawing.Color.Red;
            this.lb_警示.Location = new System.Drawing.Point(47, 292);
            this.lb_警示.Name = "lb_警示";
            this.lb_警示.Size = new System.Drawing.Size(449, 12);
            this.lb_警示.TabIndex = 108;
            this.lb_警示.Text = "发现错误后系统会自动向数据服务器发送相关错误资料，以便分析问题所在！";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 193);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 110;
            this.label5.Tag = "0";
            this.label5.Text = "库存";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(35, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 110;
            this.label6.Tag = "0";
            this.label6.Text = "供应商";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(35, 134);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 110;
            this.label7.Tag = "0";
            this.label7.Text = "顾客";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 16);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 110;
            this.label8.Tag = "0";
            this.label8.Text = "票帐";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 245);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 114;
            this.label4.Tag = "0";
            this.label4.Text = "序列号";
            // 
            // lb_序列号
            // 
            this.lb_序列号.AutoSize = true;
            this.lb_序列号.Location = new System.Drawing.Point(376, 245);
            this.lb_序列号.Name = "lb_序列号";
            this.lb_序列号.Size = new System.Drawing.Size(35, 14);
            this.lb_序列号.TabIndex = 113;
            this.lb_序列号.Tag = "";
            this.lb_序列号.Text = "label10";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label10.Location = new System.Drawing.Point(89, 268);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(209, 12);
            this.label10.TabIndex = 112;
            this.label10.Text = "数据检测不会修改任何电脑里的数据";
            // 
            // progressBar_序列号
            // 
            this.progressBar_序列号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar_序列号.BackgroundStyle.Class = "";
            this.progressBar_序列号.Location = new System.Drawing.Point(91, 239);
            this.progressBar_序列号.Maximum = 1;
            this.progressBar_序列号.Name = "progressBar_序列号";
            this.progressBar_序列号.Size = new System.Drawing.Size(285, 26);
            this.progressBar_序列号.TabIndex = 4;
            // 
            // Frm_CheckData
            // 
            this.ClientSize = new System.Drawing.Size(557, 354);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_CheckData";
            this.Text = "Frm_CheckData";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_CheckData_FormClosing);
            this.Load += new System.EventHandler(this.Frm_CheckData_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_控制;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_票帐;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_顾客;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_供应商;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_库存;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Label lb_票据;
        private System.Windows.Forms.Label lb_顾客;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label lb_库存;
        private System.Windows.Forms.Label lb_警示;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lb_序列号;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.Controls.ProgressBarX progressBar_序列号;
    }
}
