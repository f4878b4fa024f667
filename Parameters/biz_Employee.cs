/*
 * Static employee operations that each build a fresh db_Employee, forward to its Insert, Update,
 * Delete or select calls, and map the returned data sets into os_Employee. Queries return null
 * whenever Mapping reports false. 删除员工信息 combines Query_oByID and Delete into a check-then-delete
 * that reports its outcome as text.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 员工操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_Employee
    {
        public static bool Add(o_Employee obj1)
        {
            db_Employee db = new db_Employee();
            return db.Insert(obj1);
        }

        /// <summary>
        /// autoID is handed by ref straight to Insert, and the caller reads it after the call.
        /// </summary>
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
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Employee), fieldList))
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

        public static o_Employee Query_oByID(string str_员工ID)
        {
            db_Employee db = new db_Employee();
            os_Employee os = new os_Employee();
            // Only the first mapped object is returned; any further rows for the same ID are
            // ignored.
            if (!os.Mapping(db.SelectByID(str_员工ID)))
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

        /// <summary>
        /// 删除员工;成功返回空串,否则返回原因
        /// </summary>
        public static string 删除员工信息(int int_员工ID)
        {
            // The existence check comes first so that a missing employee gets its own message
            // instead of the generic delete failure.
            if (Query_oByID(int_员工ID.ToString()) == null)
            {
                return "员工不存在";
            }
            if (!Delete(int_员工ID.ToString()))
            {
                return "删除员工信息失败";
            }
            return "";
        }
    }
}
