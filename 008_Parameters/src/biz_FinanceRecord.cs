using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 收支记录操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_FinanceRecord
    {
        public static bool Add(o_FinanceRecord obj1)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            return db.Insert(obj1);
        }

        public static bool Add(o_FinanceRecord obj1, ref int autoID)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_FinanceRecord obj1)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            return db.Update(obj1);
        }

        public static bool Modify(o_FinanceRecord obj1, string fieldList)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            // 空字段列表时修改全部字段
            if (string.IsNullOrEmpty(fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static bool Delete(string str_费用记录ID)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            return db.Delete(str_费用记录ID);
        }

        public static os_FinanceRecord QueryAll()
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            if (!os.Mapping(db.SelectAll()))
            {
                return null;
            }
            return os;
        }

        public static o_FinanceRecord Query_oByID(string str_费用记录ID)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            if (!os.Mapping(db.SelectByID(str_费用记录ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static o_FinanceRecord Query_oByCond(string cond)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_FinanceRecord Query_osByCond(string cond)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
