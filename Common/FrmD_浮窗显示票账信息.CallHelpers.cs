/*
 * Static forwarding helpers for FrmD_浮窗显示票账信息. Apart from the few that return a constant or a
 * system value, each one takes its target as object, casts it to the expected WinForms, DotNetBar
 * or o_票账信息 type, and then reads or writes one property, hooks one event or makes one call.
 * Together they read the fields of an o_票账信息 record, configure a DataGridView with its columns and
 * cell styles, build and style controls, track mouse positions for moving and resizing, and store
 * window values through CommonX registry calls. The helpers keep no state, so every value lives on
 * the objects passed in. A wrong argument type throws InvalidCastException, and a null target
 * fails at the member access.
 */
using DevComponents.DotNetBar;
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

using System.Collections.Generic;
using RightManage;
using Common;
namespace Common
{
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame
    {
        /// <summary>
        /// Constant predicates that let a caller pass a fixed true or false wherever a
        /// bool-returning call is expected.
        /// </summary>
        internal static bool ReturnTrue()
        {
            return true;
        }
        internal static bool ReturnFalse()
        {
            return false;
        }
        /// <summary>
        /// Set this before SetDataSource. With true, binding creates a column for each bound
        /// property in addition to columns already added; with false, only existing columns are
        /// filled.
        /// </summary>
        internal static void SetAutoGenerateColumns(object grid, bool value)
        {
            ((DataGridView)grid).AutoGenerateColumns = value;
        }
        /// <summary>
        /// Reads the record's type field directly with no conversion, so the enum value is returned
        /// unchanged.
        /// </summary>
        internal static enum_浮窗显示票账类型 GetTicketType(object info)
        {
            return ((o_票账信息)info)._票账类型;
        }
        internal static void SetText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }
        internal static void SetVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }
        internal static object GetColumns(object grid)
        {
            return ((DataGridView)grid).Columns;
        }
        /// <summary>
        /// Looks a column up by its Name in a collection obtained from GetColumns. The result is
        /// passed on as object, for example to SetBandVisible.
        /// </summary>
        internal static object GetColumnByName(object columns, object name)
        {
            return ((DataGridViewColumnCollection)columns)[(string)name];
        }
        internal static void SetBandVisible(object band, bool value)
        {
            ((DataGridViewBand)band).Visible = value;
        }
        internal static object GetTicketNo(object info)
        {
            return ((o_票账信息)info)._票号;
        }
        internal static object GetTicketId(object info)
        {
            return ((o_票账信息)info)._票ID;
        }
        internal static object GetDate(object info)
        {
            return ((o_票账信息)info)._日期;
        }
        internal static object GetCustomerOrSupplier(object info)
        {
            return ((o_票账信息)info)._客户或供应商;
        }
        internal static object GetBillNo(object info)
        {
            return ((o_票账信息)info)._单据号;
        }
        internal static object GetBuyerOrSalesman(object info)
        {
            return ((o_票账信息)info)._采购员或业务员;
        }
        internal static object GetDeliveryDate(object info)
        {
            return ((o_票账信息)info)._交货日期;
        }
        internal static object GetWarehouseInfo(object info)
        {
            return ((o_票账信息)info)._仓库信息;
        }
        /// <summary>
        /// Null and "" both give true. A string of only spaces gives false, because whitespace is
        /// not trimmed.
        /// </summary>
        internal static bool IsNullOrEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }
        /// <summary>
        /// string.Concat treats a null part as empty, so Concat("A", null) returns "A" rather than
        /// throwing.
        /// </summary>
        internal static object Concat(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }
        internal static object GetRemark(object info)
        {
            return ((o_票账信息)info)._备注信息;
        }
        internal static object GetTotalVarieties(object info)
        {
            return ((o_票账信息)info)._合计品种;
        }
        internal static object GetTotalQuantity(object info)
        {
            return ((o_票账信息)info)._合计数量;
        }
        internal static object GetTotalAmount(object info)
        {
            return ((o_票账信息)info)._合计金额;
        }
        internal static object GetDetailData(object info)
        {
            return ((o_票账信息)info)._账明细数据;
        }
        /// <summary>
        /// The grid accepts only an IList, IListSource, IBindingList or IBindingListView as its
        /// source, and throws ArgumentException for anything else. Null clears the binding.
        /// </summary>
        internal static void SetDataSource(object grid, object source)
        {
            ((DataGridView)grid).DataSource = source;
        }
        /// <summary>
        /// While the form is Minimized or Maximized, its Size and Location describe that state and
        /// not its normal bounds. Reading the state first shows which bounds the other getters
        /// return.
        /// </summary>
        internal static FormWindowState GetWindowState(object form)
        {
            return ((Form)form).WindowState;
        }
        internal static void SetWindowState(object form, FormWindowState state)
        {
            ((Form)form).WindowState = state;
        }
        internal static void SetControlVisible(object control, bool value)
        {
            ((Control)control).Visible = value;
        }
        /// <summary>
        /// Uses the string == operator, which compares values ordinally and case-sensitively. Two
        /// nulls are equal, and null never equals "".
        /// </summary>
        internal static bool StringEquals(object first, object second)
        {
            return (string)first == (string)second;
        }
        internal static Size GetFormSize(object form)
        {
            return ((Form)form).Size;
        }
        /// <summary>
        /// Forwards section, key, name and an int value to CommonX.SaveReg and returns its bool.
        /// Only ints are accepted, so a Size or Point has to be stored one number at a time, for
        /// example Width 800 and Height 600 as two entries.
        /// </summary>
        internal static bool SaveRegistry(object section, object key, object name, int value)
        {
            return CommonX.SaveReg((string)section, (string)key, (string)name, value);
        }
        internal static Point GetFormLocation(object form)
        {
            return ((Form)form).Location;
        }
        /// <summary>
        /// Opacity runs from 0.0, fully transparent, to 1.0, opaque. It is the value a caller would
        /// pass back to SetOpacity or store.
        /// </summary>
        internal static double GetOpacity(object form)
        {
            return ((Form)form).Opacity;
        }
        /// <summary>
        /// Mirror of SaveRegistry. The same section, key and name must be used to read back a
        /// stored value, and defaultValue is handed to CommonX.LoadReg.
        /// </summary>
        internal static int LoadRegistry(object section, object key, object name, int defaultValue)
        {
            return CommonX.LoadReg((string)section, (string)key, (string)name, defaultValue);
        }
        internal static void SetWidth(object control, int value)
        {
            ((Control)control).Width = value;
        }
        internal static void SetHeight(object control, int value)
        {
            ((Control)control).Height = value;
        }
        /// <summary>
        /// X and Y in MouseEventArgs are client coordinates of the control that raised the event.
        /// GetMousePosition returns screen coordinates instead, so the two can't be mixed without
        /// converting between them.
        /// </summary>
        internal static MouseButtons GetMouseButton(object args)
        {
            return ((MouseEventArgs)args).Button;
        }
        internal static int GetMouseX(object args)
        {
            return ((MouseEventArgs)args).X;
        }
        internal static int GetMouseY(object args)
        {
            return ((MouseEventArgs)args).Y;
        }
        /// <summary>
        /// Screen coordinates of the cursor at the moment of the call, independent of any control.
        /// Two samples taken during a drag give its delta: from (500,300) to (520,310) is a move of
        /// (+20,+10).
        /// </summary>
        internal static Point GetMousePosition()
        {
            return Control.MousePosition;
        }
        internal static void SetFormLocation(object form, Point value)
        {
            ((Form)form).Location = value;
        }
        internal static void SetFormSize(object form, Size value)
        {
            ((Form)form).Size = value;
        }
        /// <summary>
        /// Setting a value below 1.0 makes the form a layered window; 1.0 shows it fully opaque
        /// again.
        /// </summary>
        internal static void SetOpacity(object form, double value)
        {
            ((Form)form).Opacity = value;
        }
        /// <summary>
        /// Calls IDisposable.Dispose on any disposable object, for example a components container
        /// or a font.
        /// </summary>
        internal static void DisposeObject(object target)
        {
            ((IDisposable)target).Dispose();
        }
        /// <summary>
        /// Calls the form's protected Dispose(bool), which this static member can reach because it
        /// belongs to the same class. Passing true also releases managed resources.
        /// </summary>
        internal static void DisposeFrame(object frame, bool disposing)
        {
            ((FrmD_浮窗显示票账信息)frame).Dispose(disposing);
        }
        /// <summary>
        /// SuspendControlLayout and SuspendLayoutOf both call SuspendLayout. Suspensions nest, so
        /// layout resumes only after one ResumeLayout for each suspend.
        /// </summary>
        internal static void SuspendControlLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }
        /// <summary>
        /// ISupportInitialize.BeginInit defers the object's own setup until a matching EndInit.
        /// Properties set in between are applied together at EndInit.
        /// </summary>
        internal static void BeginInit(object target)
        {
            ((ISupportInitialize)target).BeginInit();
        }
        internal static void SuspendLayoutOf(object control)
        {
            ((Control)control).SuspendLayout();
        }
        internal static object GetControls(object control)
        {
            return ((Control)control).Controls;
        }
        /// <summary>
        /// Adding a control that already has a parent moves it out of that parent's collection into
        /// this one.
        /// </summary>
        internal static void AddControl(object controls, object control)
        {
            ((Control.ControlCollection)controls).Add((Control)control);
        }
        internal static void SetSize(object control, Size value)
        {
            ((Control)control).Size = value;
        }
        internal static object GetPanelStyle(object panel)
        {
            return ((PanelEx)panel).Style;
        }
        internal static void SetStyleAlignment(object style, StringAlignment value)
        {
            ((ItemStyle)style).Alignment = value;
        }
        internal static object GetBackColor1(object style)
        {
            return ((ItemStyle)style).BackColor1;
        }
        internal static Color GetWhite()
        {
            return Color.White;
        }
        internal static void SetColorExColor(object colorEx, Color value)
        {
            ((ColorEx)colorEx).Color = value;
        }
        internal static object GetBackColor2(object style)
        {
            return ((ItemStyle)style).BackColor2;
        }
        /// <summary>
        /// Alpha is fixed at 255 and each part must be 0–255, otherwise ArgumentException is
        /// thrown. The result is not == Color.White even for (255,255,255), because Color equality
        /// also compares the known-color name.
        /// </summary>
        internal static Color ColorFromRgb(int red, int green, int blue)
        {
            return Color.FromArgb(red, green, blue);
        }
        internal static object GetBorderColor(object style)
        {
            return ((ItemStyle)style).BorderColor;
        }
        /// <summary>
        /// Assigns a color-scheme part to a DotNetBar ColorEx. GetBackColor1, GetBackColor2 and
        /// GetBorderColor supply the ColorEx objects that this and SetColorExColor change.
        /// </summary>
        internal static void SetColorSchemePart(object colorEx, eColorSchemePart value)
        {
            ((ColorEx)colorEx).ColorSchemePart = value;
        }
        internal static object GetStyleForeColor(object style)
        {
            return ((ItemStyle)style).ForeColor;
        }
        /// <summary>
        /// Angle in degrees of the gradient drawn from BackColor1 to BackColor2 in the DotNetBar
        /// ItemStyle.
        /// </summary>
        internal static void SetGradientAngle(object style, int value)
        {
            ((ItemStyle)style).GradientAngle = value;
        }
        /// <summary>
        /// Index 0 is the front of the z-order. Docked controls are laid out from the highest index
        /// down, so the index also decides which docked control claims space first.
        /// </summary>
        internal static void SetChildIndex(object controls, object control, int index)
        {
            ((Control.ControlCollection)controls).SetChildIndex((Control)control, index);
        }
        internal static void SetLocation(object control, Point value)
        {
            ((Control)control).Location = value;
        }
        /// <summary>
        /// Each call adds one more subscription, so hooking the same handler twice runs it twice
        /// per event. The handler must be a MouseEventHandler or the cast fails.
        /// </summary>
        internal static void AddMouseDown(object control, object handler)
        {
            ((Control)control).MouseDown += (MouseEventHandler)handler;
        }
        internal static void AddMouseMove(object control, object handler)
        {
            ((Control)control).MouseMove += (MouseEventHandler)handler;
        }
        internal static void AddMouseUp(object control, object handler)
        {
            ((Control)control).MouseUp += (MouseEventHandler)handler;
        }
        internal static void SetAccessibleRole(object control, AccessibleRole value)
        {
            ((Control)control).AccessibleRole = value;
        }
        internal static void SetAnchor(object control, AnchorStyles value)
        {
            ((Control)control).Anchor = value;
        }
        /// <summary>
        /// Casts to ButtonX, so it works only on DotNetBar buttons and not on plain WinForms
        /// buttons.
        /// </summary>
        internal static void SetDialogResult(object button, DialogResult value)
        {
            ((ButtonX)button).DialogResult = value;
        }
        internal static void SetFont(object control, object font)
        {
            ((Control)control).Font = (Font)font;
        }
        internal static void SetName(object control, object name)
        {
            ((Control)control).Name = (string)name;
        }
        internal static void SetButtonStyle(object control, eDotNetBarStyle value)
        {
            ((PopupItemControl)control).Style = value;
        }
        internal static void SetTabIndex(object control, int value)
        {
            ((Control)control).TabIndex = value;
        }
        internal static void AddClick(object control, object handler)
        {
            ((Control)control).Click += (EventHandler)handler;
        }
        /// <summary>
        /// Diagonal resize cursor, from top-left to bottom-right, for use with SetCursor.
        /// </summary>
        internal static object GetSizeNwseCursor()
        {
            return Cursors.SizeNWSE;
        }
        internal static void SetCursor(object control, object cursor)
        {
            ((Control)control).Cursor = (Cursor)cursor;
        }
        /// <summary>
        /// Assigning Transparent through SetBackColor throws ArgumentException on a control that
        /// does not support a transparent back color.
        /// </summary>
        internal static Color GetTransparent()
        {
            return Color.Transparent;
        }
        internal static void SetBackColor(object control, Color value)
        {
            ((Control)control).BackColor = value;
        }
        internal static void SetBorderStyle(object panel, BorderStyle value)
        {
            ((Panel)panel).BorderStyle = value;
        }
        /// <summary>
        /// Any Dock value other than None takes precedence over the control's Anchor.
        /// </summary>
        internal static void SetDock(object control, DockStyle value)
        {
            ((Control)control).Dock = value;
        }
        internal static void AddDoubleClick(object control, object handler)
        {
            ((Control)control).DoubleClick += (EventHandler)handler;
        }
        internal static void SetColorTable(object button, eButtonColor value)
        {
            ((ButtonX)button).ColorTable = value;
        }
        internal static void SetTooltip(object button, object text)
        {
            ((ButtonX)button).Tooltip = (string)text;
        }
        internal static void SetAllowDrop(object control, bool value)
        {
            ((Control)control).AllowDrop = value;
        }
        /// <summary>
        /// Turning off AllowUserToAddRows removes the blank new-row line at the bottom, so the grid
        /// shows only bound rows.
        /// </summary>
        internal static void SetAllowUserToAddRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToAddRows = value;
        }
        internal static void SetAllowUserToDeleteRows(object grid, bool value)
        {
            ((DataGridView)grid).AllowUserToDeleteRows = value;
        }
        internal static void SetBackgroundColor(object grid, Color value)
        {
            ((DataGridView)grid).BackgroundColor = value;
        }
        internal static void SetCellAlignment(object style, DataGridViewContentAlignment value)
        {
            ((DataGridViewCellStyle)style).Alignment = value;
        }
        internal static Color GetWhiteSmoke()
        {
            return Color.WhiteSmoke;
        }
        internal static void SetCellBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).BackColor = value;
        }
        internal static void SetCellFont(object style, object font)
        {
            ((DataGridViewCellStyle)style).Font = (Font)font;
        }
        internal static Color GetWindowText()
        {
            return SystemColors.WindowText;
        }
        internal static void SetCellForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).ForeColor = value;
        }
        internal static Color GetHighlight()
        {
            return SystemColors.Highlight;
        }
        internal static void SetCellSelectionBackColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionBackColor = value;
        }
        internal static Color GetHighlightText()
        {
            return SystemColors.HighlightText;
        }
        internal static void SetCellSelectionForeColor(object style, Color value)
        {
            ((DataGridViewCellStyle)style).SelectionForeColor = value;
        }
        /// <summary>
        /// NotSet inherits wrapping from the next style up, True wraps cell text onto several
        /// lines, and False keeps it on one line.
        /// </summary>
        internal static void SetCellWrapMode(object style, DataGridViewTriState value)
        {
            ((DataGridViewCellStyle)style).WrapMode = value;
        }
        internal static void SetColumnHeadersDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).ColumnHeadersDefaultCellStyle = (DataGridViewCellStyle)style;
        }
        /// <summary>
        /// An explicit header height applies only when the size mode is EnableResizing or
        /// DisableResizing; with AutoSize the grid computes the height itself.
        /// </summary>
        internal static void SetColumnHeadersHeight(object grid, int value)
        {
            ((DataGridView)grid).ColumnHeadersHeight = value;
        }
        internal static void SetColumnHeadersHeightSizeMode(object grid, DataGridViewColumnHeadersHeightSizeMode value)
        {
            ((DataGridView)grid).ColumnHeadersHeightSizeMode = value;
        }
        /// <summary>
        /// The cast needs a DataGridViewColumn[] or an array of a derived column type such as
        /// DataGridViewTextBoxColumn[], which array covariance allows. Any other array type fails
        /// the cast.
        /// </summary>
        internal static void AddColumnRange(object columns, object range)
        {
            ((DataGridViewColumnCollection)columns).AddRange((DataGridViewColumn[])range);
        }
        internal static Color GetControlText()
        {
            return SystemColors.ControlText;
        }
        internal static Color GetGrayText()
        {
            return SystemColors.GrayText;
        }
        internal static void SetDefaultCellStyle(object grid, object style)
        {
            ((DataGridView)grid).DefaultCellStyle = (DataGridViewCellStyle)style;
        }
        /// <summary>
        /// Sets how editing starts, for example on keystroke or only programmatically, for every
        /// cell in the grid.
        /// </summary>
        internal static void SetEditMode(object grid, DataGridViewEditMode value)
        {
            ((DataGridView)grid).EditMode = value;
        }
    }
}
