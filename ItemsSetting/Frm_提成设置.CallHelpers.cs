/*
 * Static wrappers let the form's other code reach commission settings, employee records, grid
 * events, grid columns, message boxes and dialogs through plain object arguments. Every method
 * casts each object argument to one concrete type and forwards to a single member or static call,
 * returning its result unchanged. A wrongly typed argument throws InvalidCastException at the
 * cast. NoInlining keeps each wrapper as its own call frame.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Common;
using Parameters;
using RightManage;

namespace ItemsSetting
{
    public partial class Frm_提成设置 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Only assigns 商品ID on the setting object; nothing is saved until AddTiChengSetting is
        /// called with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetSettingItemId(object setting, int itemId)
        {
            ((o_TiCheng_Setting)setting).商品ID = itemId;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AddTiChengSetting(object setting)
        {
            return biz_TiCheng_Setting.Add((o_TiCheng_Setting)setting);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool EnumeratorMoveNext(object enumerator)
        {
            // Returns false once the enumerator has passed its last element, so a loop stops
            // there.
            return ((IEnumerator)enumerator).MoveNext();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ShowCommonMessage(object text)
        {
            // Goes through CommonFunction.MessageBox and discards any result, unlike
            // ShowMessageBox.
            CommonFunction.MessageBox((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowMessageBox(object text)
        {
            // Uses the standard WinForms box and hands its DialogResult back to the caller.
            return MessageBox.Show((string)text);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetEditingControl(object grid)
        {
            // The grid's EditingControl is null when no cell is being edited.
            return ((DataGridView)grid).EditingControl;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool FocusControl(object control)
        {
            // Focus returns false when the control cannot take focus, for example while hidden or
            // disabled.
            return ((Control)control).Focus();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetRowIndex(object args)
        {
            // RowIndex is -1 when the event comes from the column header row.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static int GetColumnIndex(object args)
        {
            // ColumnIndex is -1 when the event comes from the row header.
            return ((DataGridViewCellEventArgs)args).ColumnIndex;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnAt(object columns, int index)
        {
            // An index outside the collection throws ArgumentOutOfRangeException.
            return ((DataGridViewColumnCollection)columns)[index];
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SelectEmployeesByCondition(object employeeDb, object condition)
        {
            return ((db_Employee)employeeDb).SelectByCond((string)condition);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object QueryEmployeeById(object employeeId)
        {
            return biz_Employee.Query_oByID((string)employeeId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetEmployeeCommissionRate(object employee, decimal rate)
        {
            ((o_Employee)employee).提成比例 = rate;
        }

        /// <summary>
        /// The id travels as a separate string argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool ModifyEmployee(object employee, object employeeId)
        {
            return biz_Employee.Modify((o_Employee)employee, (string)employeeId);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetColumnSortMode(object column, DataGridViewColumnSortMode sortMode)
        {
            ((DataGridViewColumn)column).SortMode = sortMode;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static DialogResult ShowFormDialog(object form)
        {
            // ShowDialog blocks until the form closes and returns its DialogResult.
            return ((Form)form).ShowDialog();
        }
    }
}
