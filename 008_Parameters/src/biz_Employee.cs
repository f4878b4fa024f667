using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Employee
    {
        public static bool Add(o_Employee obj1)
        {
            db_Employee db = new db_Employee();
            return db.Insert(obj1);
        }

        public static bool Add(o_Employee obj1, ref int autoID)
        {
            db_Employee db = new db_Employee();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Employee obj1)
        {
            db_Employee db = new db_Employee();
            return db.Update(obj1);
        }

        public static bool Modify(o_Employee obj1, string fieldList)
        {
            db_Employee db = new db_Employee();
            // 空字段列表时修改全部字段
            if (string.IsNullOrEmpty(fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_员工ID)
        {
            db_Employee db = new db_Employee();
            return db.Delete(str_员工ID);
        }

        public static os_Employee QueryAll()
        {
            db_Employee db = new db_Employee();
            os_Employee os = new os_Employee();
            if (!os.Mapping(db.SelectAll()))
            {
                return null;
            }
            return os;
        }

        public static o_Employee Query_oByID(string str_员工ID)
        {
            db_Employee db = new db_Employee();
            os_Employee os = new os_Employee();
            if (!os.Mapping(db.SelectByID(str_员工ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static o_Employee Query_oByCond(string cond)
        {
            db_Employee db = new db_Employee();
            os_Employee os = new os_Employee();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_Employee Query_osByCond(string cond)
        {
            db_Employee db = new db_Employee();
            os_Employee os = new os_Employee();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
