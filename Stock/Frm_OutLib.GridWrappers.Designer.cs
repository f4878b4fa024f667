#pragma warning disable 108
#pragma warning disable 162
namespace Stock
{
    using System.Drawing;

    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnHeadersHeightSizeMode(object e, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode o){((System.Windows.Forms.DataGridView)e).ColumnHeadersHeightSizeMode = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetGridColumns(object e){return ((System.Windows.Forms.DataGridView)e).Columns;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddGridColumns(object e, object o){((System.Windows.Forms.DataGridViewColumnCollection)e).AddRange((System.Windows.Forms.DataGridViewColumn[])o);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetWindowColor(){return System.Drawing.SystemColors.Window;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetControlTextColor(){return System.Drawing.SystemColors.ControlText;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridDefaultCellStyle(object e, object o){((System.Windows.Forms.DataGridView)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridLineColor(object e, System.Drawing.Color o){((System.Windows.Forms.DataGridView)e).GridColor = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridReadOnly(object e, bool o){((System.Windows.Forms.DataGridView)e).ReadOnly = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRowHeadersWidth(object e, int o){((System.Windows.Forms.DataGridView)e).RowHeadersWidth = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetRowTemplate(object e){return ((System.Windows.Forms.DataGridView)e).RowTemplate;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRowHeight(object e, int o){((System.Windows.Forms.DataGridViewRow)e).Height = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridSelectionMode(object e, System.Windows.Forms.DataGridViewSelectionMode o){((System.Windows.Forms.DataGridView)e).SelectionMode = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetShowCellToolTips(object e, bool o){((System.Windows.Forms.DataGridView)e).ShowCellToolTips = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddCellDoubleClickHandler(object e, object o){((System.Windows.Forms.DataGridView)e).CellDoubleClick += (System.Windows.Forms.DataGridViewCellEventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnDataPropertyName(object e, object o){((System.Windows.Forms.DataGridViewColumn)e).DataPropertyName = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnHeaderText(object e, object o){((System.Windows.Forms.DataGridViewColumn)e).HeaderText = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridColumnName(object e, object o){((System.Windows.Forms.DataGridViewColumn)e).Name = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBandReadOnly(object e, bool o){((System.Windows.Forms.DataGridViewBand)e).ReadOnly = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBandVisible(object e, bool o){((System.Windows.Forms.DataGridViewBand)e).Visible = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnToolTipText(object e, object o){((System.Windows.Forms.DataGridViewColumn)e).ToolTipText = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellStyleFormat(object e, object o){((System.Windows.Forms.DataGridViewCellStyle)e).Format = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBandDefaultCellStyle(object e, object o){((System.Windows.Forms.DataGridViewBand)e).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGridColumnWidth(object e, int o){((System.Windows.Forms.DataGridViewColumn)e).Width = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellStyleNullValue(object e, object o){((System.Windows.Forms.DataGridViewCellStyle)e).NullValue = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewBorderStyle(object e, System.Windows.Forms.BorderStyle o){((System.Windows.Forms.ListView)e).BorderStyle = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetListViewColumns(object e){return ((System.Windows.Forms.ListView)e).Columns;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddListViewColumns(object e, object o){((System.Windows.Forms.ListView.ColumnHeaderCollection)e).AddRange((System.Windows.Forms.ColumnHeader[])o);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewGroupHeader(object e, object o){((System.Windows.Forms.ListViewGroup)e).Header = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewGroupName(object e, object o){((System.Windows.Forms.ListViewGroup)e).Name = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddListViewGroups(object e, object o){((System.Windows.Forms.ListViewGroupCollection)e).AddRange((System.Windows.Forms.ListViewGroup[])o);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewHideSelection(object e, bool o){((System.Windows.Forms.ListView)e).HideSelection = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewLargeImageList(object e, object o){((System.Windows.Forms.ListView)e).LargeImageList = (System.Windows.Forms.ImageList)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewShowItemToolTips(object e, bool o){((System.Windows.Forms.ListView)e).ShowItemToolTips = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewTileSize(object e, System.Drawing.Size o){((System.Windows.Forms.ListView)e).TileSize = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewUseCompatibleStateImageBehavior(object e, bool o){((System.Windows.Forms.ListView)e).UseCompatibleStateImageBehavior = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetListViewView(object e, System.Windows.Forms.View o){((System.Windows.Forms.ListView)e).View = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddKeyDownHandler(object e, object o){((System.Windows.Forms.Control)e).KeyDown += (System.Windows.Forms.KeyEventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddMouseDoubleClickHandler(object e, object o){((System.Windows.Forms.Control)e).MouseDoubleClick += (System.Windows.Forms.MouseEventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddMouseUpHandler(object e, object o){((System.Windows.Forms.Control)e).MouseUp += (System.Windows.Forms.MouseEventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetColumnHeaderWidth(object e, int o){((System.Windows.Forms.ColumnHeader)e).Width = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetImageListImageSize(object e, System.Drawing.Size o){((System.Windows.Forms.ImageList)e).ImageSize = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetTransparentColor(){return System.Drawing.Color.Transparent;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetImageListTransparentColor(object e, System.Drawing.Color o){((System.Windows.Forms.ImageList)e).TransparentColor = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlBackColor(object e, System.Drawing.Color o){((System.Windows.Forms.Control)e).BackColor = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPanelBorderStyle(object e, System.Windows.Forms.BorderStyle o){((System.Windows.Forms.Panel)e).BorderStyle = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlAccessibleRole(object e, System.Windows.Forms.AccessibleRole o){((System.Windows.Forms.Control)e).AccessibleRole = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlAnchor(object e, System.Windows.Forms.AnchorStyles o){((System.Windows.Forms.Control)e).Anchor = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetButtonColorTable(object e, DevComponents.DotNetBar.eButtonColor o){((DevComponents.DotNetBar.ButtonX)e).ColorTable = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetPopupItemStyle(object e, DevComponents.DotNetBar.eDotNetBarStyle o){((DevComponents.DotNetBar.PopupItemControl)e).Style = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddClickHandler(object e, object o){((System.Windows.Forms.Control)e).Click += (System.EventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonGrid(object e, object o){((Frame.MyControls.dgvToolButton)e).dgv_Using = (System.Windows.Forms.DataGridView)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonExcelCaption(object e, object o){((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonExcelAndPrint(object e, bool o){((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonMenuLocation(object e, System.Windows.Forms.ToolStripDropDownDirection o){((Frame.MyControls.dgvToolButton)e).menuLocation = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonHiddenColumns(object e, object o){((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonEndText(object e, object o){((Frame.MyControls.dgvToolButton)e).TheEndText = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolButtonHeaderText(object e, object o){((Frame.MyControls.dgvToolButton)e).TheHeaderText = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBalloonTipCaption(object e, object o, object p){((DevComponents.DotNetBar.BalloonTip)e).SetBalloonCaption((System.Windows.Forms.Control)o, (string)p);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBalloonTipText(object e, object o, object p){((DevComponents.DotNetBar.BalloonTip)e).SetBalloonText((System.Windows.Forms.Control)o, (string)p);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetResourceObject(object e, object o){return ((System.Resources.ResourceManager)e).GetObject((string)o);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetButtonImage(object e, object o){((DevComponents.DotNetBar.ButtonX)e).Image = (System.Drawing.Image)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetButtonImageFixedSize(object e, System.Drawing.Size o){((DevComponents.DotNetBar.ButtonX)e).ImageFixedSize = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddCellMouseDoubleClickHandler(object e, object o){((System.Windows.Forms.DataGridView)e).CellMouseDoubleClick += (System.Windows.Forms.DataGridViewCellMouseEventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetButtonTooltip(object e, object o){((DevComponents.DotNetBar.ButtonX)e).Tooltip = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDateInputAllowEmptyState(object e, bool o){((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).AllowEmptyState = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetInputBackgroundStyle(object e){return ((DevComponents.Editors.VisualControlBase)e).BackgroundStyle;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetElementStyleClass(object e, object o){((DevComponents.DotNetBar.ElementStyle)e).Class = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetDateInputButtonDropDown(object e){return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).ButtonDropDown;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetInputButtonShortcut(object e, DevComponents.DotNetBar.eShortcut o){((DevComponents.Editors.InputButtonSettings)e).Shortcut = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetInputButtonVisible(object e, bool o){((DevComponents.Editors.InputButtonSettings)e).Visible = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDateInputCustomFormat(object e, object o){((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).CustomFormat = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlFont(object e, object o){((System.Windows.Forms.Control)e).Font = (System.Drawing.Font)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDateInputFormat(object e, DevComponents.Editors.eDateTimePickerFormat o){((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Format = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetDateInputMonthCalendar(object e){return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).MonthCalendar;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAnnuallyMarkedDates(object e, object o){((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).AnnuallyMarkedDates = (System.DateTime[])o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetCalendarBackgroundStyle(object e){return ((DevComponents.Editors.DateTimeAdv.CalendarBase)e).BackgroundStyle;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetElementStyleBackColor(object e, System.Drawing.Color o){((DevComponents.DotNetBar.ElementStyle)e).BackColor = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetCommandsBackgroundStyle(object e){return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).CommandsBackgroundStyle;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBackColor2SchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o){((DevComponents.DotNetBar.ElementStyle)e).BackColor2SchemePart = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBackColorGradientAngle(object e, int o){((DevComponents.DotNetBar.ElementStyle)e).BackColorGradientAngle = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBackColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o){((DevComponents.DotNetBar.ElementStyle)e).BackColorSchemePart = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBorderTop(object e, DevComponents.DotNetBar.eStyleBorderType o){((DevComponents.DotNetBar.ElementStyle)e).BorderTop = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBorderTopColorSchemePart(object e, DevComponents.DotNetBar.eColorSchemePart o){((DevComponents.DotNetBar.ElementStyle)e).BorderTopColorSchemePart = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBorderTopWidth(object e, int o){((DevComponents.DotNetBar.ElementStyle)e).BorderTopWidth = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDisplayMonth(object e, System.DateTime o){((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).DisplayMonth = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetMarkedDates(object e, object o){((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MarkedDates = (System.DateTime[])o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetMonthlyMarkedDates(object e, object o){((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).MonthlyMarkedDates = (System.DateTime[])o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetNavigationBackgroundStyle(object e){return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).NavigationBackgroundStyle;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetTodayButtonVisible(object e, bool o){((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).TodayButtonVisible = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetWeeklyMarkedDays(object e, object o){((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)e).WeeklyMarkedDays = (System.DayOfWeek[])o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlAutoSize(object e, bool o){((System.Windows.Forms.Control)e).AutoSize = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetRadioButtonTabStop(object e, bool o){((System.Windows.Forms.RadioButton)e).TabStop = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetUseVisualStyleBackColor(object e, bool o){((System.Windows.Forms.ButtonBase)e).UseVisualStyleBackColor = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddVisibleChangedHandler(object e, object o){((System.Windows.Forms.Control)e).VisibleChanged += (System.EventHandler)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetToolStripItems(object e){return ((System.Windows.Forms.ToolStrip)e).Items;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddToolStripItems(object e, object o){((System.Windows.Forms.ToolStripItemCollection)e).AddRange((System.Windows.Forms.ToolStripItem[])o);}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetDropDownItems(object e){return ((System.Windows.Forms.ToolStripDropDownItem)e).DropDownItems;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolStripItemName(object e, object o){((System.Windows.Forms.ToolStripItem)e).Name = (string)o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolStripItemSize(object e, System.Drawing.Size o){((System.Windows.Forms.ToolStripItem)e).Size = o;}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetToolStripItemText(object e, object o){((System.Windows.Forms.ToolStripItem)e).Text = (string)o;}
    }
}
#pragma warning restore 108
#pragma warning restore 162
