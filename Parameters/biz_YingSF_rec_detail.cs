/*
 * Adds receipt and payment detail rows and queries them by condition through a fresh
 * db_YingSF_rec_detail, returning null when Mapping fails; biz_YingSF_rec relies on that null to
 * decide whether a bill has payment details.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 收付款明细操作类,每次调用新建数据库对象
    /// </summary>
    public class biz_YingSF_rec_detail
    {
        public static bool Add(o_YingSF_rec_detail obj1)
        {
            db_YingSF_rec_detail db = new db_YingSF_rec_detail();
            return db.Insert(obj1);
        }

        public static os_YingSF_rec_detail Query_osByCond(string cond)
        {
            db_YingSF_rec_detail db = new db_YingSF_rec_detail();
            os_YingSF_rec_detail os = new os_YingSF_rec_detail();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

    }
}
