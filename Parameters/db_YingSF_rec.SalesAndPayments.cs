/*
 * Three report queries over views, each returning one DataSet. The caller's condition text is
 * placed into the SQL as given.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>
        /// 顾客的销售明细(视图 顾客销售明细),s条件为 " and 起始日 , 结束日 and ..."
        /// </summary>
        public DataSet Select_顾客销售明细(string s条件)
        {
            // db_Customer.日期区间条件 turns s条件 into a condition on the 日期 column before it is placed
            // after WHERE.
            return dbFunction.GetDataSet("select * from [顾客销售明细] where " + db_Customer.日期区间条件(s条件, "日期")
                + " order by [日期], [票号]");
        }

        /// <summary>
        /// 付给供应商的记录(ysView,未红冲)在日期区间(含两端)内:PiaoMoney 冲了的票额(金额加优惠额),JinHuo 付的金额
        /// </summary>
        public DataSet Select_供应商付款记录(DateTime dt开始, DateTime dt结束, int 供应商ID)
        {
            // date() drops the time part, so a payment late on the end day is still included.
            // PiaoMoney is the amount cleared on tickets: for example, 95 paid plus a 5 discount
            // gives 100.
            return dbFunction.GetDataSet("select y.[付款记录ID], date(y.[日期]) as [日期], y.[来源], y.[单据号], y.[付款方式],"
                + " y.[金额] + y.[优惠额] as [PiaoMoney], y.[金额] as [JinHuo], y.[优惠额], y.[操作员], y.[备注] from [ysView] y"
                + " where y.[收款或付款] = '付款' and y.[已红冲] = 0 and y.[单位ID] = " + 供应商ID
                + " and date(y.[日期]) >= '" + dt开始.ToString("yyyy-MM-dd") + "' and date(y.[日期]) <= '" + dt结束.ToString("yyyy-MM-dd") + "'"
                + " order by y.[日期], y.[付款记录ID]");
        }

        /// <summary>
        /// 业务员已审核的销售票的明细(视图 业务员销售明细),where 为 "where ..." 条件;is按商品汇总 时每个商品一行
        /// </summary>
        public DataSet SaleReport_Items(string where, bool is按商品汇总)
        {
            // where must begin with the word where, because " and [是否提成] = '1'" is appended to it.
            // Grouped rows take max() of the name columns and are sorted by total, largest first.
            if (is按商品汇总)
            {
                return dbFunction.GetDataSet("select [商品ID], max([品名]) as [品名], max([规格]) as [规格], max([单位]) as [单位],"
                    + " sum([数量]) as [数量], sum([合计]) as [合计] from [业务员销售明细] " + where + " and [是否提成] = '1' group by [商品ID] order by sum([合计]) desc");
            }
            return dbFunction.GetDataSet("select * from [业务员销售明细] " + where + " and [是否提成] = '1' order by [日期], [BillID], [销售帐ID]");
        }
    }
}
