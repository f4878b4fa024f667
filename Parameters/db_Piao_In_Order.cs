/*
 * Reads and writes order-ticket rows in t_Piao_In_Order and queries several related views. Every
 * method builds a SQL string, either by concatenation or with SqlBuilder, and runs it through the
 * dbFunction connection that the constructor sets. The query methods splice caller-supplied
 * condition text straight into the statement. save inserts one ticket through the Insert overload
 * that returns the new key, then inserts its child ledger rows with that key, all inside one
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Parameters
{
	public partial class db_Piao_In_Order : base_db
	{
        
        
        #region 查询订单信息
        
        /// <summary>
        /// 查询
        /// 
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_到期订单(string cond)
        {
            // The caller's condition is appended after "where ", so cond must be a complete,
            // non-empty condition or the statement ends in a bare where.
            string strSql = @"select * from V_到期订单 where ";
            strSql = strSql + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 从订单INFO中查询数据
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            // The placeholder "1=1" is replaced by cond rather than combined with it, so cond
            // stands alone; for example, "供应商ID = 3" makes the tail "where 供应商ID = 3".
            string strSql = @"$[ select * from V_订单票结算INFO where 1=1 ";
            strSql = strSql.Replace("1=1", cond);
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet selectPiaoZhangByCond(string cond) 
        {
            // Uses the same placeholder replacement as SelectPiaoInfoByCond, but against the ZHANG
            // view.
            string strSql = @"$[ select * from V_订单票结算ZHANG where 1=1 ";
            strSql = strSql.Replace("1=1", cond);
            return dbFunction.GetDataSet(strSql);
        }

        public int Select_空票() 
        {
            // Returns only the row count of the view as an int, not the rows themselves.
            string strSql = @"select count(1) from V_订单票结算NULL ";
            return dbFunction.GetIntValue(strSql);
        }

        #endregion 查询订单信息

        /// <summary>
        /// 保存_订单票和子账
        /// </summary>
        /// <param name="piao"></param>
        /// <param name="list"></param>
        /// <returns></returns>
        public bool save(o_Piao_In_Order piao, List<o_Zhang_In_Order> list) 
        {
            // A separate data object inserts the child rows.
            db_Zhang_In_Order dalZhang = new db_Zhang_In_Order();
            // The transaction opens before any insert, so the catch below can roll back the ticket
            // when a later child insert fails.
            dbFunction.BeginTransaction();
            try
            {
                int autoID = 0;
                // This overload fills autoID with the key generated for the new ticket, which is
                // what links the children to it.
                if (!this.Insert(piao, ref autoID))
                {
                    throw (new Exception("插入订单票失败"));
                }
                else
                {
                    foreach (o_Zhang_In_Order t in list)
                    {
                        // Each child gets the new ticket's key before it is inserted. With an
                        // empty list, only the ticket is inserted and committed.
                        t.订单票ID = autoID;
                        if (!dalZhang.Insert(t))
                        {
                            throw (new Exception("插入订单票子账失败"));
                        }
                    }
                    // Commit runs only after every child insert has succeeded. Any thrown
                    // exception skips it and goes to the rollback.
                    dbFunction.Commit();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Both failure messages above and any other exception end here, and the caller
                // sees only false.
                dbFunction.RollBack(ex);
                return false;
            }
        }

        #region constructor

        /// <summary>
        /// constructor
        /// </summary>
        public db_Piao_In_Order()
        {
            // Every method in this class uses the connection obtained here.
            dbFunction = Frame.global_Set.db_Connect(this);
        }

        #endregion constructor

        #region dao ec

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Piao_In_Order obj1)
        {
            // Writes the same twelve columns as the ref overload and as Update, so a column added
            // to one list must be added to the others.
            SqlBuilder oSqlBuilder = new SqlBuilder();
            oSqlBuilder.SetTableName("t_Piao_In_Order");
            oSqlBuilder.AddField("[票号]", obj1.票号);
            oSqlBuilder.AddField("[供应商ID]", obj1.供应商ID);
            oSqlBuilder.AddField("[录入日期]", obj1.录入日期);
            oSqlBuilder.AddField("[交货日期]", obj1.交货日期);
            oSqlBuilder.AddField("[经办人]", obj1.经办人);
            oSqlBuilder.AddField("[品种数]", obj1.品种数);
            oSqlBuilder.AddField("[订单金额]", obj1.订单金额);
            oSqlBuilder.AddField("[仓库ID]", obj1.仓库ID);
            oSqlBuilder.AddField("[操作员]", obj1.操作员);
            oSqlBuilder.AddField("[备注]", obj1.备注);
            oSqlBuilder.AddField("[状态]", obj1.状态);
            oSqlBuilder.AddField("[单据号]", obj1.单据号);
            string strSql = oSqlBuilder.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Insert
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Piao_In_Order obj1, ref int autoID)
        {
            SqlBuilder oSqlBuilder = new SqlBuilder();
            oSqlBuilder.SetTableName("t_Piao_In_Order");
            oSqlBuilder.AddField("[票号]", obj1.票号);
            oSqlBuilder.AddField("[供应商ID]", obj1.供应商ID);
            oSqlBuilder.AddField("[录入日期]", obj1.录入日期);
            oSqlBuilder.AddField("[交货日期]", obj1.交货日期);
            oSqlBuilder.AddField("[经办人]", obj1.经办人);
            oSqlBuilder.AddField("[品种数]", obj1.品种数);
            oSqlBuilder.AddField("[订单金额]", obj1.订单金额);
            oSqlBuilder.AddField("[仓库ID]", obj1.仓库ID);
            oSqlBuilder.AddField("[操作员]", obj1.操作员);
            oSqlBuilder.AddField("[备注]", obj1.备注);
            oSqlBuilder.AddField("[状态]", obj1.状态);
            oSqlBuilder.AddField("[单据号]", obj1.单据号);
            string strSql = oSqlBuilder.GetSql_Insert();
            // Unlike the plain Insert, this passes autoID by reference so the generated key comes
            // back to the caller, which save depends on.
            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }


        /// <summary>
        /// Update
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Piao_In_Order obj1)
        {
            SqlBuilder oSqlBuilder = new SqlBuilder();
            oSqlBuilder.SetTableName("t_Piao_In_Order");
            oSqlBuilder.AddField("[票号]", obj1.票号);
            oSqlBuilder.AddField("[供应商ID]", obj1.供应商ID);
            oSqlBuilder.AddField("[录入日期]", obj1.录入日期);
            oSqlBuilder.AddField("[交货日期]", obj1.交货日期);
            oSqlBuilder.AddField("[经办人]", obj1.经办人);
            oSqlBuilder.AddField("[品种数]", obj1.品种数);
            oSqlBuilder.AddField("[订单金额]", obj1.订单金额);
            oSqlBuilder.AddField("[仓库ID]", obj1.仓库ID);
            oSqlBuilder.AddField("[操作员]", obj1.操作员);
            oSqlBuilder.AddField("[备注]", obj1.备注);
            oSqlBuilder.AddField("[状态]", obj1.状态);
            oSqlBuilder.AddField("[单据号]", obj1.单据号);
            // The key column is not among the written fields and is used only to select the row,
            // from obj1.订单票ID.
            oSqlBuilder.SetUpdateWhere("订单票ID", obj1.订单票ID);
            string strSql = oSqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList"></param>
        /// <returns></returns>
        public bool Update(o_Piao_In_Order obj1, string fieldList)
        {
            SqlBuilder oSqlBuilder = new SqlBuilder();
            oSqlBuilder.SetTableName("t_Piao_In_Order");
            // For example, "备注, 状态" splits into two names and is trimmed to "备注" and "状态". Each
            // name serves both as the column and as the property read from obj1.
            string[] FIELDs = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < FIELDs.Length; i++)
            {
                if (!oSqlBuilder.AddField(FIELDs[i].Trim(), CommonX.ReturnPropertyResult(obj1, FIELDs[i].Trim())))
                {
                    // When AddField rejects a name, the method returns false before any SQL runs,
                    // so a partial list is never executed.
                    return false;
                }
            }
            // As in the full Update, the row is chosen by obj1.订单票ID whatever fields were listed.
            oSqlBuilder.SetUpdateWhere("订单票ID", obj1.订单票ID);
            string strSql = oSqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 从数据库刪除数据
        /// </summary>
        /// <param name="str_订单票ID"></param>
        /// <returns></returns>
        public bool Delete(string str_订单票ID)
        {
            int id;
            // When the text is not a number, TryParse leaves id at 0, so "abc" yields "where 订单票ID
            // = 0".
            int.TryParse(str_订单票ID, out id);
            string strSql = @"delete from t_Piao_In_Order ";
            strSql = strSql + " where 订单票ID = " + id;
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 查询全部对象数据
        /// </summary>
        /// <returns></returns>
        public DataSet SelectAll()
        {
            string strSql = @"select * ";
            strSql = strSql + " from t_Piao_In_Order ";
            // Rows come back with the highest 订单票ID first.
            strSql = strSql + " order by 订单票ID desc";
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectByID(string str_订单票ID)
        {
            int id;
            // Uses the same parse rule as Delete, so unparsable input queries 订单票ID = 0.
            int.TryParse(str_订单票ID, out id);
            string strSql = @"select * ";
            strSql = strSql + " from t_Piao_In_Order ";
            strSql = strSql + " where 订单票ID = " + id;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 从子SQL查询List数据
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // As in Select_到期订单, cond is appended verbatim after "where " and must not be empty.
            string strSql = @"select * from t_Piao_In_Order where ";
            strSql = strSql + cond;
            return dbFunction.GetDataSet(strSql);
        }

		#endregion
	}
}
