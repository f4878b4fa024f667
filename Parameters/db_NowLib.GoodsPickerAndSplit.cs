/*
 * Supplies the goods-picker lists and converts stock between goods that are linked by a ratio.
 * Split and merge find the ratio through biz_GoodsBili and load positive stock lots through
 * biz_NowLib, oldest first. They check that the total covers the request, then in one transaction
 * reduce each lot in turn and insert a new lot of the converted goods. Any failed write rolls the
 * whole conversion back and returns the error text, and an empty string means success. A separate
 * query gives the weighted average purchase price.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class db_NowLib
    {
        /// <summary>
        /// 商品选择窗口的商品列表：商品资料及其库存合计（列名是窗口表格读的名称），
        /// 条件依次是：商品的查询条件、窗口规则的条件、库存的仓库条件（库存库房 = 仓库ID）
        /// </summary>
        public DataSet GetDataSetBySqlInputLib(string str_属性条件, string str_是否包含条件, string str_库存库房, bool is_有调拨申请, string str_虚拟库存方式, object enum_rule, string str_选择类型)
        {
            // "前100名" and "前1000名" limit the rows, and any other type returns all of them.
            // str_库存库房 filters the inner stock subquery on the alias 库存库房 (仓库ID), so it must start
            // with "and". The other two conditions act on the outer projected columns. Goods with
            // no stock show 0 through isnull.
            string sql = "select " + (str_选择类型 == "前100名" ? "top 100 " : str_选择类型 == "前1000名" ? "top 1000 " : "") + "* from ("
                + " select g.商品ID as _商品id, g.商品ID as Goods_ID商品ID, g.商品ID, '' as 标识, g.商家编码, g.品名, g.规格, g.品牌,"
                + " isnull(s.数量,0) as 总数量, isnull(s.数量,0) as 库存数量, isnull(s.数量,0) as 虚拟库存数量,"
                + " g.单位, g.默认进价, g.零售价, g.参考售价, g.参考价2, g.参考价3, g.特价, g.普通限价, g.最低限价, g.拼音码, g.条码,"
                + " t.名称 as 分类, g.分类编号, g.商品备注 as 备注, 0 as Goods_废品率, g.已停用"
                + " from 商品基础档案 g left join 商品的分类 t on t.分类编号 = g.分类编号"
                + " left join (select 商品ID, sum(数量) as 数量 from (select 商品ID, 仓库ID as 库存库房, 数量 from 商品库存表) k where 1=1 " + str_库存库房 + " group by 商品ID) s on s.商品ID = g.商品ID"
                + ") x where 1=1 " + str_是否包含条件 + str_属性条件 + " order by 品名, 商品ID";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 商品选择窗口的库存列表：一个商品各批次的库存（列名是窗口表格读的名称）
        /// </summary>
        public DataSet GetDataSetBySqlNowLib(string str_条件, string str_是否包含条件, bool is_有调拨申请, string str_虚拟库存方式)
        {
            // The aliased ID and quantity columns are there because the picker grid reads those
            // names. Lots are ordered by 入库日期.
            string sql = "select * from ("
                + " select n.库存ID as _id, n.库存ID as nl_库存ID, n.库存ID, n.商品ID as 主列_商品id, n.仓库ID, n.仓库ID as 库存库房_库存, n.供应商ID,"
                + " l.仓库名称, n.进价, n.数量, n.数量 as _库存数量_R, n.数量 as 虚拟库存数量_库存, g.单位 as 单位_1, n.批号, p.名称 as 供应商,"
                + " n.有效期, n.序列号, n.入库日期, g.已停用"
                + " from 商品库存表 n left join 商品基础档案 g on g.商品ID = n.商品ID left join 仓库 l on l.仓库ID = n.仓库ID"
                + " left join 供应商资料 p on p.供应商ID = n.供应商ID"
                + ") x where 1=1 " + str_条件 + str_是否包含条件 + " order by 入库日期, _id";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 拆分：从仓库里取出 数量 个商品（指定了库存ID时只取那一批，否则按入库先后），按商品比例表里它的拆分比例
        /// 换成下级商品入同一仓库（数量乘比例，进价除以比例，批号、供应商、有效期照旧）。成功返回空字符串。
        /// </summary>
        public static string save_拆分(int int_仓库ID, int int_商品ID, decimal deci_数量, int int_库存ID)
        {
            // The conversion is refused if there is no ratio row, if the ratio is zero or
            // negative, or if the row maps the goods to itself.
            o_GoodsBili oBili = biz_GoodsBili.Query_oByCond("上级ID=" + int_商品ID);
            if (oBili == null || oBili.拆分比例 <= 0 || oBili.下级ID == int_商品ID)
            {
                return "商品没有设置拆分比例！";
            }
            // Only lots with a positive quantity are taken, oldest entry first, so stock is
            // consumed first-in-first-out. A 库存ID above 0 restricts the conversion to that one
            // lot.
            string cond = "商品ID=" + int_商品ID + " AND 仓库ID=" + int_仓库ID + " AND 数量>0"
                + (int_库存ID > 0 ? " AND 库存ID=" + int_库存ID : "") + " ORDER BY 入库日期, 库存ID";
            os_NowLib os = biz_NowLib.Query_osByCond(cond);
            decimal deci_库存 = 0;
            if (os != null)
            {
                foreach (o_NowLib o in os.objs) deci_库存 += o.数量;
            }
            // A null lot list leaves the stock at 0, which fails this check for any positive
            // quantity, so os is never null inside the transaction.
            if (deci_数量 <= 0 || deci_库存 < deci_数量)
            {
                return "库存数量不足，无法拆分！";
            }

            db_NowLib db = new db_NowLib();
            dbFunction.BeginTransaction();
            try
            {
                decimal deci_剩余 = deci_数量;
                foreach (o_NowLib o in os.objs)
                {
                    if (deci_剩余 <= 0) break;
                    // Lots of 3 and 5 with a request of 4 take 3 from the first lot, leaving 0,
                    // and 1 from the second, leaving 4.
                    decimal deci_取 = Math.Min(o.数量, deci_剩余);
                    deci_剩余 -= deci_取;
                    o.数量 -= deci_取;
                    if (!db.Update(o)) throw new Exception("修改库存出错！");

                    o_NowLib o下级 = new o_NowLib();
                    o下级.商品ID = oBili.下级ID;
                    o下级.仓库ID = o.仓库ID;
                    o下级.供应商ID = o.供应商ID;
                    o下级.批号 = o.批号;
                    o下级.有效期 = o.有效期;
                    o下级.销完日期 = o.销完日期;
                    // The new lot is dated now, so it is treated as the newest stock in later
                    // first-in-first-out picks.
                    o下级.入库日期 = DateTime.Now;
                    // With a ratio of 10, taking 2 units at a price of 50 yields 20 units at 5
                    // each, so the stock value is unchanged.
                    o下级.数量 = deci_取 * oBili.拆分比例;
                    o下级.进价 = o.进价 / oBili.拆分比例;
                    o下级.备注 = "拆分";
                    if (!db.Insert(o下级)) throw new Exception("增加下级商品库存出错！");
                }
                dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                // The rollback undoes the updates and inserts already made for earlier lots, and
                // the exception's message is returned to the caller.
                dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 合并：从仓库里取出 数量 个商品（指定了库存ID时只取那一批，否则按入库先后），按商品比例表里它作为下级商品的比例
        /// 换成上级商品入同一仓库（数量除以比例，进价乘以比例，批号、供应商、有效期照旧）。成功返回空字符串。
        /// </summary>
        public static string save_合并(int int_仓库ID, int int_商品ID, decimal deci_数量, int int_库存ID)
        {
            o_GoodsBili oBili = biz_GoodsBili.Query_oByCond("下级ID=" + int_商品ID);
            if (oBili == null || oBili.拆分比例 <= 0 || oBili.上级ID == int_商品ID)
            {
                return "商品没有设置合并比例！";
            }
            string cond = "商品ID=" + int_商品ID + " AND 仓库ID=" + int_仓库ID + " AND 数量>0"
                + (int_库存ID > 0 ? " AND 库存ID=" + int_库存ID : "") + " ORDER BY 入库日期, 库存ID";
            os_NowLib os = biz_NowLib.Query_osByCond(cond);
            decimal deci_库存 = 0;
            if (os != null)
            {
                foreach (o_NowLib o in os.objs) deci_库存 += o.数量;
            }
            if (deci_数量 <= 0 || deci_库存 < deci_数量)
            {
                return "库存数量不足，无法合并！";
            }

            db_NowLib db = new db_NowLib();
            dbFunction.BeginTransaction();
            try
            {
                decimal deci_剩余 = deci_数量;
                foreach (o_NowLib o in os.objs)
                {
                    if (deci_剩余 <= 0) break;
                    decimal deci_取 = Math.Min(o.数量, deci_剩余);
                    deci_剩余 -= deci_取;
                    o.数量 -= deci_取;
                    if (!db.Update(o)) throw new Exception("修改库存出错！");

                    o_NowLib o上级 = new o_NowLib();
                    o上级.商品ID = oBili.上级ID;
                    o上级.仓库ID = o.仓库ID;
                    o上级.供应商ID = o.供应商ID;
                    o上级.批号 = o.批号;
                    o上级.有效期 = o.有效期;
                    o上级.销完日期 = o.销完日期;
                    o上级.入库日期 = DateTime.Now;
                    // This reverses the split arithmetic: 20 units at 5 with a ratio of 10 become
                    // 2 units at 50. A quantity that is not a multiple of the ratio leaves a
                    // decimal fraction.
                    o上级.数量 = deci_取 / oBili.拆分比例;
                    o上级.进价 = o.进价 * oBili.拆分比例;
                    o上级.备注 = "合并";
                    if (!db.Insert(o上级)) throw new Exception("增加上级商品库存出错！");
                }
                dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 库存的加权平均进价（条件里 GoodsID 是商品ID，如 " where GoodsID=5"）；没有库存时为 0
        /// </summary>
        public decimal GetOutPrice_PriceInCalculate(string str_条件)
        {
            // The condition refers to the GoodsID alias. Lots of 2 at 10 and 3 at 20 give (20 +
            // 60) / 5 = 16.
            DataSet ds = dbFunction.GetDataSet("select isnull(sum(进价*数量),0) as 金额, isnull(sum(数量),0) as 数量 from (select 商品ID as GoodsID, 仓库ID, 进价, 数量 from 商品库存表) x " + str_条件);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return 0;
            decimal deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["数量"]);
            // With no stock the quantity is 0, and 0 is returned instead of dividing by zero.
            return deci_数量 == 0 ? 0 : Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["金额"]) / deci_数量;
        }
    }
}
