namespace Stock
{
    partial class Frm_ToLib
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_ToLib));
            this.panel_Main = new System.Windows.Forms.Panel();
            this.panel_编辑窗口容器 = new System.Windows.Forms.Panel();
            this.tabPanel_框架 = new System.Windows.Forms.TableLayoutPanel();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空 = new DevComponents.DotNetBar.ButtonX();
            this.lstv_草稿 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_连锁调库说明 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新票 = new DevComponents.DotNetBar.ButtonX();
            this.panel_right = new System.Windows.Forms.Panel();
            this.lstv_已调库 = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rb_昨天 = new System.Windows.Forms.RadioButton();
            this.rb_今天 = new System.Windows.Forms.RadioButton();
            this.btn_指定日期减 = new DevComponents.DotNetBar.ButtonX();
            this.btn_指定日期加 = new DevComponents.DotNetBar.ButtonX();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.rb_指定日期 = new System.Windows.Forms.RadioButton();
            this.btn_详细查询 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查看 = new DevComponents.DotNetBar.ButtonX();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.panel_Close = new System.Windows.Forms.Panel();
            this.panel_Main.SuspendLayout();
            this.tabPanel_框架.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_right.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabPanel_框架);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Main.Location = new System.Drawing.Point(0, 40);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(860, 428);
            this.panel_Main.TabIndex = 121;
            // 
            // panel_编辑窗口容器
            // 
            this.panel_编辑窗口容器.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_编辑窗口容器.Location = new System.Drawing.Point(342, 207);
            this.panel_编辑窗口容器.Name = "panel_编辑窗口容器";
            this.panel_编辑窗口容器.Size = new System.Drawing.Size(176, 55);
            this.panel_编辑窗口容器.TabIndex = 200;
            this.panel_编辑窗口容器.Visible = false;
            this.panel_编辑窗口容器.VisibleChanged += new System.EventHandler(this.panel_调库票编辑窗口的父容器_VisibleChanged);
            // 
            // tabPanel_框架
            // 
            this.tabPanel_框架.ColumnCount = 2;
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabPanel_框架.Controls.Add(this.panel_left, 0, 0);
            this.tabPanel_框架.Controls.Add(this.panel_right, 1, 0);
            this.tabPanel_框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPanel_框架.Location = new System.Drawing.Point(0, 0);
            this.tabPanel_框架.Name = "tabPanel_框架";
            this.tabPanel_框架.RowCount = 1;
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabPanel_框架.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabPanel_框架.Size = new System.Drawing.Size(860, 428);
            this.tabPanel_框架.TabIndex = 200;
            // 
            // panel_left
            // 
            this.panel_left.Controls.Add(this.lstv_草稿);
            this.panel_left.Controls.Add(this.panel2);
            this.panel_left.Controls.Add(this.panel1);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_left.Location = new System.Drawing.Point(3, 3);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(424, 422);
            this.panel_left.TabIndex = 200;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_清空);
            this.panel2.Controls.Add(this.btn_删除);
            this.panel2.Controls.Add(this.btn_打开);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 380);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 42);
            this.panel2.TabIndex = 201;
            // 
            // btn_删除
            // 
            this.btn_删除.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_删除.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_删除.ForeColor = System.Drawing.Color.White;
            this.btn_删除.Location = new System.Drawing.Point(87, 6);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(72, 28);
            this.btn_删除.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_删除.TabIndex = 273;
            this.btn_删除.Text = " 删除(&D)";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_清空
            // 
            this.btn_清空.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_清空.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_清空.Location = new System.Drawing.Point(337, 6);
            this.btn_清空.Name = "btn_清空";
            this.btn_清空.Size = new System.Drawing.Size(72, 28);
            this.btn_清空.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_清空.TabIndex = 0;
            this.btn_清空.Click += new System.EventHandler(this.btn_清空_Click);
            // 
            // lstv_草稿
            // 
            this.lstv_草稿.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_草稿.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_草稿.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_草稿.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("调出单", System.Windows.Forms.HorizontalAlignment.Left),
            new System.Windows.Forms.ListViewGroup("调入单", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_草稿.HideSelection = false;
            this.lstv_草稿.LargeImageList = this.imageListMain;
            this.lstv_草稿.Location = new System.Drawing.Point(0, 70);
            this.lstv_草稿.Name = "lstv_草稿";
            this.lstv_草稿.Size = new System.Drawing.Size(424, 310);
            this.lstv_草稿.TabIndex = 20;
            this.lstv_草稿.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_草稿.UseCompatibleStateImageBehavior = false;
            this.lstv_草稿.View = System.Windows.Forms.View.Tile;
            this.lstv_草稿.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            this.lstv_草稿.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "调库单号";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "调库方式";
            this.columnHeader2.Width = 100;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "单据日期";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "制单人";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "备注";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "单据类型";
            this.columnHeader6.Width = 100;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "期初建档";
            this.columnHeader7.Width = 100;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListMain.ImageStream")));
            this.imageListMain.TransparentColor = System.Drawing.Color.White;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_连锁调库说明);
            this.panel1.Controls.Add(this.btn_新票);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 70);
            this.panel1.TabIndex = 200;
            // 
            // btn_连锁调库说明
            // 
            this.btn_连锁调库说明.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_连锁调库说明.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_连锁调库说明.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_连锁调库说明.ForeColor = System.Drawing.Color.White;
            this.btn_连锁调库说明.Location = new System.Drawing.Point(295, 38);
            this.btn_连锁调库说明.Name = "btn_连锁调库说明";
            this.btn_连锁调库说明.Size = new System.Drawing.Size(115, 24);
            this.btn_连锁调库说明.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_连锁调库说明.TabIndex = 271;
            this.btn_连锁调库说明.Text = "查看连锁调库说明(&Z)";
            this.btn_连锁调库说明.Click += new System.EventHandler(this.btn_连锁调库说明_Click);
            // 
            // btn_新票
            // 
            this.btn_新票.Image = ((System.Drawing.Image)(resources.GetObject("btn_新票.Image")));
            this.btn_新票.Location = new System.Drawing.Point(9, 10);
            this.btn_新票.Name = "btn_新票";
            this.btn_新票.Size = new System.Drawing.Size(137, 52);
            this.btn_新票.TabIndex = 1;
            this.btn_新票.Text = "新单(&N)";
            this.btn_新票.Click += new System.EventHandler(this.btn_新票_Click);
            // 
            // panel_right
            // 
            this.panel_right.Controls.Add(this.lstv_已调库);
            this.panel_right.Controls.Add(this.panel3);
            this.panel_right.Controls.Add(this.panel4);
            this.panel_right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_right.Location = new System.Drawing.Point(433, 3);
            this.panel_right.Name = "panel_right";
            this.panel_right.Size = new System.Drawing.Size(424, 422);
            this.panel_right.TabIndex = 201;
            // 
            // lstv_已调库
            // 
            this.lstv_已调库.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_已调库.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader8,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14});
            this.lstv_已调库.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_已调库.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            new System.Windows.Forms.ListViewGroup("调出单", System.Windows.Forms.HorizontalAlignment.Left),
            new System.Windows.Forms.ListViewGroup("调入单", System.Windows.Forms.HorizontalAlignment.Left)});
            this.lstv_已调库.HideSelection = false;
            this.lstv_已调库.LargeImageList = this.imageListMain;
            this.lstv_已调库.Location = new System.Drawing.Point(0, 70);
            this.lstv_已调库.Name = "lstv_已调库";
            this.lstv_已调库.Size = new System.Drawing.Size(424, 310);
            this.lstv_已调库.TabIndex = 201;
            this.lstv_已调库.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_已调库.UseCompatibleStateImageBehavior = false;
            this.lstv_已调库.View = System.Windows.Forms.View.Tile;
            this.lstv_已调库.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_已入库_MouseDoubleClick);
            this.lstv_已调库.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lstv_已调库_MouseUp);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "调库单号";
            this.columnHeader11.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "调库方式";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "关联单号";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "单据日期";
            this.columnHeader8.Width = 150;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "制单人";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "备注";
            this.columnHeader13.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "单据类型";
            this.columnHeader14.Width = 100;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.rb_昨天);
            this.panel3.Controls.Add(this.rb_今天);
            this.panel3.Controls.Add(this.btn_指定日期减);
            this.panel3.Controls.Add(this.btn_指定日期加);
            this.panel3.Controls.Add(this.dtp_日期);
            this.panel3.Controls.Add(this.rb_指定日期);
            this.panel3.Controls.Add(this.btn_详细查询);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(424, 70);
            this.panel3.TabIndex = 200;
            // 
            // rb_昨天
            // 
            this.rb_昨天.AutoSize = true;
            this.rb_昨天.Location = new System.Drawing.Point(67, 33);
            this.rb_昨天.Name = "rb_昨天";
            this.rb_昨天.Size = new System.Drawing.Size(53, 18);
            this.rb_昨天.TabIndex = 0;
            this.rb_昨天.Text = "昨天";
            this.rb_昨天.UseVisualStyleBackColor = true;
            this.rb_昨天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // rb_今天
            // 
            this.rb_今天.AutoSize = true;
            this.rb_今天.Checked = true;
            this.rb_今天.Location = new System.Drawing.Point(8, 33);
            this.rb_今天.Name = "rb_今天";
            this.rb_今天.Size = new System.Drawing.Size(53, 18);
            this.rb_今天.TabIndex = 1;
            this.rb_今天.TabStop = true;
            this.rb_今天.Text = "今天";
            this.rb_今天.UseVisualStyleBackColor = true;
            this.rb_今天.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // btn_指定日期减
            // 
            this.btn_指定日期减.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_指定日期减.Location = new System.Drawing.Point(339, 32);
            this.btn_指定日期减.Name = "btn_指定日期减";
            this.btn_指定日期减.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期减.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_指定日期减.TabIndex = 269;
            this.btn_指定日期减.Text = "<<";
            this.btn_指定日期减.Click += new System.EventHandler(this.btn_指定日期减_Click);
            // 
            // btn_指定日期加
            // 
            this.btn_指定日期加.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_指定日期加.Location = new System.Drawing.Point(361, 32);
            this.btn_指定日期加.Name = "btn_指定日期加";
            this.btn_指定日期加.Size = new System.Drawing.Size(21, 22);
            this.btn_指定日期加.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_指定日期加.TabIndex = 270;
            this.btn_指定日期加.Text = ">>";
            this.btn_指定日期加.Click += new System.EventHandler(this.btn_指定日期加_Click);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.DetailedDate;
            this.dtp_日期.IsPopupCalendarOpen = false;
            this.dtp_日期.Location = new System.Drawing.Point(213, 31);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.ClearButtonVisible = true;
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "DateTimeMonthCalendarCommandsBackground";
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.PaddingBottom = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.PaddingLeft = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.PaddingRight = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.PaddingTop = 1;
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.FirstMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "DateTimeMonthCalendarNavigationBackground";
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.PaddingBottom = 1;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.PaddingLeft = 1;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.PaddingRight = 1;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.PaddingTop = 1;
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(120, 23);
            this.dtp_日期.TabIndex = 2;
            // 
            // rb_指定日期
            // 
            this.rb_指定日期.AutoSize = true;
            this.rb_指定日期.Location = new System.Drawing.Point(126, 33);
            this.rb_指定日期.Name = "rb_指定日期";
            this.rb_指定日期.Size = new System.Drawing.Size(81, 18);
            this.rb_指定日期.TabIndex = 4;
            this.rb_指定日期.Text = "指定日期";
            this.rb_指定日期.UseVisualStyleBackColor = true;
            this.rb_指定日期.CheckedChanged += new System.EventHandler(this.rb_日期_CheckedChanged);
            // 
            // btn_详细查询
            // 
            this.btn_详细查询.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_详细查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_详细查询.Location = new System.Drawing.Point(335, 33);
            this.btn_详细查询.Name = "btn_详细查询";
            this.btn_详细查询.Size = new System.Drawing.Size(88, 22);
            this.btn_详细查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_详细查询.TabIndex = 361;
            this.btn_详细查询.Text = "详细查询(&X)";
            this.btn_详细查询.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_详细查询.Click += new System.EventHandler(this.btn_详细查询_Click);
            // 
            // btn_查看
            // 
            this.btn_查看.Location = new System.Drawing.Point(7, 6);
            this.btn_查看.Name = "btn_查看";
            this.btn_查看.Size = new System.Drawing.Size(72, 28);
            this.btn_查看.TabIndex = 272;
            this.btn_查看.Text = "查看(&L)";
            this.btn_查看.Click += new System.EventHandler(this.btn_查看_Click);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.btn_查看);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 380);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(424, 42);
            this.panel4.TabIndex = 201;
            // 
            // btn_打开
            // 
            this.btn_打开.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_打开.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btn_打开.ForeColor = System.Drawing.Color.White;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打开.TabIndex = 221;
            this.btn_打开.Text = "打开(&D)";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.lb_Caption);
            this.panel_Top.Controls.Add(this.panel_Close);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(860, 40);
            this.panel_Top.TabIndex = 119;
            // 
            // lb_Caption
            // 
            this.lb_Caption.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.lb_Caption.Dock = System.Windows.Forms.DockStyle.Left;
            this.lb_Caption.Font = new System.Drawing.Font("微软雅黑", 16F);
            this.lb_Caption.Location = new System.Drawing.Point(0, 0);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(856, 38);
            this.lb_Caption.TabIndex = 123;
            this.lb_Caption.Text = "调库出入库管理";
            this.lb_Caption.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(770, 0);
            this.panel_Close.Name = "panel_Close";
            this.panel_Close.Size = new System.Drawing.Size(90, 40);
            this.panel_Close.TabIndex = 122;
            // 
            // Frm_ToLib
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 468);
            this.Controls.Add(this.panel_编辑窗口容器);
            this.Controls.Add(this.panel_Main);
            this.Controls.Add(this.panel_Top);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "Frm_ToLib";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "调库出入库管理";
            this.Load += new System.EventHandler(this.Frm_ToLib_Load);
            this.Shown += new System.EventHandler(this.Frm_ToLib_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_OutLib_FormClosing);
            this.panel_Main.ResumeLayout(false);
            this.tabPanel_框架.ResumeLayout(false);
            this.panel_left.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_right.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Panel panel_Close;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_left;

        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.Panel panel_right;

        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.ListView lstv_已调库;
        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.Panel panel2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ImageList imageListMain;


        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_今天;
        private DevComponents.DotNetBar.ButtonX btn_指定日期减;
        private DevComponents.DotNetBar.ButtonX btn_指定日期加;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panel4;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_连锁调库说明;
        private DevComponents.DotNetBar.ButtonX btn_详细查询;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private System.Windows.Forms.Panel panel_编辑窗口容器;

    }
}
