/*
 * Wraps db_Piao_To for stock transfer tickets: each static method creates its own db_Piao_To,
 * forwards a single call and returns its bool or mapped result, so nothing is shared between
 * calls. Both queries map the DataSet into os_Piao_To and give null when Mapping returns false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 调库票操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Piao_To
    {
        public static bool Add(o_Piao_To obj1)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Insert(obj1);
        }

        public static bool Add(o_Piao_To obj1, ref int autoID)
        {
            db_Piao_To db = new db_Piao_To();
            // autoID is forwarded by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_To obj1)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Update(obj1);
        }

        public static bool Modify(o_Piao_To obj1, string fieldList)
        {
            db_Piao_To db = new db_Piao_To();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Piao_To), fieldList))
            {
                return db.Update(obj1);
            }
            // Only the fields named in fieldList are handed to Update.
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_调库票ID)
        {
            db_Piao_To db = new db_Piao_To();
            return db.Delete(str_调库票ID);
        }

        public static o_Piao_To Query_oByID(string str_调库票ID)
        {
            db_Piao_To db = new db_Piao_To();
            os_Piao_To os = new os_Piao_To();
            if (!os.Mapping(db.SelectByID(str_调库票ID)))
            {
                return null;
            }
            // Returns the first mapped object; the ID is expected to identify one ticket.
            return os.objs[0];
        }

        public static os_Piao_To Query_osByCond(string cond)
        {
            db_Piao_To db = new db_Piao_To();
            os_Piao_To os = new os_Piao_To();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            // Returns the whole collection; callers must test for null before reading objs.
            return os;
        }

    }
}
