using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Goods
    {
        // 商品进销情况报表: the stock-in and sales lines (view 商品进销流水, alias c) with their goods (view 商品档案, alias a);
        // the balance columns (结余…, 库存…) start empty and take the text the balance calculation writes
        const string Sql_进销情况 =
            "select c.*, a.品名, a.规格, a.单位, a.副单位, a.条码, a.零售价, a.品牌, a.商家编码, a.商品种类, a.编号, " +
            "c.采购数量 AS 进货数量, c.成本金额 AS 进货金额, c.采购数量 * a.零售价 AS 进货售价, " +
            "'' AS 结余数量, '' AS 结余金额, '' AS 结余副数量, '' AS 结余库存, '' AS 结余进价, '' AS 库存数量, '' AS 库存售价 " +
            "from 商品进销流水 c join 商品档案 a on a.商品ID = c.商品ID ";

        /// <summary>
        /// 选出参与进销统计的商品(条件 cond,如 商品种类 like '01%'),放入工作表 TmpGoods
        /// </summary>
        public bool Set_TmpGoods(string cond)
        {
            dbFunction.ExecuteSQL("DELETE FROM TmpGoods");
            return dbFunction.ExecuteSQL("INSERT INTO TmpGoods (商品ID) SELECT 商品ID FROM 商品档案 WHERE " + cond);
        }

        /// <summary>
        /// TmpGoods 中商品的进货和销售明细(cond 以 " and ..." 接在后面),按商品、日期排列
        /// </summary>
        public DataSet Get_商品进销情况(string cond)
        {
            return dbFunction.GetDataSet(Sql_进销情况 + "where c.商品ID in (select 商品ID from TmpGoods) " + cond + " order by c.商品ID, c.单据日期, c.类别, c.明细ID");
        }

        /// <summary>
        /// 同上,只取前 str_行数 行
        /// </summary>
        public DataSet Get_商品进销情况(string cond, string str_行数)
        {
            return dbFunction.GetDataSet(Sql_进销情况 + "where c.商品ID in (select 商品ID from TmpGoods) " + cond + " order by c.商品ID, c.单据日期, c.类别, c.明细ID limit " + int.Parse(str_行数));
        }

        /// <summary>
        /// 期间内有进货或销售的商品列表(条件同 Get_商品进销情况;t_Commodity 为商品)
        /// </summary>
        public DataSet Query(string cond)
        {
            return dbFunction.GetDataSet("select distinct t_Commodity.商品ID, t_Commodity.品名, t_Commodity.规格, t_Commodity.Id, t_Commodity.comdscr " +
                "from 商品进销流水 c join 商品档案 a on a.商品ID = c.商品ID join (select g.*, g.商品ID AS Id, g.品名 AS comdscr from 商品档案 g) t_Commodity " +
                "on t_Commodity.商品ID = c.商品ID where 1=1 " + cond + " order by t_Commodity.商品ID");
        }

        /// <summary>
        /// 进销流水(日期 djdate,分类 comid,商品 comdscr;进 in_cnt/in_je,出 out_cnt/out_je/out_cbje,退 back_je),cond 为条件
        /// </summary>
        public DataSet Query_进销(string cond)
        {
            return dbFunction.GetDataSet("select c.单据日期 AS djdate, a.商品种类 AS comid, c.商品ID AS comdscr, c.采购数量 AS in_cnt, c.成本金额 AS in_je, " +
                "c.销售数量 AS out_cnt, c.销售金额 AS out_je, c.销售成本 AS out_cbje, 0 AS back_je " +
                "from 商品进销流水 c join 商品档案 t_Commodity on t_Commodity.商品ID = c.商品ID join 商品档案 a on a.商品ID = c.商品ID where " + cond);
        }

        /// <summary>
        /// 历史进销数据查询 '日期' [and 条件]:每个商品在日期之前的结余(商品编号, 结余数量, 结余售价, 结余进价)
        /// </summary>
        public DataSet i_InfoTable(string str_查询)
        {
            int q1 = str_查询.IndexOf('\'');
            int q2 = str_查询.IndexOf('\'', q1 + 1);
            string str_日期 = str_查询.Substring(q1 + 1, q2 - q1 - 1).Replace("'", "''");
            string cond = str_查询.Substring(q2 + 1);
            return dbFunction.GetDataSet("select 商品编号, sum(进货数量 - 销售数量) AS 结余数量, sum(进货售价 - 销售金额) AS 结余售价, " +
                "sum(进货金额 - 销售成本) AS 结余进价 from (select c.商品ID AS 商品编号, a.商品种类 AS 商品类别, c.单据日期, c.采购数量 AS 进货数量, " +
                "c.销售数量, c.成本金额 AS 进货金额, c.销售成本, c.采购数量 * a.零售价 AS 进货售价, c.销售金额 " +
                "from 商品进销流水 c join 商品档案 a on a.商品ID = c.商品ID) t where 单据日期 < '" + str_日期 + "' " + cond + " group by 商品编号");
        }

        /// <summary>
        /// 一个商品(a.DetailId)在期间(a.TheDate)内的进货和销售明细,cond 以 " AND ..." 接在后面
        /// </summary>
        public DataSet FindByParam(string cond)
        {
            return dbFunction.GetDataSet("select a.*, g.品名, g.规格, g.单位, g.副单位, g.条码, g.零售价, g.品牌, g.商家编码, g.编号, " +
                "a.采购数量 AS 进货数量, 0 AS 进货修改数量, 0 AS 退货数量, 0 AS 退货修改数量, 0 AS 销售换货数量, 0 AS 剩余库存, " +
                "a.成本金额 AS 进货金额, a.采购数量 * g.零售价 AS 进货售价, '' AS 结余数量, '' AS 结余金额, '' AS 结余副数量, '' AS 结余进价, " +
                "'' AS 库存数量, '' AS 库存售价 from (select c.*, c.单据日期 AS TheDate, c.商品ID AS DetailId from 商品进销流水 c) a " +
                "join 商品档案 g on g.商品ID = a.商品ID where 1=1 " + cond + " order by a.单据日期, a.类别, a.明细ID");
        }
    }
}
