/*
 * Static business methods for BusyState records, each keyed by a 本机号 and 功能 pair. The add, modify,
 * delete and query methods pass straight through to a new db_BusyState, and turn DataSets into
 * objects with os_BusyState.Mapping. SetBusy_票 looks up the record for one function and machine,
 * then inserts or updates it so that it holds the given ticket ID. The two-argument overload fills
 * the machine number from Frame.global_Set.ComputerNum.
 */
using System;
using System.Data;
using Parameters;
using Parameters.My_System;  

namespace Parameters
{
    /// <summary>
    /// No fields are declared, and each call builds its own database object, so nothing is shared
    /// between calls.
    /// </summary>
    public class biz_BusyState
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_BusyState()
        {
        }       

        #region 新加、修改、删除            
        /// <summary>
        /// 增加
        /// </summary>
        /// <param name="obj1">待写入的对象</param>
        public static bool Add(o_BusyState obj1)
        {
            db_BusyState db1 = new db_BusyState();
            return db1.Insert(obj1);            
        }
        
        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1">新对象</param>
        public static bool Modify(o_BusyState obj1)
        {
            db_BusyState db1 = new db_BusyState();
            return db1.Update(obj1);            
        }

        /// <summary>
        /// 根据对象ID修改对象
        /// </summary>
        /// <param name="obj1">新对象</param>
        /// <param name="fieldList">待修改的字段</param>
        public static bool Modify(o_BusyState obj1, string fieldList)
        {
            db_BusyState db1 = new db_BusyState();
            // fieldList is passed on unchanged so db_BusyState can limit which columns are
            // written.
            return db1.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_本机号">本机号</param>
        /// <param name="str_功能">功能</param>
        public static bool Delete(string str_本机号, string str_功能)
        {
            db_BusyState db1 = new db_BusyState();
            // The record to delete is chosen by the same two keys that Query_oByID uses.
            return db1.Delete(str_本机号, str_功能);
        }   
        #endregion

        #region 查询

        /// <summary>
        /// 查询总表
        /// </summary>
        public static os_BusyState QueryAll()
        {
            db_BusyState db1 = new db_BusyState();
            DataSet ds1 = db1.SelectAll();
            os_BusyState objs1 = new os_BusyState();
            // When Mapping returns false, the caller gets null instead of a collection.
            if (!objs1.Mapping(ds1))
            {
                return null;
            }
            else
            {
                return objs1;
            }
        }

        /// <summary>
        /// 按键查询
        /// </summary>
        /// <param name="str_本机号">本机号</param>
        /// <param name="str_功能">功能</param>
        /// <returns>符合条件的第一条记录</returns>
        public static o_BusyState Query_oByID(string str_本机号, string str_功能)
        {
            db_BusyState db1 = new db_BusyState();
            DataSet ds1 = db1.SelectByID(str_本机号, str_功能);
            os_BusyState objs1 = new os_BusyState();
            if (!objs1.Mapping(ds1))
            {
                return null;
            }
            else
            {
                // Only the first mapped object is returned, and any further rows are dropped.
                return objs1.objs[0];
            }
        }

        /// <summary>
        /// 按条件查询，返回首条记录对象
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>单个对象或者null</returns>
        public static o_BusyState Query_oByCond(string cond)
        {
            db_BusyState db1 = new db_BusyState();
            DataSet ds1 = db1.SelectByCond(cond);
            os_BusyState objs1 = new os_BusyState();
            if (!objs1.Mapping(ds1))
            {
                return null;
            }
            else
            {
                // Only the first object that matches cond is returned, however many rows the query
                // finds.
                return objs1.objs[0];
            }
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>os_BusyState</returns>
        public static os_BusyState Query_osByCond(string cond)
        {
            db_BusyState db1 = new db_BusyState();
            DataSet ds1 = db1.SelectByCond(cond);
            os_BusyState objs1 = new os_BusyState();
            if (!objs1.Mapping(ds1))
            {
                return null;
            }
            else
            {
                return objs1;
            }
        }         
        #endregion

        /// <summary>
        /// 设置忙状态
        /// </summary>
        /// <param name="busyState_功能">功能</param>
        /// <param name="PiaoID">票ID</param>
        /// <param name="int_本机号">本机号</param>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID, int int_本机号)
        {
            o_BusyState obj1;
            //取消忙状态，不做处理
            if (busyState_功能 == BusyState_功能.取消忙状态)
            {
                // Cancelling does not touch the database and gives the same false result as a
                // failed write.
                return false;
            }

            try
            {
                // The filter joins the enum's name and the machine number, so 本机号 3 gives "and
                // 本机号=3" with no quotes.
                string sql = "select * from BusyState where 功能='" + busyState_功能.ToString() + "' and 本机号=" + int_本机号;//查询忙状态SQL
                obj1 = return_准确的忙状态_直接抛出异常(sql);
            }
            catch (System.Exception)
            {
                // A failed lookup returns false before any insert or update is tried.
                return false;
            }

            if (obj1 == null)//没有忙状态对象，插入新数据
            {
                obj1 = new o_BusyState();
                obj1.功能 = busyState_功能.ToString();
                obj1.本机号 = int_本机号;
                obj1.打开票ID = PiaoID;
                // Example: with no row for this function on machine 3 and PiaoID 12, a new row (功能
                // name, 3, 12) is inserted.
                return Add(obj1);
            }

            //已有忙状态对象，修改打开票
            obj1.打开票ID = PiaoID;
            // Modify without fieldList sends the whole object, so any other columns are written
            // back as they were read.
            return Modify(obj1);
        }


        /// <summary>
        /// 设置忙状态
        /// </summary>
        /// <param name="busyState_功能">功能</param>
        /// <param name="PiaoID">票ID</param>
        public static bool SetBusy_票(BusyState_功能 busyState_功能, int PiaoID)
        {
            // The machine number comes from global settings, so callers only give the function and
            // ticket.
            return SetBusy_票(busyState_功能, PiaoID, Frame.global_Set.ComputerNum);//调用上面
        }

        /// <summary>
        /// 读取准确忙状态对象 1.如果无状态对象,返回为null值 2.如果有状态对象，则返回户对象
        /// </summary>
        /// <param name="sql">sql</param>
        /// <returns>如果无状态对象,返回为null值,如果有状态对象，则返回户对象</returns>
        private static o_BusyState return_准确的忙状态_直接抛出异常(Object sql)
        {
            // No exception is caught here, so a database error reaches SetBusy_票, which turns it
            // into false.
            DataSet ds1 = Frame.Database.base_db.dbFunction.GetDataSet_throw((string)sql);

            os_BusyState objs1 = new os_BusyState();

            // Null here tells SetBusy_票 to insert a new record instead of updating one.
            if (objs1.Mapping(ds1))
            {
                return objs1.objs[0];
            }
            else
            {
                return null;
            }
        }
    }
}
