/*
 * Supplies the DBConnect for database work: in app mode each read of dbFunction asks the
 * connection cache for one, otherwise a single static instance is created on first read and
 * reused. changeDatabase closes that connection and reinitialises it under a new database name.
 */
using System;

namespace Frame.Database
{
    /// <summary>
    /// 数据库连接基类
    /// </summary>
    public class base_db
    {
        public static IWebDBConnectCache dbConnectCache = null;
        static private DBConnect _dbFunction = null;
        static public DBConnect dbFunction
        {
            get
            {
                // In app mode any value set through the setter is ignored, and dbConnectCache must
                // be assigned beforehand or the read throws.
                if (global_Set.isApp)
                {
                    if (dbConnectCache == null)
                    {
                        throw new Exception("null");
                    }
                    DBConnect c = (DBConnect)dbConnectCache.GetConnect();
                    if (c == null)
                    {
                        throw new Exception("null");
                    }
                    return c;
                }
                else
                {
                    // A value assigned earlier through the setter is returned here instead of
                    // creating one.
                    if (_dbFunction == null)
                    {
                        _dbFunction = new DBConnect();
                    }
                    return _dbFunction;
                }
            }
            set
            {
                _dbFunction = value;
            }
        }

        public base_db()
        {
        }

        /// <summary>
        /// 新连接对象的初始参数: 没有进行中的事务
        /// </summary>
        public static void GetParameter(DBConnect db)
        {
            db._isDoing_事务 = false;
        }

        public static bool changeDatabase(string databaseName)
        {
            // The connection is closed first so that IniConnect reopens it with the database name
            // now stored in conMsg.
            dbFunction.DbConnect1.Close();
            dbFunction.conMsg.sIniDataBase = databaseName;
            return dbFunction.IniConnect(dbFunction.conMsg);
        }
    }
}
