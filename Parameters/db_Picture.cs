/*
 * Reads and writes rows of the 图片 table through the dbFunction object. Queries and deletes build
 * SQL text and pass it to dbFunction.GetDataSet or ExecuteSQL. Inserts and updates both run
 * through SaveDb. SaveDb detects the provider from the command type dbFunction creates, encodes
 * the bitmap into bytes, picks positional or named SQL, binds the parameters in matching order,
 * and runs the command on dbFunction's connection, closing it afterward. The detected provider
 * lives in a static field that every instance shares.
 */
using System;
using Frame.Database;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;

namespace Parameters
{
    public class db_Picture : base_db
    {
        /// <summary>
        /// Provider kinds that decide which SQL placeholder style and which parameter-binding
        /// method SaveDb uses.
        /// </summary>
        enum enum_连接方式
        {
            SqlClient = 1,
            Sqlite = 2,
            OleDb = 3,
        }

        /// <summary>
        /// Static, so one value is shared by all instances; it starts as OleDb and every SaveDb
        /// call overwrites it with the freshly detected provider.
        /// </summary>
        static enum_连接方式 enum_数据连接 = enum_连接方式.OleDb;

        public db_Picture()
            : base()
        {
        }

        /// <summary>
        /// 增加记录，返回是否成功
        /// </summary>
        /// <param name="obj1"></param>
        public bool Insert(o_Picture obj1)
        {
            // Returns true only when exactly one row was inserted; see SaveDb.
            return this.InsertDb(obj1);
        }

