/*
 * Business layer for 经营分类 records. The save and delete methods check input and name uniqueness,
 * then call the thin wrappers below. Each wrapper creates a new db_Finance_JingYing and forwards
 * one insert, update, delete or select to it. Select results are turned into objects through
 * os_Finance_JingYing.Mapping, and a failed mapping comes back as null. The save and delete
 * methods return an empty string on success and a message otherwise, so callers test for "" rather
 * than a bool.
 */
using System;
using System.Data;
using Frame;
using Parameters;
using System.Linq;

namespace Parameters
{
    public class biz_Finance_JingYing
    {
        /// <summary>
        /// 判断名称重复
        /// </summary>
        /// <param name="str_名称"></param>
        /// <param name="int_经营分类ID"></param>
        /// <returns></returns>
        public static bool is名称重复(string str_名称, int int_经营分类ID)
        {
            // Single quotes are doubled so the name stays inside the string literal, e.g. O'Neil
            // becomes O''Neil; a null name becomes an empty one.
            string str_Cond = "名称='" + (str_名称 ?? "").Replace("'", "''") + "'";
            // Excluding the record's own ID lets an unchanged name pass when an existing category
            // is saved again.
            str_Cond += " and 经营分类ID<>" + int_经营分类ID + "";

            os_Finance_JingYing os_Finance_JingYing = biz_Finance_JingYing.Query_osByCond(str_Cond);

            // Any matching row under another ID counts as a duplicate.
            if (os_Finance_JingYing != null && os_Finance_JingYing.objs != null && os_Finance_JingYing.objs.Length > 0)
                return true;
            return false;
        }

        /// <summary>
        /// 保存经营分类
        /// </summary>
        /// <param name="saveJingYing"></param>
        /// <returns></returns>
        public static string 保存经营分类(o_Finance_JingYing saveJingYing)
        {
            // The checks run in this order, so the first missing input decides the message; 名称
            // must be non-empty before Replace runs on it below.
            if (saveJingYing == null) return "未选择经营分类";
            if (string.IsNullOrEmpty(saveJingYing.收入或支出)) return "业务数据错误";
            if (string.IsNullOrEmpty(saveJingYing.名称)) return "经营分类名称不能为空";

            // Builds the same condition as is名称重复, e.g. 名称='Rent' and 经营分类ID<>5.
            object[] objs = new object[4];
            objs[0] = "名称='";
            objs[1] = saveJingYing.名称.Replace("'", "''");
            objs[2] = "' and 经营分类ID<>";
            objs[3] = saveJingYing.经营分类ID;
            string str_Cond = string.Concat(objs);

            os_Finance_JingYing os_Finance_JingYing = biz_Finance_JingYing.Query_osByCond(str_Cond);

            if (os_Finance_JingYing != null && os_Finance_JingYing.objs != null && os_Finance_JingYing.objs.Length > 0)
                return "经营分类名已存在";


            // An ID of 0 marks a category not yet stored, so it is inserted; any other ID is
            // updated.
            if (saveJingYing.经营分类ID == 0)
            {
                if (biz_Finance_JingYing.Add(saveJingYing))
                    return "";
            }
            else
            {
                // Only 名称 and 备注 are written on update, so a stored category's 收入或支出 is left as it
                // was.
                if (biz_Finance_JingYing.Modify(saveJingYing, "名称,备注"))
                    return "";
            }

            return "经营分类保存失败";
        }

        /// <summary>
        /// 删除经营分类
        /// </summary>
        /// <param name="JingYingID"></param>
        /// <returns></returns>
        public static string 删除经营分类(int JingYingID)
        {
            // ID 0 is treated as no selection.
            if (JingYingID == 0) return "未选择经营分类";

            o_Finance_JingYing os_Finance_JingYing = biz_Finance_JingYing.Query_oByID(JingYingID.ToString());

            if (os_Finance_JingYing == null) return "不存在经营分类";

            // A single finance record carrying this category ID is enough to block deletion.
            o_FinanceRecord o_financeRecord = biz_FinanceRecord.Query_oByCond("经营分类ID=" + JingYingID + "");
            if (o_financeRecord != null)
                return "经营分类" + os_Finance_JingYing.名称 + "已存在收支信息，不能删";

            if (biz_Finance_JingYing.Delete(JingYingID.ToString()))
                return "";

            return "经营分类删除失败";
        }

        /// <summary>
        /// 新增
        /// </summary>
        public static bool Add(o_Finance_JingYing obj1)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Insert(obj1);
        }

        /// <summary>
        /// 新增并返回自动编号
        /// </summary>
        public static bool Add(o_Finance_JingYing obj1, ref int autoID)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Insert(obj1, ref autoID);
        }

        /// <summary>
        /// 修改
        /// </summary>
        public static bool Modify(o_Finance_JingYing obj1)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Update(obj1);
        }

        /// <summary>
        /// 修改指定字段
        /// </summary>
        public static bool Modify(o_Finance_JingYing obj1, string fieldList)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        public static bool Delete(string str_经营分类ID)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            return db.Delete(str_经营分类ID);
        }

        /// <summary>
        /// 查询全部
        /// </summary>
        public static os_Finance_JingYing QueryAll()
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            DataSet ds = db.SelectAll();
            os_Finance_JingYing os = new os_Finance_JingYing();
            if (os.Mapping(ds))
                return os;
            return null;
        }

        /// <summary>
        /// 按ID查询
        /// </summary>
        public static o_Finance_JingYing Query_oByID(string str_经营分类ID)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            DataSet ds = db.SelectByID(str_经营分类ID);
            os_Finance_JingYing os = new os_Finance_JingYing();
            // Only the first mapped row is returned, even if the select yields more.
            if (os.Mapping(ds))
                return os.objs[0];
            return null;
        }

        /// <summary>
        /// 按条件查询单个
        /// </summary>
        public static o_Finance_JingYing Query_oByCond(string cond)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            DataSet ds = db.SelectByCond(cond);
            os_Finance_JingYing os = new os_Finance_JingYing();
            // Returns the first row matching the condition, or null when mapping fails.
            if (os.Mapping(ds))
                return os.objs[0];
            return null;
        }

        /// <summary>
        /// 按条件查询多个
        /// </summary>
        public static os_Finance_JingYing Query_osByCond(string cond)
        {
            db_Finance_JingYing db = new db_Finance_JingYing();
            DataSet ds = db.SelectByCond(cond);
            os_Finance_JingYing os = new os_Finance_JingYing();
            // A successful mapping returns the whole collection; is名称重复 still checks objs before
            // using it.
            if (os.Mapping(ds))
                return os;
            return null;
        }
    }
}
