/*
 * Core static goods operations: each call creates a new db_Goods, runs one insert, update or
 * select, and for selects maps the returned data set into os_Goods. Every query returns null when
 * Mapping reports false. The single-object queries then take objs[0], while QueryAll and
 * Query_osByCond return the whole set. The other partial parts of biz_Goods build on Query_oByID
 * and Query_osByCond.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_Goods
    {
        public static bool Add(o_Goods obj1)
        {
            db_Goods db = new db_Goods();
            return db.Insert(obj1);
        }

        public static bool Add(o_Goods obj1, ref int autoID)
        {
            db_Goods db = new db_Goods();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Goods obj1)
        {
            db_Goods db = new db_Goods();
            return db.Update(obj1);
        }

        public static bool Modify(o_Goods obj1, string fieldList)
        {
            db_Goods db = new db_Goods();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Goods), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static os_Goods QueryAll()
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (!os.Mapping(db.SelectAll()))
            {
                return null;
            }
            return os;
        }

        public static o_Goods Query_oByID(string str_商品ID)
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (!os.Mapping(db.SelectByID(str_商品ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// cond is a where clause without the WHERE keyword; when several rows match, only the
        /// first mapped one is returned.
        /// </summary>
        public static o_Goods Query_oByCond(string cond)
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// Callers such as ActorListGoodsByType1 check for null before reading objs, since a failed
        /// mapping gives null instead of an empty set.
        /// </summary>
        public static os_Goods Query_osByCond(string cond)
        {
            db_Goods db = new db_Goods();
            os_Goods os = new os_Goods();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
