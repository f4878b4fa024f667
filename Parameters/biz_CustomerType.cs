/*
 * Business layer for customer types: the two Chinese-named operations check input and enforce
 * rules, then call the static CRUD wrappers below. Each wrapper creates a new db_CustomerType per
 * call, and the query wrappers map the returned DataSet through os_CustomerType. The operations
 * report their outcome as a string that is empty on success and holds a message otherwise, while
 * the wrappers return bool or mapped objects. No state is kept between calls, so the methods can
 * be called in any order.
 */
using System;
#region 自定义
using System.Data;
#endregion
namespace Parameters
{
    public class biz_CustomerType
    {
        #region 保存顾客类型
        /// <summary>
        /// Checks run in order and stop at the first failure: null object, then empty 类型名称, then 折扣
        /// must lie in (0, 10], so 0 is rejected, 10 is accepted and 10.5 is rejected.
        /// </summary>
        public static string 保存顾客类型(o_CustomerType saveCustomerType)
        {
            if (saveCustomerType == null)
            {
                return "顾客类型（类型名称）不能为null";
            }
            else if (string.IsNullOrEmpty(saveCustomerType.类型名称))
            {
                return "顾客类型（类型名称）不能为空";
            }
            else if (saveCustomerType.折扣 <= decimal.Zero)
            {
                return "顾客类型的折扣不能小于或等于0";
            }
            else if (saveCustomerType.折扣 > new decimal(10))
            {
                return "顾客类型的折扣不能大于10";
            }
            else
            {
                // The condition is built from four parts, including the escaped 类型名称 and the
                // current 顾客类型ID, and any row found by Query_oByCond is reported as a duplicate
                // name.
                object[] objArray = new object[4];
                objArray[0] = "`'<>%";
                // Single quotes in the name are doubled so that a quote inside the name does not
                // end the SQL string literal early.
                objArray[1] = saveCustomerType.类型名称.Replace("'", "''");
                objArray[2] = "超出类型存储的最大长度";
                objArray[3] = saveCustomerType.顾客类型ID;
                string cond = string.Concat(objArray);
                if (Query_oByCond(cond) != null)
                {
                    return "顾客类型（类型名称）已存在";
                }
                // An ID of 0 marks a new record and goes to Add; any other ID updates the existing
                // row through Modify.
                if (saveCustomerType.顾客类型ID == 0)
                {
                    if (!Add(saveCustomerType))
                    {
                        return "保存顾客类型失败";
                    }
                    return "";
                }
                else
                {
                    if (!Modify(saveCustomerType))
                    {
                        return "修改顾客类型失败";
                    }
                    return "";
                }
            }
        }
        #endregion

        #region 删除顾客类型
        /// <summary>
        /// Refuses ID 0, then loads the type; a missing type, or any customer whose 顾客类型ID matches
        /// it, blocks deletion, so only unused types reach Delete.
        /// </summary>
        public static string 删除顾客类型(int customerTypeID)
        {
            o_CustomerType 要删除的顾客类型 = null;
            o_Customer objCustomer = null;
            if (customerTypeID == 0)
            {
                return "要删除的顾客类型不能为0";
            }
            要删除的顾客类型 = Query_oByID(customerTypeID.ToString());
            if (要删除的顾客类型 != null)
            {
                // Only the first matching customer is needed, because its presence alone shows the
                // type is in use.
                objCustomer = biz_Customer.Query_oByCond("where 顾客类型ID=" + 要删除的顾客类型.顾客类型ID.ToString());
                if (objCustomer != null)
                {
                    return "顾客类型(" + 要删除的顾客类型.类型名称 + ")已应用到顾客档案，不允删除";
                }
                if (Delete(customerTypeID.ToString()))
                {
                    return "";
                }
                return "删除顾客类型失败";
            }
            return "顾客类型档案表中无此顾客类型";
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_CustomerType()
        {
            #region 自定义构造函数

            #endregion

        }

        #endregion


        #region CRUD

        #region Create

        public static bool Add(o_CustomerType obj1)
        {
            db_CustomerType db = new db_CustomerType();

            return db.Insert(obj1);
        }

        #endregion

        #region Update

        public static bool Modify(o_CustomerType obj1)
        {
            db_CustomerType db = new db_CustomerType();

            return db.Update(obj1);
        }

        #endregion

        #region Delete

        public static bool Delete(string str_顾客类型ID)
        {
            db_CustomerType db = new db_CustomerType();

            return db.Delete(str_顾客类型ID);
        }

        #endregion

        #region Query

        /// <summary>
        /// Returns null when Mapping reports failure, otherwise the whole mapped collection.
        /// </summary>
        public static os_CustomerType QueryAll()
        {
            db_CustomerType db = new db_CustomerType();
            DataSet ds;
            os_CustomerType os = new os_CustomerType();
            ds = db.SelectAll();
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os;
        }

        /// <summary>
        /// Hands back only os.objs[0] for the given ID, or null when Mapping reports false.
        /// </summary>
        public static o_CustomerType Query_oByID(string str_顾客类型ID)
        {
            db_CustomerType db = new db_CustomerType();
            DataSet ds;
            os_CustomerType os = new os_CustomerType();
            ds = db.SelectByID(str_顾客类型ID);
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// cond is passed unchanged to SelectByCond, so callers supply the full clause, as 删除顾客类型
        /// does with a leading where; only the first mapped object is returned.
        /// </summary>
        public static o_CustomerType Query_oByCond(string cond)
        {
            db_CustomerType db = new db_CustomerType();
            DataSet ds;
            os_CustomerType os = new os_CustomerType();
            ds = db.SelectByCond(cond);
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os.objs[0];
        }

        /// <summary>
        /// Same query as Query_oByCond but returns every mapped object instead of just the first.
        /// </summary>
        public static os_CustomerType Query_osByCond(string cond)
        {
            db_CustomerType db = new db_CustomerType();
            DataSet ds;
            os_CustomerType os = new os_CustomerType();
            ds = db.SelectByCond(cond);
            if (os.Mapping(ds) == false)
            {
                return null;
            }
            return os;
        }

        #endregion

        #endregion

    }
}
