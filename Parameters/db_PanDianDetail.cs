/*
 * Reads and writes the 盘点明细 table and several related views by building SQL text and handing it to
 * dbFunction, which either runs it (ExecuteSQL, returning success as bool) or reads it
 * (GetDataSet). The insert and update methods fill a SqlBuilder with the same eight columns from
 * an o_PanDianDetail, and each has a GetSQL_ twin that returns the identical text without running
 * it. Ids that arrive as strings pass through ToIdLiteral before being joined into the SQL, while
 * methods taking cond paste the caller's text after WHERE unchanged. No state is kept between
 * calls, so methods can be called in any order.
 */
using System;
using System.Data;
using System.Globalization;
using Frame;
using Frame.Database;

namespace Parameters
{		
	//数据库访问类:db_盘点明细
	public partial class db_PanDianDetail:Frame.Database.base_db
	{
		//构造函数
		public db_PanDianDetail()
		{}
        		
		/// <summary>
		/// 增加一条数据
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Insert(o_PanDianDetail obj1)
		{
			// 盘点明细ID is not among the fields written here; the update methods use it only to pick
			// the row.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("盘点明细");
			
			sb.AddField("盘点批ID",obj1.盘点批ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("批号", obj1.批号);
			sb.AddField("库存数量",obj1.库存数量);
			
			sb.AddField("盘点数量",obj1.盘点数量);
			
			sb.AddField("差异数量",obj1.差异数量);
			
			sb.AddField("操作员", obj1.操作员);
			
			sb.AddField("供应商ID",obj1.供应商ID);

            return dbFunction.ExecuteSQL(sb.GetSql_Insert());
		}
        public string GetSQL_Insert(o_PanDianDetail obj1)
        {
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("盘点明细");
			
			sb.AddField("盘点批ID",obj1.盘点批ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("批号", obj1.批号);
			sb.AddField("库存数量",obj1.库存数量);
			
			sb.AddField("盘点数量",obj1.盘点数量);
			
			sb.AddField("差异数量",obj1.差异数量);
			
			sb.AddField("操作员", obj1.操作员);
			
			sb.AddField("供应商ID",obj1.供应商ID);

            return sb.GetSql_Insert();
        }
        /// <summary>
        /// 增加一条数据,返回自增加的ID号
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_PanDianDetail obj1,ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("盘点明细");
            sb.AddField("盘点批ID",obj1.盘点批ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("批号", obj1.批号);
			sb.AddField("库存数量",obj1.库存数量);
			
			sb.AddField("盘点数量",obj1.盘点数量);
			
			sb.AddField("差异数量",obj1.差异数量);
			
			sb.AddField("操作员", obj1.操作员);
			
			sb.AddField("供应商ID",obj1.供应商ID);

            string sql = sb.GetSql_Insert();
            
            // autoID is passed to dbFunction by reference to receive the new row's id; the SQL is
            // the same text GetSQL_Insert returns.
            return dbFunction.ExecuteSQL(sql,ref autoID);
        }
		/// <summary>
		/// 更新一条记录
		/// </summary>
		/// <param name="obj1"></param>
		/// <returns></returns>
		public bool Update(o_PanDianDetail obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("盘点明细");
			
			sb.AddField("盘点批ID",obj1.盘点批ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("批号", obj1.批号);
			sb.AddField("库存数量",obj1.库存数量);
			
			sb.AddField("盘点数量",obj1.盘点数量);
			
			sb.AddField("差异数量",obj1.差异数量);
			
			sb.AddField("操作员", obj1.操作员);
			
			sb.AddField("供应商ID",obj1.供应商ID);

			// All eight columns are overwritten, 操作员 included, on the one row whose 盘点明细ID
			// matches.
			sb.SetUpdateWhere("盘点明细ID",obj1.盘点明细ID);

            return dbFunction.ExecuteSQL(sb.GetSql_Update());
		}
        public string GetSQL_Update(o_PanDianDetail obj1)
        {
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("盘点明细");
			
			sb.AddField("盘点批ID",obj1.盘点批ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("批号", obj1.批号);
			sb.AddField("库存数量",obj1.库存数量);
			
			sb.AddField("盘点数量",obj1.盘点数量);
			
			sb.AddField("差异数量",obj1.差异数量);
			
			sb.AddField("操作员", obj1.操作员);
			
			sb.AddField("供应商ID",obj1.供应商ID);

			sb.SetUpdateWhere("盘点明细ID",obj1.盘点明细ID);

            return sb.GetSql_Update();
        }

        /// <summary>
        /// 更新指定字段
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="fieldList">字段名列表，逗号分隔如："StartDate,EndDate"</param>
        /// <returns></returns>
        public bool Update(o_PanDianDetail obj1,string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("盘点明细");

            // For example "盘点数量, 差异数量" splits into "盘点数量" and " 差异数量", and the trim below turns
            // the second into "差异数量".
            string[] fL = fieldList.Split(',');
            for (int i = 0; i < fL.Length; i++)
            {
                // Each trimmed name is used both as the column and as the property read from obj1,
                // so names must match property names exactly; the first name AddField rejects
                // returns false before any SQL runs, leaving the row unchanged.
                if (!sb.AddField(fL[i].Trim(), CommonX.ReturnPropertyResult(obj1, fL[i].Trim())))
                    return false;
            }

            sb.SetUpdateWhere("盘点明细ID",obj1.盘点明细ID);

            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }
        /// <summary>
		/// 删除一条数据
		/// </summary>
		/// <param name="str_盘点明细ID"></param>
		/// <returns></returns>
		public bool Delete(string str_盘点明细ID)
		{
            string sql = "DELETE FROM [盘点明细]";
            // The id goes through ToIdLiteral first, so only integer text reaches the statement.
            sql += " WHERE [盘点明细ID]=" + ToIdLiteral(str_盘点明细ID);
            return dbFunction.ExecuteSQL(sql);
		}
        public string GetSQL_Delete(string str_盘点明细ID)
        {
            string sql = "DELETE FROM [盘点明细]";
            sql += " WHERE [盘点明细ID]=" + ToIdLiteral(str_盘点明细ID);
            return sql;
        }

        private static string ToIdLiteral(string id)
        {
            // NumberStyles.Integer allows surrounding whitespace and a leading sign, so " 42 "
            // yields "42" and "-7" yields "-7"; non-integer text throws FormatException, values
            // outside the long range throw OverflowException, and null throws
            // ArgumentNullException.
            return long.Parse(id, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }
        /// <summary>
		/// 取出所有的记录
		/// </summary>
		/// <returns></returns>
		public DataSet SelectAll()
		{
			string sql = "SELECT * "; 
			sql += " FROM 盘点明细";
			// Rows come back in ascending 盘点明细ID order.
			sql += " ORDER BY  盘点明细ID ASC " ;
			return dbFunction.GetDataSet(sql);
		}

 
	
		/// <summary>
		/// 按条件查找某些数据
		/// </summary>
		/// <param name="str_盘点明细ID"></param>
		/// <returns></returns>
		public DataSet SelectByID(string str_盘点明细ID)
		{
			string sql = "SELECT * FROM 盘点明细";
            sql += " WHERE 盘点明细ID=" + ToIdLiteral(str_盘点明细ID);
			return dbFunction.GetDataSet(sql);
		}

        public DataSet SelectByCond(string cond)
        {
            // cond must be a complete SQL condition, since it is appended after WHERE exactly as
            // given.
            string sql = "SELECT * FROM 盘点明细 WHERE " + cond;
            return dbFunction.GetDataSet(sql);
        }
        public DataSet GetPiDetailByCond(string cond)
        {
            // Reads the qurey_盘点批详细 view rather than the table, sorted by 盘点批详细ID.
            string sql = "SELECT * FROM qurey_盘点批详细 WHERE " + cond + " ORDER BY 盘点批详细ID ASC";
            return dbFunction.GetDataSet(sql);

        }
        
        public DataSet Get_商品列表(string cond)
        {
            // Reads the qurey_商品商品 view filtered by cond and sorted by 金蝶编号.
            string sql = "SELECT * FROM qurey_商品商品 WHERE " +cond + " ORDER BY 金蝶编号 ASC";
            return dbFunction.GetDataSet(sql);
        }
        public bool DeleteByCond(string cond)
        {
            string sql = "DELETE FROM [盘点明细]";
            // Every row matching cond is deleted in one statement.
            sql += " WHERE " + cond;
            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 通过盘点批ID来查找盘点详细
        /// </summary>
        /// <param name="PanDianPiID"></param>
        /// <returns></returns>
        public DataSet GetPiDetailByPanDianPiID(int PanDianPiID,string PanDianType)
        {
            string sql = "";
            // 机房物资 and 库房物资 both read qurey_盘点批详细, and only 商品物资 reads qurey_商品盘点批详细; any other
            // type leaves sql as the empty string it started with.
            if (PanDianType == "机房物资")
            {
                sql = "SELECT * FROM qurey_盘点批详细 WHERE 盘点批ID=" + PanDianPiID.ToString();
            }
            if (PanDianType == "商品物资")
            {
                sql = "SELECT * FROM qurey_商品盘点批详细 WHERE 盘点批ID=" + PanDianPiID.ToString();
            }
            if (PanDianType == "库房物资")
            {
                sql = "SELECT * FROM qurey_盘点批详细 WHERE 盘点批ID=" + PanDianPiID.ToString();
            }
            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 返回差异数量和差异金额
        /// </summary>
        /// <returns></returns>
        public DataSet retrun_差异数量_差异金额(int int_盘点ID)
        {
            string sql = "SELECT * FROM qurey_盘点差异数量差异 WHERE 盘点ID=@盘点ID";
            // The @盘点ID marker is replaced as text rather than bound as a parameter, so 15 gives
            // "WHERE 盘点ID=15".
            sql = sql.Replace("@盘点ID", int_盘点ID.ToString());
            return dbFunction.GetDataSet(sql);
        }
	 
        /// <summary>
        /// 返回盘点差异数量不为0的视图 
        /// </summary>
        /// <param name="PanDianPiID"></param>
        /// <returns></returns>
        public DataSet query_差异数量不正确(int PanDianPiID)
        {
            // Returns rows of the qurey_盘点差异数量不为 view for one 盘点批ID.
            string sql = "SELECT * FROM qurey_盘点差异数量不为 WHERE 盘点批ID="+PanDianPiID;

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// 删除盘点批详细
        /// </summary>
        /// <param name="panDianID"></param>
        /// <returns></returns>
        public bool  delete_panDianDetail(int panDianID)
        {
            // Despite the parameter's name, the value is matched against 盘点明细ID, so one detail row
            // is removed.
            string sql = "DELETE  FROM 盘点明细 WHERE 盘点明细ID="+panDianID+" ";
            return dbFunction.ExecuteSQL(sql);
        }
		/// <summary>
		/// 按指定条件取出记录
		/// </summary>
		/// <returns></returns>
		public DataSet query_PanDian_Detail(string cond)
		{
            string sql = "SELECT * FROM qurey_盘点批详细 " + " WHERE " + cond + " ORDER BY 盘点批详细ID ";
			return dbFunction.GetDataSet(sql);
		}


        /// <summary>
        /// 更新盘点数量
        /// </summary>
        /// <param name="panDeianDetail"></param>
        /// <returns></returns>
        public bool update_累加盘点数量(o_PanDianDetail panDeianDetail)
        {
            // Adds the given 盘点数量 to both 盘点数量 and 差异数量 in place, so a row holding 3 and -5
            // becomes 5 and -3 after adding 2; 操作员 is replaced, with single quotes doubled so they
            // stay inside the SQL string.
            string sql = "UPDATE 盘点明细 SET "
            + "盘点数量=盘点数量+" + panDeianDetail.盘点数量
            + ",差异数量=差异数量+" + panDeianDetail.盘点数量
            + ",操作员='" + Convert.ToString(panDeianDetail.操作员).Replace("'", "''")
            + "' WHERE 盘点明细ID=" + panDeianDetail.盘点明细ID;

            return dbFunction.ExecuteSQL(sql);
        }

	}
}
