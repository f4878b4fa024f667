/*
 * A fixed-size date-range input: From and To pickers with a 至 label, a button that drops a preset
 * menu and a button that opens the FrmD_ChooseDays range dialog. Whatever moves a picker (typing,
 * a preset, SetCurrentDate or the dialog) goes through Date_ValueChanged and raises the public
 * ValueChanged event. The pickers hold the real range, and hosts read it through _BeginDate,
 * _EndDate or the yyyy-MM-dd strings. _CurrentDate is the anchor the presets count from, and
 * _IsHorizontal switches between a one-row and a two-row layout, which is then locked in size.
 */
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;

namespace Common
{ 
    /// <summary>
    /// Date-range picker with from/to fields, a preset menu and a range dialog. It raises
    /// ValueChanged whenever either field changes.
    /// </summary>
    public partial class DateInterval : UserControl
    {
        /// <summary>
        /// Owns the preset menu, so Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_至;
        private DevComponents.DotNetBar.ButtonX btn_Menu;
        private System.Windows.Forms.ContextMenuStrip Menu_Main;
        private System.Windows.Forms.ToolStripMenuItem Menu_昨天;
        private System.Windows.Forms.ToolStripMenuItem Menu_今天;
        private System.Windows.Forms.ToolStripMenuItem Menu_前天;
        private System.Windows.Forms.ToolStripMenuItem Menu_最近一周;
        private System.Windows.Forms.ToolStripMenuItem Menu_最近一月;
        private System.Windows.Forms.ToolStripMenuItem Menu_本月;
        private System.Windows.Forms.ToolStripMenuItem Menu_上月;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_To;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_From;
        private DevComponents.DotNetBar.ButtonX btn_日期区间;

        /// <summary>
        /// Mirrors the pickers' values; it is written by the setters and after presets, while the
        /// public getters read the pickers instead.
        /// </summary>
        private System.DateTime BeginDate = System.DateTime.Now;
        private System.DateTime EndDate = System.DateTime.Now;
        /// <summary>
        /// Anchor for every preset and for SetCurrentDate; Load resets it to now.
        /// </summary>
        private System.DateTime CurrentDate = System.DateTime.Now;
        /// <summary>
        /// Only SetHorizontal changes it; the designer layout already matches true.
        /// </summary>
        private bool IsHorizontal = true;
        /// <summary>
        /// Pixel gap between neighbouring child controls in SetHorizontal.
        /// </summary>
        private int iEdge = 5;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the children where the horizontal layout of SetHorizontal would put them (From at
        /// 0, the label at 125, To at 150, the menu button at 275 and the range button at 300) and
        /// locks the control at 320x23. Both pickers share Date_ValueChanged, and all preset items
        /// go through the single ItemClicked handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lb_至 = new System.Windows.Forms.Label();
            this.btn_Menu = new DevComponents.DotNetBar.ButtonX();
            this.Menu_Main = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Menu_今天 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_昨天 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_前天 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_最近一周 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_最近一月 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_本月 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_上月 = new System.Windows.Forms.ToolStripMenuItem();
            this.dtp_To = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_From = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_日期区间 = new DevComponents.DotNetBar.ButtonX();
            this.Menu_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_From)).BeginInit();
            this.SuspendLayout();

            this.lb_至.Location = new System.Drawing.Point(125, 0);
            this.lb_至.Name = "lb_至";
            this.lb_至.Size = new System.Drawing.Size(20, 23);
            this.lb_至.TabIndex = 1;
            this.lb_至.Text = "至";
            this.lb_至.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.btn_Menu.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Menu.Location = new System.Drawing.Point(275, 0);
            this.btn_Menu.Name = "btn_Menu";
            this.btn_Menu.Size = new System.Drawing.Size(20, 23);
            this.btn_Menu.TabIndex = 2;
            this.btn_Menu.Click += new System.EventHandler(this.btn_Menu_Click);

