/*
 * Static operations for processing-craft records: each call creates a new db_Gongyi and forwards
 * to Insert or Update. The fieldList overload falls back to a full-row update when 字段列表.is字段列表
 * does not accept the list for o_Gongyi.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 加工工艺操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Gongyi
    {
        public static bool Add(o_Gongyi obj1)
        {
            db_Gongyi db = new db_Gongyi();
            return db.Insert(obj1);
        }

        public static bool Add(o_Gongyi obj1, ref int autoID)
        {
            db_Gongyi db = new db_Gongyi();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Gongyi obj1)
        {
            db_Gongyi db = new db_Gongyi();
            return db.Update(obj1);
        }

        public static bool Modify(o_Gongyi obj1, string fieldList)
        {
            db_Gongyi db = new db_Gongyi();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Gongyi), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

    }
}
