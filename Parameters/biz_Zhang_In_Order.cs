/*
 * Wraps db_Zhang_In_Order for purchase order account lines: add, delete by ID and query by
 * condition, each through its own new db object. There is no modify; Query_osByCond returns the
 * mapped collection, or null when Mapping fails.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 采购订单帐操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Zhang_In_Order
    {
        public static bool Add(o_Zhang_In_Order obj1)
        {
            db_Zhang_In_Order db = new db_Zhang_In_Order();
            return db.Insert(obj1);
        }

        public static bool Add(o_Zhang_In_Order obj1, ref int autoID)
        {
            db_Zhang_In_Order db = new db_Zhang_In_Order();
            // autoID is forwarded by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Delete(string str_订单帐ID)
        {
            db_Zhang_In_Order db = new db_Zhang_In_Order();
            return db.Delete(str_订单帐ID);
        }

        public static os_Zhang_In_Order Query_osByCond(string cond)
        {
            db_Zhang_In_Order db = new db_Zhang_In_Order();
            os_Zhang_In_Order os = new os_Zhang_In_Order();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
