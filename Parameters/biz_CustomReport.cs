/*
 * Forwards every create, update, delete and query call to a new db_CustomReport instance. The
 * query methods take the DataSet it returns and pass it to os_CustomReport.Mapping. When Mapping
 * returns true, they hand back either the whole collection or its first element. When Mapping
 * returns false, they return null. The class keeps no fields, so the methods can be called in any
 * order.
 */
using Parameters;
using System.Data;

namespace Parameters
{
    #region biz_CustomReport
    /// <summary>
    /// biz_CustomReport
    /// </summary>
    public class biz_CustomReport
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_CustomReport()
        {
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="obj1">o_CustomReport对象</param>
        /// <returns>bool</returns>
        public static bool Add(o_CustomReport obj1)
        {
            // A new db_CustomReport is created on each call, so no connection or object is shared
            // between calls.
            db_CustomReport obj2 = new db_CustomReport();        
            return obj2.Insert(obj1);
        }
        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="obj1">o_CustomReport对象</param>
        /// <param name="autoID">autoID</param>
        /// <returns>bool</returns>
        public static bool Add(o_CustomReport obj1, ref int autoID)
        {
            db_CustomReport obj2 = new db_CustomReport();        
            // autoID is passed by ref, so any value Insert writes into it reaches the caller of
            // Add.
            return obj2.Insert(obj1,ref autoID);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1">o_CustomReport对象</param>
        /// <returns>bool</returns>
        public static bool Modify(o_CustomReport obj1)
        {
            db_CustomReport obj2 = new db_CustomReport();
            return obj2.Update(obj1);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1">o_CustomReport对象</param>
        /// <param name="fieldList">fieldList</param>
        /// <returns>bool</returns>
        public static bool Modify(o_CustomReport obj1, string fieldList)
        {
            db_CustomReport obj2 = new db_CustomReport();        
            // fieldList is passed to Update unchanged, so its format is whatever
            // db_CustomReport.Update accepts.
            return obj2.Update(obj1, fieldList);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_ReportID">主键</param>
        /// <returns>bool</returns>
        public static bool Delete(string str_ReportID)
        {
            db_CustomReport obj = new db_CustomReport();
            return obj.Delete(str_ReportID);
        }

        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns>os_CustomReport</returns>
        public static os_CustomReport QueryAll()
        {
            db_CustomReport obj1 = new db_CustomReport();
            DataSet ds1 = obj1.SelectAll();
            os_CustomReport obj2 = new os_CustomReport();
            // Mapping's result decides the return value: true returns the filled collection, and
            // false returns null rather than an empty collection, so callers must check for null.
            if (obj2.Mapping(ds1))
            {
                return obj2;
            }
            return null;
        }

        /// <summary>
        /// 根据主键查询
        /// </summary>
        /// <param name="str_ReportID">主键</param>
        /// <returns>o_CustomReport</returns>
        public static o_CustomReport Query_oByID(string str_ReportID)
        {
            db_CustomReport obj1 = new db_CustomReport();
            DataSet ds1 = obj1.SelectByID(str_ReportID);
            os_CustomReport obj2 = new os_CustomReport();
            if (obj2.Mapping(ds1))
            {
                // Only objs[0] is returned, and any further mapped elements are dropped.
                return obj2.objs[0];
            }
            return null;
        }

        /// <summary>
        /// 通过条件查询唯一对象
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>o_CustomReport</returns>
        public static o_CustomReport Query_oByCond(string cond)
        {
            db_CustomReport obj1 = new db_CustomReport();
            DataSet ds1 = obj1.SelectByCond(cond);
            os_CustomReport obj2 = new os_CustomReport();
            if (obj2.Mapping(ds1))
            {
                // This matches Query_oByID except that the filter string goes to SelectByCond; if
                // several objects are mapped, the caller gets only the first one.
                return obj2.objs[0];
            }
            return null;
        }

        /// <summary>
        /// 通过条件查询唯一对象集合
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>os_CustomReport</returns>
        public static os_CustomReport Query_osByCond(string cond)
        {
            db_CustomReport obj1 = new db_CustomReport();
            DataSet ds1 = obj1.SelectByCond(cond);
            os_CustomReport obj2 = new os_CustomReport();
            // This uses the same SelectByCond call as Query_oByCond but returns the entire mapped
            // collection instead of its first element.
            if (obj2.Mapping(ds1))
            {
                return obj2;
            }
            return null;
        }

    }
    #endregion biz_CustomReport
}