            this.Menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_今天,
            this.Menu_昨天,
            this.Menu_前天,
            this.toolStripSeparator1,
            this.Menu_最近一周,
            this.Menu_最近一月,
            this.toolStripSeparator2,
            this.Menu_本月,
            this.Menu_上月});
            this.Menu_Main.Name = "Menu_Main";
            this.Menu_Main.Size = new System.Drawing.Size(119, 170);
            this.Menu_Main.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Menu_Main_ItemClicked);

            this.Menu_今天.Name = "Menu_今天";
            this.Menu_今天.Size = new System.Drawing.Size(118, 22);
            this.Menu_今天.Text = "今天";

            this.Menu_昨天.Name = "Menu_昨天";
            this.Menu_昨天.Size = new System.Drawing.Size(118, 22);
            this.Menu_昨天.Text = "昨天";

            this.Menu_前天.Name = "Menu_前天";
            this.Menu_前天.Size = new System.Drawing.Size(118, 22);
            this.Menu_前天.Text = "前天";

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);

            this.Menu_最近一周.Name = "Menu_最近一周";
            this.Menu_最近一周.Size = new System.Drawing.Size(118, 22);
            this.Menu_最近一周.Text = "最近一周";

            this.Menu_最近一月.Name = "Menu_最近一月";
            this.Menu_最近一月.Size = new System.Drawing.Size(118, 22);
            this.Menu_最近一月.Text = "最近一月";

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(115, 6);

            this.Menu_本月.Name = "Menu_本月";
            this.Menu_本月.Size = new System.Drawing.Size(118, 22);
            this.Menu_本月.Text = "本月";

            this.Menu_上月.Name = "Menu_上月";
            this.Menu_上月.Size = new System.Drawing.Size(118, 22);
            this.Menu_上月.Text = "上月";

            this.dtp_To.AllowEmptyState = false;
            this.dtp_To.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_To.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_To.ButtonDropDown.Visible = true;
            this.dtp_To.CustomFormat = "yyyy-MM-dd";
            this.dtp_To.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_To.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_To.Location = new System.Drawing.Point(150, 0);
            this.dtp_To.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_To.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_To.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_To.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_To.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_To.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_To.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_To.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_To.MonthCalendar.TodayButtonVisible = true;
            this.dtp_To.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_To.Name = "dtp_To";
            this.dtp_To.Size = new System.Drawing.Size(120, 23);
            this.dtp_To.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_To.TabIndex = 3;
            this.dtp_To.ValueChanged += new System.EventHandler(this.Date_ValueChanged);

            this.dtp_From.AllowEmptyState = false;
            this.dtp_From.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_From.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_From.ButtonDropDown.Visible = true;
            this.dtp_From.CustomFormat = "yyyy-MM-dd";
            this.dtp_From.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_From.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_From.Location = new System.Drawing.Point(0, 0);
            this.dtp_From.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_From.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_From.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.SingleLine;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_From.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_From.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_From.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_From.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_From.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_From.MonthCalendar.TodayButtonVisible = true;
            this.dtp_From.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_From.Name = "dtp_From";
            this.dtp_From.Size = new System.Drawing.Size(120, 23);
            this.dtp_From.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_From.TabIndex = 4;
            this.dtp_From.ValueChanged += new System.EventHandler(this.Date_ValueChanged);

            this.btn_日期区间.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_日期区间.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_日期区间.Location = new System.Drawing.Point(300, 0);
            this.btn_日期区间.Name = "btn_日期区间";
            this.btn_日期区间.Size = new System.Drawing.Size(20, 23);
            this.btn_日期区间.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_日期区间.TabIndex = 5;
            this.btn_日期区间.Click += new System.EventHandler(this.btn_日期区间_Click);

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_日期区间);
            this.Controls.Add(this.dtp_From);
            this.Controls.Add(this.dtp_To);
            this.Controls.Add(this.btn_Menu);
            this.Controls.Add(this.lb_至);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximumSize = new System.Drawing.Size(320, 23);
            this.MinimumSize = new System.Drawing.Size(320, 23);
            this.Name = "DateInterval";
            this.Size = new System.Drawing.Size(320, 23);
            this.Load += new System.EventHandler(this.DateInterval_Load);
            this.SizeChanged += new System.EventHandler(this.DateInterval_SizeChanged);
            this.Menu_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_From)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The range start as the picker holds it, time of day included; presets put it at
        /// midnight.
        /// </summary>
        [
       System.ComponentModel.Description("返回值：开始日期")
        ]
        public System.DateTime _BeginDate
        {
            get
            {
                return this.dtp_From.Value;
            }
            set
            {
                // Writes both the private field and the picker. The getter reads the picker, so
                // edits made in the UI are what callers see.
                this.dtp_From.Value = this.BeginDate=value;
            }
        }

        /// <summary>
        /// Presets that end today carry the current clock time; those that end on an earlier day
        /// carry 23:59:59.
        /// </summary>
        [
       System.ComponentModel.Description("返回值：结束日期")
        ]
        public System.DateTime _EndDate
        {
            get
            {
                return this.dtp_To.Value;
            }
            set
            {
                this.dtp_To.Value = this.EndDate=value;
            }
        }

        /// <summary>
        /// Reading returns the stored anchor, not anything the user has picked since.
        /// </summary>
        [
       System.ComponentModel.Description("可传入参数：当前日期")
        ]
        public System.DateTime _CurrentDate
        {
            get
            {
                return this.CurrentDate;
            }
            set
            {
                // Besides storing the date, this resets both pickers to that whole day.
                SetCurrentDate(value);
            }
        }

        [
       System.ComponentModel.Description("可传入参数：是否为横向排列")
        ]
        public bool _IsHorizontal
        {
            get
            {
                return this.IsHorizontal;
            }
            set
            {
                // Changing orientation recomputes the layout and fixes the control's size.
                SetHorizontal(value);
            }
        }

        /// <summary>
        /// Parameterless, so handlers read _BeginDate and _EndDate themselves and cannot tell which
        /// end changed.
        /// </summary>
        public delegate void ValueChangeHanlder();
        public event ValueChangeHanlder ValueChanged;

        private void FireValueChanged()
        {
            // Copy-free null check; with no subscribers, changes are silently ignored.
            if (this.ValueChanged != null)
            {
                ValueChanged();
            }

        }

        public string _strBeginDate
        {
            get
            {
                
                // Fixed yyyy-MM-dd text, independent of the picker's display format.
                return  this.dtp_From.Value.ToString("yyyy-MM-dd");
            }
        }

        /// <summary>
        /// Same fixed format as _strBeginDate; the time held in the picker, whether 23:59:59 or
        /// now, is dropped.
        /// </summary>
        public string _strEndDate
        {
            get
            {
                return this.dtp_To.Value.ToString("yyyy-MM-dd");
            }
        }

        public DateInterval()
        {
            InitializeComponent();

            // Any ValueChanged raised by these assignments reaches no one, because no handler can
            // be attached before the constructor returns.
            this.BeginDate = this.CurrentDate = this.EndDate = this.dtp_From.Value = this.dtp_To.Value = System.DateTime.Now;
        }

        
       
        #region EVENT
        
        private void DateInterval_Load(object sender, EventArgs e)
        {
            // In the designer the stored date is left untouched.
            if(this.DesignMode)
                return;

            // Runs after construction and overwrites CurrentDate with now. A _CurrentDate assigned
            // before Load keeps its picker dates but loses the stored value the presets use.
            this.CurrentDate = System.DateTime.Now;
        }

        /// <summary>
        /// The private BeginDate and EndDate are left as they were, and each picker assignment can
        /// raise ValueChanged.
        /// </summary>
        private void SetCurrentDate(DateTime SetValue)
        {
            this.CurrentDate = SetValue;
            // Formatting the date and parsing it back drops the time of day, so the range covers
            // the whole day: 00:00:00 to 23:59:59.
            this.dtp_From.Value =Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_To.Value =Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM-dd") + " 23:59:59");
        }

        private void SetHorizontal(bool SetValue) 
        {
            // Stored first, because the layout branch below reads the field.
            this.IsHorizontal = SetValue;

            // Size locks are lifted first; otherwise the Width and Height set below would be
            // clamped to the previous fixed size (320x23 from the designer).
            this.MinimumSize = this.MaximumSize = new System.Drawing.Size(0, 0);
            // Anchors are cleared before the resize below; otherwise the new Width and Height
            // would move or stretch the anchored children away from the positions set next.
            this.dtp_From.Anchor = this.lb_至.Anchor = this.dtp_To.Anchor = this.btn_Menu.Anchor = this.btn_日期区间.Anchor = System.Windows.Forms.AnchorStyles.None;

            if (this.IsHorizontal)
            {
                // Five controls with four gaps: 120 + 120 + 20 + 20 + 20 + 4*5 = 320, the same as
                // the designer size.
                this.Width = this.dtp_From.Width + this.dtp_To.Width + this.lb_至.Width + this.btn_日期区间.Width + this.btn_Menu.Width + 4 * this.iEdge;
                this.Height = this.dtp_From.Height;

                this.dtp_From.Top = this.lb_至.Top = this.dtp_To.Top = this.btn_Menu.Top = this.btn_日期区间.Top = 0;

                this.dtp_From.Left = 0;
                this.lb_至.Left = this.dtp_From.Width + this.iEdge;
                this.dtp_To.Left = this.lb_至.Left + this.lb_至.Width + this.iEdge;
                this.btn_Menu.Left = this.dtp_To.Left + this.dtp_To.Width + this.iEdge;
                this.btn_日期区间.Left = this.btn_Menu.Left + this.btn_Menu.Width + this.iEdge;

                this.lb_至.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.dtp_To.Anchor = this.dtp_From.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.btn_Menu.Anchor = this.btn_日期区间.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            }
            else
            {
                // Two rows. The top row holds From and the range button; the second holds the
                // label, To and the menu button. Width is 20 + 120 + 20 + 2*5 = 170, height 2*23 =
                // 46.
                this.Width = this.lb_至.Width + this.dtp_From.Width + this.btn_Menu.Width + 2 * this.iEdge;
                this.Height = this.dtp_From.Height * 2;

                this.dtp_From.Top = this.btn_日期区间.Top = 0;
                this.lb_至.Left = 0;
                // From and To share one left edge, which leaves the label's slot on the top row
                // empty.
                this.dtp_From.Left = this.dtp_To.Left = this.lb_至.Width + this.iEdge;
                this.lb_至.Top = this.dtp_To.Top = this.btn_Menu.Top = this.dtp_From.Top + this.dtp_From.Height;
                // Both buttons share the right-hand column, one per row.
                this.btn_Menu.Left = this.btn_日期区间.Left = this.dtp_From.Left + this.dtp_From.Width + this.iEdge;

                this.lb_至.Anchor = System.Windows.Forms.AnchorStyles.Left;
                this.dtp_To.Anchor = this.dtp_From.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
                this.btn_Menu.Anchor = this.btn_日期区间.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            }

            // Pins the control to the computed layout so a host cannot stretch it.
            this.MinimumSize = this.MaximumSize = new System.Drawing.Size(this.Width, this.Height);
        }

        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // Opens the preset menu directly below the button.
            this.Menu_Main.Show(this.btn_Menu, new System.Drawing.Point(0, this.btn_Menu.Height));
        }

        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Start of CurrentDate's month, shared by the two month presets.
            System.DateTime _sDate;
            
            // Presets are matched on the menu item's visible Text, so changing a caption without
            // changing its case label turns that item into a no-op.
            switch (e.ClickedItem.Text)
            {
                // From is midnight of CurrentDate but To is the clock time, so when CurrentDate is
                // set to an earlier day the range runs from that day up to now.
                case "今天":
                    this.dtp_From.Value = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = DateTime.Now;
                    break;
                // The whole day before CurrentDate; 前天 below does the same for two days back.
                case "昨天":
                    this.dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-1d).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-1d).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "前天":
                    this.dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-2d).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-2d).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "最近一周":
                    // Six days back plus today gives seven calendar days.
                    this.dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-6d).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                // AddMonths keeps the day number but clamps it to the target month, so the 31st
                // looks back to the 30th when the month before has 30 days.
                case "最近一月":
                    this.dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                // From the 1st of CurrentDate's month at midnight up to now.
                case "本月":
                    _sDate = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM") + "-01 00:00:00");
                    this.dtp_From.Value = _sDate;
                    this.dtp_To.Value = System.DateTime.Now;
                    break;
                // One month before _sDate is the 1st of the previous month, and one day before
                // _sDate is that month's last day, so the range covers the whole month whatever
                // its length.
                case "上月":
                    _sDate = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM") + "-01 00:00:00");
                    this.dtp_From.Value = _sDate.AddMonths(-1);
                    this.dtp_To.Value = Convert.ToDateTime(_sDate.AddDays(-1d).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
            }
            // Keeps the private fields in step with the pickers after a preset. Each picker
            // assignment above already raised ValueChanged, so a preset can notify the host twice.
            this.BeginDate = this.dtp_From.Value;
            this.EndDate = this.dtp_To.Value;
        }

        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
        }

        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays _ChooseDay;
            DateTime min;

            // A fresh dialog on each click; its _dtFrom and _dtTo carry the range in and back out.
            _ChooseDay = new FrmD_ChooseDays();

            // Midnight five months back from today, the earliest start the dialog is given.
            min = Convert.ToDateTime(DateTime.Now.AddMonths(-5).ToString("yyyy-MM-dd") + " 00:00:00");
            // The dialog is pre-filled only when the current range starts no earlier than five
            // months ago at midnight and ends no later than now. Otherwise the dialog keeps its
            // own defaults.
            if (this.dtp_From.Value >= min && this.dtp_To.Value <= DateTime.Now)
            {
                _ChooseDay._dtFrom = this.dtp_From.Value;
                _ChooseDay._dtTo = this.dtp_To.Value;
            }

            // Any result other than Cancel applies the dialog's dates, and each assignment raises
            // ValueChanged.
            if (_ChooseDay.ShowDialog() != DialogResult.Cancel)
            {
                this.dtp_From.Value = _ChooseDay._dtFrom;
                this.dtp_To.Value = _ChooseDay._dtTo;
            }
        }

        /// <summary>
        /// Every change ends here, whether it comes from typing, a preset, SetCurrentDate or the
        /// dialog, with one event for each picker that changed.
        /// </summary>
        private void Date_ValueChanged(object sender, EventArgs e)
        {
            FireValueChanged();
        }

        
       
        #endregion

    }
}
