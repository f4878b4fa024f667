namespace Finance
{
    partial class FrmD_Finance_流转
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_Finance_流转));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_资产分类 = new DevComponents.DotNetBar.LabelX();
            this.cb_到资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_从资产分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_经办人 = new DevComponents.DotNetBar.LabelX();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.txt_经办人 = new Frame.TextNumBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dateInput_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.btn_SmallDoc1 = new Common.btn_SmallDoc();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).BeginInit();
            this.SuspendLayout();
            // btn_Cancel
            this.btn_Cancel.Location = new System.Drawing.Point(130, 5);
            this.btn_Cancel.TabIndex = 1;
            // btn_Ok
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // panel_Bottom
            this.panel_Bottom.Location = new System.Drawing.Point(0, 253);
            this.panel_Bottom.Size = new System.Drawing.Size(461, 41);
            // panel_BottomBtn
            this.panel_BottomBtn.Location = new System.Drawing.Point(220, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // panel_Top
            this.panel_Top.Size = new System.Drawing.Size(461, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // panel_Close
            this.panel_Close.Location = new System.Drawing.Point(426, 0);
            this.panel_Close.Size = new System.Drawing.Size(35, 40);
            // btn_Close
            this.btn_Close.Size = new System.Drawing.Size(27, 26);
            // lb_Caption
            this.lb_Caption.Size = new System.Drawing.Size(461, 40);
            this.lb_Caption.Text = "资金流转";
            // panel_Main
            this.panel_Main.Controls.Add(this.btn_SmallDoc1);
            this.panel_Main.Controls.Add(this.lb_资产分类);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dateInput_日期);
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.labelX3);
            this.panel_Main.Controls.Add(this.cb_从资产分类);
            this.panel_Main.Controls.Add(this.lb_经办人);
            this.panel_Main.Controls.Add(this.txt_经办人);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.cb_到资产分类);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(461, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_到资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_经办人, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_从资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX3, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            this.panel_Main.Controls.SetChildIndex(this.dateInput_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_资产分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_SmallDoc1, 0);
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(191, 123);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(29, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "金额";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // lb_资产分类
            this.lb_资产分类.BackgroundStyle.Class = "";
            this.lb_资产分类.Location = new System.Drawing.Point(191, 46);
            this.lb_资产分类.Name = "lb_资产分类";
            this.lb_资产分类.Size = new System.Drawing.Size(29, 23);
            this.lb_资产分类.TabIndex = 6;
            this.lb_资产分类.Text = "转出账户";
            this.lb_资产分类.TextAlignment = System.Drawing.StringAlignment.Far;
            // cb_到资产分类
            this.cb_到资产分类.DisplayMember = "Text";
            this.cb_到资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_到资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_到资产分类.FormattingEnabled = true;
            this.cb_到资产分类.IntegralHeight = false;
            this.cb_到资产分类.ItemHeight = 17;
            this.cb_到资产分类.Location = new System.Drawing.Point(229, 101);
            this.cb_到资产分类.Name = "cb_到资产分类";
            this.cb_到资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_到资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_到资产分类.TabIndex = 1;
            this.cb_到资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_到资产分类_KeyDown);
            // cb_从资产分类
            this.cb_从资产分类.DisplayMember = "Text";
            this.cb_从资产分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_从资产分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_从资产分类.FormattingEnabled = true;
            this.cb_从资产分类.IntegralHeight = false;
            this.cb_从资产分类.ItemHeight = 17;
            this.cb_从资产分类.Location = new System.Drawing.Point(229, 39);
            this.cb_从资产分类.Name = "cb_从资产分类";
            this.cb_从资产分类.Size = new System.Drawing.Size(180, 23);
            this.cb_从资产分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_从资产分类.TabIndex = 0;
            this.cb_从资产分类.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_从资产分类_KeyDown);
            // lb_余额
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(166, 165);
            this.lb_余额.Name = "lb_余额";
            this.lb_余额.Size = new System.Drawing.Size(56, 23);
            this.lb_余额.TabIndex = 6;
            this.lb_余额.Text = "余额:";
            this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // txt_金额
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = false;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(229, 163);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 3;
            // lb_经办人
            this.lb_经办人.BackgroundStyle.Class = "";
            this.lb_经办人.Location = new System.Drawing.Point(166, 193);
            this.lb_经办人.Name = "lb_经办人";
            this.lb_经办人.Size = new System.Drawing.Size(56, 23);
            this.lb_经办人.TabIndex = 6;
            this.lb_经办人.Text = "经办人:";
            this.lb_经办人.TextAlignment = System.Drawing.StringAlignment.Far;
            // lb_备注
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(166, 223);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(56, 23);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // txt_经办人
            this.txt_经办人.allowDown = true;
            this.txt_经办人.allowEnter = true;
            this.txt_经办人.AllowNegative = true;
            this.txt_经办人.allowUp = true;
            this.txt_经办人.Border.Class = "TextBoxBorder";
            this.txt_经办人.DecimalPlaces = 0;
            this.txt_经办人.FocusHighlightEnabled = true;
            this.txt_经办人.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_经办人.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_经办人.Location = new System.Drawing.Point(229, 192);
            this.txt_经办人.MaxLength = 20;
            this.txt_经办人.Name = "txt_经办人";
            this.txt_经办人.Size = new System.Drawing.Size(180, 23);
            this.txt_经办人.TabIndex = 4;
            this.txt_经办人.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_经办人_KeyDown);
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(166, 11);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "日期:";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // dateInput_日期
            this.dateInput_日期.AllowEmptyState = false;
            this.dateInput_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dateInput_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dateInput_日期.ButtonDropDown.Visible = true;
            this.dateInput_日期.CustomFormat = "yyyy年MM月dd日";
            this.dateInput_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dateInput_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.dateInput_日期.Location = new System.Drawing.Point(229, 9);
            this.dateInput_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dateInput_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dateInput_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dateInput_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dateInput_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dateInput_日期.MonthCalendar.TodayButtonVisible = true;
            this.dateInput_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dateInput_日期.Name = "dateInput_日期";
            this.dateInput_日期.Size = new System.Drawing.Size(180, 23);
            this.dateInput_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dateInput_日期.TabIndex = 8;
            this.dateInput_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // txt_备注
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.none;
            this.txt_备注.DisplayMember = "Text";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(229, 221);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 5;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // btn_小资料
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(408, 210);
            this.btn_小资料.Margin = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(51, 42);
            this.btn_小资料.TabIndex = 10;
            // labelX3
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.Location = new System.Drawing.Point(176, 45);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(39, 108);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "→";
            // img_Big
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(30, 6);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 129);
            this.img_Big.TabIndex = 11;
            // btn_SmallDoc1
            this.btn_SmallDoc1.BackColor = System.Drawing.Color.Transparent;
            this.btn_SmallDoc1.Location = new System.Drawing.Point(478, 253);
            this.btn_SmallDoc1.Margin = new System.Windows.Forms.Padding(7, 7, 7, 7);
            this.btn_SmallDoc1.Name = "btn_SmallDoc1";
            this.btn_SmallDoc1.Set_绑定MyComboBox = this.txt_备注;
            this.btn_SmallDoc1.Set_资料分类 = Common.Small_Class.备注;
            this.btn_SmallDoc1.Size = new System.Drawing.Size(44, 36);
            this.btn_SmallDoc1.TabIndex = 12;
            // FrmD_Finance_流转
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(461, 334);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_Finance_流转";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_流转_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_流转_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateInput_日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_到资产分类;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX lb_资产分类;
        private Frame.TextNumBox txt_金额;
        private Frame.TextNumBox txt_经办人;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_从资产分类;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_经办人;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateInput_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.MyComboBox txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private Common.btn_SmallDoc btn_SmallDoc1;

    }
}
