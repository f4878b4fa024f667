/*
 * Forwards add, delete and lookup of sales order tickets to a new db_Piao_Out_Order per call, and
 * maps query results into os_Piao_Out_Order, returning null when Mapping fails; Modify lives in
 * another part of this partial class.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 销售订单票操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_Piao_Out_Order
    {
        public static bool Add(o_Piao_Out_Order obj1)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            return db.Insert(obj1);
        }

        public static bool Add(o_Piao_Out_Order obj1, ref int autoID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            // autoID is forwarded by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Delete(string str_订单票ID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            return db.Delete(str_订单票ID);
        }

        public static o_Piao_Out_Order Query_oByID(string str_订单票ID)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            os_Piao_Out_Order os = new os_Piao_Out_Order();
            if (!os.Mapping(db.SelectByID(str_订单票ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static o_Piao_Out_Order Query_oByCond(string cond)
        {
            db_Piao_Out_Order db = new db_Piao_Out_Order();
            os_Piao_Out_Order os = new os_Piao_Out_Order();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            // Returns only the first mapped ticket, so a cond matching several orders yields just
            // one of them.
            return os.objs[0];
        }

    }
}
