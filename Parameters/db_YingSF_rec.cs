/*
 * Reads and writes payable and receivable records (应付/应收), along with related prepayment,
 * invoice-detail and reconciliation data. It builds SQL text by string concatenation and hands it
 * to dbFunction helpers, which return a DataSet, a scalar or a success flag. Query methods take
 * caller-supplied SQL fragments and paste them in unchanged, so the caller controls their syntax
 * and whether a leading "where" or "and" is already present. The write side binds a
 * Frame.Database.SqlBuilder to ysView, adds the same sixteen fields for every full insert or
 * update, and keys updates and deletes on 付款记录ID. The class holds no fields of its own, and the
 * only outside state it reads is global_Set.install_Date.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Frame.Database;
using Frame;


namespace Parameters
{
    public partial class db_YingSF_rec : base_db
    {
		//----------------------自定义的函数-------------------

		#region  base_db 成员	//

        public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao,string strCond)
        {
            // Passes IsShowInit as false, so rows whose 查询类型 is '期初' are left out unless the
            // four-argument overload is called directly.
            return this.SelectYingFuByCond(str_SupplierID, IsShowAllPiao,false,strCond);
        }

        /// <summary>
        /// 根据条件查询应付账
        /// </summary>
        /// <param name="str_SupplierID">为空就不用进入此条件了，查询所有供应商的</param>
        /// <param name="IsShowAllPiao"></param>
        public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, bool IsShowInit, string strCond)
        {
            string strSQL = "";
            // When IsShowAllPiao is true the condition is the always-true "1=1", which keeps every
            // row whatever its 已红冲 value; when false, only rows with 已红冲 = 0 remain. Either way
            // the where clause already has one term, so every later filter can begin with "and".
            strSQL = " 单据号,日期,金额,应付额,优惠额,实付额,yingSF_rec.仓库ID,已结清,已红冲,操作员,备注,表格id,查询类型,供应商公司 From YingSFNameView0 " +
                  " where " + (IsShowAllPiao ? " 1=1 " : " 已红冲 = 0 ");
            // With IsShowInit false, " and 查询类型 <> '期初' " is appended; with true nothing is added
            // and 期初 rows come back too.
            strSQL += (IsShowInit ? "" : " and 查询类型 <> '期初' ");

            // An empty str_SupplierID skips the supplier filter, so rows for all suppliers are
            // returned. The ID is appended without quotes, so it has to be numeric text.
            if (str_SupplierID != "")   //如果select有供应商，就加入筛选
            {
                strSQL += " and 供应商ID = " + str_SupplierID;
            }
            // strCond is joined with "and" and must be a complete SQL boolean expression. The
            // "order by 日期" is attached only inside this branch, so with an empty strCond the rows
            // come back in whatever order the view yields.
            if (strCond != "")
            {
                strSQL += " and " + strCond + " order by 日期";
            }

            // Example: supplier "12", IsShowAllPiao false, IsShowInit false and strCond "单据号 =
            // 'A1'" give where 已红冲 = 0 and 查询类型 <> '期初' and 供应商ID = 12 and 单据号 = 'A1' order by 日期.
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, string strCond)
        {
            // Receivable counterpart of the payable overload above; it also fixes IsShowInit to
            // false.
            return this.SelectYingShouByCond(str_CustomerID, IsShowAllPiao, false, strCond);
        }

		/// <summary>
		/// 根据条件查询应收账
		/// </summary>
		/// <param name="str_CustomerID">为空就不用进入此条件了，查询所有顾客的</param>
		/// <param name="IsShowAllPiao"></param>
		public DataSet SelectYingShouByCond( string str_CustomerID, bool IsShowAllPiao, bool IsShowInit, string strCond )
		{
            
            string strSQL = "";
                // Same shape as the payable query, but it reads YingShouNameView0 with its 应收额/实收额
                // columns and selects no company column.
                strSQL = " 单据号, 日期, 金额, 应收额, 优惠额, 实收额, yingSF_rec.仓库ID, " +
                        " 已结清, 已红冲,操作员, 备注, 表格id, 查询类型 From YingShouNameView0 ";
            // true gives "1=1" (all rows), false keeps only 已红冲 = 0, so the later clauses can all
            // start with "and".
            strSQL += " where " + (IsShowAllPiao ? " 1=1 " : " 已红冲 = 0 ");                                                             

            strSQL += IsShowInit ? "" : "  and 查询类型 <> '期初' ";
            // The customer filter uses the column 往来单位ID, not a 顾客ID column; an empty
            // str_CustomerID leaves all customers in.
            if (str_CustomerID != "")   //如果select有顾客，就加入筛选
            {
                strSQL += " and 往来单位ID = " + str_CustomerID;
            }
            if (strCond != "")
            {
                // As in the payable query, ordering by 日期 is added only when strCond is non-empty.
                strSQL += " and " + strCond + " order by 日期";
            }

            return dbFunction.GetDataSet(strSQL);
		}



        public DataSet SelectYingSFByCond(string cond, string yingSF)
        {
            string strSQL = "";
            
            // The selector picks the view: "父子机构" and "供应商" both read YingFuView, while "业务员" and
            // "顾客" both read YingShouView.
            switch (yingSF)
            {
                case "父子机构":
                case "供应商":
                    // cond goes straight after "where", so it must be a full expression without
                    // its own "where"; results are sorted by 公司 and then 日期.
                    strSQL = "select * from YingFuView where " + cond + " Order by 公司,日期 ";
                    break;
                case "业务员":
                case "顾客":
                    strSQL = "select * from YingShouView where " + cond + " Order by 公司,日期 ";
                    break;
                // Any other selector value, including an empty string, returns null without
                // touching the database, so callers must handle a null DataSet.
                default:
                    return null;
            }
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 获取预收账或者预付账的统计
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="yuSF"></param>
        /// <returns></returns>
        public DataSet SelectYuSFByCond(string cond, string yuSF)
        {
            string strSQL = "";

            switch (yuSF)
            {
                case "供应商":
                    // Unlike SelectYingSFByCond, cond is placed directly after the view name with
                    // no "where" added, so the caller must include "where" itself or pass an empty
                    // cond to get every row.
                    strSQL = " select * from YuFuView " +cond;

                    break;
                case "顾客":
                    strSQL = " select * from YuShouView " + cond;
                    break;
                // Only "供应商" and "顾客" are recognised here; "父子机构" and "业务员", which
                // SelectYingSFByCond accepts, fall through to null.
                default:
                    return null;
            }
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 查询销售票中最晚的日期
        /// </summary>
        /// <param name="strPiaoIDs">查询的销售票或者采购票，用逗号分割</param>
        /// <param name="strYingSF">查询的应收账还是应付账</param>
        /// <returns></returns>
        public DateTime SelectMaxPiaoDate(string strPiaoIDs, string strYingSF)
        {
            string strSQL = "";

            // Only the exact text "应收账" selects the receivable view; any other value, including
            // "应付账" or an empty string, reads YingFuView$.
            if (strYingSF == "应收账")
            {
                // strPiaoIDs is pasted into the IN list unchanged, so "3,7" becomes in (3,7); the
                // IDs must already be comma-separated numeric text.
                strSQL = "select Max(日期) from YingShouView$ where 票ID in (" + strPiaoIDs + ")";
            }
            else
            {
                strSQL = " select Max(日期) from YingFuView$ where 票ID in (" + strPiaoIDs + ") ";
            }

            // The single Max(日期) value is converted by GetDateTimeValue; what comes back when no
            // row matches is decided in that helper.
            return dbFunction.GetDateTimeValue(strSQL);
        }

        public DataSet SelectLaiWangRecord_In(string strCond)
        {
            string strSQL = "";
            strSQL = " 收款人ID,往来单位,往来单位ID where ";
            // strCond is appended directly after "where" with no "and", so it must be the whole
            // condition; because of Trim, a condition made only of spaces counts as empty.
            if (strCond.Trim() != "")
            {
                strSQL += strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_预付往来记录(string strCond)
        {
            string strSQL = "";
            strSQL = "select 日期,";
            strSQL += " *";
            strSQL += " from 预付往来记录 where ";
            // The install-date lower bound is always applied, so strCond can only narrow the
            // result further. 日期 is selected explicitly and again through *.
            strSQL += " 日期 >= '" + global_Set.install_Date + "' ";   //必须大于安装日期
            if (strCond.Trim() != "")
            {
                // The caller's condition is joined with "and", so it must not begin with "and" or
                // "where".
                strSQL += " and " + strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectLaiWangRecord_Out(string strCond)
        {
            string strSQL = "";

            // Mirrors SelectLaiWangRecord_In with 付款人ID in place of 收款人ID; strCond again follows
            // "where" directly.
            strSQL = " 付款人ID,往来单位,往来单位ID where ";
            if (strCond.Trim() != "")
            {
                strSQL += strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public  DataSet Select_预收往来记录(string strCond)
        {
            string strSQL = "";

            strSQL = "select 日期,";
            strSQL += " *";
            strSQL += " from 预收往来记录 where ";
            // Same install-date floor as the prepayment-out query, applied here to 预收往来记录.
            strSQL += " 日期 >= '" + global_Set.install_Date + "' ";   //必须大于安装日期
            if (strCond.Trim() != "")
            {
                strSQL += " and " + strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public decimal Select_预收款(string str_顾客ID)
        {
            string strSQL = "";
            DataSet ds;
            // Both 已用预收额 and 可用预收额 are fetched, but only column 0 of row 0, which is 已用预收额, is
            // returned.
            strSQL = " Select 已用预收额,可用预收额 From GLCustomer Where 顾客ID = " + str_顾客ID;
            ds = dbFunction.GetDataSet(strSQL);
            // A null DataSet yields 0; otherwise the first row is read, so the customer ID is
            // expected to match a row. The cell is converted through DataType.decimal_from_obj.
            if (ds != null)
            {
                return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }
        public decimal Select_预付款(string str_供应商ID)
        {
            string strSQL = "";
            DataSet ds;
            // Supplier counterpart: it selects 已用预付额 and 可用预付额 from GLSupplier and returns only
            // the first, 已用预付额; a null DataSet gives 0.
            strSQL = " Select 已用预付额,可用预付额 From GLSupplier Where 供应商ID = " + str_供应商ID;
            ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            {
                return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }
        public  DataSet SelectPiaoDetail(string strCond, bool IsIn)
        {
            string strSQL = "";

            // IsIn true reads purchase detail (caigoupjre, amount column 采购额); false reads sales
            // detail (xiaoshoupjrv, 销售额), with 公司 moved earlier in the column order. Column
            // positions therefore differ between the two results.
            if (IsIn)
            {
                strSQL = "select 业务员,日期,单据号,规格,商品代码,数量,单价,大单位,折扣,折扣额,优惠,优惠额,采购额,商品名称,备注,公司,商店,税票号,税率,税额 from caigoupjre where ";
            }
            else
            {
                strSQL = " select 业务员,日期,单据号,规格,商品代码,公司,数量,单价,大单位,折扣,折扣额,优惠,优惠额,销售额,商品名称,备注,商店,税票号,税率,税额 from xiaoshoupjrv where ";
            }
            // strCond follows "where" directly, with no "and" in between.
            if (strCond.Trim() != "")
            {
                strSQL += strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public decimal Select_顾客应收额(string str_顾客ID)
        {            
            string strSQL = "";
            DataSet ds;
            
            //从账户明细取顾客的应收额					
            strSQL = " Select 应收额 From AR_Debtors Where 顾客ID = " + str_顾客ID;					
            // Reads the stored 应收额 from AR_Debtors for the customer; row 0, column 0 is returned,
            // or 0 when the DataSet is null.
            ds = dbFunction.GetDataSet(strSQL);

            if (ds != null)
            {
                return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }            
            else
            {
                return 0;
            }
        }
        //顾客应收明细与报表  用的一样，计算应收
        public decimal Select_顾客应收额2(string str_顾客ID)
        {
            string strSQL = "";
            DataSet ds;
            // The correlated subquery sums 应收金额 over every AR_WhseCustomer row for the customer,
            // and isnull turns a customer with no such rows into 0 instead of NULL. For example,
            // rows of 100 and -30 give 70. The outer query on GLCustomer yields one row per
            // matching customer, and row 0 is returned.
            strSQL = " select "
            + "(Select isnull(sum(AR_WhseCustomer.应收金额),0) from AR_WhseCustomer where AR_WhseCustomer.顾客ID = Customer.顾客ID ) "
            + "from GLCustomer as Customer where 顾客ID = " + str_顾客ID;

            ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            {
                return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }

        public decimal Select_供应商应付额(string str_供应商ID)
        {
            string strSQL = "";
            DataSet ds;

            //从账户明细取供应商的应付额					
            strSQL = " Select 应付额 From AP_Creditors Where 供应商ID = " + str_供应商ID;					
            // Supplier mirror of Select_顾客应收额: it reads 应付额 from AP_Creditors and returns 0 when
            // the DataSet is null.
            ds = dbFunction.GetDataSet(strSQL);					

            if (ds != null)
            {
                return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }


        //供应商应付明细与报表  用的一样，计算应付
        public decimal Select_供应商应付额2(string str_供应商ID)
        {
            string strSQL = "";
            DataSet ds;
            // Sums 应付金额 from AP_WhseSupplier for the supplier through a correlated subquery;
            // isnull gives 0 when there are no such rows, so a supplier with no warehouse lines
            // still returns a row holding 0.
            strSQL = " select "
            + "(Select isnull(sum(AP_WhseSupplier.应付金额),0) from AP_WhseSupplier where AP_WhseSupplier.供应商ID = GLSupplier.供应商ID ) "
            + "from GLSupplier where 供应商ID = " + str_供应商ID;

            ds = dbFunction.GetDataSet(strSQL);
            if (ds != null)
            {
                return DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
            }
            else
            {
                return 0;
            }
        }

        public DataSet Select_供应商应付明细(string str_供应商ID)
        {
            string strSQL = "";
            //供应商汇总对账详细
            strSQL = " select 日期,单据号,时间,对账周期,凭证字,摘要,操作员,期初金额,大单位数量,确认=0,本期累计,付款额,本期收款,本期结余 from defView_StaDP_Check_GQS ";
            // The select list contains 确认=0, which in SQL Server syntax adds a constant column
            // named 确认 holding 0 to every row. The supplier ID is appended unquoted.
            strSQL += " where 供应商ID = " + str_供应商ID;
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_供应商应付明细2(string str_供应商ID)
        {
            string strSQL = "";
            //电子版
            //供应商汇总对账详细
            strSQL = " select 日期,单据号,时间,对账周期,凭证字,摘要,操作员,期初金额,大单位数量,确认=0,本期累计,付款额,本期收款,本期结余,应付金额 from defView_StaDP_Check_DZB ";
            // Same column list as Select_供应商应付明细 plus 应付金额, read from defView_StaDP_Check_DZB
            // instead.
            strSQL += " where 供应商ID = " + str_供应商ID;
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_顾客应收明细(string str_顾客ID)
        {
            string strSQL = "";
            //顾客汇总对账详细
            strSQL = " select 日期,单据号,时间,对账周期,凭证字,摘要,操作员,期初应收,大单位数量,确认=0,本期累计,收款额,本期收款,本期结余 from defView_StaDC_Check_KFZ ";
            // Customer counterpart of the supplier detail query: it uses the 期初应收 and 收款额 columns
            // and the same constant 确认 column of 0.
            strSQL += " where 顾客ID = " + str_顾客ID;
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_顾客应收明细2(string str_顾客ID)
        {
            string strSQL = "";
            //顾客汇总对账详细
            strSQL = " select 日期,单据号,时间,对账周期,凭证字,摘要,操作员,期初应收,大单位数量,确认=0,本期累计,收款额,本期收款,本期结余,应收金额 from defView_StaDC_Check_DZB ";
            // Adds 应收金额 to the column list and reads defView_StaDC_Check_DZB.
            strSQL += " where 顾客ID = " + str_顾客ID;
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_应收应付记录(string cond)
        {
            string strSQL = "";
            // cond follows "where" directly and must be a full condition.
            strSQL = "Select * from YingSF_ForQuery where " + cond;

            return dbFunction.GetDataSet(strSQL);
        }

        public decimal Select_销售使用预收款额(string cond)
        {
            string strSQL = "";
            // sum gives NULL when no row matches; how that becomes a decimal is decided by
            // GetDecimalValue.
            strSQL = " Select sum(预收款额) from views_piao_yu where ";
            strSQL = strSQL  +   cond ;

            return dbFunction.GetDecimalValue(strSQL);
        }

        public int Select_Detail数目(string str_付款记录ID)
        {
            string strSQL = "";
            strSQL = " Select Count(*)  FROM XiaoShouPJRE,XiaoShouPiao WHERE " ;
            // The payment-record ID is appended unquoted, so it must be numeric text.
            strSQL = strSQL + "付款记录ID = " + str_付款记录ID;

            return dbFunction.GetRecordCount(strSQL);
        }

        public string Select_Out票号By付款记录ID(string str_付款记录ID)
        {
            string strSQL = "";
            strSQL = " Select 票号  FROM XiaoShouPiao WHERE ";
            strSQL = strSQL + "付款记录ID = " + str_付款记录ID;

            // Only 票号 is selected, so a single ticket-number string comes back from
            // GetStringValue; the meaning of its false argument lies in that helper.
            return dbFunction.GetStringValue(strSQL,false);
        }

        public string Select_In票号By付款记录ID(string str_付款记录ID)
        {
            string strSQL = "";
            // Purchase counterpart: it reads 票号 from CaiGouPiao for the same payment record.
            strSQL = " Select 票号  FROM CaiGouPiao WHERE ";
            strSQL = strSQL + "付款记录ID = " + str_付款记录ID;

            return dbFunction.GetStringValue(strSQL, false);
        }

        public DataSet SelectPiaoDetailBy供应商(string strCond)
        {
            // Purchase detail carrying 供应商 and 供应商ID columns; strCond follows "where" directly
            // with no "and".
            string strSQL = "select 公司,日期,单据号,商品名称,规格,商品代码,数量,单价,折扣,采购额,优惠,实收,备注,供应商,供应商ID from caigoupjrv where ";
            if (strCond.Trim() != "")
            {
                strSQL += strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectPiaoDetailBy顾客(string strCond)
        {
            // Sales counterpart with 销售额 and 顾客/顾客ID columns; the same rule applies to strCond.
            string strSQL = "select 公司,日期,单据号,商品名称,规格,商品代码,数量,单价,折扣,销售额,优惠,实收,备注,顾客,顾客ID from xiaoshoupjrv where ";
            if (strCond.Trim() != "")
            {
                strSQL += strCond;
            }

            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectPiaoDetailBy多销售票(string str_多票ID)
        {
            // The ID is quoted, and each single quote is doubled before concatenation; a null
            // argument becomes an empty string. For example, a'b becomes 'a''b', and null gives
            // 多销售票ID =''.
            string strSQL = "select 公司,日期,单据号,商品名称,规格,商品代码,数量,单价,折扣,销售额,优惠,实收,备注,顾客,顾客ID from XiaoShouPjreView$ Where " + "多销售票ID =" + "'" + (str_多票ID ?? "").Replace("'", "''") + "'";
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet SelectPiaoDetailBy多采购票(string str_多票ID)
        {
            // Same quoting as the sales version, against CaiGouPjreView$ and its 多采购票ID column.
            string strSQL = "select 公司,日期,单据号,商品名称,规格,商品代码,数量,单价,折扣,采购额,优惠,实收,备注,供应商,供应商ID from CaiGouPjreView$ Where " + "多采购票ID =" + "'" + (str_多票ID ?? "").Replace("'", "''") + "'";
            return dbFunction.GetDataSet(strSQL);
        }

        public DataSet Select_重复打印(string cond)
        {
            string strSQL = "";
            // cond follows "where" directly and must be a full condition.
            strSQL = "select * from BaoBiao_Chong_Print where " + cond;

            return dbFunction.GetDataSet(strSQL);
        }
	
		/// <summary>
		/// 检查是否是移动支付的销售票
		/// </summary>
		/// <param name="int_销售票ID"></param>
		/// <returns></returns>
		public bool is_移动支付销售票(int int_销售票ID)
		{
			string strSQL = "";
			DataSet ds;
    
			// The inner select collects every 销售票ID whose 多销售票ID equals the given integer, and the
			// outer select looks for those IDs in YiDongZhiFu.
			strSQL = "Select * from YiDongZhiFu where 销售票ID in ";

			strSQL = strSQL + "(";
			strSQL = strSQL + "Select 销售票ID from XiaoShouPjre where 多销售票ID = " + int_销售票ID.ToString();
			strSQL = strSQL + ")";
            ds = dbFunction.GetDataSet(strSQL);
			// The result comes only from whether GetDataSet returns null: a non-null DataSet gives
			// true and null gives false.
			if (ds != null)
			{
				return true;
			}
			return false;
		} //is_移动支付销售票

        /// <summary>
        /// 获取收银报表
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public DataSet Select_收银报表(DateTime dt)
        {
            string strSQL = "";
            string strFilter = "";
            string strTime = "";
            
            strFilter = "商店";
            // Formatting with yyyy-MM-dd passes only the calendar day, so the time part of dt is
            // dropped.
            strTime = dt.ToString("yyyy-MM-dd");
            // The stored procedure receives two quoted string arguments: the day and the fixed
            // filter text "商店".
            strSQL = " exec sp_xianjin_Statistics_newly_usr_new '" + strTime + "','" + strFilter + "'";

            return dbFunction.GetDataSet(strSQL);
        }


		//-----------------------base_menu按钮函数----------------------

        public db_YingSF_rec()
        {
        }
        #endregion
        #region  base_menu 成员 - Insert Update Delete


        /// <summary>
        /// 功能说明：数据插入操作函数 
        /// </summary>
        /// <param name="obj1"></param> 
        /// <returns></returns>
        public bool Insert(o_YingSF_rec obj1)
        {
            // Each write method builds a fresh SqlBuilder and binds it to ysView before adding
            // fields, so no builder state carries over between calls.
            Frame.Database.SqlBuilder m_builder = new Frame.Database.SqlBuilder( );	//构造后还须跟上表名
            m_builder.SetTableName( "ysView");	//将Builder和表名绑定

            // The same sixteen fields are added in the same order here, in GetSQL_Insert, in the
            // ref-autoID Insert, in Update and in GetSQL_Update. A column added or removed in one
            // must be mirrored in the others. 付款记录ID is never added on insert.
            m_builder.AddField( "金额", obj1.金额);
            m_builder.AddField( "优惠额", obj1.优惠额);
            m_builder.AddField( "付款方式", obj1.付款方式);
            m_builder.AddField( "付款人", obj1.付款人);
            m_builder.AddField( "收款人", obj1.收款人);
            m_builder.AddField( "操作员", obj1.操作员);
            m_builder.AddField( "单位ID", obj1.单位ID);
            m_builder.AddField( "已红冲", obj1.已红冲);
            m_builder.AddField( "备注", obj1.备注);
            m_builder.AddField( "作废人员", obj1.作废人员);
            m_builder.AddField( "作废时间", obj1.作废时间);
            m_builder.AddField( "时间", obj1.时间);

            m_builder.AddField("收款或付款", obj1.收款或付款);
            m_builder.AddField("来源", obj1.来源);
            m_builder.AddField("单据号", obj1.单据号);
            m_builder.AddField("日期", obj1.日期);

            // Executes at once and returns the success flag from ExecuteSQL.
            return dbFunction.ExecuteSQL( m_builder.GetSql_Insert( ));
        }


        /// <summary>
        /// 功能说明：获取 数据插入操作语句
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public string GetSQL_Insert(o_YingSF_rec obj1)
        {
            Frame.Database.SqlBuilder m_builder = new Frame.Database.SqlBuilder();	//构造后还须跟上表名
            m_builder.SetTableName("ysView");	//将Builder和表名绑定

            m_builder.AddField("金额", obj1.金额);
            m_builder.AddField("优惠额", obj1.优惠额);
            m_builder.AddField("付款方式", obj1.付款方式);
            m_builder.AddField("付款人", obj1.付款人);
            m_builder.AddField("收款人", obj1.收款人);
            m_builder.AddField("操作员", obj1.操作员);
            m_builder.AddField("单位ID", obj1.单位ID);
            m_builder.AddField("已红冲", obj1.已红冲);
            m_builder.AddField("备注", obj1.备注);
            m_builder.AddField("作废人员", obj1.作废人员);
            m_builder.AddField("作废时间", obj1.作废时间);
            m_builder.AddField("时间", obj1.时间);

            m_builder.AddField("收款或付款", obj1.收款或付款);
            m_builder.AddField("来源", obj1.来源);
            m_builder.AddField("单据号", obj1.单据号);
            m_builder.AddField("日期", obj1.日期);


            // Returns only the INSERT text; nothing is executed here.
            return m_builder.GetSql_Insert();
        }

        /// <summary>
        /// 功能说明：获取 数据插入操作语句，并且返回autoID
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="autoID"></param>
        /// <returns></returns>
        public bool Insert(o_YingSF_rec obj1, ref int autoID  )
        {		        
 		    Frame.Database.SqlBuilder m_builder = new Frame.Database.SqlBuilder( );	//构造后还须跟上表名
            m_builder.SetTableName( "ysView");	//将Builder和表名绑定
			m_builder.AddField( "金额", obj1.金额);
			m_builder.AddField( "优惠额", obj1.优惠额);
			m_builder.AddField( "付款方式", obj1.付款方式);
			m_builder.AddField( "付款人", obj1.付款人);
			m_builder.AddField( "收款人", obj1.收款人);
			m_builder.AddField( "操作员", obj1.操作员);
			m_builder.AddField( "单位ID", obj1.单位ID);
			m_builder.AddField( "已红冲", obj1.已红冲);
			m_builder.AddField( "备注", obj1.备注);
			m_builder.AddField( "作废人员", obj1.作废人员);
			m_builder.AddField( "作废时间", obj1.作废时间);
			m_builder.AddField( "时间", obj1.时间);
            m_builder.AddField("收款或付款", obj1.收款或付款);
            m_builder.AddField("来源", obj1.来源);
            m_builder.AddField("单据号", obj1.单据号);
            m_builder.AddField("日期", obj1.日期);

            // autoID is passed by reference to the ExecuteSQL overload, and any value written back
            // to the caller comes from there.
            return dbFunction.ExecuteSQL(m_builder.GetSql_Insert(), ref autoID);
        }

        /// <summary>
        /// 功能说明：数据更新操作函数
        /// </summary>
        /// <param name="obj1"></param> 
        /// <returns></returns>
        public bool Update(o_YingSF_rec obj1)
        {
            Frame.Database.SqlBuilder m_builder = new Frame.Database.SqlBuilder();	//构造后还须跟上表名
            m_builder.SetTableName( "ysView");	//将Builder和表名绑定
            m_builder.AddField( "金额", obj1.金额);
            m_builder.AddField( "优惠额", obj1.优惠额);
            m_builder.AddField( "付款方式", obj1.付款方式);
            m_builder.AddField( "付款人", obj1.付款人);
            m_builder.AddField( "收款人", obj1.收款人);
            m_builder.AddField( "操作员", obj1.操作员);
			m_builder.AddField( "单位ID", obj1.单位ID);
            m_builder.AddField( "已红冲", obj1.已红冲);
            m_builder.AddField( "备注", obj1.备注);
            m_builder.AddField( "作废人员", obj1.作废人员);
            m_builder.AddField( "作废时间", obj1.作废时间);
            m_builder.AddField( "时间", obj1.时间);
            m_builder.AddField("收款或付款", obj1.收款或付款);
            m_builder.AddField("来源", obj1.来源);
            m_builder.AddField("单据号", obj1.单据号);
            m_builder.AddField("日期", obj1.日期);

            // The update is limited to the row whose 付款记录ID matches obj1's, and all sixteen listed
            // fields are overwritten with obj1's values.
            m_builder.SetUpdateWhere( "付款记录ID",obj1.付款记录ID);
    		 
            return dbFunction.ExecuteSQL( m_builder.GetSql_Update( ));
        }

        /// <summary>
        /// 功能说明：获取数据更新操作语句
        /// </summary>
        /// <param name="obj1"></param> 
        /// <returns></returns>
        public string GetSQL_Update(o_YingSF_rec obj1)
        {
            Frame.Database.SqlBuilder m_builder = new Frame.Database.SqlBuilder();	//构造后还须跟上表名
            m_builder.SetTableName("ysView");	//将Builder和表名绑定
            m_builder.AddField("金额", obj1.金额);
            m_builder.AddField("优惠额", obj1.优惠额);
            m_builder.AddField("付款方式", obj1.付款方式);
            m_builder.AddField("付款人", obj1.付款人);
            m_builder.AddField("收款人", obj1.收款人);
            m_builder.AddField("操作员", obj1.操作员);
            m_builder.AddField("单位ID", obj1.单位ID);
            m_builder.AddField("已红冲", obj1.已红冲);
            m_builder.AddField("备注", obj1.备注);
            m_builder.AddField("作废人员", obj1.作废人员);
            m_builder.AddField("作废时间", obj1.作废时间);
            m_builder.AddField("时间", obj1.时间);
            m_builder.AddField("收款或付款", obj1.收款或付款);
            m_builder.AddField("来源", obj1.来源);
            m_builder.AddField("单据号", obj1.单据号);
            m_builder.AddField("日期", obj1.日期);

            m_builder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);

            // Builds the same statement as Update but returns it as text without running it.
            return m_builder.GetSql_Update();
        }


        /// <summary>
        /// 功能说明：修改指定数据
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">需要更新的字段用 "," 分隔(不可有空格)</param>
        /// <returns></returns>
        public bool Update(o_YingSF_rec obj1, string fieldList)
        {
            Frame.Database.SqlBuilder m_builder = new Frame.Database.SqlBuilder();
            m_builder.SetTableName( "ysView" );	//将Builder和表名绑定
            // Field names are split on commas and each one is trimmed, so "金额, 备注" gives 金额 and
            // 备注. Every name must match both a ysView column and a property of obj1.
            string[] fields = fieldList.Split(',');

			//逐个检索需要修改的字段，看是否有null被传递过来
            for (int i = 0; i < fields.Length; i++)
            {
				// Each value is read from obj1 by field name through
				// Frame.CommonX.ReturnPropertyResult. As soon as AddField returns false, the
				// method returns false and nothing is sent to the database.
				if ( m_builder.AddField( fields[i].Trim(), Frame.CommonX.ReturnPropertyResult( obj1, fields[i].Trim() ) ) == false )
				{
					return false;	//如果出现null，则放弃整个操作
				}
            }

			//步骤2
            m_builder.SetUpdateWhere( "付款记录ID", obj1.付款记录ID);

            // Only the listed fields appear in the SET part, so the other columns keep their
            // stored values.
            string strSQL = m_builder.GetSql_Update();
            
            return dbFunction.ExecuteSQL( strSQL );
        }

        /// <summary>
        /// 功能说明：删除指定数据
        /// </summary>
        /// <param name="str_付款记录ID">主键</param>
        /// <returns></returns>
        public bool Delete(string str_付款记录ID) 
        {
            string strSQL = "";
            strSQL = "Delete from ysView";
                // The key is appended unquoted, so it must be numeric text.
                strSQL = strSQL + " where 付款记录ID = " + str_付款记录ID;
              
            return dbFunction.ExecuteSQL( strSQL );
        }
 
        /// <summary>
        /// 功能说明：获取删除指定数据的SQL语句
        /// </summary>
        /// <param name="str_付款记录ID">主键</param>
        /// <returns></returns>
        public string GetSQL_Delete(string str_付款记录ID)
        {
            string strSQL = "";
            strSQL = "Delete from ysView";
            // Same DELETE text that Delete produces, returned without running it.
            strSQL = strSQL + " where 付款记录ID = " + str_付款记录ID;

            return strSQL;
        }
        /// <summary>
        /// 功能说明：查找全部数据
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet SelectAll()
        {
            string strSQL = "";			//构造SQL语句
            strSQL = strSQL + "select * ";
            strSQL = strSQL + "from ysView";

            // Rows are sorted by 付款记录ID.
            strSQL = strSQL + " order by 付款记录ID";

            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 功能说明：依据 主键 查找数据
        /// </summary>
        /// <param name="str_付款记录ID"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectByID(string str_付款记录ID)
        {
            string strSQL = "";
            strSQL = strSQL + "SELECT * FROM ysView " ;
            // Returns the rows whose 付款记录ID equals the given text, which is appended unquoted.
            strSQL = strSQL + "where 付款记录ID = " + str_付款记录ID;

            return dbFunction.GetDataSet(strSQL);

        }

        /// <summary>
        /// 功能说明：依据 任何条件 查找数据
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public System.Data.DataSet SelectByCond(string cond)
        {
            string strSQL = "";			//构造SQL语句
            strSQL = strSQL + "select * ";
            strSQL = strSQL + "from ysView ";
            
            // cond must be a complete condition without its own "where".
            strSQL = strSQL + "where " + cond;

            return dbFunction.GetDataSet(strSQL);
        }
       
       
       
        #endregion
		//----------------------辅助函数-------------------
    }    
}
