/*
 * Thin static accessors for the report form: each one takes its target as object, casts it to a
 * concrete WinForms, DevComponents, Common, Parameters or Frame type, and does exactly one
 * property write, property read, event subscription or method call. The NoInlining attribute on
 * every method keeps each one as a separate call rather than being folded into its caller by the
 * JIT. The members fall into groups: appearance and layout setters for splitters, tab controls,
 * combo boxes, date-interval controls and the form; a grid-reading chain (grid → Rows → row →
 * Cells → cell → Value); data queries on Parameters.db_* objects; and small string and decimal
 * helpers. None of them keeps state; the only outside state read is a static rights field and the
 * system clock. A target of the wrong type fails with InvalidCastException at the cast, and a null
 * target fails with NullReferenceException on the member access.
 */
namespace DataQuery
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Frame;
    using Common;
    using Parameters;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;

    public partial class FrmQ_业务员报表 : FrmBaseFrame
    {
/// <summary>
/// Assigns the splitter's grip light colour as a colour-scheme part rather than a fixed Color; the
/// target must be a DevComponents ExpandableSplitter.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetGripLightColorSchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).GripLightColorSchemePart = i;}
/// <summary>
/// Sets the first Hot background colour as a fixed Color; HotBackColor2 below supplies the second
/// colour of the pair.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotBackColor(object e,System.Drawing.Color i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotBackColor = i;}
/// <summary>
/// Second Hot background colour, set independently of the first; setting one never changes the
/// other.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotBackColor2(object e,System.Drawing.Color i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotBackColor2 = i;}
/// <summary>
/// Scheme-part counterpart of SetHotBackColor2: it names a part of the colour scheme instead of
/// giving a fixed Color.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotBackColor2SchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotBackColor2SchemePart = i;}
/// <summary>
/// Scheme-part counterpart of SetHotBackColor.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotBackColorSchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotBackColorSchemePart = i;}
/// <summary>
/// Fixed Color for the Hot fill of the expand marker on the ExpandableSplitter.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotExpandFillColor(object e,System.Drawing.Color i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotExpandFillColor = i;}
/// <summary>
/// Scheme-part version of the Hot expand fill colour.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotExpandFillColorSchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotExpandFillColorSchemePart = i;}
/// <summary>
/// Fixed Color for the Hot line of the expand marker.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotExpandLineColor(object e,System.Drawing.Color i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotExpandLineColor = i;}
/// <summary>
/// Scheme-part version of the Hot expand line colour.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotExpandLineColorSchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotExpandLineColorSchemePart = i;}
/// <summary>
/// Fixed Color for the dark half of the Hot grip.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotGripDarkColor(object e,System.Drawing.Color i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotGripDarkColor = i;}
/// <summary>
/// Scheme-part version of the Hot dark grip colour.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotGripDarkColorSchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotGripDarkColorSchemePart = i;}
/// <summary>
/// Fixed Color for the light half of the Hot grip.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotGripLightColor(object e,System.Drawing.Color i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotGripLightColor = i;}
/// <summary>
/// Scheme-part version of the Hot light grip colour.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetHotGripLightColorSchemePart(object e,DevComponents.DotNetBar.eColorSchemePart i){((DevComponents.DotNetBar.ExpandableSplitter)e).HotGripLightColorSchemePart = i;}
/// <summary>
/// Writes ExpandableSplitter.Style; the helper's name differs from the property it sets.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSplitterStyle(object e,DevComponents.DotNetBar.eSplitterStyle i){((DevComponents.DotNetBar.ExpandableSplitter)e).Style = i;}
/// <summary>
/// Casts to the base System.Windows.Forms.Splitter rather than to ExpandableSplitter, so any
/// Splitter is accepted; TabStop decides whether the Tab key can move focus onto it.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSplitterTabStop(object e,bool i){((System.Windows.Forms.Splitter)e).TabStop = i;}
/// <summary>
/// Sets FixedTabSize on a DevComponents TabControl, not on the WinForms TabControl, so a standard
/// TabControl fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFixedTabSize(object e,System.Drawing.Size i){((DevComponents.DotNetBar.TabControl)e).FixedTabSize = i;}
/// <summary>
/// Returns Color.Red; it takes no arguments and always returns the same value.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Drawing.Color GetRedColor(){return System.Drawing.Color.Red;}
/// <summary>
/// Assigns Add_Space on a Common.MyComboBox; a plain ComboBox or ComboBoxEx that is not a
/// MyComboBox fails the cast.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAddSpace(object e,bool i){((Common.MyComboBox)e).Add_Space = i;}
/// <summary>
/// Assigns the allowDown member of MyComboBox; it is a plain assignment, and nothing here checks it
/// against the allowUp or allowEnter values.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowDown(object e,bool i){((Common.MyComboBox)e).allowDown = i;}
/// <summary>
/// Assigns the allowEnter member of MyComboBox.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowEnter(object e,bool i){((Common.MyComboBox)e).allowEnter = i;}
/// <summary>
/// Assigns the allowUp member of MyComboBox.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAllowUp(object e,bool i){((Common.MyComboBox)e).allowUp = i;}
/// <summary>
/// Assigns ContentType using a Common.EnumContentType value.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetContentType(object e,Common.EnumContentType i){((Common.MyComboBox)e).ContentType = i;}
/// <summary>
/// DisplayMember names the property of each bound item whose value is shown; the argument is cast
/// to string, so a null clears it and a non-string throws InvalidCastException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDisplayMember(object e,object i){((System.Windows.Forms.ListControl)e).DisplayMember = ((string)(i));}
/// <summary>
/// Sets DrawMode on any ComboBox; the owner-draw modes leave item painting to a DrawItem handler.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDrawMode(object e,System.Windows.Forms.DrawMode i){((System.Windows.Forms.ComboBox)e).DrawMode = i;}
/// <summary>
/// DropDownList limits the user to the listed items, while DropDown also allows free typing.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDropDownStyle(object e,System.Windows.Forms.ComboBoxStyle i){((System.Windows.Forms.ComboBox)e).DropDownStyle = i;}
/// <summary>
/// Casts to ListControl, so this works for ComboBox and ListBox alike.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetFormattingEnabled(object e,bool i){((System.Windows.Forms.ListControl)e).FormattingEnabled = i;}
/// <summary>
/// Sets a fixed pixel height for combo items.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetItemHeight(object e,int i){((System.Windows.Forms.ComboBox)e).ItemHeight = i;}
/// <summary>
/// Returns the Items collection of a ComboBoxEx typed as object, so the result can be passed
/// straight to AddComboItems or RemoveComboItemAt, which cast it to ComboBox.ObjectCollection.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetComboItems(object e){return ((DevComponents.DotNetBar.Controls.ComboBoxEx)(e)).Items;}
/// <summary>
/// The argument must be an object[]; a string[] also passes through array covariance, and its items
/// are appended in array order after any existing items.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddComboItems(object e,object i){((System.Windows.Forms.ComboBox.ObjectCollection)e).AddRange(((object[])(i)));}
/// <summary>
/// Assigns the option member of MyComboBox after casting the value to string.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetOption(object e,object i){((Common.MyComboBox)e).option = ((string)(i));}
/// <summary>
/// Sets the visual style of a DevComponents ComboBoxEx, which is distinct from DropDownStyle above.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetComboStyle(object e,DevComponents.DotNetBar.eDotNetBarStyle i){((DevComponents.DotNetBar.Controls.ComboBoxEx)e).Style = i;}
/// <summary>
/// Adds a SelectedValueChanged handler with +=; calling it twice with the same delegate makes that
/// handler run twice for each change.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddSelectedValueChanged(object e,object i){((System.Windows.Forms.ListControl)e).SelectedValueChanged += ((System.EventHandler)(i));}
/// <summary>
/// Sets the Text of a DevComponents.Editors.ComboItem, which is the item object itself, not the
/// combo that holds it.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetComboItemText(object e,object i){((DevComponents.Editors.ComboItem)e).Text = ((string)(i));}
/// <summary>
/// Writes DateInterval._BeginDate directly; the begin, current and end setters each assign one
/// field, and any ordering rule between begin and end is left to the caller or to DateInterval.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetBeginDate(object e,System.DateTime i){((Common.DateInterval)e)._BeginDate = i;}
/// <summary>
/// Writes DateInterval._CurrentDate.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCurrentDate(object e,System.DateTime i){((Common.DateInterval)e)._CurrentDate = i;}
/// <summary>
/// Writes DateInterval._EndDate; GetEndDate reads the same field back.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetEndDate(object e,System.DateTime i){((Common.DateInterval)e)._EndDate = i;}
/// <summary>
/// Writes the layout flag _IsHorizontal on a DateInterval.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetIsHorizontal(object e,bool i){((Common.DateInterval)e)._IsHorizontal = i;}
/// <summary>
/// Size.Empty (0, 0) means no upper limit on the control's size.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetMaximumSize(object e,System.Drawing.Size i){((System.Windows.Forms.Control)e).MaximumSize = i;}
/// <summary>
/// Size.Empty (0, 0) means no lower limit on the control's size.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetMinimumSize(object e,System.Drawing.Size i){((System.Windows.Forms.Control)e).MinimumSize = i;}
/// <summary>
/// Needs a Form, not just a Control; it sets the inner area, excluding borders and the title bar.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetClientSize(object e,System.Drawing.Size i){((System.Windows.Forms.Form)e).ClientSize = i;}
/// <summary>
/// Sets Control.Name after casting the value to string.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetControlName(object e,object i){((System.Windows.Forms.Control)e).Name = ((string)(i));}
/// <summary>
/// Load runs before the form is first displayed, so work attached here happens before the user sees
/// the form.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddLoadHandler(object e,object i){((System.Windows.Forms.Form)e).Load += ((System.EventHandler)(i));}
/// <summary>
/// Shown runs once, after the form is first displayed, which is later than Load.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void AddShownHandler(object e,object i){((System.Windows.Forms.Form)e).Shown += ((System.EventHandler)(i));}
/// <summary>
/// ResumeLayout(false) lifts a SuspendLayout without an immediate layout pass; a following
/// PerformControlLayout does the pass.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeControlLayout(object e,bool i){((System.Windows.Forms.Control)e).ResumeLayout(i);}
/// <summary>
/// Completes an ISupportInitialize batch; it must follow a matching BeginInit on the same object,
/// or the object stays in its initializing state.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void EndInitialize(object e){((System.ComponentModel.ISupportInitialize)(e)).EndInit();}
/// <summary>
/// Same as ResumeControlLayout, but the cast restricts the target to a DevComponents TabControl.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeTabControlLayout(object e,bool i){((DevComponents.DotNetBar.TabControl)e).ResumeLayout(i);}
/// <summary>
/// Forces an immediate layout pass and is commonly called after ResumeLayout(false) so that one
/// pass covers all queued changes.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void PerformControlLayout(object e){((System.Windows.Forms.Control)(e)).PerformLayout();}
/// <summary>
/// Identical body to ResumeControlLayout; the two differ only in name.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ResumeFormLayout(object e,bool i){((System.Windows.Forms.Control)e).ResumeLayout(i);}
/// <summary>
/// With false, a DataGridView shows only the columns already defined on it when DataSource is set,
/// and data fields with no matching column stay hidden.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetAutoGenerateColumns(object e,bool i){((System.Windows.Forms.DataGridView)e).AutoGenerateColumns = i;}
/// <summary>
/// Local time from DateTime.Now; two calls can return different values.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime GetNow(){return System.DateTime.Now;}
/// <summary>
/// Both arguments are cast to string, so a non-string such as an int throws InvalidCastException,
/// while a null string joins as empty: ("ab", null) gives "ab".
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object ConcatTwo(object e,object i){return ((string)(e)) + ((string)(i));}
/// <summary>
/// Parses with the current culture; a null string returns DateTime.MinValue, and text that is not a
/// date throws FormatException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime ToDateTime(object e){return System.Convert.ToDateTime(((string)(e)));}
/// <summary>
/// Sets the selected item of a ComboBox and raises the selection-change events that handlers added
/// through AddSelectedValueChanged listen to.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSelectedItem(object e,object i){((System.Windows.Forms.ComboBox)e).SelectedItem = i;}
/// <summary>
/// Selects a tab on a DevComponents TabControl; the argument must be a TabItem.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetSelectedTab(object e,object i){((DevComponents.DotNetBar.TabControl)e).SelectedTab = ((DevComponents.DotNetBar.TabItem)(i));}
/// <summary>
/// Reads the static Parameters.biz_Right.os_NowOperatorRights each time it is called, so it always
/// reflects the current value of that field.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetOperatorRights(){return Parameters.biz_Right.os_NowOperatorRights;}
/// <summary>
/// The first argument must be an os_Right, such as the value from GetOperatorRights; the two
/// strings are passed on unchanged to HaveRight, whose bool is returned as is.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool HasRight(object e,object i,object o){return ((Parameters.os_Right)(e)).HaveRight(((string)(i)), ((string)(o)));}
/// <summary>
/// Removes by position, and later items shift down one place: to remove items 1 and 3 from five
/// items, remove 3 first, then 1.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void RemoveComboItemAt(object e, int i){((System.Windows.Forms.ComboBox.ObjectCollection)e).RemoveAt(i);}
/// <summary>
/// Removes the column with the given name; a name that matches no column throws ArgumentException,
/// and ContainsColumn can check for it first.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void RemoveColumn(object e,object i){((System.Windows.Forms.DataGridViewColumnCollection)e).Remove(((string)(i)));}
/// <summary>
/// Calls Read_RegSetting on a Frame.MyControls.dgvToolButton and returns nothing.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void ReadRegSetting(object e){((Frame.MyControls.dgvToolButton)(e)).Read_RegSetting();}
/// <summary>
/// Raises the item's click programmatically, as if the user had clicked it.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void PerformButtonClick(object e){((DevComponents.DotNetBar.PopupItemControl)(e)).PerformClick();}
/// <summary>
/// Returns null when nothing is selected.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetSelectedItem(object e){return ((System.Windows.Forms.ComboBox)(e)).SelectedItem;}
/// <summary>
/// Reads DateInterval._BeginDate, the field that SetBeginDate writes.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime GetBeginDate(object e){return ((Common.DateInterval)(e))._BeginDate;}
/// <summary>
/// Reads DateInterval._EndDate.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.DateTime GetEndDate(object e){return ((Common.DateInterval)(e))._EndDate;}
/// <summary>
/// The argument must be a string[]; null elements count as empty strings ({"a", null, "b"} gives
/// "ab"), and a null array throws ArgumentNullException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object ConcatAll(object e){return string.Concat(((string[])(e)));}
/// <summary>
/// Passes the string to db_TiCheng_Setting.Select_单品提成金额 and returns its result as object.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectItemCommission(object e,object i){return ((Parameters.db_TiCheng_Setting)(e)).Select_单品提成金额(((string)(i)));}
/// <summary>
/// Returns a DataSet's table collection; GetTableAt then picks a table by position.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTables(object e){return ((System.Data.DataSet)(e)).Tables;}
/// <summary>
/// Index 0 is the first table, and an index at or beyond Count throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTableAt(object e, int i){return ((System.Data.DataTableCollection)(e))[i];}
/// <summary>
/// Binds data to the grid; which columns show depends on AutoGenerateColumns at the time of
/// binding.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetDataSource(object e,object i){((System.Windows.Forms.DataGridView)e).DataSource=i;}
/// <summary>
/// Start of the cell-reading chain: Rows → GetGridRowAt → GetRowCells → GetCellByName →
/// GetCellValue.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetGridRows(object e){return ((System.Windows.Forms.DataGridView)(e)).Rows;}
/// <summary>
/// The count includes the new-row placeholder when the grid lets users add rows.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int GetGridRowCount(object e){return ((System.Windows.Forms.DataGridViewRowCollection)(e)).Count;}
/// <summary>
/// Unlike ConcatTwo and ConcatFour, this takes any objects: each is turned into text and null
/// becomes empty, so (1, "x", null) gives "1x".
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object ConcatThree(object e,object i,object o){return string.Concat(e, i, o);}
/// <summary>
/// Passes the string to db_Piao_Out.Select_业务员销售 and returns its result as object.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectSalesmanSales(object e,object i){return ((Parameters.db_Piao_Out)(e)).Select_业务员销售(((string)(i)));}
/// <summary>
/// Passes the string to db_Piao_Out.Select_业务员销售已收款.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectSalesmanSalesReceived(object e,object i){return ((Parameters.db_Piao_Out)(e)).Select_业务员销售已收款(((string)(i)));}
/// <summary>
/// Passes the string to db_Piao_Out.Select_业务员普通限价.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectSalesmanLimitPrice(object e,object i){return ((Parameters.db_Piao_Out)(e)).Select_业务员普通限价(((string)(i)));}
/// <summary>
/// Passes the string to db_Piao_Out.Select_按收款后单据的利润; SelectPiaoProfitAfterReceipt below calls a
/// different method on the same class.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectProfitAfterReceipt(object e,object i){return ((Parameters.db_Piao_Out)(e)).Select_按收款后单据的利润(((string)(i)));}
/// <summary>
/// Valid indexes run from 0 to GetGridRowCount minus 1; anything outside that range throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetGridRowAt(object e,int i){return ((System.Windows.Forms.DataGridViewRowCollection)(e))[i];}
/// <summary>
/// Returns a row's cell collection for lookup by column name.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetRowCells(object e){return ((System.Windows.Forms.DataGridViewRow)(e)).Cells;}
/// <summary>
/// Looks up a cell by column name; a name that is not a grid column throws ArgumentException, so
/// ContainsColumn can check for it first.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetCellByName(object e,object i){return ((System.Windows.Forms.DataGridViewCellCollection)(e))[((string)(i))];}
/// <summary>
/// Returns the raw cell value, which can be null or DBNull; ToDecimal converts it.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetCellValue(object e){return ((System.Windows.Forms.DataGridViewCell)(e)).Value;}
/// <summary>
/// Delegates to Frame.DataType.decimal_from_obj, so handling of null, DBNull and text depends on
/// that method.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static decimal ToDecimal(object e){return Frame.DataType.decimal_from_obj(e);}
/// <summary>
/// Compares against column Name; the match is by column name, not by header text.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool ContainsColumn(object e,object i){return ((System.Windows.Forms.DataGridViewColumnCollection)(e)).Contains(((string)(i)));}
/// <summary>
/// Compares decimals by value, not by scale: 2.50m and 2.5m are equal. DecimalEquals(x, 0m) tells
/// when DivideDecimal(y, x) would throw.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool DecimalEquals(decimal e,decimal i){return e == i;}
/// <summary>
/// Writes a cell value; the grid converts it to the column's value type when it stores it.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static void SetCellValue(object e,object i){((System.Windows.Forms.DataGridViewCell)(e)).Value = i;}
/// <summary>
/// Throws OverflowException if the product exceeds the decimal range.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static decimal MultiplyDecimal(decimal e,decimal i){return e * i;}
/// <summary>
/// A zero divisor throws DivideByZeroException; results that cannot be represented exactly are
/// rounded to decimal precision.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static decimal DivideDecimal(decimal e,decimal i){return e / i;}
/// <summary>
/// Returns null when the grid has no current cell, for example when it is empty.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetCurrentRow(object e){return ((System.Windows.Forms.DataGridView)(e)).CurrentRow;}
/// <summary>
/// Each part is cast to string; nulls join as empty, and a non-string throws InvalidCastException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object ConcatFour(object e,object i,object o,object u){return ((string)(e)) + ((string)(i)) + ((string)(o)) + ((string)(u));}
/// <summary>
/// Passes the string to db_TiCheng_Setting.Select_单品明细提成金额.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectItemDetailCommission(object e,object i){return ((Parameters.db_TiCheng_Setting)(e)).Select_单品明细提成金额(((string)(i)));}
/// <summary>
/// Returns a DataTable's row collection; its count comes from GetCollectionCount.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetTableRows(object e){return ((System.Data.DataTable)(e)).Rows;}
/// <summary>
/// Accepts any ADO.NET collection derived from InternalDataCollectionBase, such as
/// DataRowCollection or DataTableCollection, and not the grid collections.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int GetCollectionCount(object e){return ((System.Data.InternalDataCollectionBase)(e)).Count;}
/// <summary>
/// Hands the grid and two strings to Frame.CommFun.GetSumFrom_Dgv and returns its decimal result
/// unchanged.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static decimal GetColumnSum(object e,object i,object o){return Frame.CommFun.GetSumFrom_Dgv(((System.Windows.Forms.DataGridView)(e)), ((string)(i)), ((string)(o)));}
/// <summary>
/// Passes the string to db_Piao_Out.SelectPiaoInfoByCond.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectPiaoInfoByCond(object e,object i){return ((Parameters.db_Piao_Out)(e)).SelectPiaoInfoByCond(((string)(i)));}
/// <summary>
/// Same count as GetGridRowCount, but read directly from the grid rather than from its Rows
/// collection.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static int GetRowCountOfGrid(object e){return ((System.Windows.Forms.DataGridView)(e)).RowCount;}
/// <summary>
/// Returns Control.Text as object; callers can pass it to TrimString or StringEquals, which cast it
/// back to string.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetControlText(object e){return ((System.Windows.Forms.Control)(e)).Text;}
/// <summary>
/// Passes the string to db_Piao_Out.SelectPiao_按收款后单据的利润.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectPiaoProfitAfterReceipt(object e,object i){return ((Parameters.db_Piao_Out)(e)).SelectPiao_按收款后单据的利润(((string)(i)));}
/// <summary>
/// Unlike the other query helpers, this targets db_YingSF_rec and forwards a bool as the second
/// argument.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectPiaoDetail(object e,object i,bool o){return ((Parameters.db_YingSF_rec)(e)).SelectPiaoDetail(((string)(i)), o);}
/// <summary>
/// Passes the string to db_Piao_Out.Select_收款明细_业务员.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object SelectReceiptDetailBySalesman(object e,object i){return ((Parameters.db_Piao_Out)(e)).Select_收款明细_业务员(((string)(i)));}
/// <summary>
/// Contains only whole rows selected as rows, and none when the user has selected single cells.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetSelectedRows(object e){return ((System.Windows.Forms.DataGridView)(e)).SelectedRows;}
/// <summary>
/// Indexes the selected-row collection; an index at or beyond its count throws.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetSelectedRowAt(object e, int i){return ((System.Windows.Forms.DataGridViewSelectedRowCollection)(e))[i];}
/// <summary>
/// Removes leading and trailing white space ("  ab " gives "ab"); a null string throws
/// NullReferenceException.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object TrimString(object e){return ((string)(e)).Trim();}
/// <summary>
/// Ordinal and case-sensitive: "ab" and "AB" differ, and two nulls are equal.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool StringEquals(object e,object i){return ((string)(e)) == ((string)(i));}
/// <summary>
/// Shows a modal box with an OK button; it blocks until closed and returns DialogResult.OK.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Windows.Forms.DialogResult ShowMessage(object e){return System.Windows.Forms.MessageBox.Show(((string)(e)));}
/// <summary>
/// Blocks until the dialog closes and returns how it was closed.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static System.Windows.Forms.DialogResult ShowDialogOf(object e){return ((System.Windows.Forms.Form)(e)).ShowDialog();}
/// <summary>
/// Returns false if the control cannot take focus, for example when it is hidden or disabled.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static bool FocusControl(object e){return ((System.Windows.Forms.Control)(e)).Focus();}
/// <summary>
/// Returns the column at a zero-based position; GetColumnName reads its name.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetColumnAt(object e, int i){return ((System.Windows.Forms.DataGridViewColumnCollection)(e))[i];}
/// <summary>
/// Returns the column Name, the key that ContainsColumn, RemoveColumn and GetCellByName match
/// against.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetColumnName(object e){return ((System.Windows.Forms.DataGridViewColumn)(e)).Name;}
/// <summary>
/// Returns the control's Font as object.
/// </summary>
[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
internal static object GetControlFont(object e){return ((System.Windows.Forms.Control)(e)).Font;}
    }
}
