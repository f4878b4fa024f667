/*
 * Manages the customer category tree. It deletes a category branch together with its customers in
 * one transaction and saves new or edited categories after a duplicate-name check. It also
 * provides thin add, modify, delete and query wrappers over db_CustomerTree. save chooses insert
 * or update by whether 分类编号 is empty, and generates the code and sort order for new nodes. The
 * query helpers map a data set or view into os_CustomerTree and return null whenever mapping
 * fails, so callers test for null rather than for an empty result.
 */
using System;
using System.Data;
using Frame.Database;//Please add references
namespace Parameters
{
	/// <summary>
	///客户分类树业务类
	/// </summary>
	public class biz_CustomerTree
	{
        /// <summary>
        /// Returns false instead of throwing; any failure rolls back both the customer and the
        /// category deletions.
        /// </summary>
        public static bool DeleteTypeAndCustomer(string str_分类编号)
        {
            base_db.dbFunction.BeginTransaction();

            try
            {
                // Single quotes are doubled because the code goes into a quoted LIKE pattern. A
                // null code concatenates as empty, which makes the pattern '%'.
                string 分类编号 = str_分类编号 == null ? null : str_分类编号.Replace("'", "''");

                db_Customer db_c = new db_Customer();

                // Prefix match: code '01' removes customers in '01', '0101', '0102' and any other
                // code starting with '01'. Customers are deleted first, then the categories, in
                // the same transaction.
                if (!db_c.DeleteByCond((("where 客户ID in( SELECT t.客户ID FROM t_客户 t join t_客户财务 c on t.客户ID = c.客户ID where 分类编号 like '" +
                    分类编号) + "%' ) ")))
                {
                    throw new Exception("删除该类型下的客户过程出现异常！");
                }
                db_CustomerTree db = new db_CustomerTree();

                // The same prefix rule applies to the categories, so the whole subtree goes.
                if (!db.Delete("where 分类编号 like '" + 分类编号 + "%'"))
                {
                    throw new Exception("删除过程中出现异常1！");
                }

                base_db.dbFunction.Commit();

                return true;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return false;
            }
        }
	
		/// <summary>
        ///返回多条客户分类记录
		/// </summary>
        /// <param name="dv" type="dataview">客户分类的dataview</param>
		/// <returns>os_CustomerTree</returns>
        public static os_CustomerTree Query_osByDataView(DataView dv)
		{
			os_CustomerTree objs;

            objs = new os_CustomerTree();

            bool bResult;

            // Returns null when the view cannot be mapped.
            bResult = objs.Mapping(dv);

            if (!bResult)
            {
                return null;
            }

			return objs;
		}

