using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 仓库操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Lib
    {
        public static bool Add(o_Lib obj1)
        {
            db_Lib db = new db_Lib();
            return db.Insert(obj1);
        }

        public static bool Add(o_Lib obj1, ref int autoID)
        {
            db_Lib db = new db_Lib();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Lib obj1)
        {
            db_Lib db = new db_Lib();
            return db.Update(obj1);
        }

        public static bool Modify(o_Lib obj1, string fieldList)
        {
            db_Lib db = new db_Lib();
            // 空字段列表时修改全部字段
            if (string.IsNullOrEmpty(fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_仓库ID)
        {
            db_Lib db = new db_Lib();
            return db.Delete(str_仓库ID);
        }

        public static os_Lib QueryAll()
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectAll()))
            {
                return null;
            }
            return os;
        }

        public static o_Lib Query_oByID(string str_仓库ID)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectByID(str_仓库ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static o_Lib Query_oByCond(string cond)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_Lib Query_osByCond(string cond)
        {
            db_Lib db = new db_Lib();
            os_Lib os = new os_Lib();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
