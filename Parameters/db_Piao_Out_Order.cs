/*
 * Builds SQL text for the 订单票表 table and several related views, and runs it through dbFunction to
 * get a DataSet, a count or a success flag. Most queries put the caller's cond fragment after
 * "WHERE 1 = 1" as raw SQL, so cond must be empty or start with AND. The two Insert overloads and
 * the full Update fill a SqlBuilder with the same twelve columns from an o_Piao_Out_Order, and
 * both Update overloads key on 订单票ID. The methods share nothing except dbFunction, so they can be
 * called in any order.
 */
using System;
using System.Data;
using System.Linq;
using Frame;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_Out_Order : Frame.Database.base_db
    {

        /// <summary>
        /// 根据条件选择票
        /// </summary>
        public DataSet SelectPiaoInfoByCond(String cond)
        {
            String str_SQL = "";

            // 订单票ID is selected twice, the second time under the alias 订货单号, so both result
            // columns hold the same value.
            str_SQL += " SELECT  订单票ID,票号,订单票ID 订货单号,客户名称,品种数,订单金额,开票日期  "+
				"FROM     V_订单票表 " +
				"WHERE 1 = 1 ";

            // cond is appended as raw SQL after "1 = 1", so it must be empty or start with AND;
            // the state filter below still applies when cond is empty.
            str_SQL += cond;
            // Keeps only rows whose 状态 equals the trimmed text at the 已锁定票 index of
            // CommonX.ListOrderState; because this comes after cond, cond must not end with ORDER
            // BY or any other trailing clause.
            str_SQL +=" AND 状态 = '" + CommonX.ListOrderState[(int)Frame.EnumX.订单状态.已锁定票].Trim() + "' ";
            return dbFunction.GetDataSet(str_SQL);
        }

        /// <summary>
        /// 根据条件选择票
        /// </summary>
        public DataSet SelectPiaoInfoByCond_app(String cond,String orderType)
        {
            String sql = "";

            sql += " SELECT  订单票ID,票号,订单票ID 订货单号,客户名称,品种数,订单金额,开票日期  "+
				"FROM     V_订单票表 " +
				"WHERE 1 = 1 ";
            // Unlike SelectPiaoInfoByCond, no state filter is added; orderType is a second raw
            // fragment, so it too must be empty or start with AND.
            sql += cond;
            sql += orderType;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 根据条件选择订单票，发货的时候锁定订单票用的
        /// </summary>
        public DataSet SelectPiaoInfoByCond商品ID(int 商品ID, string str_经办人)
        {
            // 商品ID is written inside quotes, and str_经办人 follows as raw SQL, so it must be empty
            // or start with AND.
            String str_SQL = " SELECT  *  FROM V_订单票表 WHERE 商品ID = '" + 商品ID.ToString() + "' " + str_经办人; ;

            // Uses the same locked-state filter as SelectPiaoInfoByCond, so only 已锁定票 rows for
            // this product come back.
            str_SQL +=" AND 状态 = '" + CommonX.ListOrderState[(int)Frame.EnumX.订单状态.已锁定票].Trim() + "' ";
            return dbFunction.GetDataSet(str_SQL);
        }


        /// <summary>
        /// 根据条件选择票
        /// </summary>
        public DataSet selectPiaoZhangByCond(String cond, int topCount = 0)
        {
            String str_SQL = "";

            str_SQL = " SELECT {TOP} * FROM V_销售订单汇总 WHERE 1 = 1 {COND} ";
            // A topCount of 0 replaces {TOP} with nothing; a topCount of 50 turns it into " SELECT
            // TOP  50 * FROM ...".
            str_SQL = str_SQL.Replace("{TOP}", topCount == 0 ? "" : " TOP  " + topCount);
            // cond replaces {COND} after "WHERE 1 = 1", so it must start with AND; a null cond
            // simply removes the placeholder, because String.Replace treats a null replacement as
            // empty.
            str_SQL = str_SQL.Replace("{COND}", cond);
            return dbFunction.GetDataSet(str_SQL);
        }




        //------------------------------------------------------------------------------------价格申请 时统计订单金额为零的票---
        public int Select_空票()
        {
            // Counts distinct 订单票ID values that have at least one 订单明细表 row with 品种 '散装' and
            // either buduiprice zero or null or 布堆价 empty or a single space; the inner join means
            // a ticket with no detail rows is never counted.
            String str_SQL = " select count(distinct(AA.订单票ID)) from 订单票表 as AA  " +
            "inner join 订单明细表 as BB  on  AA.订单票ID=BB.订单票ID " +
            "where (buduiprice=0 or buduiprice is null or 布堆价='' or 布堆价=' ') " +
            "and  BB.品种='散装'";
            return dbFunction.GetIntValue(str_SQL);
        }
        //------------------------------------------------------------------------------------销售订单: 查询票帐
        public DataSet SelectPiao_销售订单管理(String cond)
        {
            // cond follows WHERE 1=1 and must be empty or start with AND.
            String str_SQL = " SELECT * FROM V_销售订单管理 WHERE 1=1 ";
            str_SQL += cond;
            return dbFunction.GetDataSet(str_SQL);
        }

        //------------------------------------------------------销售订单管理: 可以进行：转开出点\转开散装\京川月的 可选择的票
        public DataSet SelectPiao_可转化完成的销售订单(String cond)
        {
            // Same rule as above: cond must be empty or start with AND.
            String str_SQL = " SELECT  *  FROM V_可以转化完成的出票 WHERE 1=1 ";
            str_SQL += cond;
            return dbFunction.GetDataSet(str_SQL);
        }
         

        //-------------------------------------------------------------AA.客户ID, 客户名称,AA.商品ID,商品名称, 品种, 大类，中类，小类
        public DataSet Select_销售订单明细汇总(String cond, int topCount = 0)
        {
            // Adds a computed column 可开票数量 equal to 出票数量 minus 已开票数量; for example, 10 and 4 give
            // 6.
            String str_SQL = " select {TOP} *,(出票数量-已开票数量)  as 可开票数量 from V_销售订单明细汇总 {WHERE} "; ;

            str_SQL = str_SQL.Replace("{TOP}", topCount == 0 ? "" : " TOP  " + topCount);
            // The template has no WHERE keyword, so a non-empty cond must bring its own WHERE; a
            // null or empty cond leaves the view unfiltered.
            str_SQL = str_SQL.Replace("{WHERE}", String.IsNullOrEmpty(cond) ? "" : cond);
            return dbFunction.GetDataSet(str_SQL);
        }


        //----------------------------------------------------------------------------复制票帐的明细到新的订单下
        public bool Copy_帐明细_从历史到草稿(String str_NewOrderID, String str_OldOrderID)
        {
            String str_SQL = "";

            // A single INSERT ... SELECT copies every 订单明细表 row of the old order under the new
            // 订单票ID, carrying over only 商品ID, 单价, 数量 and 支数.
            str_SQL = " INSERT INTO [订单明细表] ([订单票ID]" +
                "  ,[商品ID]" +
                "  ,[单价]" +
                "  ,[数量]" +
                "  ,[支数])" +
                "  SELECT  '{NewOrderID}',[商品ID],[单价], [数量], [支数] FROM [订单明细表] WHERE  [订单票ID] = '{OldOrderID}'; ";
            // Each ID becomes an empty string when null, and its single quotes are doubled, so it
            // stays one SQL string literal; an old ID with no detail rows makes the INSERT add
            // nothing.
            str_SQL = str_SQL.Replace("{NewOrderID}", (str_NewOrderID ?? "").Replace("'", "''"));
            str_SQL = str_SQL.Replace("{OldOrderID}", (str_OldOrderID ?? "").Replace("'", "''"));

            return dbFunction.ExecuteSQL(str_SQL);

        }

        //-------------------------------------------------------------Construct 
        public db_Piao_Out_Order()
            : base()
        {
        }


        //--------------------------------------------------------------------Insert
        public bool Insert(o_Piao_Out_Order obj1)
        {
            // 订单票ID is not one of the fields added, so the insert does not take the key from obj1.
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("订单票表");

            // Both Insert overloads and the full Update list the same twelve columns, so a column
            // added to one has to be added to the others.
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("票号", obj1.票号);
            sb.AddField("交货日期", obj1.交货日期);
            sb.AddField("录入日期", obj1.录入日期);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("订单金额", obj1.订单金额);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("备注", obj1.备注);
            sb.AddField("状态", obj1.状态);
            sb.AddField("单据号", obj1.单据号);

            String str_SQL = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_SQL);
        }

        /// <summary>
        /// Same fields as Insert(obj1); autoID is passed by reference to the ExecuteSQL overload,
        /// which is how this method hands a value back to the caller.
        /// </summary>
        public bool Insert(o_Piao_Out_Order obj1, ref Int32 autoID)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("订单票表");

            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("票号", obj1.票号);
            sb.AddField("交货日期", obj1.交货日期);
            sb.AddField("录入日期", obj1.录入日期);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("订单金额", obj1.订单金额);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("备注", obj1.备注);
            sb.AddField("状态", obj1.状态);
            sb.AddField("单据号", obj1.单据号);

            String str_SQL = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_SQL,ref autoID);
        }

        //--------------------------------------------------------------------Update
        public bool Update(o_Piao_Out_Order obj1)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("订单票表");

            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("票号", obj1.票号);
            sb.AddField("交货日期", obj1.交货日期);
            sb.AddField("录入日期", obj1.录入日期);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("订单金额", obj1.订单金额);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("备注", obj1.备注);
            sb.AddField("状态", obj1.状态);
            sb.AddField("单据号", obj1.单据号);

            // Only the row whose 订单票ID equals obj1.订单票ID is targeted, and all twelve fields above
            // are overwritten on it.
            sb.SetUpdateWhere("订单票ID", obj1.订单票ID);

            String str_SQL = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str_SQL);
        }


        //--------------------------------------------------------------------Update
        public bool Update(o_Piao_Out_Order obj1, String fieldList)
        {
            SqlBuilder sb = new SqlBuilder();

            sb.SetTableName("订单票表");

            // fieldList is split on commas and each name is trimmed; for example, "票号, 备注" updates
            // only 票号 and 备注, reading each value from the property of the same name through
            // CommonX.ReturnPropertyResult.
            string[] arrFields = fieldList.Split(',');
            for (int i = 0; i < arrFields.Length; i++)
            {
                // The first name AddField rejects makes the method return false before any SQL
                // runs.
                if (!sb.AddField(arrFields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, arrFields[i].Trim())))
                {
                    return false;
                }
            }

            sb.SetUpdateWhere("订单票ID", obj1.订单票ID);

            String str_SQL = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str_SQL);
        }

        //--------------------------------------------------------------------Delete
        public bool Delete(String str_订单票ID)
        {
            String str_SQL = "";

            str_SQL = " DELETE ";
            str_SQL += " FROM 订单票表";
            // A null ID becomes an empty string and single quotes are doubled before the value is
            // quoted in the WHERE.
            str_SQL += " WHERE 订单票ID = '" + (str_订单票ID ?? "").Replace("'", "''") + "'";

            return dbFunction.ExecuteSQL(str_SQL);
        }

        //------------------------------------------------------------------SelectAll
        public DataSet SelectAll()
        {
            String str_SQL = "";
            str_SQL = " SELECT * ";
            str_SQL += " FROM 订单票表";
            str_SQL += " WHERE 1 = 1 ";
            return dbFunction.GetDataSet(str_SQL);
        }

        //------------------------------------------------------------------SelectByID
        public DataSet SelectByID(String str_订单票ID)
        {
            String str_SQL = " SELECT * FROM 订单票表";
            str_SQL += " WHERE 订单票ID = '" + (str_订单票ID ?? "").Replace("'", "''") + "'";
            return dbFunction.GetDataSet(str_SQL);
        }


        //------------------------------------------------------------------SelectByCond
        public DataSet SelectByCond(String cond)
        {
            // cond must be empty or start with AND.
            String str_SQL = " SELECT * FROM 订单票表 WHERE 1=1 " + cond;
            return dbFunction.GetDataSet(str_SQL);
        }


    }
}
