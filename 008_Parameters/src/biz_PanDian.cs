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

        public static bool Modify(o_PanDian obj1)
        {
            db_PanDian db = new db_PanDian();
            return db.Update(obj1);
        }

        public static bool Modify(o_PanDian obj1, string fieldList)
        {
            db_PanDian db = new db_PanDian();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_PanDian), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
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

        public static os_PanDian Query_osByCond(string cond)
        {
            db_PanDian db = new db_PanDian();
            os_PanDian os = new os_PanDian();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
