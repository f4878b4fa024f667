/*
 * Static helpers that each cast an incoming object to one concrete WinForms, DotNetBar or project
 * type, then write one property, read one property or attach one event handler on it. The getters,
 * such as GetMonthCalendar, GetColumns, GetRowTemplate and the various Get...BackgroundStyle
 * methods, return sub-objects still typed as object. Those results go back into matching setters
 * that cast them again, for example an ElementStyle into SetBorderTop or a template row into
 * SetRowHeight. The helpers keep no fields, so every effect lands on the object passed in. A
 * target of the wrong type throws InvalidCastException, and a null target passes the cast but then
 * throws NullReferenceException on the member access.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Data.OleDb;
using System.Data.Common;
using Finance;
using DevComponents.DotNetBar;
using System.Data.SqlClient;
using System.Linq.Expressions;
using DevComponents.Editors;

namespace Finance
{
    /// <summary> 
    /// 供应商 付款通知单
    /// </summary>
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        /// <summary>
        /// Casts to Common.MyComboBox rather than the WinForms ComboBox, so a plain ComboBox throws
        /// InvalidCastException here. The same holds for SetAllowDown, SetAllowEnter, SetAllowUp,
        /// SetContentType and SetOption.
        /// </summary>
        internal static void SetAddSpace(object control, bool value)
        {
            ((Common.MyComboBox)control).Add_Space = value;
        }

        internal static void SetAllowDown(object control, bool value)
        {
            ((Common.MyComboBox)control).allowDown = value;
        }

        internal static void SetAllowEnter(object control, bool value)
        {
            ((Common.MyComboBox)control).allowEnter = value;
        }

        internal static void SetAllowUp(object control, bool value)
        {
            ((Common.MyComboBox)control).allowUp = value;
        }

        internal static void SetContentType(object control, Common.EnumContentType value)
        {
            ((Common.MyComboBox)control).ContentType = value;
        }

        /// <summary>
        /// This and the other ComboBox setters below cast only to System.Windows.Forms.ComboBox, so
        /// they accept any ComboBox or subclass. The value goes straight through with no checks
        /// here, so any range or enum validation is the ComboBox's own.
        /// </summary>
        internal static void SetDrawMode(object control, System.Windows.Forms.DrawMode value)
        {
            ((System.Windows.Forms.ComboBox)control).DrawMode = value;
        }

        internal static void SetDropDownHeight(object control, int value)
        {
            ((System.Windows.Forms.ComboBox)control).DropDownHeight = value;
        }

        internal static void SetDropDownStyle(object control, System.Windows.Forms.ComboBoxStyle value)
        {
            ((System.Windows.Forms.ComboBox)control).DropDownStyle = value;
        }

        /// <summary>
        /// Casts to ListControl, the shared WinForms base of ComboBox and ListBox, so either kind
        /// of control can be passed.
        /// </summary>
        internal static void SetFormattingEnabled(object control, bool value)
        {
            ((System.Windows.Forms.ListControl)control).FormattingEnabled = value;
        }

        internal static void SetIntegralHeight(object control, bool value)
        {
            ((System.Windows.Forms.ComboBox)control).IntegralHeight = value;
        }

        internal static void SetItemHeight(object control, int value)
        {
            ((System.Windows.Forms.ComboBox)control).ItemHeight = value;
        }

        /// <summary>
        /// The value arrives as object and is cast to string. A non-string value throws
        /// InvalidCastException, while null passes the cast and is assigned as null.
        /// </summary>
        internal static void SetOption(object control, object value)
        {
            ((Common.MyComboBox)control).option = (string)value;
        }

        /// <summary>
        /// Uses +=, so each call adds one more subscription. Calling it twice with the same
        /// delegate makes that handler run twice on every selection change.
        /// </summary>
        internal static void AddSelectedIndexChanged(object control, object handler)
        {
            ((System.Windows.Forms.ComboBox)control).SelectedIndexChanged += (System.EventHandler)handler;
        }

        /// <summary>
        /// This helper, like GetButtonDropDown, SetCustomFormat, SetDateFormat and
        /// GetMonthCalendar, needs a DevComponents DateTimeInput or a subclass of it.
        /// </summary>
        internal static void SetAllowEmptyState(object control, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).AllowEmptyState = value;
        }

        internal static object GetInputBackgroundStyle(object control)
        {
            // Casts to VisualControlBase rather than DateTimeInput, so any DevComponents editor
            // deriving from that base works. The result can be handed to SetStyleBackColor and the
            // other style setters, which succeed only if it is an ElementStyle.
            return ((DevComponents.Editors.VisualControlBase)control).BackgroundStyle;
        }

        internal static object GetButtonDropDown(object control)
        {
            // SetShortcut and SetButtonVisible cast their first argument to InputButtonSettings,
            // and this returned button settings object is what they take.
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).ButtonDropDown;
        }

        internal static void SetShortcut(object button, DevComponents.DotNetBar.eShortcut value)
        {
            ((DevComponents.Editors.InputButtonSettings)button).Shortcut = value;
        }

        internal static void SetButtonVisible(object button, bool value)
        {
            ((DevComponents.Editors.InputButtonSettings)button).Visible = value;
        }

        /// <summary>
        /// Only sets the pattern string, while SetDateFormat sets the separate Format mode. A null
        /// value passes the string cast.
        /// </summary>
        internal static void SetCustomFormat(object control, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).CustomFormat = (string)value;
        }

        internal static void SetDateFormat(object control, DevComponents.Editors.eDateTimePickerFormat value)
        {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).Format = value;
        }

        internal static object GetMonthCalendar(object control)
        {
            // The calendar helpers below that cast to MonthCalendarItem take this result when it
            // is one. GetCalendarBackgroundStyle accepts the wider CalendarBase.
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)control).MonthCalendar;
        }

        /// <summary>
        /// The value must be an actual DateTime[]. A List&lt;DateTime&gt; or a single boxed
        /// DateTime throws InvalidCastException, while null passes the cast.
        /// </summary>
        internal static void SetAnnuallyMarkedDates(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).AnnuallyMarkedDates = (System.DateTime[])value;
        }

        internal static object GetCalendarBackgroundStyle(object calendar)
        {
            // Casts to CalendarBase, a wider type than the MonthCalendarItem required by the
            // neighbouring calendar helpers.
            return ((DevComponents.Editors.DateTimeAdv.CalendarBase)calendar).BackgroundStyle;
        }

        internal static System.Drawing.Color GetWindowColor()
        {
            // Returns SystemColors.Window, which resolves from the current system colour settings
            // rather than a fixed RGB value. Passing it to SetStyleBackColor ties the background
            // to those settings.
            return System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// This and the other style setters below cast to DevComponents.DotNetBar.ElementStyle. The
        /// objects they receive come from the Get...BackgroundStyle helpers.
        /// </summary>
        internal static void SetStyleBackColor(object style, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor = value;
        }

        internal static object GetCommandsBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).CommandsBackgroundStyle;
        }

        /// <summary>
        /// Takes a colour scheme part rather than a Color, so the colour is looked up from the
        /// DotNetBar colour scheme in use and not stored as a fixed value.
        /// </summary>
        internal static void SetBackColor2SchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColor2SchemePart = value;
        }

        internal static void SetBackColorGradientAngle(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorGradientAngle = value;
        }

        internal static void SetBackColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BackColorSchemePart = value;
        }

        /// <summary>
        /// SetBorderTop only picks the border type. Its colour and width are set separately by
        /// SetBorderTopColorSchemePart and SetBorderTopWidth.
        /// </summary>
        internal static void SetBorderTop(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTop = value;
        }

        internal static void SetBorderTopColorSchemePart(object style, DevComponents.DotNetBar.eColorSchemePart value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopColorSchemePart = value;
        }

        internal static void SetBorderTopWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderTopWidth = value;
        }

        /// <summary>
        /// The full DateTime, including any time part, is passed unchanged to the calendar's
        /// DisplayMonth.
        /// </summary>
        internal static void SetDisplayMonth(object calendar, System.DateTime value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).DisplayMonth = value;
        }

        /// <summary>
        /// The annual, monthly and one-off marked-date setters differ only in the MonthCalendarItem
        /// property they write. Which parts of each date get matched is decided by
        /// MonthCalendarItem, not here.
        /// </summary>
        internal static void SetMarkedDates(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MarkedDates = (System.DateTime[])value;
        }

        internal static void SetMonthlyMarkedDates(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).MonthlyMarkedDates = (System.DateTime[])value;
        }

        internal static object GetNavigationBackgroundStyle(object calendar)
        {
            return ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).NavigationBackgroundStyle;
        }

        internal static void SetTodayButtonVisible(object calendar, bool value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).TodayButtonVisible = value;
        }

        /// <summary>
        /// Unlike the marked-date setters, this expects a DayOfWeek[]. Passing a DateTime[] here
        /// throws InvalidCastException.
        /// </summary>
        internal static void SetWeeklyMarkedDays(object calendar, object value)
        {
            ((DevComponents.Editors.DateTimeAdv.MonthCalendarItem)calendar).WeeklyMarkedDays = (System.DayOfWeek[])value;
        }

        /// <summary>
        /// Casts to PopupItemControl, so it accepts any DotNetBar control deriving from that type.
        /// </summary>
        internal static void SetPopupStyle(object control, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)control).Style = value;
        }

        internal static object GetItemControlBackgroundStyle(object control)
        {
            // Differs from GetInputBackgroundStyle and GetCalendarBackgroundStyle only in
            // requiring a BaseItemControl argument.
            return ((DevComponents.DotNetBar.BaseItemControl)control).BackgroundStyle;
        }

        /// <summary>
        /// The bottom border setters mirror the top ones, except that SetBorderBottomColor takes a
        /// direct Color rather than a scheme part.
        /// </summary>
        internal static void SetBorderBottom(object style, DevComponents.DotNetBar.eStyleBorderType value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottom = value;
        }

        internal static void SetBorderBottomColor(object style, System.Drawing.Color value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomColor = value;
        }

        internal static void SetBorderBottomWidth(object style, int value)
        {
            ((DevComponents.DotNetBar.ElementStyle)style).BorderBottomWidth = value;
        }

        /// <summary>
        /// Casts to Frame.MyControls.LableLine, so any other control type throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetLineColor(object control, System.Drawing.Color value)
        {
            ((Frame.MyControls.LableLine)control).LineColor = value;
        }

        internal static System.Drawing.Color GetRedColor()
        {
            // Returns the fixed Color.Red, unlike the SystemColors getters, whose values depend on
            // system settings.
            return System.Drawing.Color.Red;
        }

        /// <summary>
        /// Casts to the base Control class, so any control deriving from Control can be passed.
        /// </summary>
        internal static void SetForeColor(object control, System.Drawing.Color value)
        {
            ((System.Windows.Forms.Control)control).ForeColor = value;
        }

        /// <summary>
        /// LabelX takes a StringAlignment value (Near, Center or Far) here, not a ContentAlignment.
        /// </summary>
        internal static void SetTextAlignment(object label, System.Drawing.StringAlignment value)
        {
            ((DevComponents.DotNetBar.LabelX)label).TextAlignment = value;
        }

        /// <summary>
        /// When set to true, the DataGridView shows its trailing new-row placeholder, and code that
        /// walks the rows will see it as an extra row.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToAddRows = value;
        }

        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).AllowUserToDeleteRows = value;
        }

        /// <summary>
        /// The cell style setters from here on cast to DataGridViewCellStyle. A standalone style
        /// changes a grid only after it is passed to SetColumnHeadersDefaultCellStyle,
        /// SetGridDefaultCellStyle or SetBandDefaultCellStyle.
        /// </summary>
        internal static void SetCellAlignment(object style, System.Windows.Forms.DataGridViewContentAlignment value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).Alignment = value;
        }

        internal static System.Drawing.Color GetControlColor()
        {
            return System.Drawing.SystemColors.Control;
        }

        internal static void SetCellBackColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).BackColor = value;
        }

        /// <summary>
        /// The value is cast to Font, so a string font name throws InvalidCastException, while null
        /// passes the cast.
        /// </summary>
        internal static void SetCellFont(object style, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).Font = (System.Drawing.Font)value;
        }

        internal static System.Drawing.Color GetWindowTextColor()
        {
            return System.Drawing.SystemColors.WindowText;
        }

        internal static void SetCellForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).ForeColor = value;
        }

        internal static System.Drawing.Color GetHighlightColor()
        {
            return System.Drawing.SystemColors.Highlight;
        }

        internal static void SetCellSelectionBackColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionBackColor = value;
        }

        internal static System.Drawing.Color GetHighlightTextColor()
        {
            return System.Drawing.SystemColors.HighlightText;
        }

        internal static void SetCellSelectionForeColor(object style, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).SelectionForeColor = value;
        }

        internal static void SetCellWrapMode(object style, System.Windows.Forms.DataGridViewTriState value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).WrapMode = value;
        }

        /// <summary>
        /// Replaces the grid's header style object with the one passed in. Later changes made to
        /// that same style object through the cell style setters therefore act on the grid's
        /// headers.
        /// </summary>
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersDefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)style;
        }

        internal static void SetColumnHeadersHeightSizeMode(object grid, System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }

        internal static object GetColumns(object grid)
        {
            // Returns the grid's own column collection, so AddColumnRange on the result changes
            // the grid at once.
            return ((System.Windows.Forms.DataGridView)grid).Columns;
        }

        /// <summary>
        /// The range must be castable to DataGridViewColumn[]. For example, a
        /// DataGridViewTextBoxColumn[] passes through array covariance, but an object[] holding
        /// columns throws InvalidCastException. Columns are added in array order.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((System.Windows.Forms.DataGridViewColumnCollection)columns).AddRange((System.Windows.Forms.DataGridViewColumn[])range);
        }

        internal static System.Drawing.Color GetControlTextColor()
        {
            return System.Drawing.SystemColors.ControlText;
        }

        /// <summary>
        /// Every cell whose own style leaves a value unset inherits it from this grid-wide default.
        /// </summary>
        internal static void SetGridDefaultCellStyle(object grid, object style)
        {
            ((System.Windows.Forms.DataGridView)grid).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)style;
        }

        internal static void SetEditMode(object grid, System.Windows.Forms.DataGridViewEditMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).EditMode = value;
        }

        internal static void SetGridColor(object grid, System.Drawing.Color value)
        {
            ((System.Windows.Forms.DataGridView)grid).GridColor = value;
        }

        internal static void SetMultiSelect(object grid, bool value)
        {
            ((System.Windows.Forms.DataGridView)grid).MultiSelect = value;
        }

        /// <summary>
        /// The width is forwarded as is, and DataGridView enforces its own allowed range, throwing
        /// ArgumentOutOfRangeException outside it.
        /// </summary>
        internal static void SetRowHeadersWidth(object grid, int value)
        {
            ((System.Windows.Forms.DataGridView)grid).RowHeadersWidth = value;
        }

        internal static object GetRowTemplate(object grid)
        {
            // RowTemplate is the pattern for rows the grid creates later. Passing it to
            // SetRowHeight changes the height of new rows, not rows already present.
            return ((System.Windows.Forms.DataGridView)grid).RowTemplate;
        }

        /// <summary>
        /// Casts to DataGridViewRow, so it accepts the template from GetRowTemplate or any existing
        /// grid row.
        /// </summary>
        internal static void SetRowHeight(object row, int value)
        {
            ((System.Windows.Forms.DataGridViewRow)row).Height = value;
        }

        internal static void SetSelectionMode(object grid, System.Windows.Forms.DataGridViewSelectionMode value)
        {
            ((System.Windows.Forms.DataGridView)grid).SelectionMode = value;
        }

        /// <summary>
        /// Like AddCellValueChanged below, this uses +=, so repeated calls stack duplicate
        /// subscriptions and each handler runs once per subscription.
        /// </summary>
        internal static void AddCellValidated(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView)grid).CellValidated += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        internal static void AddCellValueChanged(object grid, object handler)
        {
            ((System.Windows.Forms.DataGridView)grid).CellValueChanged += (System.Windows.Forms.DataGridViewCellEventHandler)handler;
        }

        /// <summary>
        /// Works on any Control. The handler fires each time the control gains focus, so it can run
        /// many times during the form's life.
        /// </summary>
        internal static void AddEnter(object control, object handler)
        {
            ((System.Windows.Forms.Control)control).Enter += (System.EventHandler)handler;
        }

        /// <summary>
        /// Binds the column to the data source field of this name. A name that matches no field
        /// leaves the column's cells without a bound value.
        /// </summary>
        internal static void SetDataPropertyName(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).DataPropertyName = (string)value;
        }

        /// <summary>
        /// HeaderText is the caption the user sees. SetColumnName sets the Name used as the key in
        /// lookups such as Columns["..."], and the two can differ.
        /// </summary>
        internal static void SetHeaderText(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).HeaderText = (string)value;
        }

        internal static void SetColumnName(object column, object value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).Name = (string)value;
        }

        /// <summary>
        /// Casts to DataGridViewBand, the common base of DataGridViewColumn and DataGridViewRow, so
        /// it can mark either a column or a row read-only. SetBandVisible and
        /// SetBandDefaultCellStyle work the same way.
        /// </summary>
        internal static void SetBandReadOnly(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).ReadOnly = value;
        }

        internal static void SetBandVisible(object band, bool value)
        {
            ((System.Windows.Forms.DataGridViewBand)band).Visible = value;
        }

        /// <summary>
        /// A .NET format string applied when a cell value is displayed. For example, "N2" renders
        /// 1234.5 as 1,234.50 under an en-US culture.
        /// </summary>
        internal static void SetCellFormat(object style, object value)
        {
            ((System.Windows.Forms.DataGridViewCellStyle)style).Format = (string)value;
        }

        internal static void SetBandDefaultCellStyle(object band, object style)
        {
            ((System.Windows.Forms.DataGridViewBand)band).DefaultCellStyle = (System.Windows.Forms.DataGridViewCellStyle)style;
        }

        internal static void SetColumnWidth(object column, int value)
        {
            ((System.Windows.Forms.DataGridViewColumn)column).Width = value;
        }

        internal static System.Drawing.Color GetBlueColor()
        {
            return System.Drawing.Color.Blue;
        }

        /// <summary>
        /// Casts to Control, so it accepts labels, buttons or any other control. SetAccessibleRole,
        /// SetVisible and SetControlName share this cast.
        /// </summary>
        internal static void SetAutoSize(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).AutoSize = value;
        }

        /// <summary>
        /// Casts to ButtonBase, so check boxes and radio buttons are accepted as well as buttons.
        /// </summary>
        internal static void SetUseVisualStyleBackColor(object button, bool value)
        {
            ((System.Windows.Forms.ButtonBase)button).UseVisualStyleBackColor = value;
        }

        internal static void SetAccessibleRole(object control, System.Windows.Forms.AccessibleRole value)
        {
            ((System.Windows.Forms.Control)control).AccessibleRole = value;
        }

        internal static void SetVisible(object control, bool value)
        {
            ((System.Windows.Forms.Control)control).Visible = value;
        }

        /// <summary>
        /// Requires a DotNetBar ButtonX, while SetUseVisualStyleBackColor needs a WinForms
        /// ButtonBase.
        /// </summary>
        internal static void SetColorTable(object button, DevComponents.DotNetBar.eButtonColor value)
        {
            ((DevComponents.DotNetBar.ButtonX)button).ColorTable = value;
        }

        /// <summary>
        /// Any object implementing IButtonControl is accepted. Once set, pressing Enter on the form
        /// activates that button.
        /// </summary>
        internal static void SetAcceptButton(object form, object button)
        {
            ((System.Windows.Forms.Form)form).AcceptButton = (System.Windows.Forms.IButtonControl)button;
        }

        /// <summary>
        /// ClientSize excludes the title bar and borders, so the outer form ends up larger than the
        /// value given.
        /// </summary>
        internal static void SetClientSize(object form, System.Drawing.Size value)
        {
            ((System.Windows.Forms.Form)form).ClientSize = value;
        }

        internal static void SetFormBorderStyle(object form, System.Windows.Forms.FormBorderStyle value)
        {
            ((System.Windows.Forms.Form)form).FormBorderStyle = value;
        }

        /// <summary>
        /// When true, the form receives key events before the focused control does.
        /// </summary>
        internal static void SetKeyPreview(object form, bool value)
        {
            ((System.Windows.Forms.Form)form).KeyPreview = value;
        }

        internal static void SetControlName(object control, object value)
        {
            ((System.Windows.Forms.Control)control).Name = (string)value;
        }

        /// <summary>
        /// Uses +=, so the handler runs once per subscription when the form first loads.
        /// </summary>
        internal static void AddLoad(object form, object handler)
        {
            ((System.Windows.Forms.Form)form).Load += (System.EventHandler)handler;
        }

        /// <summary>
        /// Has the same body as ResumeFormLayout. Each call balances one SuspendLayout on the
        /// control, and passing false resumes without an immediate layout pass, which
        /// PerformControlLayout can then trigger.
        /// </summary>
        internal static void ResumeControlLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static void PerformControlLayout(object control)
        {
            ((System.Windows.Forms.Control)control).PerformLayout();
        }

        /// <summary>
        /// The component must implement ISupportInitialize, or the cast throws. Under that
        /// interface's contract, EndInit closes a batch opened by BeginInit.
        /// </summary>
        internal static void EndInitialize(object component)
        {
            ((System.ComponentModel.ISupportInitialize)component).EndInit();
        }

        internal static void ResumeFormLayout(object control, bool performLayout)
        {
            ((System.Windows.Forms.Control)control).ResumeLayout(performLayout);
        }

        internal static System.Windows.Forms.DialogResult ShowMessage(object text)
        {
            // Shows a modal message box with only the text and an OK button, and blocks until the
            // user closes it. Its result is returned to the caller.
            return System.Windows.Forms.MessageBox.Show((string)text);
        }
    }
}
