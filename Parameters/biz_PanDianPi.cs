/*
 * Reads stock-take batches through a new db_PanDianPi on each call, returning the first mapped
 * object by ID or the whole set by condition, and null whenever Mapping reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 盘点批操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_PanDianPi
    {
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
