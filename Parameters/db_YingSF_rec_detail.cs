/*
 * Stores and reads the rows that tie one receipt or payment record to each ticket it settled. Each
 * row holds the amount and discount applied to that ticket. Reads join these rows to sales or
 * purchase tickets through 关联票ID.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 收付款明细数据库类
    /// </summary>
    public class db_YingSF_rec_detail : base_db
    {
        public db_YingSF_rec_detail()
        {
        }

        /// <summary>
        /// 增加新记录,成功返回true
        /// </summary>
        public bool Insert(o_YingSF_rec_detail obj1)
        {
            // One row per ticket touched by a record; the table's own key is not among the written
            // columns.
            SqlBuilder sqlB = new SqlBuilder();
            sqlB.SetTableName("YingSF_rec_detail");
            sqlB.AddField("付款记录ID", obj1.付款记录ID);
            sqlB.AddField("关联票ID", obj1.关联票ID);
            sqlB.AddField("修改金额", obj1.修改金额);
            sqlB.AddField("修改优惠额", obj1.修改优惠额);
            string sql = sqlB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 根据条件查找,cond 为 where 之后的条件
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string sql = "Select * From YingSF_rec_detail Where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 一条收付款记录涉及的票:收款时是销售票,付款时是入库票,带本次收付的金额和优惠
        /// </summary>
        public DataSet SelectYingSF_detailByCond(int int_付款记录ID, string str_收款或付款)
        {
            string sql;
            // Only the exact text 收款 joins sales tickets; any other value, 付款 included, joins
            // purchase tickets. The inner join drops rows whose ticket is gone.
            if (str_收款或付款 == "收款")
            {
                sql = "Select d.关联票ID As 票ID, p.票号, p.日期, p.销售方式, p.销售金额 As 销售金额_单位, p.收款额,"
                    + " d.修改金额 As 本次收款, d.修改优惠额 As 本次优惠"
                    + " From YingSF_rec_detail d Inner Join piao_out p On p.销售票ID = d.关联票ID";
            }
            else
            {
                sql = "Select d.关联票ID As 票ID, p.票号, p.日期, p.入库方式, p.入库金额, p.付款额,"
                    + " d.修改金额 As 本次付款, d.修改优惠额 As 本次优惠"
                    + " From YingSF_rec_detail d Inner Join [入库票] p On p.入库票ID = d.关联票ID";
            }
            sql += " Where d.付款记录ID=" + int_付款记录ID;
            return dbFunction.GetDataSet(sql);
        }
    }
}
