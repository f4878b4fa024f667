/*
 * Wraps db_Piao_In_Order for purchase order tickets: each static method builds a fresh db object,
 * forwards one call and returns its result unchanged. Query_oByID maps the rows into
 * os_Piao_In_Order and hands back only the first object, or null when Mapping fails; the condition
 * queries sit in the other parts of this partial class.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 采购订单票操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_Piao_In_Order
    {
        public static bool Add(o_Piao_In_Order obj1)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Insert(obj1);
        }

        public static bool Add(o_Piao_In_Order obj1, ref int autoID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            // autoID is passed by ref so Insert can write a value back into the caller's variable;
            // this method neither sets nor reads it.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In_Order obj1)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Update(obj1);
        }

        public static bool Modify(o_Piao_In_Order obj1, string fieldList)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Piao_In_Order), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_订单票ID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            return db.Delete(str_订单票ID);
        }

        public static o_Piao_In_Order Query_oByID(string str_订单票ID)
        {
            db_Piao_In_Order db = new db_Piao_In_Order();
            os_Piao_In_Order os = new os_Piao_In_Order();
            if (!os.Mapping(db.SelectByID(str_订单票ID)))
            {
                return null;
            }
            return os.objs[0];
        }

    }
}
