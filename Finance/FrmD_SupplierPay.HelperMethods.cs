/*
 * Provides static helpers that each take their arguments as object or as a primitive, cast them to
 * one concrete type, and forward to a single member, operator or library call. Callers can read
 * and set grid cells, walk collections with an explicit enumerator, compare and combine decimal
 * amounts, show message boxes and run supplier and invoice queries through one call shape. No
 * helper keeps state. A cast that does not match the runtime type throws InvalidCastException, but
 * a null passed where a string is expected flows through as null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using System.Data;
using Common;
using Frame;
using System.Collections;
using Parameters;
using ItemsSetting;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;


namespace Finance
{
    public partial class FrmD_SupplierPay : FrmBaseDialog
    {
        internal static decimal GetMaxDiscountAmount(object e)
        {
            return biz_Operator.GetMaxYouHuiJinE((string)e);
        }
        internal static void RefreshComboData(object e)
        {
            ((MyComboBox)e).refresh_data();
        }
        internal static int GetSupplierDefaultAssetCategoryId(object e)
        {
            return ((o_Supplier)e).默认资产分类ID;
        }
        internal static void SetSelectedValue(object e, object i)
        {
            ((ListControl)e).SelectedValue = i;
        }
        internal static object GetControlText(object e)
        {
            return ((Control)e).Text;
        }
        internal static bool StringEquals(object e, object i)
        {
            // Both sides are cast to string, so == compares contents ordinally rather than
            // references; two nulls are equal, and null never equals an empty string.
            return (string)e == (string)i;
        }
        internal static int GetBusinessCategoryId(Type_JingYing e)
        {
            return CommonBiz.get_经营分类ID(e);
        }
        internal static DateTime GetNow()
        {
            // Returns local time. DateLessThan ignores Kind, so comparing this value with UTC
            // values would compare raw clock readings.
            return DateTime.Now;
        }
        internal static void SetDateInputValue(object e, DateTime i)
        {
            ((DateTimeInput)e).Value = i;
        }
        internal static object GetCurrentOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }
        internal static bool HasRight(object e, object i, object o)
        {
            return ((os_Right)e).HaveRight((string)i, (string)o);
        }
        internal static void SetControlEnabled(object e, bool i)
        {
            ((Control)e).Enabled = i;
        }
        internal static object GetSupplierName(object e)
        {
            return ((o_Supplier)e).名称;
        }
        internal static void SetAutoGenerateColumns(object e, bool i)
        {
            ((DataGridView)e).AutoGenerateColumns = i;
        }
        internal static int GetGridRowCount(object e)
        {
            // When the grid lets users add rows, RowCount includes the empty new-row placeholder,
            // so a count of 1 can mean no real data.
            return ((DataGridView)e).RowCount;
        }
        internal static decimal GetGridColumnSum(object e, object i, object o)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)e, (string)i, (string)o);
        }
        internal static decimal StringToDecimal(object e)
        {
            return DataType.strToDecimal((string)e);
        }
        internal static bool DecimalNotEqual(decimal e, decimal i)
        {
            // Decimal equality ignores scale, so 1.0m and 1.00m count as equal here and in
            // DecimalEquals.
            return e != i;
        }
        internal static decimal DecimalSubtract(decimal e, decimal i)
        {
            // Decimal arithmetic is always checked: a result beyond about ±7.9e28 throws
            // OverflowException instead of wrapping, and DecimalAdd behaves the same.
            return e - i;
        }
        internal static object GetGridRows(object e)
        {
            return ((DataGridView)e).Rows;
        }
        internal static object GetEnumeratorOf(object e)
        {
            // The enumerator helpers form a manual loop: get the enumerator here, call
            // EnumeratorMoveNext, and read GetEnumeratorCurrent only while the last MoveNext
            // returned true.
            return ((IEnumerable)e).GetEnumerator();
        }
        internal static object GetEnumeratorCurrent(object e)
        {
            return ((IEnumerator)e).Current;
        }
        internal static object GetRowCells(object e)
        {
            return ((DataGridViewRow)e).Cells;
        }
        internal static object GetCellByName(object e, object i)
        {
            // A name with no matching column throws ArgumentException.
            return ((DataGridViewCellCollection)e)[(string)i];
        }
        internal static object GetCellValue(object e)
        {
            // Empty or data-bound cells may give null or DBNull, so converting callers must allow
            // for both.
            return ((DataGridViewCell)e).Value;
        }
        internal static bool EnumeratorMoveNext(object e)
        {
            return ((IEnumerator)e).MoveNext();
        }
        internal static bool FocusControl(object e)
        {
            // Returns false when the control cannot take focus, for example while disabled or
            // hidden.
            return ((Control)e).Focus();
        }
        internal static object GetSelectedValue(object e)
        {
            return ((ListControl)e).SelectedValue;
        }
        internal static int ObjectToInt(object e)
        {
            return DataType.int_from_obj(e);
        }
        internal static bool DecimalLessThan(decimal e, decimal i)
        {
            return e < i;
        }
        internal static int GetSupplierId(object e)
        {
            return ((o_Supplier)e).供应商ID;
        }
        internal static DateTime GetDateInputValue(object e)
        {
            return ((DateTimeInput)e).Value;
        }
        internal static int GetBandIndex(object e)
        {
            // DataGridViewBand is the base of both rows and columns, so this serves either; a band
            // outside a grid, or a shared row, reports -1.
            return ((DataGridViewBand)e).Index;
        }
        internal static object ConcatStrings(object e)
        {
            // The argument must really be a string[], so an object[] fails the cast; null elements
            // count as empty strings.
            return string.Concat((string[])e);
        }
        internal static bool DecimalGreaterThan(decimal e, decimal i)
        {
            return e > i;
        }
        internal static decimal DecimalAdd(decimal e, decimal i)
        {
            return e + i;
        }
        internal static void SelectControl(object e)
        {
            ((Control)e).Select();
        }
        internal static object GetRowAt(object e, int i)
        {
            return ((DataGridViewRowCollection)e)[i];
        }
        internal static void SetCurrentCell(object e, object i)
        {
            ((DataGridView)e).CurrentCell = (DataGridViewCell)i;
        }
        internal static object GetCurrentCell(object e)
        {
            return ((DataGridView)e).CurrentCell;
        }
        internal static void SetCellSelected(object e, bool i)
        {
            ((DataGridViewCell)e).Selected = i;
        }
        internal static bool DecimalEquals(decimal e, decimal i)
        {
            return e == i;
        }
        internal static int StringToInt(object e)
        {
            return DataType.strToInt((string)e);
        }
        internal static object PaymentInfoListToArray(object e)
        {
            // ToArray copies into a new array, so later changes to the list do not show in the
            // result.
            return ((List<stru_单票付款信息>)e).ToArray();
        }
        internal static bool IsChecked(object e)
        {
            // For a three-state box, Indeterminate also reads as true.
            return ((CheckBox)e).Checked;
        }
        internal static DialogResult ShowMessage(object e, object i, MessageBoxButtons o)
        {
            return MessageBox.Show((string)e, (string)i, o);
        }
        internal static void SetDialogResult(object e, DialogResult i)
        {
            ((Form)e).DialogResult = i;
        }
        internal static decimal DecimalAbs(decimal e)
        {
            // The decimal range is symmetric, so this never overflows: -12.50m gives 12.50m.
            return Math.Abs(e);
        }
        internal static object TrimString(object e)
        {
            // A null argument throws NullReferenceException; only leading and trailing whitespace
            // is removed.
            return ((string)e).Trim();
        }
        internal static DateTime SelectMaxInvoiceDate(object e, object i, object o)
        {
            return ((db_YingSF_rec)e).SelectMaxPiaoDate((string)i, (string)o);
        }
        internal static bool DateLessThan(DateTime e, DateTime i)
        {
            // Compares ticks only and ignores DateTime.Kind.
            return e < i;
        }
        internal static DialogResult ShowMessageWithIcon(object e, object i, MessageBoxButtons o, MessageBoxIcon y)
        {
            return MessageBox.Show((string)e, (string)i, o, y);
        }
        internal static object GetExceptionMessage(object e)
        {
            return ((Exception)e).Message;
        }
        internal static bool StringNotEquals(object e, object i)
        {
            return (string)e != (string)i;
        }
        internal static Keys GetKeyCode(object e)
        {
            // KeyCode holds the key without modifier flags, so Ctrl+Enter and Enter both give
            // Keys.Enter.
            return ((KeyEventArgs)e).KeyCode;
        }
        internal static void PerformButtonClick(object e)
        {
            ((PopupItemControl)e).PerformClick();
        }
        internal static void ClearRows(object e)
        {
            ((DataGridViewRowCollection)e).Clear();
        }
        internal static object ConcatThree(object e, object i, object o)
        {
            // Null parts become empty: ("A", null, "B") gives "AB".
            return string.Concat((string)e, (string)i, (string)o);
        }
        internal static object SelectInvoiceInfoByCondition(object e, object i)
        {
            return ((db_Piao_In)e).SelectPiaoInfoByCond((string)i);
        }
        internal static object GetDataSetTables(object e)
        {
            return ((DataSet)e).Tables;
        }
        internal static object GetTableAt(object e, int i)
        {
            return ((DataTableCollection)e)[i];
        }
        internal static object GetTableRows(object e)
        {
            return ((DataTable)e).Rows;
        }
        internal static int GetDataCollectionCount(object e)
        {
            // InternalDataCollectionBase is the shared base of DataRowCollection and
            // DataTableCollection, so this counts rows or tables alike.
            return ((InternalDataCollectionBase)e).Count;
        }
        internal static void SetGridDataSource(object e, object i)
        {
            ((DataGridView)e).DataSource = i;
        }
        internal static object GetDataCollectionEnumerator(object e)
        {
            return ((InternalDataCollectionBase)e).GetEnumerator();
        }
        internal static object GetDataRowField(object e, object i)
        {
            // Database nulls come back as DBNull.Value, not null; an unknown column name throws
            // ArgumentException.
            return ((DataRow)e)[(string)i];
        }
        internal static void SetCellValue(object e, object i)
        {
            ((DataGridViewCell)e).Value = i;
        }
        internal static int GetEventColumnIndex(object e)
        {
            // The index is -1 when the event comes from the row header.
            return ((DataGridViewCellEventArgs)e).ColumnIndex;
        }
        internal static object GetColumnAt(object e, int i)
        {
            return ((DataGridViewColumnCollection)e)[i];
        }
        internal static object GetColumnName(object e)
        {
            return ((DataGridViewColumn)e).Name;
        }
        internal static object GetCurrentRow(object e)
        {
            // Returns null when the grid has no current cell.
            return ((DataGridView)e).CurrentRow;
        }
        internal static decimal DecimalNegate(decimal e)
        {
            return -e;
        }
        internal static int GetCellRowIndex(object e)
        {
            return ((DataGridViewCell)e).RowIndex;
        }
        internal static DialogResult ShowFormDialog(object e)
        {
            return ((Form)e).ShowDialog();
        }
        internal static decimal GetSupplierPrepayment(object e)
        {
            return ((o_Supplier)e).预付款;
        }
        internal static int GetRowCollectionCount(object e)
        {
            return ((DataGridViewRowCollection)e).Count;
        }
        internal static object GetGridDataSource(object e)
        {
            return ((DataGridView)e).DataSource;
        }
        internal static object GetDefaultView(object e)
        {
            // Each table has one DefaultView, shared by every binding to it, so sorting it also
            // reorders any grid bound to that table.
            return ((DataTable)e).DefaultView;
        }
        internal static void SetViewSort(object e, object i)
        {
            ((DataView)e).Sort = (string)i;
        }
        internal static object ViewToTable(object e)
        {
            // Used after SetViewSort: ToTable copies the rows into a new DataTable in the view's
            // sort order, so Sort "X DESC" yields rows ordered by X descending.
            return ((DataView)e).ToTable();
        }
        internal static object GetDataRowAt(object e, int i)
        {
            return ((DataRowCollection)e)[i];
        }
        internal static decimal ParseDecimal(object e)
        {
            // Parses with the current culture; text such as "" or "abc" throws FormatException,
            // and null throws ArgumentNullException.
            return decimal.Parse((string)e);
        }
        internal static bool DecimalLessOrEqual(decimal e, decimal i)
        {
            return e <= i;
        }
        internal static void SetDataRowField(object e, object i, object o)
        {
            ((DataRow)e)[(string)i] = o;
        }
        internal static bool DecimalGreaterOrEqual(decimal e, decimal i)
        {
            return e >= i;
        }
    }
}
