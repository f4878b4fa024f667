/*
 * Static helpers for the customer input dialog. Each one takes loosely typed object arguments,
 * casts them to a concrete WinForms, entity or business-layer type, and performs a single call or
 * property access. Most are getters and setters over o_Customer, o_CustomerAppend, o_CustomerType
 * and o_CustomerTree. The rest forward query, add, modify and delete calls to the Parameters
 * business classes, or wrap standard controls, message boxes and parsing. The class has no fields,
 * so the helpers share no state and need no call order. A wrong argument type surfaces as an
 * InvalidCastException inside the helper, not at the caller's line.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar.Controls;
using Parameters;
using System.Data.OleDb;

namespace Common
{
    public partial class FrmD_InputCustomer : Frame.FrmBaseDialog
    {
        internal static object GetCustomerContact(object customer)
        {
            return ((Parameters.o_Customer)customer).联系人;
        }

        /// <summary>
        /// Throws NullReferenceException when text is null and ArgumentNullException when value is
        /// null. The match is case-sensitive and ordinal, so "Abc" does not contain "a".
        /// </summary>
        internal static bool StringContains(object text, object value)
        {
            return ((string)text).Contains((string)value);
        }

        /// <summary>
        /// Returns local wall-clock time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected, so callers that cast the result must
        /// expect null.
        /// </summary>
        internal static object GetSelectedValue(object listControl)
        {
            return ((ListControl)listControl).SelectedValue;
        }

        /// <summary>
        /// The ID is cast to string and passed through unchanged. The returned object is later cast
        /// to o_CustomerType by GetCustomerTypeDiscount.
        /// </summary>
        internal static object QueryCustomerTypeByID(object id)
        {
            return Parameters.biz_CustomerType.Query_oByID((string)id);
        }

        internal static decimal GetCustomerTypeDiscount(object customerType)
        {
            return ((Parameters.o_CustomerType)customerType).折扣;
        }

        /// <summary>
        /// Decimal multiplication keeps the combined scale, for example 100m * 0.9m gives 90.0m. It
        /// throws OverflowException instead of wrapping when the product exceeds the decimal range.
        /// </summary>
        internal static decimal MultiplyDecimal(decimal left, decimal right)
        {
            return left * right;
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Returns whichever button the user pressed, so callers can branch on Yes/No or OK/Cancel.
        /// </summary>
        internal static DialogResult ShowMessageWithIcon(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Returns false when the control cannot take focus, for example when it is hidden or
        /// disabled. It does not throw in that case.
        /// </summary>
        internal static bool FocusControl(object control)
        {
            return ((Control)control).Focus();
        }

        /// <summary>
        /// The condition string goes to the business layer exactly as given. Any filtering, such as
        /// FilterSpecialChars, must happen before this call.
        /// </summary>
        internal static object QueryCustomersByCondition(object condition)
        {
            return Parameters.biz_Customer.Query_osByCond((string)condition);
        }

        /// <summary>
        /// Uses string's value inequality, which is ordinal and null-tolerant: null versus "" is
        /// unequal, and null versus null is equal.
        /// </summary>
        internal static bool StringNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// Casts to List&lt;o_CustomerAppend&gt;, so any other collection type, even one holding
        /// the same items, throws.
        /// </summary>
        internal static int GetAppendCount(object appends)
        {
            return ((List<Parameters.o_CustomerAppend>)appends).Count;
        }

        /// <summary>
        /// Reads the standard WinForms CheckBox.Checked, so a control not derived from that class
        /// fails the cast.
        /// </summary>
        internal static bool IsChecked(object checkBox)
        {
            return ((CheckBox)checkBox).Checked;
        }

        internal static void SetIsFormalMember(object customer, int value)
        {
            ((Parameters.o_Customer)customer).是否正式会员 = value;
        }

        /// <summary>
        /// Strict parse: "12a" throws FormatException, "99999999999" throws OverflowException, and
        /// null throws ArgumentNullException. StrToInt is the separate helper built on
        /// Frame.DataType.
        /// </summary>
        internal static int ParseInt(object text)
        {
            return int.Parse((string)text);
        }

        internal static void SetCustomerID(object customer, int value)
        {
            ((Parameters.o_Customer)customer).顾客ID = value;
        }

        internal static void SetCustomerName(object customer, object value)
        {
            ((Parameters.o_Customer)customer).顾客名称 = (string)value;
        }

        /// <summary>
        /// Delegates to Frame.My_数据转换.ShuRuMa with the text as given. The result is returned
        /// untyped, for SetPinyinCode or another caller to cast.
        /// </summary>
        internal static object GetInputCode(object text)
        {
            return Frame.My_数据转换.ShuRuMa((string)text);
        }

        internal static object ToHalfWidth(object text)
        {
            return Frame.My_数据转换.str_转换全角为半角((string)text);
        }

        internal static void SetPinyinCode(object customer, object value)
        {
            ((Parameters.o_Customer)customer).拼音码 = (string)value;
        }

        internal static void SetBarcode(object customer, object value)
        {
            ((Parameters.o_Customer)customer).条码 = (string)value;
        }

        internal static void SetIdNumber(object customer, object value)
        {
            ((Parameters.o_Customer)customer).证件号码 = (string)value;
        }

        internal static int StrToInt(object text)
        {
            return Frame.DataType.strToInt((string)text);
        }

        internal static void SetCustomerTypeID(object customer, int value)
        {
            ((Parameters.o_Customer)customer).顾客类型ID = value;
        }

        internal static void SetRegion(object customer, object value)
        {
            ((Parameters.o_Customer)customer).所属区域 = (string)value;
        }

        /// <summary>
        /// Throws ArgumentNullException on null. ConvertToDateTime instead maps null to
        /// DateTime.MinValue, so the two are not interchangeable.
        /// </summary>
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        internal static void SetBirthday(object customer, DateTime value)
        {
            ((Parameters.o_Customer)customer).生日 = value;
        }

        /// <summary>
        /// A null string yields DateTime.MinValue rather than an exception. Unparseable text still
        /// throws FormatException.
        /// </summary>
        internal static DateTime ConvertToDateTime(object text)
        {
            return Convert.ToDateTime((string)text);
        }

        /// <summary>
        /// Compares only the tick values, ignoring DateTimeKind, so a local and a UTC value for the
        /// same instant can compare unequal.
        /// </summary>
        internal static bool DateTimeLessThan(DateTime left, DateTime right)
        {
            return left < right;
        }

        internal static void SetOpenDate(object customer, DateTime value)
        {
            ((Parameters.o_Customer)customer).开户日期 = value;
        }

        internal static void SetPhone(object customer, object value)
        {
            ((Parameters.o_Customer)customer).联系电话 = (string)value;
        }

        internal static void SetAddress(object customer, object value)
        {
            ((Parameters.o_Customer)customer).顾客地址 = (string)value;
        }

        internal static decimal StrToDecimal(object text)
        {
            return Frame.DataType.strToDecimal((string)text);
        }

        internal static void SetInitialReceivable(object customer, decimal value)
        {
            ((Parameters.o_Customer)customer).期初应收额 = value;
        }

        internal static void SetInitialAdvance(object customer, decimal value)
        {
            ((Parameters.o_Customer)customer).期初预收额 = value;
        }

        internal static void SetAdvancePayment(object customer, decimal value)
        {
            ((Parameters.o_Customer)customer).预收款 = value;
        }

        internal static void SetCreditLimit(object customer, decimal value)
        {
            ((Parameters.o_Customer)customer).欠款限额 = value;
        }

        internal static void SetAllowCredit(object customer, int value)
        {
            ((Parameters.o_Customer)customer).是否允许欠款 = value;
        }

        internal static void SetRemark(object customer, object value)
        {
            ((Parameters.o_Customer)customer).顾客备注 = (string)value;
        }

        internal static void SetDisabled(object customer, int value)
        {
            ((Parameters.o_Customer)customer).已停用 = value;
        }

        internal static void SetCategoryCode(object customer, object value)
        {
            ((Parameters.o_Customer)customer).分类编号 = (string)value;
        }

        /// <summary>
        /// Returns the item object itself, not its display text, and null when no item is selected.
        /// SetSelectedPrice casts it to string, which throws if the items are not strings.
        /// </summary>
        internal static object GetSelectedItem(object comboBox)
        {
            return ((ComboBox)comboBox).SelectedItem;
        }

        internal static void SetSelectedPrice(object customer, object value)
        {
            ((Parameters.o_Customer)customer).选定价格 = (string)value;
        }

        internal static void SetFax(object customer, object value)
        {
            ((Parameters.o_Customer)customer).传真号 = (string)value;
        }

        internal static void SetEmail(object customer, object value)
        {
            ((Parameters.o_Customer)customer).Email = (string)value;
        }

        internal static void SetQQ(object customer, object value)
        {
            ((Parameters.o_Customer)customer).QQ = (string)value;
        }

        internal static void SetContact2(object customer, object value)
        {
            ((Parameters.o_Customer)customer).联系方式2 = (string)value;
        }

        /// <summary>
        /// Unlike the other converters, this accepts the raw object, so a grid cell Value can be
        /// passed without casting to string first.
        /// </summary>
        internal static int IntFromObject(object value)
        {
            return Frame.DataType.int_from_obj(value);
        }

        internal static void SetDefaultSalesmanID(object customer, int value)
        {
            ((Parameters.o_Customer)customer).默认业务员ID = value;
        }

        internal static void SetDefaultAssetCategoryID(object customer, int value)
        {
            ((Parameters.o_Customer)customer).默认资产分类ID = value;
        }

        internal static void SetCustomerContact(object customer, object value)
        {
            ((Parameters.o_Customer)customer).联系人 = (string)value;
        }

        /// <summary>
        /// A single-button box, so the result is OK once the user dismisses it.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static void SetReceivable(object customer, decimal value)
        {
            ((Parameters.o_Customer)customer).应收额 = value;
        }

        internal static void SetInitialDebt(object customer, decimal value)
        {
            ((Parameters.o_Customer)customer).期初欠款额 = value;
        }

        internal static void SetAppendCustomerID(object append, int value)
        {
            ((Parameters.o_CustomerAppend)append).顾客ID = value;
        }

        /// <summary>
        /// The append record is added as it stands, so its 顾客ID should already be set through
        /// SetAppendCustomerID.
        /// </summary>
        internal static bool AddCustomerAppend(object append)
        {
            return Parameters.biz_CustomerAppend.Add((Parameters.o_CustomerAppend)append);
        }

        /// <summary>
        /// The condition string selects which stored customer rows are updated with the object's
        /// current field values.
        /// </summary>
        internal static bool ModifyCustomer(object customer, object condition)
        {
            return Parameters.biz_Customer.Modify((Parameters.o_Customer)customer, (string)condition);
        }

        internal static object FilterSpecialChars(object text)
        {
            return CommonBiz.To_过滤特殊字符((string)text);
        }

        /// <summary>
        /// On a form shown with ShowDialog, assigning a DialogResult other than None closes the
        /// form and becomes ShowDialog's return value.
        /// </summary>
        internal static void SetDialogResult(object form, DialogResult result)
        {
            ((Form)form).DialogResult = result;
        }

        /// <summary>
        /// Blocks until the form closes and returns the DialogResult the form ended with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DataGridView)grid).DataSource = dataSource;
        }

        /// <summary>
        /// CurrentRow is null when the grid has no current cell, for example when it is empty.
        /// </summary>
        internal static object GetCurrentRow(object grid)
        {
            return ((DataGridView)grid).CurrentRow;
        }

        /// <summary>
        /// Works for both rows and columns because both derive from DataGridViewBand. A band not in
        /// a grid's collection reports -1.
        /// </summary>
        internal static int GetBandIndex(object band)
        {
            return ((DataGridViewBand)band).Index;
        }

        internal static object GetRowCells(object row)
        {
            return ((DataGridViewRow)row).Cells;
        }

        /// <summary>
        /// The indexer looks the cell up by column name and throws ArgumentException when no column
        /// has that name.
        /// </summary>
        internal static object GetCellByName(object cells, object columnName)
        {
            return ((DataGridViewCellCollection)cells)[(string)columnName];
        }

        internal static object GetCellValue(object cell)
        {
            return ((DataGridViewCell)cell).Value;
        }

        internal static void SetAppendName(object append, object value)
        {
            ((Parameters.o_CustomerAppend)append).名称 = (string)value;
        }

        internal static void SetAppendInfo(object append, object value)
        {
            ((Parameters.o_CustomerAppend)append).信息 = (string)value;
        }

        internal static object GetAppendName(object append)
        {
            return ((Parameters.o_CustomerAppend)append).名称;
        }

        internal static object GetAppendInfo(object append)
        {
            return ((Parameters.o_CustomerAppend)append).信息;
        }

        internal static object QueryCustomerAppendByID(object id)
        {
            return Parameters.biz_CustomerAppend.Query_oByID((string)id);
        }

        internal static DialogResult ShowMessageWithButtons(object text, object caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException unless 0 &lt;= index &lt; Count. Later items shift
        /// down by one, so indexes taken before the removal no longer match.
        /// </summary>
        internal static void RemoveAppendAt(object appends, int index)
        {
            ((List<Parameters.o_CustomerAppend>)appends).RemoveAt(index);
        }

        /// <summary>
        /// Deletes by condition string, so one call may remove several stored append rows or none.
        /// </summary>
        internal static bool DeleteCustomerAppend(object condition)
        {
            return Parameters.biz_CustomerAppend.Delete((string)condition);
        }

        internal static object QueryCustomerAppendsByCondition(object condition)
        {
            return Parameters.biz_CustomerAppend.Query_osByCond((string)condition);
        }

        /// <summary>
        /// TextBoxBase covers both TextBox and RichTextBox, so either control is accepted.
        /// </summary>
        internal static void SelectAllText(object textBox)
        {
            ((TextBoxBase)textBox).SelectAll();
        }

        internal static object GetTreeName(object tree)
        {
            return ((Parameters.o_CustomerTree)tree).名称;
        }

        internal static object GetTreeCategoryCode(object tree)
        {
            return ((Parameters.o_CustomerTree)tree).分类编号;
        }

        /// <summary>
        /// Null elements count as empty, so {"a", null, "b"} gives "ab". A null array throws
        /// ArgumentNullException.
        /// </summary>
        internal static object ConcatStrings(object parts)
        {
            return string.Concat((string[])parts);
        }

        /// <summary>
        /// RowCount includes the new-row placeholder when the grid allows adding rows.
        /// </summary>
        internal static int GetGridRowCount(object grid)
        {
            return ((DataGridView)grid).RowCount;
        }

        /// <summary>
        /// KeyCode strips the modifier flags, so Ctrl+Enter reports just Keys.Enter.
        /// </summary>
        internal static Keys GetKeyCode(object e)
        {
            return ((KeyEventArgs)e).KeyCode;
        }
    }
}
