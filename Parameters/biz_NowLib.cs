/*
 * Static business-layer wrappers around db_NowLib for stock records. Each method creates its own
 * db_NowLib, so calls share no state. Read methods map the returned DataSet into an os_NowLib with
 * Mapping and return null when mapping fails. Add and Modify first pass the object to
 * Biz_Common.Check_Decimal类型值正确性 and return false without touching the database if that check
 * fails. Get_分类分组 also rewrites the grouped category rows so each name is indented by its level.
 */
using System.Data;
using System.Globalization;

namespace Parameters
{
    public partial class biz_NowLib
    {
        public biz_NowLib()
        {
        }

        /// <summary>
        /// 删除，返回操作是否成功。
        /// </summary>
        public static bool Delete(string str_库存ID)
        {
            db_NowLib db = new db_NowLib();
            return db.Delete(str_库存ID);
        }

        /// <summary>
        /// 列表所有记录，返回_NowLib对象数组。
        /// </summary>
        public static os_NowLib QueryAll()
        {
            if (true)
            {
                db_NowLib db = new db_NowLib();
                DataSet ds = db.SelectAll();

                os_NowLib objs = new os_NowLib();
                if (objs.Mapping(ds))
                {
                    return objs;
                }
            }
            return null;
        }
        /// <summary>
        /// 按ID，查询并返回_NowLib。
        /// </summary>
        public static o_NowLib Query_oByID(string str_库存ID)
        {
            DataSet ds;
            if (true)
            {
                db_NowLib db = new db_NowLib();
                ds = db.SelectByID(str_库存ID);
            }
            os_NowLib objs = new os_NowLib();
            if (objs.Mapping(ds))
            {
                // Only the first mapped object is returned, even when the DataSet holds several
                // rows; a failed mapping gives null.
                return objs.objs[0];
            }
            else
                return null;
        }
     
            /// <summary>

            /// 按多个字段，查询一条记录，返回_NowLib对象。

            /// </summary>

            public static o_NowLib Query_oByCond(string cond)
            {
                DataSet ds;
                if (true)
                {
                    db_NowLib db = new db_NowLib();
                    // cond goes to SelectByCond unchanged, so it must already be a valid condition
                    // for that query.
                    ds = db.SelectByCond(cond);
                }
                os_NowLib objs = new os_NowLib();
                if (objs.Mapping(ds))
                {
                    // As with Query_oByID, only the first match is returned, so the condition
                    // should pick out one record.
                    return objs.objs[0];
                }
                else
                    return null;
            }

        /// <summary>
        /// 按多个字段，查询一组记录，返回_NowLib对象数组。
        /// </summary>
        public static os_NowLib Query_osByCond(string cond)
        {
            if (true)
            {
                db_NowLib db = new db_NowLib();
                DataSet ds = db.SelectByCond(cond);

                os_NowLib objs = new os_NowLib();
                if (objs.Mapping(ds))
                {
                    return objs;
                }
            }
            return null;
        }
        /// <summary>
        /// 添加，返回操作是否成功。
        /// </summary>
        public static bool Add(o_NowLib obj1)
        {
            if (true)
            {
                // This decimal check runs before any database work; a failing object is rejected
                // with false and Insert is never called.
                if (!Biz_Common.Check_Decimal类型值正确性(obj1))
                    return false;

            db_NowLib db = new db_NowLib();
                return db.Insert(obj1);
            }
        }
        /// <summary>

        /// 添加，返回操作是否成功。

        /// </summary>

