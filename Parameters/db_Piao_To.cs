/*
 * Stores and reads transfer tickets between warehouses in the _cT_Piao_To table. Each write copies
 * an o_Piao_To object's columns into a SqlBuilder, which produces the INSERT or UPDATE text that
 * dbFunction then runs. The read methods add text to fixed SELECT statements and return the
 * DataSet from dbFunction. Check_票帐数据一致性 compares a ticket's stored totals with the totals of its
 * line rows. Select负库存商品 switches between two query templates according to the global costing
 * settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_To : base_db
    {

		#region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public db_Piao_To()
		{
        }

		#endregion

		#region 插入

		/// <summary>
		/// 插入
		/// </summary>
		public bool Insert(o_Piao_To obj1)
        {
            // 调库票ID is not added, so the key is left to the database, while the ten other columns
            // are copied from obj1.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(_cT_Piao_To);

			sqlBuilder.AddField(_cS_从仓库ID, obj1.从仓库ID);
			sqlBuilder.AddField(_cS_到仓库ID, obj1.到仓库ID);
			sqlBuilder.AddField(_cS_日期, obj1.日期);
			sqlBuilder.AddField(_cS_票号, obj1.票号);
			sqlBuilder.AddField(_cS_时间, obj1.时间);
			sqlBuilder.AddField(_cS_操作员, obj1.操作员);
			sqlBuilder.AddField(_cS_品种数, obj1.品种数);
			sqlBuilder.AddField(_cS_调库金额, obj1.调库金额);
			sqlBuilder.AddField(_cS_票状态, obj1.票状态);
			sqlBuilder.AddField(_cS_备注, obj1.备注);

			string sqlStr = sqlBuilder.GetSql_Insert();

			return dbFunction.ExecuteSQL(sqlStr);
		}

		/// <summary>
		/// 插入
		/// </summary>
		public bool Insert(o_Piao_To obj1, ref int autoID)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(_cT_Piao_To);

			sqlBuilder.AddField(_cS_从仓库ID, obj1.从仓库ID);
			sqlBuilder.AddField(_cS_到仓库ID, obj1.到仓库ID);
			sqlBuilder.AddField(_cS_日期, obj1.日期);
			sqlBuilder.AddField(_cS_票号, obj1.票号);
			sqlBuilder.AddField(_cS_时间, obj1.时间);
			sqlBuilder.AddField(_cS_操作员, obj1.操作员);
			sqlBuilder.AddField(_cS_品种数, obj1.品种数);
			sqlBuilder.AddField(_cS_调库金额, obj1.调库金额);
			sqlBuilder.AddField(_cS_票状态, obj1.票状态);
			sqlBuilder.AddField(_cS_备注, obj1.备注);

			string sqlStr = sqlBuilder.GetSql_Insert();

			// Same columns as the other overload, but autoID is passed by reference to ExecuteSQL,
			// so the caller reads back whatever value that call writes into it.
			return dbFunction.ExecuteSQL(sqlStr,ref autoID);
		}

		#endregion

		#region 更新
		/// <summary>
		/// 更新
		/// </summary>
		public bool Update(o_Piao_To obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName(_cT_Piao_To);

			// All ten columns are overwritten, so any property left unset on obj1 replaces the
			// stored value.
			sqlBuilder.AddField(_cS_从仓库ID, obj1.从仓库ID);
			sqlBuilder.AddField(_cS_到仓库ID, obj1.到仓库ID);
			sqlBuilder.AddField(_cS_日期, obj1.日期);
			sqlBuilder.AddField(_cS_票号, obj1.票号);
			sqlBuilder.AddField(_cS_时间, obj1.时间);
			sqlBuilder.AddField(_cS_操作员, obj1.操作员);
			sqlBuilder.AddField(_cS_品种数, obj1.品种数);
			sqlBuilder.AddField(_cS_调库金额, obj1.调库金额);
			sqlBuilder.AddField(_cS_票状态, obj1.票状态);
			sqlBuilder.AddField(_cS_备注, obj1.备注);

            // The row is found by 调库票ID, which is only used in the WHERE clause and never changed.
            sqlBuilder.SetUpdateWhere(_cS_调库票ID, obj1.调库票ID);

			string sqlStr = sqlBuilder.GetSql_Update();

			return dbFunction.ExecuteSQL(sqlStr);
		}

		/// <summary>
		/// 更新
		/// </summary>
		public bool Update(o_Piao_To obj1,string fieldList)
		{
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName(_cT_Piao_To);

			// Each comma-separated name is trimmed and used both as the column name and as the
			// property read from obj1. For example, "日期, 票号" updates only those two columns.
			string[] arrField = fieldList.Split(',');

			for(int p_int = 0; p_int < arrField.Length ;p_int++)
			{
				// If AddField rejects any name, the method returns false at once and no SQL is
				// run.
				if(!sqlBuilder.AddField(arrField[p_int].Trim(), CommonX.ReturnPropertyResult(obj1,arrField[p_int].Trim()))) return false;
			}

			sqlBuilder.SetUpdateWhere(_cS_调库票ID, obj1.调库票ID);

			string sqlStr = sqlBuilder.GetSql_Update();

			return dbFunction.ExecuteSQL(sqlStr);
		}
		/// <summary>
		/// 删除
		/// </summary>
		public bool Delete(string str_调库票ID)
		{
			int i_调库票ID;
			// Text that is not an integer, such as "12a", returns false with nothing deleted. The
			// parsed int is what goes into the SQL text.
			if (!int.TryParse(str_调库票ID, out i_调库票ID)) return false;

			string sqlStr = "";
			sqlStr = "delete ";
			sqlStr += "from " + _cT_Piao_To;
			sqlStr += " where " + _cS_调库票ID + " = " + i_调库票ID.ToString() + "";

			return dbFunction.ExecuteSQL(sqlStr);
		}

		#endregion

		#region 查询

		/// <summary>
		/// 查询所有
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string sqlStr = "";
			sqlStr = "select top 200";

            // Only 200 rows at most are returned.
            sqlStr += "  * from " + _cT_Piao_To;

			// Rows with a null last_value sort as 0, so they come after every positive last_value.
			// Ties are broken by newest 调库票ID first.
			sqlStr += " order by isnull(last_value,0) desc, " + _cS_调库票ID + " desc";

            return dbFunction.GetDataSet(sqlStr);
		}

		/// <summary>
		/// 查询根据ID
		/// </summary>
		/// <returns></returns>
		public DataSet SelectByID(string str_调库票ID)
		{
			int i_调库票ID;
			// Unlike Delete, bad input here returns null rather than false, so callers must check
			// for null.
			if (!int.TryParse(str_调库票ID, out i_调库票ID)) return null;

			string sqlStr = "";

			sqlStr = "select * from " + _cT_Piao_To;

			sqlStr += " where " + _cS_调库票ID + " = " + i_调库票ID.ToString() + "";

			return dbFunction.GetDataSet(sqlStr);
		}

        /// <summary>
        /// 查询根据条件
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond is appended right after the table name, so it must start with a space and
            // contain its own WHERE or ORDER BY.
            string sqlStr = "select * from " + _cT_Piao_To + cond;

            return dbFunction.GetDataSet(sqlStr);
        }

	
        /// <summary>
        /// 查询根据条件
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            // The warehouse table is joined twice: once under its own name for the source
            // warehouse (from_kf) and once under the alias with the "_a" suffix for the
            // destination warehouse (to_kf). Left joins keep tickets whose warehouse IDs have no
            // match.
            string sqlStr = "select " + _cT_Piao_To + ".*," + DataType._cT_KuFang + "." + _cS_仓库名称 + " as from_kf," + DataType._cT_KuFang + "_a." + _cS_仓库名称 + " as to_kf from " + _cT_Piao_To;
            sqlStr += " left join " + DataType._cT_KuFang + " on " + DataType._cT_KuFang + "." + _cF_meID + " = " + _cT_Piao_To + "." + _cS_从仓库ID;
            sqlStr += " left join " + DataType._cT_KuFang + " " + DataType._cT_KuFang + "_a on " + DataType._cT_KuFang + "_a." + _cF_meID + " = " + _cT_Piao_To + "." + _cS_到仓库ID;
            sqlStr += cond;
            return dbFunction.GetDataSet(sqlStr);
        }

         /// <summary>
        /// 查询根据条件
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns></returns>
        public DataSet selectPiaoZhangByCond(string cond)
        {
            // Reads from the view v_piao_To_info instead of the base table. cond follows the same
            // spacing rule as the other condition methods.
            string sqlStr = "select * from v_piao_To_info";
            sqlStr += cond;
            return dbFunction.GetDataSet(sqlStr);
        }

		/// <summary>
		/// 检查票帐数量一致行
		/// </summary>
		/// <returns></returns>
		public string Check_票帐数据一致性(int ID_调库票)
		{
            // The method starts with the mismatch message and only returns an empty string when
            // both checks pass.
            string str_返回 = "票帐数据不一致";

            DataSet f_dataSet;
            // The left join with GROUP BY gives one row per ticket. 数量 counts line rows and 金额
            // sums 数量×进价 over those lines.
            string f_str查询数据帐 = "select rd1.品种数,rd1.调库金额,count(id.调库票ID) as 数量,sum(id.数量*id.进价) as 金额 from T_Piao_To rd1 left join T_Inventory_To id on rd1.调库票ID=id.调库票ID where rd1.调库票ID=" + ID_调库票.ToString() + " group by rd1.品种数,rd1.调库金额";
            int i_账票数量 = 0;
            decimal d_账票金额 = 0;
            int i_数据账数量 = 0;
            decimal d_数据账金额 = 0;

            f_dataSet = dbFunction.GetDataSet(f_str查询数据帐);
            if (f_dataSet == null) return str_返回;

            DataRow i_row = f_dataSet.Tables[0].Rows[0];
            i_账票数量 = DataType.strToInt(i_row["品种数"].ToString());
            d_账票金额 = DataType.strToDecimal(i_row["调库金额"].ToString());
            i_数据账数量 = DataType.strToInt(i_row["数量"].ToString());
            d_数据账金额 = DataType.strToDecimal(i_row["金额"].ToString());

            if (i_账票数量 != i_数据账数量) //account document and data account's quantity
            {
                return str_返回;
            }

            // Amounts are compared as two-decimal strings, so 10.004 and 10.001 both become
            // "10.00" and count as equal.
            if (d_账票金额.ToString("0.00") != d_数据账金额.ToString("0.00")) //account document and data account's money
            {
                return str_返回;
            }

			return "";
		}

		/// <summary>
		/// 查询数量
		/// </summary>
		/// <returns></returns>
		public int select_count(string strCond)
		{
			// strCond goes after "where 1=1 and", so it must be a non-empty condition such as
			// "票状态=1".
			string sqlStr = "select count(" + _cS_调库票ID + ") from " + _cT_Piao_To + " where 1=1 and " + strCond;

			return dbFunction.GetIntValue(sqlStr);
		}

		/// <summary>
		/// 查询空票数量
		/// </summary>
		/// <returns></returns>
		public int Select_空票()
		{
			// An empty ticket here means a header whose 品种数 is zero.
			string sqlStr = "select count(" + _cS_调库票ID + ") from " + _cT_Piao_To + " where 1=1 and 品种数=0 ";

			return dbFunction.GetIntValue(sqlStr);
		}

		/// <summary>
		/// 查询重复打印票据
		/// </summary>
		/// <returns></returns>
		public DataSet Select_重复打印(string cond)
		{
			string sqlStr = "";

            // Builds the same joined query as SelectPiaoInfoByCond, with from_kf and to_kf, and
            // appends cond as given.
            sqlStr = "select " + _cT_Piao_To + ".*," + DataType._cT_KuFang + "." + _cS_仓库名称 + " as from_kf," + DataType._cT_KuFang + "_a." + _cS_仓库名称 + " as to_kf from " + _cT_Piao_To;
            sqlStr += " left join " + DataType._cT_KuFang + " on " + DataType._cT_KuFang + "." + _cF_meID + " = " + _cT_Piao_To + "." + _cS_从仓库ID;
            sqlStr += " left join " + DataType._cT_KuFang + " " + DataType._cT_KuFang + "_a on " + DataType._cT_KuFang + "_a." + _cF_meID + " = " + _cT_Piao_To + "." + _cS_到仓库ID;
            sqlStr += cond;

			return dbFunction.GetDataSet(sqlStr);
		}
		/// <summary>
		/// 查询负库存的商品,根据单据ID
		/// </summary>
		/// <returns></returns>
		public DataSet Select负库存商品(string piaoID)
		{
			int i_piaoID;
			if (!int.TryParse(piaoID, out i_piaoID)) return null;

			string sqlStr = "";

            // The default template lists lines from t_piao_delivery_d whose requested 数量 is more
            // than the stock on hand. Value is the stock times PAT_pf.
            sqlStr = @"select kc1.PAT_mo as 品种全名,sum(kc1.kucun) as 数量,sum(kc1.kucun*kc1.PAT_pf) as 金额 
	                        from T_inventory_kc kc1
	                            left join t_piao_delivery_d ddd on ddd.FromKC_myID=kc1.PAT_id
		                        where kc1.kucun<ddd.数量
		                        and ddd.票ID= {1}
                                group by pat_mo,kucun";

			// Under first-in-first-out costing, the template values stock at 出库单价 instead, and it
			// has extra placeholders for the supplier column.
			if(global_Set.str_成本核算 == Type_成本核算.先进先出.ToString())
			{
				sqlStr = @"select kc1.pat_mo as 品种全名{v_field},sum(kc1.kucun) as 数量,sum(kc1.kucun*出库单价) as 金额  
	                            from T_inventory_kc kc1 
	                            left join t_piao_delivery_d ddd on ddd.FromKC_myID=kc1.PAT_id
	                            where kc1.kucun+0<ddd.数量 {0}
	                            and ddd.票ID = {1}
	                            group by pat_mo{v_group},kucun";
			}

            // The parsed ticket ID replaces {1}, so only integer text reaches the query.
            // Non-integer input has already returned null.
            sqlStr = sqlStr.Replace("{1}", i_piaoID.ToString());

			// When stock is tracked per supplier, 来往单位ID is added to both the select list and the
			// GROUP BY. Otherwise every remaining placeholder becomes an empty string.
			if(global_Set.Is_启用库存区分供应商)
			{
				sqlStr = sqlStr.Replace("{0}","组合");
				sqlStr = sqlStr.Replace("{v_group}",",来往单位ID");
				sqlStr = sqlStr.Replace("{v_field}",",kc1.来往单位ID");
			}
			else
			{
				sqlStr = sqlStr.Replace("{0}","");
				sqlStr = sqlStr.Replace("{v_group}","");
				sqlStr = sqlStr.Replace("{v_field}","");
			}

			return dbFunction.GetDataSet(sqlStr);
		}

		#endregion
	}
}
