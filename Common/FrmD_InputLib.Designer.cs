namespace Common {
    partial class FrmD_InputLib {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_仓库ID = new System.Windows.Forms.Label();
            this.txt_仓库ID = new Frame.TextNumBox();
            this.lb_仓库名称 = new System.Windows.Forms.Label();
            this.txt_仓库名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chk_已停用 = new System.Windows.Forms.CheckBox();
            this.cb_仓库图片 = new MyComboBox();
            this.仓库图片1 = new DevComponents.Editors.ComboItem();
            this.仓库图片2 = new DevComponents.Editors.ComboItem();
            this.仓库图片3 = new DevComponents.Editors.ComboItem();
            this.仓库图片4 = new DevComponents.Editors.ComboItem();
            this.仓库图片5 = new DevComponents.Editors.ComboItem();
            this.仓库图片6 = new DevComponents.Editors.ComboItem();
            this.panel_Main.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 165);
            this.panel_Bottom.Size = new System.Drawing.Size(389, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(108, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(389, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(276, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(389, 40);
            this.lb_Caption.Text = "新加存放颜色";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_仓库ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_仓库名称);
            this.panel_Main.Controls.Add(this.lb_仓库名称);
            this.panel_Main.Controls.Add(this.txt_仓库ID);
            this.panel_Main.Controls.Add(this.chk_已停用);
            this.panel_Main.Controls.Add(this.cb_仓库图片);
            this.panel_Main.Size = new System.Drawing.Size(389, 216);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_仓库ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_仓库ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_仓库名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_仓库名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_仓库图片, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_已停用, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_仓库ID
            // 
            this.lb_仓库ID.AutoSize = true;
            this.lb_仓库ID.Location = new System.Drawing.Point(48, 194);
            this.lb_仓库ID.Name = "lb_仓库ID";
            this.lb_仓库ID.Size = new System.Drawing.Size(49, 14);
            this.lb_仓库ID.TabIndex = 34;
            this.lb_仓库ID.Text = "仓库ID：";
            this.lb_仓库ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_仓库ID.Visible = false;
            // 
            // txt_仓库ID
            // 
            this.txt_仓库ID.allowDown = true;
            this.txt_仓库ID.allowEnter = true;
            this.txt_仓库ID.AllowNegative = true;
            this.txt_仓库ID.allowUp = true;
            this.txt_仓库ID.Border.Class = "TextBoxBorder";
            this.txt_仓库ID.DecimalPlaces = 0;
            this.txt_仓库ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_仓库ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_仓库ID.Location = new System.Drawing.Point(117, 192);
            this.txt_仓库ID.Name = "txt_仓库ID";
            this.txt_仓库ID.Size = new System.Drawing.Size(187, 23);
            this.txt_仓库ID.TabIndex = 2;
            this.txt_仓库ID.Visible = false;
            // 
            // lb_仓库名称
            // 
            this.lb_仓库名称.AutoSize = true;
            this.lb_仓库名称.Location = new System.Drawing.Point(29, 18);
            this.lb_仓库名称.Name = "lb_仓库名称";
            this.lb_仓库名称.Size = new System.Drawing.Size(35, 14);
            this.lb_仓库名称.TabIndex = 36;
            this.lb_仓库名称.Text = "仓库名称";
            this.lb_仓库名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_仓库名称
            // 
            this.txt_仓库名称.allowDown = true;
            this.txt_仓库名称.allowEnter = true;
            this.txt_仓库名称.AllowNegative = true;
            this.txt_仓库名称.allowUp = true;
            this.txt_仓库名称.Border.Class = "TextBoxBorder";
            this.txt_仓库名称.DecimalPlaces = 0;
            this.txt_仓库名称.FocusHighlightEnabled = true;
            this.txt_仓库名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_仓库名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_仓库名称.Location = new System.Drawing.Point(84, 13);
            this.txt_仓库名称.MaxLength = 50;
            this.txt_仓库名称.Name = "txt_仓库名称";
            this.txt_仓库名称.Size = new System.Drawing.Size(280, 23);
            this.txt_仓库名称.TabIndex = 0;
            // 
            // lb_备注
            // 
            this.lb_备注.AutoSize = true;
            this.lb_备注.Location = new System.Drawing.Point(29, 126);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(35, 14);
            this.lb_备注.TabIndex = 38;
            this.lb_备注.Text = "备注:";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(84, 120);
            this.txt_备注.MaxLength = 25;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(201, 23);
            this.txt_备注.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 70);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 38;
            this.label1.Text = "图片:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_已停用
            // 
            this.chk_已停用.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_已停用.AutoSize = true;
            this.chk_已停用.BackColor = System.Drawing.Color.Transparent;
            this.chk_已停用.Location = new System.Drawing.Point(296, 122);
            this.chk_已停用.Name = "chk_已停用";
            this.chk_已停用.Size = new System.Drawing.Size(68, 18);
            this.chk_已停用.TabIndex = 41;
            this.chk_已停用.Text = "已停用";
            this.chk_已停用.UseVisualStyleBackColor = false;
            // 
            // cb_仓库图片
            // 
            this.cb_仓库图片.Add_Space = false;
            this.cb_仓库图片.allowDown = true;
            this.cb_仓库图片.allowEnter = true;
            this.cb_仓库图片.allowUp = true;
            this.cb_仓库图片.ContentType = EnumContentType.none;
            this.cb_仓库图片.DisplayMember = "Text";
            this.cb_仓库图片.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库图片.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库图片.FormattingEnabled = true;
            this.cb_仓库图片.ItemHeight = 17;
            this.cb_仓库图片.Items.AddRange(new object[] {
            this.仓库图片1,
            this.仓库图片2,
            this.仓库图片3,
            this.仓库图片4,
            this.仓库图片5,
            this.仓库图片6});
            this.cb_仓库图片.Location = new System.Drawing.Point(84, 50);
            this.cb_仓库图片.Name = "cb_仓库图片";
            this.cb_仓库图片.option = "";
            this.cb_仓库图片.Size = new System.Drawing.Size(280, 23);
            this.cb_仓库图片.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_仓库图片.TabIndex = 40;
            // 
            // 仓库图片1
            // 
            this.仓库图片1.Image = global::Common.Properties.Resources.仓库图片1;
            this.仓库图片1.Text = "図片1";
            this.仓库图片1.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片2
            // 
            this.仓库图片2.Image = global::Common.Properties.Resources.仓库图片2;
            this.仓库图片2.Text = "図片2";
            this.仓库图片2.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片3
            // 
            this.仓库图片3.Image = global::Common.Properties.Resources.仓库图片3;
            this.仓库图片3.Text = "図片3";
            this.仓库图片3.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片4
            // 
            this.仓库图片4.Image = global::Common.Properties.Resources.仓库图片4;
            this.仓库图片4.Text = "図片4";
            this.仓库图片4.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片5
            // 
            this.仓库图片5.Image = global::Common.Properties.Resources.仓库图片5;
            this.仓库图片5.Text = "図片5";
            this.仓库图片5.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // 仓库图片6
            // 
            this.仓库图片6.Image = global::Common.Properties.Resources.仓库图片6;
            this.仓库图片6.Text = "図片6";
            this.仓库图片6.TextLineAlignment = System.Drawing.StringAlignment.Center;
            // 
            // FrmD_InputLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(389, 256);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputLib";
            this.Text = "仓库资料";
            this.Load += new System.EventHandler(this.FrmD_InputLib_Load);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_仓库ID;
        private Frame.TextNumBox txt_仓库ID;
        private System.Windows.Forms.Label lb_仓库名称;
        private Frame.TextNumBox txt_仓库名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label1;
        private MyComboBox cb_仓库图片;
        private DevComponents.Editors.ComboItem 仓库图片1;
        private DevComponents.Editors.ComboItem 仓库图片2;
        private DevComponents.Editors.ComboItem 仓库图片3;
        private DevComponents.Editors.ComboItem 仓库图片4;
        private DevComponents.Editors.ComboItem 仓库图片5;
        private DevComponents.Editors.ComboItem 仓库图片6;
        private System.Windows.Forms.CheckBox chk_已停用;
    }
}
