namespace Common
{
    partial class FrmD_InputJingYing
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 初始化所有控件
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_经营分类ID = new System.Windows.Forms.Label();
            this.txt_经营分类ID = new Frame.TextNumBox();
            this.lb_收入或支出 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.cb_收支类型 = new Common.MyComboBox();
            this.item_支出 = new DevComponents.Editors.ComboItem();
            this.item_收入 = new DevComponents.Editors.ComboItem();
            this.chk_经营费用 = new System.Windows.Forms.CheckBox();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.chk_停用 = new System.Windows.Forms.CheckBox();
            this.txt_序号 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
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
            this.panel_Bottom.Size = new System.Drawing.Size(419, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(138, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(419, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(409, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(419, 40);
            this.lb_Caption.Text = "经营分类管理：单位";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_序号);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.chk_停用);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Controls.Add(this.chk_经营费用);
            this.panel_Main.Controls.Add(this.cb_收支类型);
            this.panel_Main.Controls.Add(this.lb_经营分类ID);
            this.panel_Main.Controls.Add(this.txt_经营分类ID);
            this.panel_Main.Controls.Add(this.lb_收入或支出);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(419, 310);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收入或支出, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经营分类ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_收支类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_经营费用, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序号, 0);
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(14, 37);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(94, 20);
            this.lb_名称.TabIndex = 21;
            this.lb_名称.Text = "名称:";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(112, 36);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(187, 23);
            this.txt_名称.TabIndex = 1;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(14, 91);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 25);
            this.lb_备注.TabIndex = 24;
            this.lb_备注.Text = "助记码:";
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
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(112, 90);
            this.txt_备注.MaxLength = 40;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(187, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_经营分类ID
            // 
            this.lb_经营分类ID.Location = new System.Drawing.Point(454, 9);
            this.lb_经营分类ID.Name = "lb_经营分类ID";
            this.lb_经营分类ID.Size = new System.Drawing.Size(94, 21);
            this.lb_经营分类ID.TabIndex = 41;
            this.lb_经营分类ID.Text = "经营分类ID";
            this.lb_经营分类ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_经营分类ID.Visible = false;
            // 
            // txt_经营分类ID
            // 
            this.txt_经营分类ID.allowDown = true;
            this.txt_经营分类ID.allowEnter = true;
            this.txt_经营分类ID.AllowNegative = true;
            this.txt_经营分类ID.allowUp = true;
            this.txt_经营分类ID.Border.Class = "TextBoxBorder";
            this.txt_经营分类ID.DecimalPlaces = 0;
            this.txt_经营分类ID.FocusHighlightEnabled = true;
            this.txt_经营分类ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_经营分类ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经营分类ID.Location = new System.Drawing.Point(465, 38);
            this.txt_经营分类ID.Name = "txt_经营分类ID";
            this.txt_经营分类ID.Size = new System.Drawing.Size(187, 23);
            this.txt_经营分类ID.TabIndex = 17;
            this.txt_经营分类ID.Visible = false;
            // 
            // lb_收入或支出
            // 
            this.lb_收入或支出.Location = new System.Drawing.Point(14, 9);
            this.lb_收入或支出.Name = "lb_收入或支出";
            this.lb_收入或支出.Size = new System.Drawing.Size(94, 21);
            this.lb_收入或支出.TabIndex = 49;
            this.lb_收入或支出.Text = "单位";
            this.lb_收入或支出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // cb_收支类型
            // 
            this.cb_收支类型.Add_Space = false;
            this.cb_收支类型.allowDown = true;
            this.cb_收支类型.allowEnter = true;
            this.cb_收支类型.allowUp = true;
            this.cb_收支类型.ContentType = Common.EnumContentType.none;
            this.cb_收支类型.DisplayMember = "Text";
            this.cb_收支类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_收支类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_收支类型.FormattingEnabled = true;
            this.cb_收支类型.ItemHeight = 17;
            this.cb_收支类型.Items.AddRange(new object[] {
            this.item_支出,
            this.item_收入});
            this.cb_收支类型.Location = new System.Drawing.Point(112, 9);
            this.cb_收支类型.Name = "cb_收支类型";
            this.cb_收支类型.option = "";
            this.cb_收支类型.Size = new System.Drawing.Size(187, 23);
            this.cb_收支类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_收支类型.TabIndex = 0;
            // 
            // item_支出
            // 
            this.item_支出.Text = "支出";
            // 
            // item_收入
            // 
            this.item_收入.Text = "收入";
            // 
            // chk_经营费用
            // 
            this.chk_经营费用.AutoSize = true;
            this.chk_经营费用.Location = new System.Drawing.Point(112, 119);
            this.chk_经营费用.Name = "chk_经营费用";
            this.chk_经营费用.Size = new System.Drawing.Size(124, 18);
            this.chk_经营费用.TabIndex = 50;
            this.chk_经营费用.Text = "转入经营利润表中";
            this.chk_经营费用.UseVisualStyleBackColor = true;
            // 
            // lb_提示
            // 
            this.lb_提示.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lb_提示.Location = new System.Drawing.Point(109, 140);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(223, 35);
            this.lb_提示.TabIndex = 51;
            this.lb_提示.Text = "注：在计算经营收入时，转入经营利润表中会计算在经营总收入的收入中，但是统计在专卖三项费用中的不能转入。";
            // 
            // chk_停用
            // 
            this.chk_停用.AutoSize = true;
            this.chk_停用.Location = new System.Drawing.Point(112, 178);
            this.chk_停用.Name = "chk_停用";
            this.chk_停用.Size = new System.Drawing.Size(68, 18);
            this.chk_停用.TabIndex = 52;
            this.chk_停用.Text = "停用";
            this.chk_停用.UseVisualStyleBackColor = true;
            // 
            // txt_序号
            // 
            this.txt_序号.allowDown = true;
            this.txt_序号.allowEnter = true;
            this.txt_序号.AllowNegative = true;
            this.txt_序号.allowUp = true;
            this.txt_序号.Border.Class = "TextBoxBorder";
            this.txt_序号.DecimalPlaces = 0;
            this.txt_序号.FocusHighlightEnabled = true;
            this.txt_序号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_序号.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_序号.Location = new System.Drawing.Point(112, 64);
            this.txt_序号.MaxLength = 50;
            this.txt_序号.Name = "txt_序号";
            this.txt_序号.Size = new System.Drawing.Size(187, 23);
            this.txt_序号.TabIndex = 59;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(14, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 27);
            this.label1.TabIndex = 58;
            this.label1.Text = "序号:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmD_InputJingYing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 350);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJingYing";
            this.Load += new System.EventHandler(this.FrmD_InputJingYing_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_经营分类ID;
        private Frame.TextNumBox txt_经营分类ID;
        private System.Windows.Forms.Label lb_收入或支出;
        private System.Windows.Forms.Label lb_Msg;
        private MyComboBox cb_收支类型;
        private DevComponents.Editors.ComboItem item_支出;
        private DevComponents.Editors.ComboItem item_收入;
        private System.Windows.Forms.CheckBox chk_经营费用;
        private System.Windows.Forms.Label lb_提示;
        private Frame.TextNumBox txt_序号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chk_停用;
    }
}
