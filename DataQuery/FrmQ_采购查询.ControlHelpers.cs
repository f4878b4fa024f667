/*
 * Each static method does one small job for the form: it sets a property, subscribes an event
 * handler, reads a value, or calls a library or business method on a WinForms, DevComponents,
 * MagicQuery, DateInterval or data object. Operands come in as object and are cast to the concrete
 * type inside the method, so passing the wrong type throws InvalidCastException there rather than
 * at compile time. Getters also hand their results back as object, and the next helper in a chain
 * casts them again. For example, GetNowOperatorRights feeds HasRight, and GetCurrentRow, GetCells,
 * GetCell and GetCellValue walk from a grid down to one value. No state is shared except the
 * static settings and rights the getters read. Every method is marked NoInlining, so the JIT keeps
 * it as a separate call instead of folding its body into callers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common;
using Frame;
using Frame.MyControls;
using Parameters;

namespace DataQuery
{
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        private DataGridViewTextBoxColumn 供应商ID;

        private DataGridViewTextBoxColumn 评价;

        /// <summary>
        /// A null value passes the string cast and reaches the property as null. Any non-string
        /// value throws before the property is touched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDisplayMember(object target, object value)
        {
            ((ListControl)target).DisplayMember = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDrawMode(object target, DrawMode value)
        {
            ((ComboBox)target).DrawMode = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDropDownStyle(object target, ComboBoxStyle value)
        {
            ((ComboBox)target).DropDownStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFormattingEnabled(object target, bool value)
        {
            ((ListControl)target).FormattingEnabled = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetItemHeight(object target, int value)
        {
            ((ComboBox)target).ItemHeight = value;
        }

        /// <summary>
        /// The collection comes back as object. ComboBoxEx derives from the WinForms ComboBox, so
        /// this result is the kind of ComboBox.ObjectCollection that AddComboItems casts to.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetComboBoxExItems(object target)
        {
            return ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Items;
        }

        /// <summary>
        /// The value must be an object array. Items are appended after any existing ones, in array
        /// order. A null array throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddComboItems(object target, object value)
        {
            ((ComboBox.ObjectCollection)target).AddRange((object[])value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboBoxExStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.Controls.ComboBoxEx)target).Style = value;
        }

        /// <summary>
        /// Sets the caption of a single DevComponents combo item, not of the combo box itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetComboItemText(object target, object value)
        {
            ((DevComponents.Editors.ComboItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAddSpace(object target, bool value)
        {
            ((MyComboBox)target).Add_Space = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowDown(object target, bool value)
        {
            ((MyComboBox)target).allowDown = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowEnter(object target, bool value)
        {
            ((MyComboBox)target).allowEnter = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAllowUp(object target, bool value)
        {
            ((MyComboBox)target).allowUp = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetContentType(object target, EnumContentType value)
        {
            ((MyComboBox)target).ContentType = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetOption(object target, object value)
        {
            ((MyComboBox)target).option = (string)value;
        }

        /// <summary>
        /// The handler is added with +=, so calling this twice with the same delegate subscribes it
        /// twice and it runs twice per selection change.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddSelectedIndexChanged(object target, object value)
        {
            ((ComboBox)target).SelectedIndexChanged += (EventHandler)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDgvUsing(object target, object value)
        {
            ((MagicQuery)target).dgv_Using = (DataGridView)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetFont(object target, object value)
        {
            ((Control)target).Font = (Font)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIs横向(object target, bool value)
        {
            ((MagicQuery)target).is横向 = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetNoShowColumns(object target, object value)
        {
            ((MagicQuery)target).NoShowColumns = (string)value;
        }

        /// <summary>
        /// Subscribes with += like AddSelectedIndexChanged, so repeated calls stack the handler.
        /// The value must be exactly a MagicQuery.NewCondQueryHanlder delegate or the cast throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddMagicQuery查询事件(object target, object value)
        {
            ((MagicQuery)target).MagicQuery查询事件 += (MagicQuery.NewCondQueryHanlder)value;
        }

        /// <summary>
        /// Writes the DateInterval backing field directly, so any logic in a matching property
        /// setter is bypassed. The same applies to the other DateInterval setters below.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetBeginDate(object target, DateTime value)
        {
            ((DateInterval)target)._BeginDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetCurrentDate(object target, DateTime value)
        {
            ((DateInterval)target)._CurrentDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEndDate(object target, DateTime value)
        {
            ((DateInterval)target)._EndDate = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetIsHorizontal(object target, bool value)
        {
            ((DateInterval)target)._IsHorizontal = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMaximumSize(object target, Size value)
        {
            ((Control)target).MaximumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetMinimumSize(object target, Size value)
        {
            ((Control)target).MinimumSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAttachedControl(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).AttachedControl = (Control)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemName(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetTabItemText(object target, object value)
        {
            ((DevComponents.DotNetBar.TabItem)target).Text = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColorSchemeStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PanelEx)target).ColorSchemeStyle = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPopupItemStyle(object target, DevComponents.DotNetBar.eDotNetBarStyle value)
        {
            ((DevComponents.DotNetBar.PopupItemControl)target).Style = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetClientSize(object target, Size value)
        {
            ((Form)target).ClientSize = value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetControlName(object target, object value)
        {
            ((System.Windows.Forms.Control)target).Name = (string)value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void AddFormLoad(object target, object value)
        {
            ((Form)target).Load += (EventHandler)value;
        }

        /// <summary>
        /// With true, layout logic that was deferred runs immediately. With false, the suspension
        /// is only lifted and nothing is laid out until the next layout pass.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeControlLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// The target must implement ISupportInitialize, for example a DataGridView; other controls
        /// fail the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void EndInitialize(object target)
        {
            ((System.ComponentModel.ISupportInitialize)target).EndInit();
        }

        /// <summary>
        /// Same work as ResumeControlLayout, but the cast demands a DevComponents TabControl, so a
        /// plain Control target throws.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeTabControlLayout(object target, bool value)
        {
            ((DevComponents.DotNetBar.TabControl)target).ResumeLayout(value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PerformControlLayout(object target)
        {
            ((Control)target).PerformLayout();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResumeFormLayout(object target, bool value)
        {
            ((Control)target).ResumeLayout(value);
        }

        /// <summary>
        /// Setting -1 clears the selection. An index below -1 or at or beyond the item count throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedIndex(object target, int value)
        {
            ((ListControl)target).SelectedIndex = value;
        }

        /// <summary>
        /// Reads the static global setting on every call, so a change to global_Set shows up on the
        /// next call without any caching here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs启用有效期()
        {
            return global_Set.Is_启用有效期;
        }

        /// <summary>
        /// Remove by name throws ArgumentException when the collection holds no column with that
        /// name; ContainsColumn can test for it first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RemoveColumn(object target, object value)
        {
            ((DataGridViewColumnCollection)target).Remove((string)value);
        }

        /// <summary>
        /// Returns the current operator's rights object typed as object. HasRight casts it back to
        /// os_Right before asking about a specific right.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetNowOperatorRights()
        {
            return biz_Right.os_NowOperatorRights;
        }

        /// <summary>
        /// Both the module and the right are cast to string. The answer comes entirely from
        /// os_Right.HaveRight.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool HasRight(object target, object module, object right)
        {
            return ((os_Right)target).HaveRight((string)module, (string)right);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReadRegSetting(object target)
        {
            ((dgvToolButton)target).Read_RegSetting();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool GetIs连锁模式()
        {
            return global_Set.is_连锁模式;
        }

        /// <summary>
        /// Returns the global LimitLibID as stored; nothing here checks or maps its value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetLimitLibID()
        {
            return global_Set.LimitLibID;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEnabled(object target, bool value)
        {
            ((Control)target).Enabled = value;
        }

        /// <summary>
        /// On a WinForms ListControl with an empty ValueMember, setting a non-null value throws
        /// InvalidOperationException, so ValueMember must be set first.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSelectedValue(object target, object value)
        {
            ((ListControl)target).SelectedValue = value;
        }

        /// <summary>
        /// A null target throws NullReferenceException. Only leading and trailing whitespace is
        /// removed, so " 12 " becomes "12".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object TrimText(object target)
        {
            return ((string)target).Trim();
        }

        /// <summary>
        /// Uses the string inequality operator, which is an ordinal, case-sensitive value
        /// comparison. Two nulls count as equal, and "A" versus "a" returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextNotEquals(object left, object right)
        {
            return (string)left != (string)right;
        }

        /// <summary>
        /// "42" and " 42 " both give 42. Empty or non-numeric text throws FormatException, text
        /// beyond the Int32 range throws OverflowException, and null throws ArgumentNullException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int ParseInt(object target)
        {
            return int.Parse((string)target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetAutoGenerateColumns(object target, bool value)
        {
            ((DataGridView)target).AutoGenerateColumns = value;
        }

        /// <summary>
        /// Local machine time, not UTC.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Null operands are treated as empty strings, so "a" plus null gives "a" rather than
        /// throwing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat2(object first, object second)
        {
            return (string)first + (string)second;
        }

        /// <summary>
        /// A null string returns DateTime.MinValue instead of throwing. Unparseable text throws
        /// FormatException, and parsing follows the current culture.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime ToDateTime(object target)
        {
            return Convert.ToDateTime((string)target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RefreshAllColumns(object target)
        {
            ((MagicQuery)target).refresh_Dgv所有列();
        }

        /// <summary>
        /// The result comes back as object; the caller has to cast it or pass it to a helper that
        /// expects its concrete type.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoInfoByCond(object target, object condition)
        {
            return ((db_Piao_In)target).SelectPiaoInfoByCond_无票状态((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTables(object target)
        {
            return ((DataSet)target).Tables;
        }

        /// <summary>
        /// An index with no table in the collection throws instead of returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetTable(object target, int index)
        {
            return ((DataTableCollection)target)[index];
        }

        /// <summary>
        /// Assigning null unbinds the grid. With AutoGenerateColumns false, only columns already
        /// defined are filled from the source.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetDataSource(object target, object value)
        {
            ((DataGridView)target).DataSource = value;
        }

        /// <summary>
        /// RowCount includes the blank new-row placeholder when the grid allows users to add rows,
        /// so an empty editable grid reports 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowCount(object target)
        {
            return ((DataGridView)target).RowCount;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat3(object first, object second, object third)
        {
            return (string)first + (string)second + (string)third;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ContainsColumn(object target, object name)
        {
            return ((DataGridViewColumnCollection)target).Contains((string)name);
        }

        /// <summary>
        /// The string indexer returns null when no column has that name. Passing that null on to
        /// IsBandVisible fails the member access with NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumn(object target, object name)
        {
            return ((DataGridViewColumnCollection)target)[(string)name];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsBandVisible(object target)
        {
            return ((DataGridViewBand)target).Visible;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetControlText(object target)
        {
            return ((Control)target).Text;
        }

        /// <summary>
        /// The column name and the condition are passed through unchanged as strings. How rows are
        /// matched and summed is decided inside CommFun.GetSumFrom_Dgv.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static decimal GetSumFromDgv(object target, object column, object condition)
        {
            return CommFun.GetSumFrom_Dgv((DataGridView)target, (string)column, (string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object Concat4(object first, object second, object third, object fourth)
        {
            return (string)first + (string)second + (string)third + (string)fourth;
        }

        /// <summary>
        /// Reads the backing field directly, matching how SetBeginDate writes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetBeginDate(object target)
        {
            return ((DateInterval)target)._BeginDate;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DateTime GetEndDate(object target)
        {
            return ((DateInterval)target)._EndDate;
        }

        /// <summary>
        /// Null elements are skipped as empty, so {"a", null, "b"} gives "ab". A null array throws
        /// ArgumentNullException, and anything other than a string array fails the cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatAll(object parts)
        {
            return string.Concat((string[])parts);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool IsChecked(object target)
        {
            return ((CheckBox)target).Checked;
        }

        /// <summary>
        /// Returns the supplier's integer ID field, unconverted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetSupplierID(object target)
        {
            return ((o_Supplier)target).供应商ID;
        }

        /// <summary>
        /// Returns null when nothing is selected, so callers converting it must allow for that.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedValue(object target)
        {
            return ((ListControl)target).SelectedValue;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int IntFromObject(object target)
        {
            return DataType.int_from_obj(target);
        }

        /// <summary>
        /// Unlike the string Concat helpers, arguments are not cast. Each is converted with
        /// ToString and null becomes empty, so 5, "-", null gives "5-".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ConcatObjects(object first, object second, object third)
        {
            return string.Concat(first, second, third);
        }

        /// <summary>
        /// Asks the MagicQuery control for its current condition text and returns it untyped for
        /// string concatenation.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetWhere(object target)
        {
            return ((MagicQuery)target).getWhere();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSelectedItem(object target)
        {
            return ((ComboBox)target).SelectedItem;
        }

        /// <summary>
        /// Returns null when the grid has no current cell, for example when it is empty. GetCells
        /// would then throw on the cast result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCurrentRow(object target)
        {
            return ((DataGridView)target).CurrentRow;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCells(object target)
        {
            return ((DataGridViewRow)target).Cells;
        }

        /// <summary>
        /// The name must match a grid column; an unknown name throws ArgumentException rather than
        /// returning null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCell(object target, object name)
        {
            return ((DataGridViewCellCollection)target)[(string)name];
        }

        /// <summary>
        /// A cell value can be null or DBNull.Value, so callers converting it must handle both.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetCellValue(object target)
        {
            return ((DataGridViewCell)target).Value;
        }

        /// <summary>
        /// The piao ID is cast to string, so a numeric ID must be converted before it is passed
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectZhangInfoByPiaoID(object target, object piaoID)
        {
            return ((db_Zhang_In)target).SelectZhangInfoByPiaoID((string)piaoID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectPiaoZhangByCond(object target, object condition)
        {
            return ((db_Piao_In)target).selectPiaoZhangByCond_无票状态((string)condition);
        }

        /// <summary>
        /// Blocks until the dialog closes and returns how it was closed, such as OK or Cancel.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object target)
        {
            return ((Form)target).ShowDialog();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetSupplierName(object target)
        {
            return ((o_Supplier)target).名称;
        }

        /// <summary>
        /// Ordinal, case-sensitive equality; null equals null but not the empty string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TextEquals(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Passes the text through CommonBiz.To_过滤特殊字符 and returns its result untyped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object FilterSpecialChars(object target)
        {
            return CommonBiz.To_过滤特殊字符((string)target);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoByCond(object condition)
        {
            return biz_Piao_In.Query_oByCond((string)condition);
        }

        /// <summary>
        /// The text and caption are cast to string, and the buttons and icon choose the returned
        /// DialogResult.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The integer and the piao ID string are forwarded unchanged to ToPrint.print_入库单.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Print入库单(int id, object piaoID)
        {
            ToPrint.print_入库单(id, (string)piaoID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryPiaoByID(object piaoID)
        {
            return biz_Piao_In.Query_oByID((string)piaoID);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetPiao评价(object target)
        {
            return ((o_Piao_In)target).评价;
        }

        /// <summary>
        /// A null target throws NullReferenceException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetTextLength(object target)
        {
            return ((string)target).Length;
        }

        /// <summary>
        /// Keeps only the characters before startIndex, so "abcdef" with 4 gives "abcd". A
        /// startIndex outside the string throws ArgumentOutOfRangeException.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object RemoveFrom(object target, int startIndex)
        {
            return ((string)target).Remove(startIndex);
        }

        /// <summary>
        /// Changes only the in-memory object. ModifyPiao is the call that passes it to
        /// biz_Piao_In.Modify.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPiao评价(object target, object value)
        {
            ((o_Piao_In)target).评价 = (string)value;
        }

        /// <summary>
        /// Returns whatever boolean biz_Piao_In.Modify reports for the given object and string.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyPiao(object target, object value)
        {
            return biz_Piao_In.Modify((o_Piao_In)target, (string)value);
        }
    }
}
