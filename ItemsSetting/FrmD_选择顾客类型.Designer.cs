namespace ItemsSetting
{
    partial class FrmD_选择顾客类型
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
            this.btn_顾客类型 = new DevComponents.DotNetBar.ButtonX();
            this.cb_顾客类型 = new Common.MyComboBox();
            this.lb_顾客类型 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 60);
            this.panel_Bottom.Size = new System.Drawing.Size(380, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(139, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(380, 79);
            this.lb_Caption.Text = "批量设定顾客类型";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(283, 0);
            this.panel_Close.Size = new System.Drawing.Size(97, 79);
            this.panel_Close.Visible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_顾客类型);
            this.panel_Main.Controls.Add(this.cb_顾客类型);
            this.panel_Main.Controls.Add(this.lb_顾客类型);
            this.panel_Main.Location = new System.Drawing.Point(0, 79);
            this.panel_Main.Size = new System.Drawing.Size(380, 104);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_顾客类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_顾客类型, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Size = new System.Drawing.Size(380, 79);
            // 
            // btn_顾客类型
            // 
            this.btn_顾客类型.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客类型.Location = new System.Drawing.Point(278, 9);
            this.btn_顾客类型.Name = "btn_顾客类型";
            this.btn_顾客类型.Size = new System.Drawing.Size(31, 23);
            this.btn_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_顾客类型.TabIndex = 89;
            this.btn_顾客类型.Text = "...";
            this.btn_顾客类型.Click += new System.EventHandler(this.btn_顾客类型_Click);
            // 
            // cb_顾客类型
            // 
            this.cb_顾客类型.Add_Space = false;
            this.cb_顾客类型.allowDown = true;
            this.cb_顾客类型.allowEnter = true;
            this.cb_顾客类型.allowUp = true;
            this.cb_顾客类型.ContentType = Common.EnumContentType.All;
            this.cb_顾客类型.DisplayMember = "顾客类型";
            this.cb_顾客类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_顾客类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_顾客类型.FormattingEnabled = true;
            this.cb_顾客类型.ItemHeight = 17;
            this.cb_顾客类型.Location = new System.Drawing.Point(122, 9);
            this.cb_顾客类型.Name = "cb_顾客类型";
            this.cb_顾客类型.option = "";
            this.cb_顾客类型.Size = new System.Drawing.Size(153, 23);
            this.cb_顾客类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_顾客类型.TabIndex = 87;
            // 
            // lb_顾客类型
            // 
            this.lb_顾客类型.AutoSize = true;
            this.lb_顾客类型.BackColor = System.Drawing.Color.Transparent;
            this.lb_顾客类型.Location = new System.Drawing.Point(53, 13);
            this.lb_顾客类型.Name = "lb_顾客类型";
            this.lb_顾客类型.Size = new System.Drawing.Size(63, 14);
            this.lb_顾客类型.TabIndex = 88;
            this.lb_顾客类型.Text = "顾客类型：";
            // 
            // FrmD_选择顾客类型
            // 
            this.ClientSize = new System.Drawing.Size(380, 183);
            this.Name = "FrmD_选择顾客类型";
            this.Text = "";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.ButtonX btn_顾客类型;
        private Common.MyComboBox cb_顾客类型;
        private System.Windows.Forms.Label lb_顾客类型;

    }
}
