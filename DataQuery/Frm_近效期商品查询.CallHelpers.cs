/*
 * Static helpers that each do one member access or call through object-typed parameters: they cast
 * the receiver and arguments to a concrete type (grid, control, tree node, date editor,
 * data-access class, registry helper) and then read, write or invoke a single member. They share
 * no state, so the order in which they run depends only on the caller. A wrong runtime type makes
 * the cast throw InvalidCastException; a null receiver passes the cast and then throws
 * NullReferenceException on the member access. Results are returned as object where the underlying
 * type is a reference type, so callers cast them back or pass them to another helper here, for
 * example GetRows into GetRowCollectionCount.
 */
using Common;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DataQuery
{
    public partial class Frm_近效期商品查询 : FrmBaseFrame
    {
        /// <summary>
        /// Returns a constant with no inputs or side effects, so a condition built on it always
        /// takes the same branch.
        /// </summary>
        internal static bool AlwaysTrue() {
            return true;
        }
        internal static bool AlwaysFalse() {
            return false;
        }
        /// <summary>
        /// Being declared inside the form class lets this static method read the protected
        /// CreateParams property of any instance passed in.
        /// </summary>
        internal static object GetCreateParams(object e) {
            return ((Frm_近效期商品查询)e).CreateParams;
        }
        /// <summary>
        /// GetExStyle and SetExStyle work on the same CreateParams object, so a caller can read the
        /// extended-style flags, combine them and write the result back.
        /// </summary>
        internal static int GetExStyle(object e) {
            return ((CreateParams)e).ExStyle;
        }
        internal static void SetExStyle(object e, int i) {
            ((CreateParams)e).ExStyle = i;
        }
        internal static object GetNowOperatorRights() {
            return Parameters.biz_Right.os_NowOperatorRights;
        }
        internal static bool HaveRight(object e, object i, object o) {
            return ((os_Right)e).HaveRight((string)i, (string)o);
        }
        internal static object GetColumns(object e) {
            return ((DataGridView)e).Columns;
        }
        /// <summary>
        /// Removes the column by its Name; WinForms throws ArgumentException when no column has
        /// that name.
        /// </summary>
        internal static void RemoveColumn(object e, object i) {
            ((DataGridViewColumnCollection)e).Remove((string)i);
        }
        internal static DateTime GetNow() {
            return DateTime.Now;
        }
        /// <summary>
        /// Writes the public fields of the DateInterval directly, so the begin and end dates are
        /// set separately and nothing here checks that begin is not after end.
        /// </summary>
        internal static void SetBeginDate(object e, DateTime i) {
            ((DateInterval)e)._BeginDate = i;
        }
        internal static void SetEndDate(object e, DateTime i) {
            ((DateInterval)e)._EndDate = i;
        }
        internal static void SetText(object e, object i) {
            ((Control)e).Text = (string)i;
        }
        internal static void SetAutoGenerateColumns(object e, bool i) {
            ((DataGridView)e).AutoGenerateColumns = i;
        }
        internal static void RefreshAllColumns(object e) {
            ((MagicQuery)e).refresh_Dgv所有列();
        }
        internal static void SetEnabled(object e, bool i) {
            ((Control)e).Enabled = i;
        }
        internal static void RefreshTree(object e) {
            ((GoodsTree)e).Refresh_Tree();
        }
        internal static void PerformClick(object e) {
            ((PopupItemControl)e).PerformClick();
        }
        internal static void SetSelectedIndex(object e, int i) {
            ((ListControl)e).SelectedIndex = i;
        }
        internal static void SetDateValue(object e, DateTime i) {
            ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value = i;
        }
        /// <summary>
        /// LoadRegInt and LoadRegString call different CommonX.LoadReg overloads, picked by the int
        /// or string type of the last argument after the casts.
        /// </summary>
        internal static int LoadRegInt(object e, object i, object o, int u) {
            return CommonX.LoadReg((string)e, (string)i, (string)o, u);
        }
        internal static void SetChecked(object e, bool i) {
            ((CheckBox)e).Checked = i;
        }
        internal static object LoadRegString(object e, object i, object o, object u) {
            return CommonX.LoadReg((string)e, (string)i, (string)o, (string)u);
        }
        internal static decimal StrToDecimal(object e) {
            return DataType.strToDecimal((string)e);
        }
        internal static bool IsExpiryEnabled() {
            return global_Set.Is_启用有效期;
        }
        internal static void SetTabVisible(object e, bool i) {
            ((TabItem)e).Visible = i;
        }
        internal static object GetRows(object e) {
            return ((DataGridView)e).Rows;
        }
        internal static int GetRowCollectionCount(object e) {
            return ((DataGridViewRowCollection)e).Count;
        }
        internal static Color GetRed() {
            return Color.Red;
        }
        internal static void SetTabTextColor(object e, Color i) {
            ((TabItem)e).TextColor = i;
        }
        internal static bool IsRadioChecked(object e) {
            return ((RadioButton)e).Checked;
        }
        internal static int GetIntegerValue(object e) {
            return ((DevComponents.Editors.IntegerInput)e).Value;
        }
        /// <summary>
        /// Uses int.Parse with the current culture: "42" gives 42, "12a" throws FormatException,
        /// "3000000000" throws OverflowException and null throws ArgumentNullException.
        /// </summary>
        internal static int ParseInt(object e) {
            return int.Parse((string)e);
        }
        internal static DateTime GetBeginDate(object e) {
            return ((DateInterval)e)._BeginDate;
        }
        internal static DateTime GetEndDate(object e) {
            return ((DateInterval)e)._EndDate;
        }
        /// <summary>
        /// string.Concat treats null elements as empty, so {"a", null, "b"} gives "ab"; a null
        /// array throws ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object e) {
            return string.Concat((string[])e);
        }
        /// <summary>
        /// String + treats a null operand as empty, so null + "x" gives "x"; Concat3 and Concat4
        /// behave the same way.
        /// </summary>
        internal static object Concat2(object e, object i) {
            return (string)e + (string)i;
        }
        internal static object GetWhere(object e) {
            return ((MagicQuery)e).getWhere();
        }
        internal static object Concat3(object e, object i, object o) {
            return (string)e+(string)i+(string)o;
        }
        internal static object GetNowLibByCond(object e, object i) {
            return ((db_NowLib)e).GetNowLibByCond((string)i);
        }
        internal static object GetTables(object e) {
            return ((DataSet)e).Tables;
        }
        internal static object GetTable(object e, int i) {
            return ((DataTableCollection)e)[i];
        }
        /// <summary>
        /// Assigning the source rebinds the grid; with AutoGenerateColumns set false through
        /// SetAutoGenerateColumns, only columns already on the grid get values.
        /// </summary>
        internal static void SetDataSource(object e, object i) {
            ((DataGridView)e).DataSource = i;
        }
        internal static int GetGridRowCount(object e) {
            return ((DataGridView)e).RowCount;
        }
        /// <summary>
        /// Calls ToString on each argument and uses empty for null, so 5, "-", 7 gives "5-7".
        /// </summary>
        internal static object ConcatObjects3(object e, object i, object o) {
            return string.Concat(e, i, o);
        }
        internal static object GetText(object e) {
            return ((Control)e).Text;
        }
        /// <summary>
        /// Removes leading and trailing white space, so " 001 " becomes "001"; a null string throws
        /// NullReferenceException.
        /// </summary>
        internal static object TrimString(object e) {
            return ((string)e).Trim();
        }
        /// <summary>
        /// String equality here is ordinal and case-sensitive: "A" and "a" differ, two nulls are
        /// equal, and null differs from the empty string. StringEquals gives the opposite result.
        /// </summary>
        internal static bool StringNotEquals(object e, object i) {
            return (string)e != (string)i;
        }
        internal static object GetCodeCondition(object e) {
            return CommonFunction.sBianMa_Cond((string)e);
        }
        internal static object Concat4(object e, object i, object o, object u) {
            return (string)e+(string)i+(string)o+(string)u;
        }
        internal static object GetSelectedNode(object e) {
            return ((TreeView)e).SelectedNode;
        }
        /// <summary>
        /// Root nodes are at level 0 and their children at level 1, so a caller can tell how deep
        /// the selected node sits in the tree.
        /// </summary>
        internal static int GetNodeLevel(object e) {
            return ((TreeNode)e).Level;
        }
        internal static object GetNodeTag(object e) {
            return ((TreeNode)e).Tag;
        }
        /// <summary>
        /// The node Tag must hold an o_GoodsType for this cast; a Tag of another type throws
        /// InvalidCastException and a null Tag throws NullReferenceException.
        /// </summary>
        internal static object GetCategoryCode(object e) {
            return ((o_GoodsType)e).分类编号;
        }
        internal static object SelectGoodsStock(object e, object i, int o) {
            return ((db_NowLib)e).Select商品库存((string)i,o);
        }
        internal static decimal GetSumFromGrid(object e, object i, object o) {
            return CommFun.GetSumFrom_Dgv((DataGridView)e, (string)i, (string)o);
        }
        internal static object ConcatObjects(object e) {
            return string.Concat((object[])e);
        }
        internal static object GetSelectedItem(object e) {
            return ((ComboBox)e).SelectedItem;
        }
        internal static bool StringEquals(object e, object i) {
            return (string)e==(string)i;
        }
        internal static object SelectCustomerByCond(object e, object i) {
            return ((db_Customer)e).SelectCustomerByCond((string)i);
        }
        internal static object GetTableRows(object e) {
            return ((DataTable)e).Rows;
        }
        /// <summary>
        /// InternalDataCollectionBase is the common base of DataRowCollection and
        /// DataTableCollection, so this count works on the result of GetTableRows as well as
        /// GetTables.
        /// </summary>
        internal static int GetCollectionCount(object e) {
            return ((InternalDataCollectionBase)e).Count;
        }
        internal static DateTime GetDateValue(object e) {
            return ((DevComponents.Editors.DateTimeAdv.DateTimeInput)e).Value;
        }
        internal static object SelectDueOrders(object e, object i) {
            return ((db_Piao_In_Order)e).Select_到期订单((string)i);
        }
        internal static int StrToInt(object e) {
            return DataType.strToInt((string)e);
        }
        internal static bool SaveRegInt(object e, object i, object o, int u) {
            return CommonX.SaveReg((string)e, (string)i, (string)o, u);
        }
        internal static bool IsChecked(object e) {
            return ((CheckBox)e).Checked;
        }
        internal static bool SaveRegString(object e, object i, object o, object u) {
            return CommonX.SaveReg((string)e, (string)i, (string)o, (string)u);
        }
        internal static object SelectCustomerDebt(object e, object i, decimal o) {
            return ((db_Piao_Out)e).Select_顾客欠款信息((string)i, o);
        }
        /// <summary>
        /// KeyCode leaves out the modifier flags, so Ctrl+F and F both give Keys.F.
        /// </summary>
        internal static Keys GetKeyCode(object e) {
            return ((KeyEventArgs)e).KeyCode;
        }
        internal static bool IsEnabled(object e) {
            return ((Control)e).Enabled;
        }
        internal static object SelectLastPurchaseTime(object e, object i, int o) {
            return ((db_Piao_Out)e).Select_顾客上次进货时间查询((string)i, o);
        }
        internal static object GetDataSource(object e) {
            return ((DataGridView)e).DataSource;
        }
        /// <summary>
        /// Valid indexes run from 0 to Count - 1; any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal static object GetRow(object e, int i) {
            return ((DataGridViewRowCollection)e)[i];
        }
        internal static object GetCells(object e) {
            return ((DataGridViewRow)e).Cells;
        }
        /// <summary>
        /// Looks the cell up by column name, which must match the Name of a column in the grid.
        /// </summary>
        internal static object GetCell(object e, object i) {
            return ((DataGridViewCellCollection)e)[(string)i];
        }
        internal static object GetCellValue(object e) {
            return ((DataGridViewCell)e).Value;
        }
        /// <summary>
        /// Gives a signed TimeSpan: a date ten days after the second argument yields ten days, and
        /// a date ten days before it yields minus ten days.
        /// </summary>
        internal static TimeSpan Subtract(DateTime e, DateTime i) {
            return e - i;
        }
        internal static void SetCellValue(object e, object i) {
            ((DataGridViewCell)e).Value=i;
        }
        internal static object GetSelectedTab(object e) {
            return ((DevComponents.DotNetBar.TabControl)e).SelectedTab;
        }
        internal static int IntFromObject(object e) {
            return DataType.int_from_obj(e);
        }
        /// <summary>
        /// The cast needs an object that implements IDisposable; anything else throws
        /// InvalidCastException.
        /// </summary>
        internal static void DisposeObject(object e) {
            ((IDisposable)e).Dispose();
        }
        /// <summary>
        /// Calls the protected Dispose(bool) overload, which static code can reach only because it
        /// is declared inside the form class.
        /// </summary>
        internal static void DisposeForm(object e, bool i) {
            ((Frm_近效期商品查询)e).Dispose(i);
        }
        /// <summary>
        /// Suspends layout until a matching ResumeLayout on the same control; SuspendLayoutOf has
        /// the same effect.
        /// </summary>
        internal static void SuspendControlLayout(object e) {
            ((Control)e).SuspendLayout();
        }
        /// <summary>
        /// Defers initialization work on the component until the matching EndInit call on the same
        /// object.
        /// </summary>
        internal static void BeginInit(object e) {
            ((ISupportInitialize)e).BeginInit();
        }
        internal static void SuspendLayoutOf(object e) {
            ((Control)e).SuspendLayout();
        }
        internal static void SetSize(object e, Size i) {
            ((Control)e).Size = i;
        }
        /// <summary>
        /// The ItemStyle returned here and the ColorEx objects returned by the style getters are
        /// reference types, so SetColorExColor and SetColorSchemePart change the panel's style in
        /// place.
        /// </summary>
        internal static object GetPanelStyle(object e) {
            return ((PanelEx)e).Style;
        }
        internal static void SetAlignment(object e, StringAlignment i) {
            ((ItemStyle)e).Alignment = i;
        }
        internal static object GetBackColor1(object e) {
            return ((ItemStyle)e).BackColor1;
        }
        internal static Color GetWhite() {
            return Color.White;
        }
        internal static void SetColorExColor(object e, Color i) {
            ((ColorEx)e).Color = i;
        }
        internal static object GetBackColor2(object e) {
            return ((ItemStyle)e).BackColor2;
        }
        /// <summary>
        /// Builds an opaque color with alpha 255; each component must be in 0 to 255, otherwise
        /// Color.FromArgb throws ArgumentException.
        /// </summary>
        internal static Color ColorFromRgb(int e, int i, int o) {
            return Color.FromArgb(e, i, o);
        }
        internal static object GetBorderColor(object e) {
            return ((ItemStyle)e).BorderColor;
        }
        internal static void SetColorSchemePart(object e, eColorSchemePart i) {
            ((ColorEx)e).ColorSchemePart = i;
        }
        internal static object GetForeColor(object e) {
            return ((ItemStyle)e).ForeColor;
        }
        internal static void SetGradientAngle(object e, int i) {
            ((ItemStyle)e).GradientAngle = i;
        }
        internal static void SetLocation(object e, Point i) {
            ((Control)e).Location = i;
        }
        internal static object GetControls(object e) {
            return ((Control)e).Controls;
        }
        /// <summary>
        /// Adding a control to another collection also removes it from its previous parent's
        /// Controls.
        /// </summary>
        internal static void AddControl(object e, object i) {
            ((Control.ControlCollection)e).Add((Control)i);
        }
        internal static void SetAccessibleRole(object e, AccessibleRole i) {
            ((Control)e).AccessibleRole = i;
        }
        internal static void SetAnchor(object e, AnchorStyles i) {
            ((Control)e).Anchor = i;
        }
        /// <summary>
        /// Links the tool button to the grid it works on; the other dgvToolButton setters below
        /// store one setting each on the same button.
        /// </summary>
        internal static void SetToolButtonGrid(object e, object i) {
            ((Frame.MyControls.dgvToolButton)e).dgv_Using=(DataGridView)i;
        }
        internal static void SetExcelCaption(object e, object i) {
            ((Frame.MyControls.dgvToolButton)e).ExcelCaption = (string)i;
        }
        internal static void SetToExcelAndPrint(object e, bool i) {
            ((Frame.MyControls.dgvToolButton)e).isToExcelAndPrint = i;
        }
        internal static void SetMenuLocation(object e, ToolStripDropDownDirection i) {
            ((Frame.MyControls.dgvToolButton)e).menuLocation=i;
        }
        internal static void SetName(object e, object i) {
            ((Control)e).Name=(string)i;
        }
        internal static void SetNoShowColumns(object e, object i) {
            ((Frame.MyControls.dgvToolButton)e).NoShowColumns = (string)i;
        }
        /// <summary>
        /// Sets the control's position in the Tab key order among its sibling controls.
        /// </summary>
        internal static void SetTabIndex(object e, int i) {
            ((Control)e).TabIndex=i;
        }
    }
}
