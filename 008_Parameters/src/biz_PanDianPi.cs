using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 盘点批操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_PanDianPi
    {
        public static bool Add(o_PanDianPi obj1)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Insert(obj1);
        }

        public static bool Add(o_PanDianPi obj1, ref int autoID)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_PanDianPi obj1)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Update(obj1);
        }

        public static bool Modify(o_PanDianPi obj1, string fieldList)
        {
            db_PanDianPi db = new db_PanDianPi();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_PanDianPi), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_盘点批ID)
        {
            db_PanDianPi db = new db_PanDianPi();
            return db.Delete(str_盘点批ID);
        }

        public static o_PanDianPi Query_oByID(string str_盘点批ID)
        {
            db_PanDianPi db = new db_PanDianPi();
            os_PanDianPi os = new os_PanDianPi();
            if (!os.Mapping(db.SelectByID(str_盘点批ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_PanDianPi Query_osByCond(string cond)
        {
            db_PanDianPi db = new db_PanDianPi();
            os_PanDianPi os = new os_PanDianPi();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
