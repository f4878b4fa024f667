/*
 * Holds shared column-name constants, a table-index enum, prompt styles and small extension
 * helpers for grids, strings, message boxes and DataSets. The grid and DataSet readers return an
 * empty string for a missing current row, null or DBNull, so callers can always call ToString on
 * the result. LocateRow in Frame selects and scrolls to the first row whose cell text equals a
 * value. It changes nothing when the column or the value is absent.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 商品列表(视图 Goods，Frm_Goods 的表格)与价签表中的列名
    /// </summary>
    public static class Field
    {
        public const string 商品ID = "goodsID";
        public const string 品名 = "品名";
        /// <summary>
        /// The constant's name and its column text differ here: 销售价 reads column 价格. The same holds
        /// for 规格属性, 商品编码, 类型, 简介 and 货号, so always look columns up through the constant.
        /// </summary>
        public const string 销售价 = "价格";
        public const string 规格属性 = "规格型号";
        public const string 库存数量 = "库存数量";
        public const string 等级 = "等级";
        public const string 商品编码 = "条码";
        public const string 类型 = "分类名称";
        public const string 营养价值 = "营养价值";
        public const string 简介 = "简要信息";
        public const string 货号 = "商家编码";
    }

    /// <summary>
    /// DataSet 中的表：Base 为查询结果的第一张表
    /// </summary>
    public enum DataSetTableName
    {
        /// <summary>
        /// get_DataSetStrValue casts this value to int to index ds.Tables, so Base always means
        /// Tables[0].
        /// </summary>
        Base = 0
    }

    /// <summary>
    /// 窗口上的提示
    /// </summary>
    public static class UserCtrl
    {
        public enum Prompt_Style
        {
            Success,
            Warning,
            Error
        }
    }

    public static class UtilityHelper
    {
        /// <summary>
        /// 在窗口 owner 上提示 str_信息
        /// </summary>
        public static void PromptMsgCustom(Form owner, string str_信息)
        {
            MessageBox.Show(owner, str_信息, "提示");
        }
    }

    /// <summary>
    /// 商品列表用到的表格、文字、DataSet 的小函数
    /// </summary>
    public static class GoodsListExtensions
    {
        /// <summary>表格当前行中列 str_列名 的值(无当前行时为空串)</summary>
        public static object SelectedDgvCellVal(this DataGridView dgv, string str_列名)
        {
            // With no current row this returns "" rather than null, the same as an empty cell.
            if (dgv.CurrentRow == null) return "";
            return dgv.CurrentRow.SelectedDgvCellVal(str_列名);
        }

        /// <summary>行中列 str_列名 的值(空值为空串)</summary>
        public static object SelectedDgvCellVal(this DataGridViewRow row, string str_列名)
        {
            // The named column must exist in the grid; only its cell value is checked for null and
            // DBNull.
            object val = row.Cells[str_列名].Value;
            return val == null || val == DBNull.Value ? "" : val;
        }

        /// <summary>从 start 起取 length 个字符</summary>
        public static string Sub(this string s, int start, int length)
        {
            // Substring does no clamping: "ABC".Sub(1, 5) throws ArgumentOutOfRangeException,
            // because 1 + 5 is past the length of 3.
            return s.Substring(start, length);
        }

        public static void tipInfo(this string str_信息)
        {
            MyMessageBox.Show(str_信息);
        }

        /// <summary>确定/取消的询问</summary>
        public static DialogResult MsgBoxInControl(this string str_信息)
        {
            // The result is either OK or Cancel; callers compare it with DialogResult.OK.
            return MessageBox.Show(str_信息, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        public static DialogResult OkCancel_MsgBoxInControl(this string str_信息)
        {
            return str_信息.MsgBoxInControl();
        }

        public static void PromptMsg(this Form frm, string str_信息, UserCtrl.Prompt_Style style)
        {
            // Only Success gets the Information icon; Warning and Error both show the Warning
            // icon.
            MessageBox.Show(frm, str_信息, "提示", MessageBoxButtons.OK,
                style == UserCtrl.Prompt_Style.Success ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        /// <summary>第 i 张表的行数(没有这张表时为 0)</summary>
        public static int GetTableRowCount(this DataSet ds, int i)
        {
            // A null DataSet, or an index at or past the table count, gives 0 instead of throwing.
            // For example, a DataSet with one table and i = 1 returns 0.
            if (ds == null || ds.Tables.Count <= i) return 0;
            return ds.Tables[i].Rows.Count;
        }

        /// <summary>表 table 第 row 行列 str_列名 的文字</summary>
        public static string get_DataSetStrValue(this DataSet ds, DataSetTableName table, int row, string str_列名)
        {
            // Unlike GetTableRowCount, this has no guard: a missing table, row or column throws
            // here.
            object val = ds.Tables[(int)table].Rows[row][str_列名];
            return val == null || val == DBNull.Value ? "" : val.ToString();
        }
    }
}

namespace Frame
{
    public static class DataGridViewLocateExtensions
    {
        /// <summary>
        /// 选中并滚到列 str_列名 的值为 str_值 的第一行(找不到时不动)
        /// </summary>
        public static void LocateRow(this DataGridView dgv, string str_列名, string str_值)
        {
            if (!dgv.Columns.Contains(str_列名)) return;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                object val = row.Cells[str_列名].Value;
                // Matching is on exact, case-sensitive ToString text, and null cells never match.
                // Only the first matching row is used.
                if (val != null && val.ToString() == str_值)
                {
                    dgv.ClearSelection();
                    row.Selected = true;
                    // A cell in a hidden column cannot become CurrentCell, so the old current cell
                    // is kept in that case, even though the selected row has changed.
                    dgv.CurrentCell = row.Cells[str_列名].Visible ? row.Cells[str_列名] : dgv.CurrentCell;
                    dgv.FirstDisplayedScrollingRowIndex = row.Index;
                    return;
                }
            }
        }
    }
}
