/*
 * Holds the supplier payment dialog's inputs and results, plus small helpers. GridHelper sums one
 * grid column, optionally only over flagged rows. The sixth system option's 0 or 1 matches the
 * choice chkd.pGet默认Value makes between today and now. pSetValue writes such a date into a
 * DevComponents DateTimeInput.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 供应商付款对话框的状态：调用者给的供应商、票和应付合计，确定后交回的付款参数和是否打印
    /// </summary>
    public partial class FrmD_SupplierPay
    {
        /// <summary>要付款的入库票ID，逗号分隔</summary>
        public string _strPiaoIDs;
        public o_Supplier _oSupplier;
        /// <summary>所选票的应付合计</summary>
        public decimal _JinE_总应付金额;
        /// <summary>确定后交回的付款参数</summary>
        public stru_付款参数集 stru_付款信息;
        public bool _IsPrint;

        int _ID_经营分类;
        decimal _JinE_最大优惠;
        /// <summary>自动填金额：0 先付旧票，1 先付新票</summary>
        int _payType;
        decimal _payMoney;

        /// <summary>
        /// 付款方式没有选中项时，选第一项
        /// </summary>
        private void set_DefaultItem(ComboBox cb)
        {
            // SelectedIndex is -1 when nothing is picked, and the Count check keeps an empty list
            // from getting index 0, which the ComboBox would reject.
            if (cb.SelectedIndex < 0 && cb.Items.Count > 0)
            {
                cb.SelectedIndex = 0;
            }
        }
    }

    /// <summary>
    /// 表格的列合计
    /// </summary>
    static class GridHelper
    {
        /// <summary>
        /// 一列的合计（空格子为 0）；str_过滤列 不为空时只合计该列为 true 的行
        /// </summary>
        public static decimal Get列合计(DataGridView dgv, string str_列名, string str_过滤列)
        {
            decimal d = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Skips the placeholder row for new entries, which carries no data.
                if (row.IsNewRow) continue;
                // With a filter column, a row counts only if its cell converts to true, and a null
                // cell converts to false and is skipped; for example, amounts 10 (ticked), 5
                // (unticked) and 3 (ticked) give 13.
                if (str_过滤列 != "" && !Convert.ToBoolean(row.Cells[str_过滤列].Value)) continue;
                d += DataType.decimal_from_obj(row.Cells[str_列名].Value);
            }
            return d;
        }
    }

    /// <summary>
    /// 系统选项
    /// </summary>
    static class XTGL_BLL
    {
        public static class global
        {
            /// <summary>
            /// 第六项系统选项（日期输入框的默认值：0 只取日期，1 取日期和时间），没设过为 0
            /// </summary>
            public static int Get_SixOption_OptionIntValue()
            {
                return (int)IniSetting.LoadGlobalSet("系统管理", "SixOption", 0m);
            }
        }
    }

    /// <summary>
    /// 日期输入框的默认值
    /// </summary>
    static class chkd
    {
        /// <summary>
        /// 按选项取默认值：0 为今天（str_日期），其他为此刻（str_时间）
        /// </summary>
        public static DateTime pGet默认Value(int int_选项, string str_日期, string str_时间)
        {
            // Only int_选项 decides: 0 gives today at midnight, and any other value, such as 1 or 2,
            // gives the current date and time.
            return int_选项 == 0 ? DateTime.Today : DateTime.Now;
        }
    }

    static class DateTimeInputExtensions
    {
        public static void pSetValue(this DevComponents.Editors.DateTimeAdv.DateTimeInput dti, DateTime value)
        {
            dti.Value = value;
        }
    }
}
