/*
 * Wraps db_Zhang_Out_Order for sales order account lines: add, whole-object modify and condition
 * query, each using a fresh db object. There is no delete or field-list modify here;
 * Query_osByCond returns the mapped collection, or null when Mapping fails.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 销售订单帐操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Zhang_Out_Order
    {
        public static bool Add(o_Zhang_Out_Order obj1)
        {
            db_Zhang_Out_Order db = new db_Zhang_Out_Order();
            return db.Insert(obj1);
        }

        public static bool Add(o_Zhang_Out_Order obj1, ref int autoID)
        {
            db_Zhang_Out_Order db = new db_Zhang_Out_Order();
            // autoID is forwarded by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Zhang_Out_Order obj1)
        {
            db_Zhang_Out_Order db = new db_Zhang_Out_Order();
            return db.Update(obj1);
        }

        public static os_Zhang_Out_Order Query_osByCond(string cond)
        {
            db_Zhang_Out_Order db = new db_Zhang_Out_Order();
            os_Zhang_Out_Order os = new os_Zhang_Out_Order();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
