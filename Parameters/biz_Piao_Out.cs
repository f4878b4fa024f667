/*
 * Wraps db_Piao_Out for sales tickets: every static method makes its own db_Piao_Out, forwards one
 * call and passes the bool or mapped result back, so no state is kept between calls. Queries map
 * the returned DataSet into os_Piao_Out and return null when Mapping reports false.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 销售票操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_Piao_Out
    {
        public static bool Add(o_Piao_Out obj1)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Insert(obj1);
        }

        public static bool Add(o_Piao_Out obj1, ref int autoID)
        {
            db_Piao_Out db = new db_Piao_Out();
            // autoID goes through by ref so Insert can write back into the caller's variable.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_Out obj1)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Update(obj1);
        }

        public static bool Modify(o_Piao_Out obj1, string fieldList)
        {
            db_Piao_Out db = new db_Piao_Out();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_Piao_Out), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            return db.Delete(str_销售票ID);
        }

        public static o_Piao_Out Query_oByID(string str_销售票ID)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out os = new os_Piao_Out();
            if (!os.Mapping(db.SelectByID(str_销售票ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static o_Piao_Out Query_oByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out os = new os_Piao_Out();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            // Only the first mapped sales ticket is returned and any further matching rows are
            // dropped, so a caller needing a specific ticket must make cond select it.
            return os.objs[0];
        }

        public static os_Piao_Out Query_osByCond(string cond)
        {
            db_Piao_Out db = new db_Piao_Out();
            os_Piao_Out os = new os_Piao_Out();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            // Unlike Query_oByCond this returns the whole collection, leaving the choice among
            // rows to the caller, who must test for null first.
            return os;
        }

    }
}
