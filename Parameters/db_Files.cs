/*
 * Stores and reads rows of the Files table: a binary 数据 payload with its 长度, 关联类型, 文件名称, 文件格式 and
 * 备注. The plain Update, Delete and select methods build SQL text, either through SqlBuilder or by
 * concatenation, and run it on the shared dbFunction. The GetSQL_ methods return the same text
 * without running it. Both Insert overloads and the autoID Update go through SaveDb, which puts
 * parameterized INSERT or UPDATE text on dbFunction.dbCommand1, binds the values, executes it and,
 * on insert, reads back the new identity. The constructor assigns the static dbFunction that all
 * of this uses.
 */
namespace Parameters
{
	using System;
	using System.Data.OleDb;
	using System.Data.SqlClient;
	using System.Data;

	/// <summary>
    /// 表[Files]管理类
	/// </summary>

	public class db_Files : Frame.Database.base_db
	{
		/// <summary>
		/// 添加记录的方法
		/// </summary>
		/// <param name="obj1">要添加的记录表示为[o_Files]类的对象</param>
		/// <returns>添加成功返回true,否则为false</returns>
		public bool Insert(o_Files obj1)
		{
			// This local receives the new identity from SaveDb, but the overload discards it.
			int autoID = 0;
			return InsertDb(obj1 , ref autoID);
		}

		/// <summary>
		/// 添加记录的方法
		/// </summary>
		/// <param name="obj1">要添加的记录表示为[o_Files]类的对象</param>
		/// <param name="autoID">数据库表的自动编号字段</param>
		/// <returns>添加成功返回true,否则为false</returns>
		public bool Insert(o_Files obj1 , ref int autoID)
		{
			// autoID is passed by ref so the caller sees the identity that SaveDb reads back.
			return InsertDb(obj1 , ref autoID);
		}

		/// <summary>
		/// 生成插入SQL
		/// </summary>
		/// <param name="obj1">对象数据</param>
		/// <returns>返回SQL</returns>
		public string GetSQL_Insert( o_Files obj1 )
		{
			Frame.Database.SqlBuilder cmdSql = new Frame.Database.SqlBuilder();
			cmdSql.SetTableName("Files");
			cmdSql.AddField("关联类型" , obj1 .关联类型);
			cmdSql.AddField("文件名称" , obj1 .文件名称);
			cmdSql.AddField("文件格式" , obj1 .文件格式);
			cmdSql.AddField("数据" , obj1 .数据);
			cmdSql.AddField("长度" , obj1 .长度);
			cmdSql.AddField("备注" , obj1 .备注);

			// This only builds the text; nothing is executed.
			return cmdSql.GetSql_Insert();
		}



		/// <summary>
		/// 添加记录的方法
		/// </summary>
		/// <param name="obj1">要把数据添加到数据库中的[o_Files]对象</param>
		/// <param name="autoID">数据库表的自动编号字段</param>
		/// <returns>添加成功返回true,否则为false</returns>
		public bool InsertDb(o_Files obj1 , ref int autoID)
		{
			// true selects the INSERT branch of SaveDb.
			return SaveDb(obj1 , true , ref autoID);
		}



		/// <summary>
		/// 修改记录的方法
		/// </summary>
		/// <param name="obj1">要更新到数据库的[o_Files]对象</param>
		/// <returns>更新成功返回true,否则返回false</returns>
		public bool Update(o_Files obj1)
		{
			Frame.Database.SqlBuilder cmdSql = new Frame.Database.SqlBuilder();
			cmdSql.SetTableName("Files");
			cmdSql.AddField("关联类型" , obj1 .关联类型);
			cmdSql.AddField("文件名称" , obj1 .文件名称);
			cmdSql.AddField("文件格式" , obj1 .文件格式);
			cmdSql.AddField("数据" , obj1 .数据);
			cmdSql.AddField("长度" , obj1 .长度);
			cmdSql.AddField("备注" , obj1 .备注);

			cmdSql.SetUpdateWhere("FileID" , obj1 .FileID);
			string sqlUpdate = cmdSql.GetSql_Update();
			// Unlike the autoID overload, this one writes 长度 exactly as it stands on obj1 instead
			// of recomputing it from 数据.
			return Frame.Database.base_db.dbFunction.ExecuteSQL(sqlUpdate);
		}

