/*
 * Wraps db_Zhang_Out for sales account lines, each method making a new db object and forwarding
 * one call. Besides per-row add, modify and delete it offers DeleteByPiao, which removes every
 * line of one sales ticket in a single db call, and Query_osByCond, which returns the mapped lines
 * or null.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 销售帐操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Zhang_Out
    {
        public static bool Add(o_Zhang_Out obj1)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            return db.Insert(obj1);
        }

        public static bool Add(o_Zhang_Out obj1, ref int autoID)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            // autoID is passed by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Zhang_Out obj1)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            return db.Update(obj1);
        }

        public static bool Modify(o_Zhang_Out obj1, string fieldList)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Zhang_Out), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_销售帐ID)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            return db.Delete(str_销售帐ID);
        }

        public static os_Zhang_Out Query_osByCond(string cond)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            os_Zhang_Out os = new os_Zhang_Out();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// 删除一张销售票的全部帐
        /// </summary>
        public static bool DeleteByPiao(string str_销售票ID)
        {
            db_Zhang_Out db = new db_Zhang_Out();
            // The ticket ID is passed as given; db_Zhang_Out.DeleteByPiao decides how it is
            // matched.
            return db.DeleteByPiao(str_销售票ID);
        }
    }
}