        /// <summary>
        ///保存客户分类树对象
        /// </summary>
        /// <param name="customerTree">客户分类树对象</param>
        /// <param name="parentCutstomerTree">客户分类树父对象</param>
        /// <param name="msg">提示信息</param>
        /// <returns>是否成功</returns>
        public static bool save(o_CustomerTree customerTree, o_CustomerTree parentCutstomerTree, ref string msg)
        {
            o_CustomerTree customerTree1 = null;

            // Checks run before any write: first a null object, then a same-named sibling. msg
            // carries the reason for each false.
            if (customerTree == null)
            {
                msg = "新建客户分类树对象不能为空！";

                return false;
            }

            if (is名称重复(customerTree))
            {
                msg = "客户分类名称重复！";

                return false;
            }

            // An empty 分类编号 means a new node. Its code comes from the parent via Get新编号. Its 序号 is
            // one past that of the first row an unfiltered query returns, or 1 when there are no
            // rows.
            if (string.IsNullOrEmpty(customerTree.分类编号))//新建客户分类对象
            {
                //需要自动生成编号
                customerTree.分类编号 = new db_CustomerTree().Get新编号(parentCutstomerTree);

                o_CustomerTree lastCustomerTree = Query_oByCond("");

                if (lastCustomerTree != null)
                {
                    customerTree.序号 = lastCustomerTree.序号 + 1;
                }
                else
                {
                    customerTree.序号 = 1;
                }

                if (!Add(customerTree))
                {
                    msg = "添加客户分类失败！";

                    return false;
                }
            }
            else//修改客户分类对象
            {
                //先根据分类编号查询该对象，存在则返回该对象
                customerTree1 = Query_oByCond("where 分类编号='" + customerTree.分类编号.Replace("'", "''") + "'");

                if (customerTree1 == null)
                {
                    msg = "该对象不存在，不需保存！";

                    return false;
                }

                // The stored 分类ID is copied in, so the update targets the row found by code
                // whatever ID the caller's object held.
                customerTree.分类ID = customerTree1.分类ID;

                if (!Modify(customerTree, ""))
                {
                    msg = "修改客户分类失败！";

                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 客户分类名称是否重复
        /// </summary>
        /// <param name="customerTree">客户分类对象</param>
        /// <returns>是否重复</returns>
        public static bool is名称重复(o_CustomerTree customerTree)
        {
            // Builds a condition for a category with the same name under the same parent; single
            // quotes in the name are doubled.
            String cond;

            object[] os = new object[4];

            os[0] = "where 名称='";
            os[1] = customerTree.名称 == null ? null : customerTree.名称.Replace("'", "''");
            os[2] = "' and 上级ID=";
            os[3] = customerTree.上级ID;

            cond = string.Concat(os);

            // An existing category excludes its own row. Example: name 'A', parent 5, ID 3 looks
            // for another 'A' under parent 5 with an ID other than 3. A new node with ID 0 is
            // checked against all its siblings.
            if (customerTree.分类ID != 0)
            {
                cond = cond + "and 分类ID<>" + customerTree.分类ID;
            }

            if (Query_oByCond(cond) != null)
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj1">客户分类对象</param>
        /// <returns>是否成功</returns>
        public static bool Add(o_CustomerTree obj1)
        {
            // Each wrapper creates a new db_CustomerTree per call and returns its result directly.
            db_CustomerTree db = new db_CustomerTree();

            bool bResult = db.Insert(obj1);

            return bResult;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="obj1">客户分类对象</param>
        /// <returns>是否成功</returns>
        public static bool Add(o_CustomerTree obj1, ref int autoID)
        {
            db_CustomerTree db = new db_CustomerTree();

            bool bResult = db.Insert(obj1, ref autoID);

            return bResult;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="obj1">客户分类对象</param>
        /// <returns>是否成功</returns>
        public static bool Modify(o_CustomerTree obj1)
        {
            db_CustomerTree db = new db_CustomerTree();

            bool bResult = db.Update(obj1);

            return bResult;
        }

        /// <summary>
        /// fieldList is passed to the data layer unchanged; save passes an empty list.
        /// </summary>
        public static bool Modify(o_CustomerTree obj1, string fieldList)
        {
            db_CustomerTree db = new db_CustomerTree();

            bool bResult = db.Update(obj1, fieldList);

            return bResult;
        }


        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="str_分类ID">分类ID</param>
        /// <returns>是否成功</returns>
        public static bool Delete(string str_分类ID)
        {
            db_CustomerTree db = new db_CustomerTree();

            bool bResult = db.Delete(str_分类ID);

            return bResult;
        }

        #region 复合查询

        /// <summary>
        /// 查找所有
        /// </summary>
        /// <returns>os_CustomerTree</returns>
        public static os_CustomerTree QueryAll()
        {
            db_CustomerTree db = new db_CustomerTree();

            DataSet ds = db.SelectAll();

            os_CustomerTree objs = new os_CustomerTree();

            bool resultValue;

            // A failed mapping yields null, not an empty collection.
            resultValue = objs.Mapping(ds);

            if (!resultValue)
            {
                return null;
            }

            return objs;
        }

        /// <summary>
        /// 通过ID查找
        /// </summary>
        /// <param name="str_分类ID">分类ID</param>
        /// <returns>o_CustomerTree</returns>
        public static o_CustomerTree Query_oByID(string str_分类ID)
        {
            db_CustomerTree db = new db_CustomerTree();

            DataSet ds = db.SelectByID(str_分类ID);

            os_CustomerTree objs = new os_CustomerTree();

            bool resultValue;

            resultValue = objs.Mapping(ds);

            if (!resultValue)
            {
                return null;
            }

            // Only the first mapped record is returned.
            return objs.objs[0];
        }

        /// <summary>
        /// 把条件转换成记录
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns>o_CustomerTree</returns>
        public static o_CustomerTree Query_oByCond(string cond)
        {
            db_CustomerTree db = new db_CustomerTree();

            DataSet ds = db.SelectByCond(cond);

            os_CustomerTree objs = new os_CustomerTree();

            bool resultValue;

            resultValue = objs.Mapping(ds);

            if (!resultValue)
            {
                return null;
            }

            // With several matching rows, only the first mapped one is returned. save relies on
            // this when it passes an empty condition.
            return objs.objs[0];
        }

        /// <summary>
        /// 把条件转换成记录
        /// </summary>
        /// <param name="cond">查询条件</param>
        /// <returns>os_CustomerTree</returns>
        public static os_CustomerTree Query_osByCond(string cond)
        {
            db_CustomerTree db;

            DataSet ds;

            os_CustomerTree objs = new os_CustomerTree();

            bool resultValue;

            db = new db_CustomerTree();

            ds = db.SelectByCond(cond);

            // Returns null when mapping fails.
            resultValue = objs.Mapping(ds);

            if (!resultValue)
            {
                return null;
            }

            return objs;
        }

        #endregion

	}
}