		/// <summary>
		/// 修改记录的方法
		/// </summary>
		/// <param name="obj1">要更新到数据库的[o_Files]对象</param>
		/// <param name="autoID">数据库表的自动编号字段</param>
		/// <returns>更新成功返回true,否则返回false</returns>
		public bool Update(o_Files obj1 , ref int autoID)
		{
			// This goes through SaveDb, which overwrites 长度 with 数据's length; on update autoID is
			// left unchanged.
			return UpdateDb(obj1 , ref autoID);
		}

		/// <summary>
		/// 生成修改Update的 SQL语句
		/// </summary>
		/// <param name="obj1">操作的对象</param>
		/// <returns>返回SQL语句</returns>
		public string GetSQL_Update( o_Files obj1 )
		{
			Frame.Database.SqlBuilder cmdSql = new Frame.Database.SqlBuilder();
			cmdSql.SetTableName("Files");
			cmdSql.AddField("关联类型" , obj1 .关联类型);
			cmdSql.AddField("文件名称" , obj1 .文件名称);
			cmdSql.AddField("文件格式" , obj1 .文件格式);
			cmdSql.AddField("数据" , obj1 .数据);
			cmdSql.AddField("长度" , obj1 .长度);
			cmdSql.AddField("备注" , obj1 .备注);

			cmdSql.SetUpdateWhere("FileID" , obj1 .FileID);
			// This is the same text that Update(obj1) executes.
			return cmdSql.GetSql_Update();
		}



		/// <summary>
		/// 修改记录
		/// </summary>
		/// <param name="obj1">实体对象</param>
		/// <param name="autoID">数据库表的自动编号字段</param>
		/// <returns>更新成功返回true否则false</returns>
		public bool UpdateDb(o_Files obj1 , ref int autoID)
		{
			// false selects the UPDATE branch, which targets obj1.FileID.
			return SaveDb(obj1 , false , ref autoID);
		}


		/// <summary>
		/// 指定更新的字段更新
		/// </summary>
		/// <param name="obj1">对象数据</param>
		/// <param name="fieldList">要更新的字段列表</param>
		public bool Update( o_Files obj1 , string fieldList )
		{
			Frame.Database.SqlBuilder cmd1 = new Frame.Database.SqlBuilder();
			cmd1.SetTableName("Files");
			// fieldList holds property names separated by commas. For example, "文件名称, 备注" becomes
			// two trimmed names, and each value is read from obj1 by that name through
			// ReturnPropertyResult.
			string[] fields = fieldList.Split(',');
			for(int i1 = 0;i1 < fields.Length ; i1 ++ )
			{
				// If AddField rejects a name, the method returns false before any SQL runs, so no
				// partial update is sent.
				if( cmd1.AddField( fields[i1].Trim() , Frame.CommonX.ReturnPropertyResult(obj1, fields[i1].Trim())  ) == false )
				{
					return false;
				}
			}
			cmd1.SetUpdateWhere("FileID" , obj1 .FileID); 

			return Frame.Database.base_db.dbFunction.ExecuteSQL(cmd1.GetSql_Update()); 
		}


		/// <summary>
		/// 删除记录的方法
		/// </summary>
		/// <param name="str_FileID">FileID</param>
		/// <returns>成功返回true否则为false</returns>
		public bool Delete( string str_FileID )
		{
			int fileID;
			// Non-numeric text returns false, and no SQL is sent.
			if( int.TryParse(str_FileID , out fileID) == false )
			{
				return false;
			}

			string cmdSql = @"DELETE FROM " ;
			cmdSql = cmdSql + @"Files WHERE " ;
			cmdSql = cmdSql + @"FileID = " + fileID;

			return Frame.Database.base_db.dbFunction.ExecuteSQL(cmdSql);
		}

		/// <summary>
		/// 获取一条删除的SQL语句
		/// </summary>
		/// <param name="str_FileID">FileID</param>
		/// <returns>返回SQL语句</returns>
		public string GetSQL_Delete( string str_FileID )
		{
			int fileID;
			// Unlike Delete, this method does not check the parse; fileID stays 0 and the text
			// targets FileID = 0.
			int.TryParse(str_FileID , out fileID);

			string str1 = @"DELETE FROM " ;
			str1 = str1 + @"Files WHERE " ;
			str1 = str1 + @"FileID = " + fileID;

			return str1;
		}

