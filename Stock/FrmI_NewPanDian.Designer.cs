namespace Stock
{
    partial class FrmI_NewPanDian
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lb_仓库 = new Frame.MyControls.LableLine(this.components);
            this.txt_本批名称 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_盘点人员 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_商品条件 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_设定商品 = new DevComponents.DotNetBar.ButtonX();
            this.dti_开始时间 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_备注 = new Common.MyComboBox();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dti_开始时间)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 158);
            this.panel_Bottom.Size = new System.Drawing.Size(471, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(230, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(471, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(471, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_小资料);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.dti_开始时间);
            this.panel_Main.Controls.Add(this.txt_本批名称);
            this.panel_Main.Controls.Add(this.lb_仓库);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.txt_盘点人员);
            this.panel_Main.Controls.Add(this.btn_设定商品);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_商品条件);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Size = new System.Drawing.Size(471, 202);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_商品条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_设定商品, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_盘点人员, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_仓库, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_本批名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.dti_开始时间, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_小资料, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "仓库：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(22, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "本批名称：";
            // 
            // lb_仓库
            // 
            this.lb_仓库.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_仓库.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb_仓库.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_仓库.BackgroundStyle.Class = "";
            this.lb_仓库.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lb_仓库.Location = new System.Drawing.Point(91, 13);
            this.lb_仓库.Name = "lb_仓库";
            this.lb_仓库.Size = new System.Drawing.Size(127, 15);
            this.lb_仓库.TabIndex = 7;
            // 
            // txt_本批名称
            // 
            this.txt_本批名称.Border.Class = "TextBoxBorder";
            this.txt_本批名称.FocusHighlightEnabled = true;
            this.txt_本批名称.Location = new System.Drawing.Point(91, 38);
            this.txt_本批名称.Name = "txt_本批名称";
            this.txt_本批名称.Size = new System.Drawing.Size(361, 23);
            this.txt_本批名称.TabIndex = 1;
            this.txt_本批名称.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_本批名称_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 6;
            this.label3.Text = "盘点人员：";
            // 
            // txt_盘点人员
            // 
            this.txt_盘点人员.Border.Class = "TextBoxBorder";
            this.txt_盘点人员.FocusHighlightEnabled = true;
            this.txt_盘点人员.Location = new System.Drawing.Point(91, 67);
            this.txt_盘点人员.Name = "txt_盘点人员";
            this.txt_盘点人员.Size = new System.Drawing.Size(361, 23);
            this.txt_盘点人员.TabIndex = 2;
            this.txt_盘点人员.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_盘点人员_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "商品条件：";
            // 
            // txt_商品条件
            // 
            this.txt_商品条件.BackColor = System.Drawing.SystemColors.Window;
            this.txt_商品条件.Border.Class = "TextBoxBorder";
            this.txt_商品条件.Location = new System.Drawing.Point(91, 96);
            this.txt_商品条件.Name = "txt_商品条件";
            this.txt_商品条件.ReadOnly = true;
            this.txt_商品条件.Size = new System.Drawing.Size(263, 23);
            this.txt_商品条件.TabIndex = 3;
            this.txt_商品条件.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_商品条件_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(22, 129);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "备注：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(224, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 6;
            this.label6.Text = "开始时间：";
            // 
            // btn_设定商品
            // 
            this.btn_设定商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设定商品.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_设定商品.Location = new System.Drawing.Point(360, 96);
            this.btn_设定商品.Name = "btn_设定商品";
            this.btn_设定商品.Size = new System.Drawing.Size(92, 23);
            this.btn_设定商品.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设定商品.TabIndex = 4;
            this.btn_设定商品.Text = "设定商品";
            this.btn_设定商品.Click += new System.EventHandler(this.btn_设定商品_Click);
            // 
            // dti_开始时间
            // 
            this.dti_开始时间.AllowEmptyState = false;
            this.dti_开始时间.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dti_开始时间.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dti_开始时间.ButtonDropDown.Visible = true;
            this.dti_开始时间.Location = new System.Drawing.Point(293, 9);
            this.dti_开始时间.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dti_开始时间.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dti_开始时间.MonthCalendar.BackgroundStyle.Class = "";
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dti_开始时间.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dti_开始时间.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dti_开始时间.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dti_开始时间.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dti_开始时间.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dti_开始时间.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dti_开始时间.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dti_开始时间.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dti_开始时间.MonthCalendar.TodayButtonVisible = true;
            this.dti_开始时间.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dti_开始时间.Name = "dti_开始时间";
            this.dti_开始时间.Size = new System.Drawing.Size(159, 23);
            this.dti_开始时间.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dti_开始时间.TabIndex = 0;
            this.dti_开始时间.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dti_开始时间_KeyDown);
            // 
            // txt_备注
            // 
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.小资料;
            this.txt_备注.DisplayMember = "";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(91, 125);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(331, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 5;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown);
            // 
            // btn_小资料
            // 
            this.btn_小资料.BackColor = System.Drawing.Color.Transparent;
            this.btn_小资料.Location = new System.Drawing.Point(422, 123);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.txt_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(33, 27);
            this.btn_小资料.TabIndex = 8;
            // 
            // FrmI_NewPanDian
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(471, 242);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmI_NewPanDian";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmI_NewPanDian_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmI_NewPanDian_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dti_开始时间)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX btn_设定商品;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_本批名称;
        private Frame.MyControls.LableLine lb_仓库;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_盘点人员;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_商品条件;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dti_开始时间;
        private Common.MyComboBox txt_备注;
        private Common.btn_SmallDoc btn_小资料;
    }
}
