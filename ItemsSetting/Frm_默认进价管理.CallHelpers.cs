/*
 * Thin static wrappers for the default purchase price form: each takes plain objects, casts them
 * to the WinForms grid, dialog or goods types, and forwards to a single call. A wrong argument
 * type throws InvalidCastException at the cast. A typical save path is QueryGoodsById, then
 * SetDefaultPurchasePrice on the returned goods object, then ModifyGoods.
 */
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Common;

using DevComponents.DotNetBar.Controls;

using Frame;


namespace ItemsSetting
{
    /// <summary>
    /// 修改：商品编辑的时候中的默认进价的管理
    /// </summary>
    public partial class Frm_默认进价管理 : Frame.FrmBaseFrame
    {
        internal static int GetRowCount(object rows)
        {
            return ((DataGridViewRowCollection)rows).Count;
        }

        internal static DialogResult ShowMessage(object text, object caption)
        {
            return MessageBox.Show((string)text, (string)caption);
        }

        internal static int ToInt(object text)
        {
            // How malformed text converts is decided by Frame.DataType.strToInt, not here.
            return Frame.DataType.strToInt((string)text);
        }

        internal static object QueryGoodsById(object id)
        {
            return Parameters.biz_Goods.Query_oByID((string)id);
        }

        internal static decimal ToDecimal(object value)
        {
            return Frame.DataType.decimal_from_obj(value);
        }

        /// <summary>
        /// Only sets 默认进价 on the passed goods object; ModifyGoods is what hands that object to
        /// biz_Goods.Modify.
        /// </summary>
        internal static void SetDefaultPurchasePrice(object goods, decimal price)
        {
            ((Parameters.o_Goods)goods).默认进价 = price;
        }

        internal static bool ModifyGoods(object goods, object logText)
        {
            // The bool result of biz_Goods.Modify is returned unchanged, and logText goes with it
            // as the log text.
            return Parameters.biz_Goods.Modify((Parameters.o_Goods)goods, (string)logText);
        }

        /// <summary>
        /// Same as the captioned overload, but with no caption.
        /// </summary>
        internal static DialogResult ShowMessage(object text)
        {
            return MessageBox.Show((string)text);
        }

        internal static void ShowCommonMessage(object text)
        {
            Common.CommonFunction.MessageBox((string)text);
        }

        internal static object GetEditingControl(object grid)
        {
            // EditingControl is null while no cell is in edit mode.
            return ((DataGridView)grid).EditingControl;
        }

        internal static object GetColumn(object columns, int index)
        {
            return ((DataGridViewColumnCollection)columns)[index];
        }

        internal static object GetColumnName(object column)
        {
            return ((DataGridViewColumn)column).Name;
        }

        internal static int GetRowIndex(object args)
        {
            // RowIndex is -1 for a column header click, and GetRow would then throw
            // ArgumentOutOfRangeException.
            return ((DataGridViewCellEventArgs)args).RowIndex;
        }

        internal static object GetRow(object rows, int index)
        {
            return ((DataGridViewRowCollection)rows)[index];
        }

        internal static void SetCellValue(object cell, object value)
        {
            ((DataGridViewCell)cell).Value = value;
        }

        internal static DialogResult ShowFormDialog(object form)
        {
            // Modal: returns only once the form closes.
            return ((Form)form).ShowDialog();
        }
    }
}