		/// <summary>
		/// 按关联类型和文件名称删除记录
		/// </summary>
		/// <param name="str_关联类型">关联类型</param>
		/// <param name="str_文件名称">文件名称</param>
		/// <returns>成功返回true,否则为false</returns>
		public bool DeleteByCond(string str_关联类型 , string str_文件名称)
		{
			string strSql = @"DELETE FROM ";
			strSql = strSql + @"Files WHERE ";
			// Both values are matched by equality, and EscapeSql doubles each single quote, so a'b
			// becomes 'a''b' inside the literal.
			strSql = strSql + "关联类型 = '" + EscapeSql(str_关联类型) + "' AND 文件名称 = '" + EscapeSql(str_文件名称) + "'";

			return Frame.Database.base_db.dbFunction.ExecuteSQL( strSql );
		}

		/// <summary>
		/// 转义SQL字符串中的单引号
		/// </summary>
		/// <param name="value">原始值</param>
		/// <returns>转义后的值</returns>
		private static string EscapeSql(string value)
		{
			// null passes through as null, and C# concatenation turns it into an empty string, so
			// the condition compares against ''.
			return value == null ? null : value.Replace("'" , "''");
		}



		/// <summary>
		/// 安枚举类型的数字定义,access数据库为Oledb连接
		/// </summary>
		enum enum_连接方式:int
		{
			/// <summary>
			/// OleDb连接
			/// </summary>
			OleDb = 3 
			,
			
			/// <summary>
			/// SqlClient连接
			/// </summary>
			SqlClient = 1 ,
			
			/// <summary>
			/// Sqlite连接
			/// </summary>
			Sqlite = 2 ,
			
		}
		
		/// <summary>
		/// 当前的数据库连接方式
		/// </summary>
		private static enum_连接方式 enum_数据连接 = enum_连接方式.OleDb;
		
		/// <summary>
		/// 获取数据库连接方式
		/// </summary>
		/// <returns>返回连接方式</returns>
		private enum_连接方式 get_连接方式()
		{
			// Every path returns OleDb, so the mode SaveDb stores and checks is always OleDb.
			enum_连接方式 enum_连接 = enum_连接方式.OleDb ;
			
			try
			{
				{
				    enum_连接 = enum_连接方式.OleDb;
				}
			}
			catch
			{
			}

			return enum_连接 ;
		}
		