        /// <summary>
        /// 更新记录，返回是否成功
        /// </summary>
        /// <param name="obj1"></param>
        public bool Update(o_Picture obj1)
        {
            // Returns true only when exactly one row with obj1.PIC_ID was changed; a missing ID
            // affects 0 rows and gives false.
            return this.UpdateDb(obj1);
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        /// <param name="str_PIC_ID"></param>
        public bool Delete(string str_PIC_ID)
        {
            int id;
            // Non-numeric input such as "12a" returns false without touching the database; only
            // the parsed integer's text reaches the SQL.
            if (!int.TryParse(str_PIC_ID, out id))
            {
                return false;
            }

            string str_sql = "delete ";
            str_sql += " from 图片 ";
            str_sql += " where 图片.PIC_ID=" + id.ToString();

            return dbFunction.ExecuteSQL(str_sql);
        }

        /// <summary>
        /// 查询全部记录，按ID排列
        /// </summary>
        public DataSet SelectAll()
        {
            // Returns every row and column of 图片, ordered by ascending PIC_ID.
            string str_sql = "select * ";            

            str_sql += " from 图片 ";
            
            str_sql +=" order by PIC_ID";
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 按ID查询记录
        /// </summary>
        public DataSet SelectByID(string str_PIC_ID)
        {
            int id;
            // Unlike Delete, a non-numeric ID returns null rather than a DataSet, so callers must
            // check for null.
            if (!int.TryParse(str_PIC_ID, out id))
            {
                return null;
            }

            string str_sql = "select * ";

            str_sql += " from 图片 ";
            str_sql += " where 图片.PIC_ID=" + id.ToString();
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 按条件查询记录
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            string str_sql = "select * ";
            str_sql += " from 图片 ";
            // cond is appended straight after the table name, so it must begin with a space and
            // carry its own where or order by keywords.
            str_sql += cond;
            return dbFunction.GetDataSet(str_sql);
        }


        #region 公共函数库

        /// <summary>
        /// 向数据库中新插入一条数据
        /// </summary>
        /// <param name="obj1"></param>
        public bool InsertDb(o_Picture obj1)
        {
            return SaveDb(obj1, true);
        }

        /// <summary>
        /// 向数据库中更新一条数据
        /// </summary>
        /// <param name="obj1"></param>
        public bool UpdateDb(o_Picture obj1)
        {
            return SaveDb(obj1, false);
        }

        /// <summary>
        /// 判断连接数据库使用的是哪一种对象
        /// </summary>
        enum_连接方式 get_连接方式()
        {

            // OleDb is the default, and any exception while creating the command leaves it
            // unchanged.
            enum_连接方式 result = enum_连接方式.OleDb;
            try
            {
                IDbCommand cmd1 = dbFunction.iMakeCommand();
                Type t;
                t = cmd1.GetType();
                // The provider is chosen by matching the runtime type name of a command from
                // dbFunction.iMakeCommand, e.g. SqlCommand selects SqlClient.
                if (t.ToString().Contains("SqlCommand"))
                {
                    result = enum_连接方式.SqlClient;
                }
                else if (t.ToString().Contains("OleDbCommand"))
                {
                    result = enum_连接方式.OleDb;
                }
                else if (t.ToString().Contains(""))
                {
                    result = enum_连接方式.Sqlite;
                }
            }
            catch 
            { 

            }
            return result;
        }

        /// <summary>
        /// 保存数据库的内部函数。
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="isInsert"></param>
        private bool SaveDb(o_Picture obj1, bool isInsert)
        {
            {
                // Detection runs on every save, so the shared field always reflects the current
                // dbFunction before the SQL is chosen.
                enum_数据连接 = get_连接方式();

                ImageFormat radioFormat;
                // The comparisons are case-sensitive: "Png" encodes as PNG, but "png", null or any
                // unlisted name falls through to Jpeg.
                if (obj1.图片格式 == "Jpeg")
                {
                    radioFormat = ImageFormat.Jpeg;
                }
                else if (obj1.图片格式 == "Bmp")
                {
                    radioFormat = ImageFormat.Bmp;
                }
                else if (obj1.图片格式 == "Gif")
                {
                    radioFormat = ImageFormat.Gif;
                }
                else if (obj1.图片格式 == "Png")
                {
                    radioFormat = ImageFormat.Png;
                }
                else
                {
                    radioFormat = ImageFormat.Jpeg;
                }

                string base64String;

                MemoryStream radioStream = new MemoryStream();

                // The image is cast to Bitmap and replaced by its clone before encoding; a null 数据
                // throws here, outside the try block, so the exception reaches the caller instead
                // of returning false.
                obj1.数据 = (Bitmap)obj1.数据.Clone();

                obj1.数据.Save(radioStream, radioFormat);

                byte[] content = radioStream.ToArray();

                // 长度 must be set before parameters are bound, because it is bound as a value; e.g.
                // a 3000-byte encoding stores 3000.
                obj1.长度 = content.Length;

                if (isInsert)
                {
                    if (enum_数据连接 == enum_连接方式.OleDb)
                    {
                        // OleDb binds ? placeholders by position, so this column order (分组, 名称,
                        // 状态, 长度, 图片, 格式, 备注) must match the order SetParameterOleDb adds
                        // parameters.
                        base64String = "insert into 图片 (分组, 名称, 状态, 长度, 图片, 格式, 备注) values (?, ?, ?, ?, ?, ?, ?)";
                    }
                    else
                    {
                        // Named @ parameters bind by name, so this column order may differ from
                        // the order in which they are added.
                        base64String = "insert into 图片 (分组, 名称, 状态, 格式, 长度, 备注, 图片) values (@分组, @名称, @状态, @格式, @长度, @备注, @图片)";
                    }
                }
                else
                {
                    if (enum_数据连接 == enum_连接方式.OleDb)
                    {
                        base64String = "update 图片 Set 分组 = ?, 名称 = ?, 状态 = ?, 长度 = ?, 图片 = ?, 格式 = ?, 备注 = ? ";
                    }
                    else
                    {
                        base64String = "update 图片  Set ";
                        base64String += " 分组 = @分组, 名称 = @名称, 状态 = @状态, 格式 = @格式 , 长度 = @长度, 备注 = @备注, 图片 = @图片 ";
                    }
                    // The row is chosen by the numeric PIC_ID of obj1, appended after whichever
                    // SET clause was built.
                    base64String += " where PIC_ID =" + obj1.PIC_ID.ToString();
                }

                // The connection is initialized from conMsg before DbConnect1 is assigned to the
                // command.
                dbFunction.IniConnect(dbFunction.conMsg);

                IDbCommand cmd1 = dbFunction.iMakeCommand();

                cmd1.CommandText = base64String;

                cmd1.Connection = dbFunction.DbConnect1;

                IDbDataAdapter adpt1 = dbFunction.iMakeAdapter();

                if (enum_数据连接 == enum_连接方式.OleDb)
                {
                    this.SetParameterOleDb(cmd1, obj1, content);
                }
                if (enum_数据连接 == enum_连接方式.SqlClient)
                {
                    this.SetParameterSqlClient(cmd1, obj1, content);
                }
                if (enum_数据连接 == enum_连接方式.Sqlite)
                {
                    this.SetParameterSqlite(cmd1, obj1, content);
                }

                try
                {
                    if (isInsert)
                    {
                        adpt1.InsertCommand = cmd1;
                        // Success means exactly one affected row; any other count, or any
                        // exception caught below, yields false.
                        return adpt1.InsertCommand.ExecuteNonQuery() == 1;
                    }
                    else
                    {
                        adpt1.UpdateCommand = cmd1;
                        return adpt1.UpdateCommand.ExecuteNonQuery() == 1;
                    }
                }
                catch (Exception e1)
                {
                    return false;
                }
                finally
                {
                    // Runs on success, on a false result and on a caught exception, so the
                    // connection is closed after every attempt that reaches the try block.
                    dbFunction.CloseConnect();
                }
            }
        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="cmd1"></param>
        /// <param name="obj1">数据对象</param>
        /// <param name="content">图片内容</param>
        private bool SetParameterSqlClient(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            {
                // Called only when detection found a SqlCommand, so the cast yields a SqlCommand
                // here.
                SqlCommand cmd2 = cmd1 as SqlCommand;
                // Text parameters have fixed sizes of 40, 40, 16, 8 and 40, and the encoded bytes
                // go in as SqlDbType.Image.
                cmd2.Parameters.Add("@分组", System.Data.SqlDbType.VarChar, 40).Value = obj1.分组;
                cmd2.Parameters.Add("@名称", System.Data.SqlDbType.VarChar, 40).Value = obj1.名称;
                cmd2.Parameters.Add("@状态", System.Data.SqlDbType.VarChar, 16).Value = obj1.状态;
                cmd2.Parameters.Add("@长度", System.Data.SqlDbType.Int).Value = obj1.长度;
                cmd2.Parameters.Add("@图片", System.Data.SqlDbType.Image).Value = content;
                cmd2.Parameters.Add("@格式", System.Data.SqlDbType.VarChar, 8).Value = obj1.图片格式;
                cmd2.Parameters.Add("@备注", System.Data.SqlDbType.VarChar,40).Value = obj1.备注;
            }
            return true;
        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="cmd1"></param>
        /// <param name="obj1">数据对象</param>
        /// <param name="content">图片内容</param>
        private bool SetParameterSqlite(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            return true;

        }

        /// <summary>
        /// 设置参数的值
        /// </summary>
        /// <param name="cmd1"></param>
        /// <param name="obj1">数据对象</param>
        /// <param name="content">图片内容</param>
        private bool SetParameterOleDb(IDbCommand cmd1, o_Picture obj1, byte[] content)
        {
            {
                OleDbCommand cmd2 = cmd1 as OleDbCommand;
                // The names are ignored by OleDb positional binding; only the order of these Add
                // calls decides which ? each value fills.
                cmd2.Parameters.Add("@分组", OleDbType.VarChar, 40).Value = obj1.分组;
                cmd2.Parameters.Add("@名称", OleDbType.VarChar, 40).Value = obj1.名称;

                cmd2.Parameters.Add("@状态", OleDbType.VarChar, 16).Value = obj1.状态;

                cmd2.Parameters.Add("@长度", OleDbType.Integer).Value = obj1.长度;

                cmd2.Parameters.Add("@图片", OleDbType.VarBinary).Value = content;

                cmd2.Parameters.Add("@格式", OleDbType.VarChar, 8).Value = obj1.图片格式;
                cmd2.Parameters.Add("@备注", OleDbType.VarChar, 40).Value = obj1.备注;
            }
            return true;
        }

        #endregion


        public DataSet Select_No数量ByCond(String cond)
        {
            // The where 1=1 lets cond begin with " and ..."; an empty cond orders by PIC_ID, while
            // any other cond, null included, replaces that ordering.
            string str_sql = "select *  from 图片 where 1=1 " + ((cond == "") ? " Order By PIC_ID" : cond);
            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet SelectByGroupAndName(String group, String name)
        {
            // Single quotes are doubled (a'b becomes a''b) and null becomes empty; 分组 must match
            // exactly, while 名称 uses LIKE, so callers may pass % wildcards.
            string selectSql = "select * from 图片 where 分组='" + (group ?? "").Replace("'", "''") + "' and 名称 like '" + (name ?? "").Replace("'", "''") + "'";
            
            return dbFunction.GetDataSet(selectSql);
        }

        public bool DeleteByCond(String Cond)
        {
            string str_sql = "delete ";
            str_sql += " from 图片 ";
            // Cond follows " where " directly, so it must be a bare predicate without the where
            // keyword.
            str_sql += " where " + Cond;

            return dbFunction.ExecuteSQL(str_sql);
        }

    }

}
