/*
 * Wraps db_TiCheng_Setting for commission settings: each method makes a new db object and forwards
 * one insert, update or lookup, with no delete offered. Query_oByID returns the first mapped
 * object, or null when Mapping fails.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 提成设置操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_TiCheng_Setting
    {
        public static bool Add(o_TiCheng_Setting obj1)
        {
            db_TiCheng_Setting db = new db_TiCheng_Setting();
            return db.Insert(obj1);
        }

        public static bool Modify(o_TiCheng_Setting obj1)
        {
            db_TiCheng_Setting db = new db_TiCheng_Setting();
            return db.Update(obj1);
        }

        public static bool Modify(o_TiCheng_Setting obj1, string fieldList)
        {
            db_TiCheng_Setting db = new db_TiCheng_Setting();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_TiCheng_Setting), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// The setting is keyed by 商品ID, passed as given to SelectByID.
        /// </summary>
        public static o_TiCheng_Setting Query_oByID(string str_商品ID)
        {
            db_TiCheng_Setting db = new db_TiCheng_Setting();
            os_TiCheng_Setting os = new os_TiCheng_Setting();
            if (!os.Mapping(db.SelectByID(str_商品ID)))
            {
                return null;
            }
            return os.objs[0];
        }

    }
}