		/// <summary>
		/// 保存数据库的方法
		/// </summary>
		/// <param name="obj1">[o_Files]</param>
		/// <param name="isInsert">是否为添加</param>
		/// <param name="autoID">数据库表的自动编号字段</param>
		/// <returns>成功返回true否则为false</returns>
		private bool SaveDb(o_Files obj1 , bool isInsert , ref int autoID)
		{
			// The static enum_数据连接 is refreshed on every save and is shared by all instances.
			enum_数据连接 = get_连接方式();

			// 数据 must not be null: its Length is read here, before the try block, so a null
			// payload throws instead of returning false.
			byte[] content = obj1.数据;
			// 长度 is overwritten from the payload; a 2048-byte array stores 长度 2048.
			obj1 .长度 = content.Length;

			string sqlcmd = "";
			
			if( isInsert )
			{
				if( enum_数据连接 == enum_连接方式.OleDb )
				{
					sqlcmd = @"INSERT INTO Files (关联类型 , 文件名称 , 文件格式 , 数据 , 长度 , 备注)
	Values (@关联类型 , @文件名称 , @文件格式 , @数据 , @长度 , @备注)";
				}
				else
				{
					sqlcmd = @"INSERT INTO Files (关联类型 , 文件名称 , 文件格式 , 数据 , 长度 , 备注)
	Values (@关联类型 , @文件名称 , @文件格式 , @数据 , @长度 , @备注)";
				}
			}
			else
			{
				if( enum_数据连接 == enum_连接方式.OleDb )
				{
					sqlcmd = @"UPDATE Files SET 
	关联类型 = @关联类型 , 
	文件名称 = @文件名称 , 
	文件格式 = @文件格式 , 
	数据 = @数据 , 
	长度 = @长度 , 
	备注 = @备注";
				}
				else
				{
					sqlcmd = @"UPDATE Files SET 
	关联类型 = @关联类型 , 
	文件名称 = @文件名称 , 
	文件格式 = @文件格式 , 
	数据 = @数据 , 
	长度 = @长度 , 
	备注 = @备注";
				}
				// The UPDATE text has no WHERE of its own, so FileID is appended as a literal to
				// limit the change to that row.
				sqlcmd += " WHERE FileID="+ obj1 .FileID ;
			}

			// cmd1 is the shared dbCommand1, not a new command, so its CommandText and Connection
			// are overwritten here.
			System.Data.IDbCommand cmd1 = Frame.Database.base_db.dbFunction.dbCommand1;
			// On Access the identity query runs as a second command below. Otherwise it travels in
			// the same batch, so ExecuteScalar returns it.
			if( Frame.global_Set.isAccessDatabase )
			{
				cmd1.CommandText = sqlcmd;
			}
			else
			{
				cmd1.CommandText = sqlcmd + ";Select @@IDENTITY";
			}
			cmd1.Connection = Frame.Database.base_db.dbFunction.DbConnect1;

			// The adapter only holds the command in InsertCommand or UpdateCommand; execution goes
			// through the command itself.
			System.Data.IDbDataAdapter dataAdp1 = new OleDbDataAdapter();

			// Parameters are bound before the connection opens. The OleDb helper casts cmd1 to
			// OleDbCommand, so dbCommand1 must be that type in this mode.
			if(enum_数据连接 == enum_连接方式.OleDb)
			{
				if( SetParameterOleDb(cmd1 , obj1 , content ) == false)
				{
					return false ;
				}
			}
			if(enum_数据连接 == enum_连接方式.SqlClient)
			{
				if( SetParameterSqlClient(cmd1 , obj1 , content ) == false)
				{
					return false ;
				}
			}

			try
			{
			    // The connection is opened only if it is closed; the finally block closes it on
			    // every path, including the early return true.
			    if( Frame.Database.base_db.dbFunction.dbCommand1.Connection.State == ConnectionState.Closed)
			    {
			        Frame.Database.base_db.dbFunction.dbCommand1.Connection.Open();
			    }

				if( isInsert )
				{
                    dataAdp1.InsertCommand = cmd1;
                    if (Frame.global_Set.isAccessDatabase )
                    {
                        // On Access the insert runs first; then the same command is reused with
                        // Select @@IDENTITY, and the cast requires the value to come back as an
                        // int.
                        cmd1.ExecuteNonQuery();
                        cmd1.CommandText = "Select @@IDENTITY";
                        autoID = (int)cmd1.ExecuteScalar();
                    }
                    else
                    {
                        // Convert.ToInt32 accepts whatever numeric type the provider reports for
                        // the batched identity.
                        autoID = Convert.ToInt32( cmd1.ExecuteScalar() );
                    }

					return true;
				}

				dataAdp1.UpdateCommand = cmd1;
				// An update succeeds only when exactly one row changed, so an unknown FileID,
				// which changes zero rows, gives false.
				return (dataAdp1.UpdateCommand.ExecuteNonQuery() == 1)?true:false;
			}
			catch( System.Exception )
			{
				// Any exception from opening or executing becomes false; the connection is still
				// closed in finally.
				return false;
			}
			finally
			{
				Frame.Database.base_db.dbFunction.CloseConnect();
			}
		}


		
		/// <summary>
        /// 设置SqlClient连接的存储过程的参数
		/// </summary>
		/// <param name="cmd1">[System.Data.SqlClient.SqlCommand]的对象</param>
		/// <param name="obj1">[o_Files]的对象</param>
		/// <returns>成功返回true否则为false</returns>
		private bool SetParameterSqlClient(System.Data.IDbCommand cmd1 , o_Files obj1, byte[] content)
		{
			// The cast requires cmd1 to be a SqlCommand. The text parameters are bound with sizes
			// 10, 10, 8 and 40.
			System.Data.SqlClient.SqlCommand cmdSql = (System.Data.SqlClient.SqlCommand)(cmd1);
			cmdSql.Parameters.Add("@关联类型", System.Data.SqlDbType.VarChar, 10  ).Value = obj1 .关联类型;
			cmdSql.Parameters.Add("@文件名称", System.Data.SqlDbType.VarChar, 10  ).Value = obj1 .文件名称;
			cmdSql.Parameters.Add("@文件格式", System.Data.SqlDbType.VarChar, 8  ).Value = obj1 .文件格式;
			cmdSql.Parameters.Add("@数据", System.Data.SqlDbType.Image  ).Value = content;
			cmdSql.Parameters.Add("@长度", System.Data.SqlDbType.Int  ).Value = obj1 .长度;
			cmdSql.Parameters.Add("@备注", System.Data.SqlDbType.VarChar, 40 ).Value = obj1 .备注;
			
			return true;		
		}

