/*
 * Keeps one shared DBConnect, created by the static constructor, plus a 1000-slot array whose
 * entries all start null. changeDatabase closes that connection, sets its database name and
 * reinitializes it through IniConnect, returning that result.
 */
using System.Data.OleDb;

namespace service_Manage.Database
{
    /**//// <summary>
    /// 数据库访问的基类,以Static方法封装
    /// </summary>
    public class base_db
    {
        public static DBConnect dbFunction;

        public static DBConnect[] dbFunctions;

        public base_db()
        {
        }

        static base_db()
        {
            if (true)
            {
                dbFunction = new DBConnect();                
            }

            dbFunctions = new DBConnect[1000];
        }

        /**//// <summary>
        /// 动态改变数据库，该方案只用于小型应用。不适合大型应用与高并发访问使用。
        /// </summary>
        public static bool changeDatabase(string databaseName)
        {
            dbFunction.DbConnect1.Close();

            dbFunction.conMsg.sIniDataBase = databaseName;
            return dbFunction.IniConnect(dbFunction.conMsg);
        }
    }
}