        public static bool Add(o_NowLib obj1, ref int autoID)
        {
            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1))
                    return false;
                db_NowLib db = new db_NowLib();
                // autoID is passed by ref so db.Insert can hand a value back through it; when
                // validation fails it is returned untouched.
                return db.Insert(obj1, ref autoID);
            }
        }

        /// <summary>
        /// 按主键修改，返回操作是否成功。
        /// </summary>
        public static bool Modify(o_NowLib obj1)
        {
            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1))
                    return false;
                db_NowLib db = new db_NowLib();
                return db.Update(obj1);
            }
        }
        public static bool Modify(o_NowLib obj1, string fieldList)
        {
            if (true)
            {
                if (!Biz_Common.Check_Decimal类型值正确性(obj1))
                    return false;
                db_NowLib db = new db_NowLib();
                // fieldList is passed to db.Update as given, after the same decimal check as the
                // other write methods.
                return db.Update(obj1, fieldList);
            }
        }
        
        /// <summary>
        /// 查询《过滤指定条件》后的 数量之和
        /// </summary>
        /// <param name="str_LibID"></param>
        /// <returns></returns>
        public static decimal QueryLib_ShuLiang(string str_LibID)
        {
            db_NowLib db = new db_NowLib();
            // The ID is trimmed and parsed with the invariant culture, so " 42 " becomes the
            // condition 库存ID=42. NumberStyles.Integer allows a sign, so "-5" gives 库存ID=-5, while
            // non-numeric text makes long.Parse throw before any query runs.
            long lng_LibID = long.Parse(str_LibID.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            return db.QueryLib_ShuLiang("库存ID=" + lng_LibID.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// 查询《过满足条件》后的 数量之和
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public static decimal QueryShuLiang_ByCond(string strCond)
        {
            db_NowLib db = new db_NowLib();
            // Unlike QueryLib_ShuLiang, strCond is not parsed or rebuilt here; it reaches the data
            // layer exactly as given.
            return db.QueryLib_ShuLiang(strCond);
        }

        /// <summary>
        /// 查询《过满足条件》后的 库存复数之和
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public static decimal QueryFuShuLiang_ByCond(string strCond)
        {
            db_NowLib db = new db_NowLib();
            return db.QueryLib_FuShuLiang(strCond);
        }

        public static DataTable Get_分类分组(string str_cond)
        {
            DataSet ds_Lib分类;
            DataTable dt_临库分组;
            if (true)
            {
                db_NowLib lib = new db_NowLib();
                ds_Lib分类 = lib.Select_分类分组(str_cond);
                // A null DataSet from the data layer is passed on as null rather than as an empty
                // table.
                if (ds_Lib分类 == null)
                    return null;
                 dt_临库分组 = ds_Lib分类.Tables[0];
                string str_空格 = "";
                // Rows are changed in place, so the returned table is the same one held in the
                // DataSet, with 类别3 already prefixed.
                foreach (DataRow row in dt_临库分组.Rows)
                {
                    str_空格 = AddSpaceBy分类级别(row["类别1"].ToString());
                    row["类别3"] = str_空格 + row["类别3"].ToString();
                }
                return dt_临库分组;
            }
        }

        private static string AddSpaceBy分类级别(object str_编号)
        {
            // The level is the code length divided by 3, minus 1. For example, "001" gives 0 and
            // no prefix, "001002" gives 1 and two full-width spaces, and "001002003" gives 2 and
            // four full-width spaces. Codes shorter than 3 characters give -1, so the loop does
            // not run and the prefix is empty.
            int int_级别 = ((string)str_编号).Length / 3 - 1;
            string AddSpace = "";
            for (int i = 0; i < int_级别; i++) 
            {
                AddSpace += "　　";//两个全角空格
            }
            return AddSpace;
        }

        /// <summary>
        /// 查询库存下的批次对象组
        /// </summary>
        /// <param name="bl_进价区分"></param>
        /// <param name="bl_供应商区分"></param>
        /// <returns></returns>
        public static os_NowLib Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            if (true)
            {
                db_NowLib db = new db_NowLib();
                // The two flags are passed straight to the data-layer query; its result is mapped
                // like QueryAll's, with null on a failed mapping.
                DataSet ds = db.Query_库存批次重复(bl_进价区分, bl_供应商区分);

                os_NowLib objs = new os_NowLib();
                if (objs.Mapping(ds))
                {
                    return objs;
                }
            }
            return null;
        }
    }
 }