		/// <summary>
        /// 设置OleDb连接的存储过程的参数
		/// </summary>
		/// <param name="cmd1">[System.Data.OleDb.OleDbCommand]的对象</param>
		/// <param name="obj1">[o_Files]的对象</param>
		/// <returns>成功返回true否则为false</returns>
		private bool SetParameterOleDb(System.Data.IDbCommand cmd1 , o_Files obj1, byte[] content)
		{
			// OleDb matches parameters by position, not by name, so the Add order here must follow
			// the order of the @ placeholders in SaveDb's text.
			System.Data.OleDb.OleDbCommand cmdSql = (System.Data.OleDb.OleDbCommand)(cmd1);
			cmdSql.Parameters.Add("@关联类型", System.Data.OleDb.OleDbType.VarChar, 10 ).Value = obj1 .关联类型;
			cmdSql.Parameters.Add("@文件名称", System.Data.OleDb.OleDbType.VarChar, 50 ).Value = obj1 .文件名称;
			cmdSql.Parameters.Add("@文件格式", System.Data.OleDb.OleDbType.VarChar, 10 ).Value = obj1 .文件格式;
			// The payload is bound as VarBinary with no size, and 长度 carries the byte count set in
			// SaveDb.
			cmdSql.Parameters.Add("@数据", System.Data.OleDb.OleDbType.VarBinary  ).Value = content;
			cmdSql.Parameters.Add("@长度", System.Data.OleDb.OleDbType.Integer ).Value = obj1 .长度;
			cmdSql.Parameters.Add("@备注", System.Data.OleDb.OleDbType.VarChar, 50 ).Value = obj1 .备注;
			
			return true;
		}


		/// <summary>
		/// 构造函数
		/// </summary>
		public db_Files()
		{
            // This assigns the dbFunction shared through base_db, so every method here uses the
            // connection chosen by global_Set.db_Connect.
            dbFunction = Frame.global_Set.db_Connect(this);
		}

		/// <summary>
		/// 根据ID查询记录
		/// </summary>
		/// <param name="str_FileID">FileID</param>
		/// <returns>Files的记录集</returns>
		public System.Data.DataSet SelectByID(string str_FileID)
		{
			int fileID;
			// A failed parse leaves fileID at 0, and the query runs for FileID = 0.
			int.TryParse(str_FileID , out fileID);

			string str1 = @"SELECT Files.* FROM Files WHERE ";
			str1 = str1 + @"FileID = " + fileID;
			return Frame.Database.base_db.dbFunction.GetDataSet(str1);
		}

		/// <summary>
		/// 根据查询条件得到记录集
		/// </summary>
		/// <param name="cond">查询条件，如:Name=‘张三’</param>
		/// <returns>返回记录集</returns>
		public System.Data.DataSet SelectByCond(string cond)
		{
			// cond goes in verbatim after WHERE.
			string str_Sql = @"SELECT Files.* FROM Files WHERE " + cond;
			return Frame.Database.base_db.dbFunction.GetDataSet(str_Sql);
		}

		/// <summary>
		/// 用于条件查询的多个字段查询
		/// </summary>
		/// <param name="str_关联类型">关联类型</param>
		/// <param name="str_文件名称">文件名称</param>
		/// <returns>记录集</returns>
		public System.Data.DataSet SelectByName(string str_关联类型 , string str_文件名称)
		{
			// The 1=1 base lets each optional filter start with AND. An empty argument removes its
			// placeholder, so two empty strings return every row.
			string strSql = @"SELECT Files.* FROM Files WHERE 1=1 {关联类型} {文件名称}";

			// A non-empty value becomes a contains match with doubled quotes, so "doc" adds AND
			// 关联类型 LIKE '%doc%'. null is not equal to "", so it yields LIKE '%%'.
			strSql = strSql.Replace("{关联类型}" , str_关联类型!="" ?" AND 关联类型 LIKE '%"+EscapeSql(str_关联类型)+"%'":"") ;
			strSql = strSql.Replace("{文件名称}" , str_文件名称!="" ?" AND 文件名称 LIKE '%"+EscapeSql(str_文件名称)+"%'":"") ;
			return Frame.Database.base_db.dbFunction.GetDataSet(strSql);
		}

		/// <summary>
		/// 得到所有的数据
		/// </summary>
		/// <returns>返回全部记录集</returns>
		public System.Data.DataSet SelectAll()
		{
			string str_Sql = @"SELECT ";
			str_Sql += @"Files.* FROM ";
			str_Sql += @"Files";
			return Frame.Database.base_db.dbFunction.GetDataSet(str_Sql);
		}

	}

}
