/*
 * Static stock-take operations: each call creates a new db_PanDian to insert or delete a record.
 * Query_oByID maps the selected data set into os_PanDian and returns its first object, or null
 * when Mapping reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 盘点操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_PanDian
    {
        public static bool Add(o_PanDian obj1)
        {
            db_PanDian db = new db_PanDian();
            return db.Insert(obj1);
        }

        public static bool Add(o_PanDian obj1, ref int autoID)
        {
            db_PanDian db = new db_PanDian();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Delete(string str_盘点ID)
        {
            db_PanDian db = new db_PanDian();
            return db.Delete(str_盘点ID);
        }

        public static o_PanDian Query_oByID(string str_盘点ID)
        {
            db_PanDian db = new db_PanDian();
            os_PanDian os = new os_PanDian();
            if (!os.Mapping(db.SelectByID(str_盘点ID)))
            {
                return null;
            }
            return os.objs[0];
        }

    }
}
