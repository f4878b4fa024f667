/*
 * Wraps db_YingSF_rec for receipt and payment records, each call making a new db object; single
 * lookups return the first mapped record and collection queries return os_YingSF_rec or null.
 * Check_票已经在应收应付收付款 goes through biz_YingSF_rec_detail instead, testing whether any detail row
 * points at the bill.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 收付款记录操作类,每次调用新建数据库对象
    /// </summary>
    public partial class biz_YingSF_rec
    {
        public static bool Add(o_YingSF_rec obj1)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Insert(obj1);
        }

        public static bool Add(o_YingSF_rec obj1, ref int autoID)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            // autoID is passed by ref for Insert to write back.
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_YingSF_rec obj1)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            return db.Update(obj1);
        }

        public static bool Modify(o_YingSF_rec obj1, string fieldList)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            // 不是字段列表(空串或操作说明)时修改全部字段
            if (!字段列表.is字段列表(typeof(o_YingSF_rec), fieldList))
            {
                return db.Update(obj1);
            }
            return db.Update(obj1, fieldList);
        }

        public static o_YingSF_rec Query_oByID(string str_付款记录ID)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec os = new os_YingSF_rec();
            if (!os.Mapping(db.SelectByID(str_付款记录ID)))
            {
                return null;
            }
            return os.objs[0];
        }

        public static os_YingSF_rec Query_osByCond(string cond)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec os = new os_YingSF_rec();
            if (!os.Mapping(db.SelectByCond(cond)))
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// 按条件查询应收应付记录
        /// </summary>
        public static os_YingSF_rec Query_应收付记录(string cond)
        {
            db_YingSF_rec db = new db_YingSF_rec();
            os_YingSF_rec os = new os_YingSF_rec();
            // Rows come from db_YingSF_rec.Select_应收应付记录 rather than SelectByCond, but are mapped
            // and null-checked the same way.
            if (!os.Mapping(db.Select_应收应付记录(cond)))
            {
                return null;
            }
            return os;
        }
        /// <summary>
        /// 票是否已经有收付款明细
        /// </summary>
        public static bool Check_票已经在应收应付收付款(string str_票ID)
        {
            int int_票ID;
            // A non-numeric ID leaves int_票ID at 0, e.g. "abc" makes the test 关联票ID=0.
            int.TryParse(str_票ID, out int_票ID);
            // True whenever mapping the detail rows succeeds, that is, when the query gives back a
            // non-null collection.
            return biz_YingSF_rec_detail.Query_osByCond("关联票ID=" + int_票ID) != null;
        }
    }
}
