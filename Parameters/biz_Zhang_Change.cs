/*
 * Wraps db_Zhang_Change for conversion account entries, creating a db object per call and
 * forwarding insert, update and condition queries; results mapped into os_Zhang_Change are null
 * when Mapping fails.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 转换帐操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Zhang_Change
    {
        public static bool Add(o_Zhang_Change obj1)
        {
            db_Zhang_Change db = new db_Zhang_Change();
            return db.Insert(obj1);
        }

        public static bool Add(o_Zhang_Change obj1, out int autoID)
        {
            db_Zhang_Change db = new db_Zhang_Change();
            // An out parameter must be assigned before it can be passed by ref to Insert; it also
            // leaves 0 for the caller if Insert writes nothing back.
            autoID = 0;
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Zhang_Change obj1)
        {
            db_Zhang_Change db = new db_Zhang_Change();
            return db.Update(obj1);
        }

        public static bool Modify(o_Zhang_Change obj1, string fieldList)
        {
            db_Zhang_Change db = new db_Zhang_Change();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Zhang_Change), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static os_Zhang_Change Query_osByCond(string cond)
        {
            db_Zhang_Change db = new db_Zhang_Change();
            os_Zhang_Change os = new os_Zhang_Change();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
