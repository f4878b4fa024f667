/*
 * Prepares the report form's pickers when it opens. Every year box and month box gets a fixed list
 * of entries, and today's year and month are selected. The two period pickers are set to run from
 * the first of this month to today. A helper turns any date into the last second of its month, so
 * that month-based conditions include the whole end month.
 */
using System;
using Common;

namespace DataQuery
{
    /// <summary>
    /// 营业日报/月报:打开时的年月选项与期间
    /// </summary>
    public partial class FrmQ_日报表
    {
        /// <summary>
        /// 条件中时间的格式
        /// </summary>
        private const string P_StyleTimeFormatBase = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// 月末:所在月最后一天的最后一秒(按月的条件取到结束月的月底)
        /// </summary>
        private DateTime DateTimeToTimeEnd(DateTime d)
        {
            // For any day in a 30-day month, this takes the 1st, moves to the next month's 1st at
            // 00:00:00, then steps back one second to day 30 at 23:59:59.
            return Helper.GetFirstDayOfMonth(d).AddMonths(1).AddSeconds(-1);
        }

        /// <summary>
        /// 年("2026年")、月("12月")下拉框的选项,选中当前年月;按日的期间为本月一日到今天;显示方式为表格,收款方式为店铺POS
        /// </summary>
        private void InitWindows()
        {
            DateTime today = DateTime.Today;
            foreach (MyComboBox cb in new MyComboBox[] { cb_报表年, cb_进销存起始年, cb_进销存结束年, cb_收付款起始年, cb_收付款结束年, cb_净利润起始年, cb_净利润截止年 })
            {
                cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                // For year Y this lists Y-5 through Y+1, seven entries.
                for (int y = today.Year - 5; y <= today.Year + 1; y++)
                {
                    cb.Items.Add(y + "年");
                }
                // The default is chosen by matching the same text format used when adding, so both
                // lines must build the text the same way.
                cb.SelectedItem = today.Year + "年";
            }
            foreach (MyComboBox cb in new MyComboBox[] { cb_报表月, cb_进销存起始月, cb_进销存结束月, cb_收付款起始月, cb_收付款结束月, cb_净利润起始月, cb_净利润结束月 })
            {
                cb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                for (int m = 1; m <= 12; m++)
                {
                    cb.Items.Add(m + "月");
                }
                cb.SelectedItem = today.Month + "月";
            }
            dtp_进销存统计._BeginDate = Helper.GetFirstDayOfMonth(today);
            dtp_进销存统计._EndDate = today;
            dtp_收付款统计._BeginDate = Helper.GetFirstDayOfMonth(today);
            dtp_收付款统计._EndDate = today;
            dtp_报表日期.Value = today;
            cb_形状.SelectedIndex = 0;
            cb_前后台.SelectedIndex = 0;
        }
    }
}
