/*
 * Wraps db_CustomerAppend for adding, changing, deleting and querying customer extra-info records.
 * It creates a new data object per call and maps result sets into os_CustomerAppend.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 顾客附加信息操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_CustomerAppend
    {
        public static bool Add(o_CustomerAppend obj1)
        {
            db_CustomerAppend db = new db_CustomerAppend();
            return db.Insert(obj1);
        }

        public static bool Modify(o_CustomerAppend obj1)
        {
            db_CustomerAppend db = new db_CustomerAppend();
            return db.Update(obj1);
        }

        public static bool Delete(string str_信息ID)
        {
            db_CustomerAppend db = new db_CustomerAppend();
            return db.Delete(str_信息ID);
        }

        public static o_CustomerAppend Query_oByID(string str_信息ID)
        {
            db_CustomerAppend db = new db_CustomerAppend();
            os_CustomerAppend os = new os_CustomerAppend();
            // When mapping reports failure, the method returns null; otherwise it returns the
            // first mapped record.
            if (!os.Mapping(db.SelectByID(str_信息ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_CustomerAppend Query_osByCond(string cond)
        {
            db_CustomerAppend db = new db_CustomerAppend();
            os_CustomerAppend os = new os_CustomerAppend();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                // Callers get null, not an empty collection, when mapping fails.
                return null;
            }
            return os;
        }

    }
}
