/*
 * Static inbound-ticket operations: each call creates a new db_Piao_In, runs one insert, update,
 * delete or select, and maps selects into os_Piao_In. All queries return null when Mapping reports
 * false. Query_oByID and Query_oByCond then return the first object, and Query_osByCond returns
 * the whole set.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 入库票操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_Piao_In
    {
        public static bool Add(o_Piao_In obj1)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Insert(obj1);
        }

        public static bool Add(o_Piao_In obj1, ref int autoID)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_In obj1)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Update(obj1);
        }

        public static bool Modify(o_Piao_In obj1, string fieldList)
        {
            db_Piao_In db = new db_Piao_In();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Piao_In), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// str_入库票ID is passed to db_Piao_In.Delete as given, and its success flag is returned
        /// unchanged.
        /// </summary>
        public static bool Delete(string str_入库票ID)
        {
            db_Piao_In db = new db_Piao_In();
            return db.Delete(str_入库票ID);
        }

        public static o_Piao_In Query_oByID(string str_入库票ID)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In os = new os_Piao_In();
            if (!os.Mapping(db.SelectByID(str_入库票ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// When the condition matches several tickets only the first mapped one is returned;
        /// Query_osByCond returns all of them.
        /// </summary>
        public static o_Piao_In Query_oByCond(string cond)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In os = new os_Piao_In();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_Piao_In Query_osByCond(string cond)
        {
            db_Piao_In db = new db_Piao_In();
            os_Piao_In os = new os_Piao_In();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
