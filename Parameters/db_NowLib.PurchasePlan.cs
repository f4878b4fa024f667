using System;
using System.Data;
using System.Globalization;
using Frame.Database;

namespace Parameters
{
    // The purchase prices the smart purchase plan (Frm_智能采购计划) fills in: one row a goods, with its price
    // (进价) and the supplier it was bought from (供应商ID), from the audited stock-in lines (入_账_主 of 入库票 from a
    // supplier). One account set is one shop, so the shop's code (str_门店编码) selects nothing more.
    public partial class db_NowLib
    {
        private static string DateLiteral(DateTime d)
        {
            return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        private DataSet Get_采购进价(DateTime dt_开始, DateTime dt_结束, bool is_最低价)
        {
            string cond = " FROM [入_账_主] z INNER JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]"
                + " WHERE p.[票状态] = '已审核' AND p.[供应商ID] > 0 AND z.[数量] > 0"
                + " AND p.[日期] >= " + DateLiteral(dt_开始) + " AND p.[日期] < " + DateLiteral(dt_结束);
            string sql = is_最低价
                ? "SELECT z.[商品ID], z.[进价], p.[供应商ID]" + cond
                  + " AND z.[进价] = (SELECT min(z2.[进价]) FROM [入_账_主] z2 INNER JOIN [入库票] p2 ON p2.[入库票ID] = z2.[入库票ID]"
                  + " WHERE z2.[商品ID] = z.[商品ID] AND p2.[票状态] = '已审核' AND p2.[供应商ID] > 0 AND z2.[数量] > 0"
                  + " AND p2.[日期] >= " + DateLiteral(dt_开始) + " AND p2.[日期] < " + DateLiteral(dt_结束) + ")"
                  + " ORDER BY z.[商品ID], z.[入库帐ID] DESC"
                : "SELECT z.[商品ID], z.[进价], p.[供应商ID]" + cond + " ORDER BY z.[商品ID], p.[日期] DESC, z.[入库帐ID] DESC";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>each goods' latest purchase price in the last int_天数 days</summary>
        public DataSet GetTop进价BygSiteCode(int int_天数, string str_门店编码)
        {
            return Get_采购进价(DateTime.Today.AddDays(-int_天数), DateTime.Today.AddDays(1), false);
        }

        /// <summary>each goods' lowest purchase price between two days (yyyyMMdd, both included)</summary>
        public DataSet GetMinPriceProcess(string str_开始日期, string str_结束日期, string str_门店编码)
        {
            DateTime dt_开始 = DateTime.ParseExact(str_开始日期, "yyyyMMdd", CultureInfo.InvariantCulture);
            DateTime dt_结束 = DateTime.ParseExact(str_结束日期, "yyyyMMdd", CultureInfo.InvariantCulture).AddDays(1);
            return Get_采购进价(dt_开始, dt_结束, true);
        }
    }
}
namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 智能采购计划: the goods in use (of one class when str_分类编号 is given) with the quantity sold on audited
        /// sales bills of the last int_销售天数 days (销售数量), the stock on hand (库存数量), the default purchase
        /// price (默认进价) and the supplier of its latest audited stock-in (供应商ID).
        /// </summary>
        public DataSet Get_智能采购计划数据(int int_销售天数, string str_分类编号)
        {
            string sql = "SELECT g.[商品ID], g.[品名], g.[默认进价],"
                + " ifnull((SELECT sum(z.[数量]) FROM [销售帐] z INNER JOIN [piao_out] p ON p.[销售票ID] = z.[销售票ID]"
                + "   WHERE z.[商品ID] = g.[商品ID] AND p.[票状态] = '已审核' AND p.[日期] >= " + DateLiteral(DateTime.Today.AddDays(-int_销售天数)) + "), 0) AS [销售数量],"
                + " ifnull((SELECT sum(l.[数量]) FROM [商品库存表] l WHERE l.[商品ID] = g.[商品ID]), 0) AS [库存数量],"
                + " ifnull((SELECT p.[供应商ID] FROM [入_账_主] z INNER JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]"
                + "   WHERE z.[商品ID] = g.[商品ID] AND p.[票状态] = '已审核' AND p.[供应商ID] > 0 ORDER BY p.[日期] DESC, z.[入库帐ID] DESC LIMIT 1), 0) AS [供应商ID]"
                + " FROM [商品基础档案] g WHERE ifnull(g.[已停用], 0) = 0 AND ifnull(g.[不计算库存], 0) = 0";
            if (!string.IsNullOrEmpty(str_分类编号))
                sql += " AND g.[分类编号] LIKE '" + str_分类编号.Replace("'", "''") + "%'";
            return dbFunction.GetDataSet(sql + " ORDER BY g.[商品ID]");
        }

        /// <summary>智能采购计划: one goods' audited stock-in lines from a supplier in the last int_天数 days, latest first</summary>
        public DataSet Get_单品采购历史(int int_商品ID, int int_天数)
        {
            string sql = "SELECT p.[入库票ID], p.[单据号], p.[日期], p.[供应商ID], z.[数量], z.[进价]"
                + " FROM [入_账_主] z INNER JOIN [入库票] p ON p.[入库票ID] = z.[入库票ID]"
                + " WHERE z.[商品ID] = " + int_商品ID.ToString(CultureInfo.InvariantCulture)
                + " AND p.[票状态] = '已审核' AND p.[供应商ID] > 0 AND p.[日期] >= " + DateLiteral(DateTime.Today.AddDays(-int_天数))
                + " ORDER BY p.[日期] DESC, z.[入库帐ID] DESC";
            return dbFunction.GetDataSet(sql);
        }
    }
}
