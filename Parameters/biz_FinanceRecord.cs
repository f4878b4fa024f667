/*
 * Static finance-record operations, each run on a new db_FinanceRecord, plus a guard that refuses
 * to delete an asset category once any record refers to it. is_删除某一资产 uses Query_oByCond as an
 * existence test and only then calls biz_Finance_ZiChan.Delete. It reports the outcome as text,
 * with an empty string for success.
 */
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
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_FinanceRecord), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static o_FinanceRecord Query_oByCond(string cond)
        {
            db_FinanceRecord db = new db_FinanceRecord();
            os_FinanceRecord os = new os_FinanceRecord();
            // is_删除某一资产 only needs to know whether a row exists, so the first mapped record is
            // enough.
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// 删除一个资产分类:已有收支记录的不能删除;删除成功返回空串,否则返回原因
        /// </summary>
        public static string is_删除某一资产(int int_资产分类ID)
        {
            // The ID is an int, so it is appended unquoted; for ID 7 the condition is 资产分类ID=7.
            if (Query_oByCond("资产分类ID=" + int_资产分类ID) != null)
            {
                return "该资产已有收支记录,不能删除";
            }
            if (!biz_Finance_ZiChan.Delete(int_资产分类ID.ToString()))
            {
                return "删除资产失败";
            }
            return "";
        }
    }
}
