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
            // 空字段列表时修改全部字段
            if (string.IsNullOrEmpty(fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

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
