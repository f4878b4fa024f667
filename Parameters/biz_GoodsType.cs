/*
 * Wraps db_GoodsType for category records. Each query method maps the returned DataSet into
 * os_GoodsType and returns null when Mapping reports failure, and the single-row queries return
 * objs[0]. The helpers build on these queries: a duplicate-name check within one parent, a delete
 * that is refused while goods still use the category code, a transactional delete of a code's
 * goods together with its category, and comma-joined code lists. Callers read null from the query
 * methods as no result, and check the bool or string returned by the rest.
 */
using Frame;
using Frame.Database;
using System;
using System.Data;
using System.Web;

namespace Parameters
{
	/// <summary>biz_物品类型\数据库表 业务类（提供增删改查方法）。
	/// </summary>
	public class biz_GoodsType
	{
		/// <summary>构造函数
		/// </summary>
		public biz_GoodsType()
		{ }

		/// <summary>添加一条记录
		/// </summary>
		public static bool Add(o_GoodsType obj1)
		{
			return new db_GoodsType().Insert(obj1);
		}

		/// <summary>添加一条记录，并返回自增ID分类ID（适用于自增ID）
		/// </summary>
		public static bool Add(o_GoodsType obj1, ref int autoID)
		{
			var objDb = new db_GoodsType();
			return objDb.Insert(obj1, ref autoID);
		}

		/// <summary>更新一条记录。
		/// </summary>
		public static bool Modify(o_GoodsType obj1)
		{
			db_GoodsType objDB = new db_GoodsType();
			return objDB.Update(obj1);
		}

		/// <summary>更新指定的字段组成的记录，每个字段名之间使用逗号分隔。
		/// </summary>
		public static bool Modify(o_GoodsType obj1, string fieldList)
		{
			db_GoodsType objDB = new db_GoodsType();
			return objDB.Update(obj1, fieldList);
		}

		/// <summary>删除一条记录。
		/// </summary>
		public static bool Delete(string str_分类ID)
		{
			var objDB = new db_GoodsType();
			return objDB.Delete(str_分类ID);
		}

		/// <summary>查询所有记录（不推荐使用）
		/// </summary>
		public static os_GoodsType QueryAll()
		{
			var objDB = new db_GoodsType();
			System.Data.DataSet ds = objDB.SelectAll();
			var objs = new os_GoodsType();
			bool exeSucc = objs.Mapping(ds);
			if (!exeSucc)
				return null;
			return objs;
		}

		/// <summary>查询单条数据记录。
		/// </summary>
		public static o_GoodsType Query_oByID(string str_分类ID)
		{
			var objDB = new db_GoodsType();
			System.Data.DataSet ds = objDB.SelectByID(str_分类ID);
			os_GoodsType objs = new os_GoodsType();
			bool exeSucc = objs.Mapping(ds);
			if (!exeSucc)
				return null;
			// When several rows come back, only the first is returned; Query_oByCond does the
			// same.
			return objs.objs[0];
		}

		/// <summary>根据指定条件查询一条数据记录
		/// <param name="cond">条件语句of where(without where key word)</param>
		/// </summary>
		public static o_GoodsType Query_oByCond(string cond)
		{
			var objDB = new db_GoodsType();
			System.Data.DataSet ds = objDB.SelectByCond(cond);
			os_GoodsType objs = new os_GoodsType();
			bool exeSucc = objs.Mapping(ds);
			if (!exeSucc)
				return null;
			return objs.objs[0];
		}

		/// <summary>查询多条数据记录。
		/// <param name="cond">条件语句of where(without where key word)</param>
		/// </summary>
		public static os_GoodsType Query_osByCond(string cond)
		{
			var objDB = new db_GoodsType();
			System.Data.DataSet ds = objDB.SelectByCond(cond);
			var objs = new os_GoodsType();
			bool exeSucc = objs.Mapping(ds);
			if (!exeSucc)
				return null;
			return objs;
		}

        #region

        #region 删除同分类里的物品
        /// <summary>根据分类编号同时删除物品
        /// </summary>
        public static bool DeleteTypeAndGoods(string str_分类编号)
        {
            // The goods deletion and the category deletion share one transaction on
            // base_db.dbFunction, so a failure in either rolls both back. The exception text is
            // discarded, and the caller only sees false.
            base_db.dbFunction.BeginTransaction();
            try
            {
                    #region 首先删除同分类编号的物品
                    // Quotes are doubled so the code stays inside the SQL literal. The same
                    // condition is reused for the category lookup below, because both tables are
                    // filtered on 分类编号.
                    string condition = "分类编号 = '" + (str_分类编号 ?? "").Replace("'", "''") + "'";
                    db_Goods objDB_Goods = new db_Goods();
                    if (objDB_Goods.DeleteByCond(condition) == false)
                    {
                        throw new Exception("删除经营的物品信息时失败！");
                    }
                    #endregion

                    #region
                    //再删除同分类编号的分类，同分类编号的物品类型
                    db_GoodsType objDB_GoodsType = new db_GoodsType();
                    os_GoodsType osType = Query_osByCond(condition);
                    // Only the first matching category is deleted. When no category matches, the
                    // goods deletion is still committed and true is returned.
                    if (osType != null && objDB_GoodsType.Delete(osType.objs[0].分类ID.ToString()) == false)
                    {
                        throw new Exception("删除物品类型失败！");
                    }
                    #endregion

                    base_db.dbFunction.Commit();
                
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return false;
            }

            return true;
        }
        #endregion

        #region 获取优化的列表，
        //优化的列表中，去除了以列表中已有编号开头的项目
        public static string get优化的列表(string str未优化列表, string str编号或名称)
        {
            #region
            string[] arr项目 = str未优化列表.Replace(",", "").Split(',');
            int i遍历项自身 = 0;
            int j查存在编号 = 0;
            string str返回结果 ="";
            while (i遍历项自身 < arr项目.Length)
            {
                #region
                if (arr项目[i遍历项自身] != "")
                {
                    #region
                    //开始查编号
                    j查存在编号 = i遍历项自身;
                    // The scan starts at the current item, so only later items are blanked. With
                    // 01 then 0101, 0101 is dropped, but with 0101 then 01 both stay. Equal items
                    // never blank each other.
                    while (j查存在编号 < arr项目.Length)
                    {
                        if (arr项目[j查存在编号] != ""
                            && arr项目[j查存在编号] != arr项目[i遍历项自身]
                            && arr项目[j查存在编号].StartsWith(arr项目[i遍历项自身]))
                        {
                            arr项目[j查存在编号] = "";//████核心语句
                        }
                        j查存在编号 += 1;
                    }
                    #endregion
                }
                #endregion

                #region
                i遍历项自身 += 1;

                #endregion
            }

            int k输出项 = 0;
            while (k输出项 < arr项目.Length)
            {
                if (arr项目[k输出项] != "")
                {
                    // Both accepted modes append the same text. Any other value of str编号或名称 adds
                    // nothing, so the result is empty.
                    if (str编号或名称 == "分类编号")
                    {
                        str返回结果 = str返回结果 + "," + arr项目[k输出项] + "";
                    }
                    if (str编号或名称 == "分类名称")
                    {
                        str返回结果 = str返回结果 + "," + arr项目[k输出项];
                    }
                }
                k输出项 += 1;
            }
            // Each kept item was prefixed with a comma, e.g. ",01,02", which Substring(1) turns
            // into "01,02". An empty result is returned unchanged.
            if (str返回结果.Length <= 1)
                return str返回结果;
            return str返回结果.Substring(1);
            #endregion

        }



        #endregion

        #region 获取所有分类的一级编号
        /// <summary>查询所有一级分类，返回其分类编号列表
        /// </summary>
        public static string GetAll一级编号()
        {
            #region
            string str_所有分类的一级编号 = "";

            // Top-level categories are those whose 上级ID is 0. Their codes are joined with commas,
            // and a null query result gives an empty string.
            os_GoodsType objs = biz_GoodsType.Query_osByCond("上级ID = '0'");

            if (objs != null)
            {
                #region
                for (int i = 0; i < objs.objs.Length; i++)
                {
                    str_所有分类的一级编号 = str_所有分类的一级编号 + "," + objs.objs[i].分类编号 + "";
                }
                if (str_所有分类的一级编号.Length > 1)
                    str_所有分类的一级编号 = str_所有分类的一级编号.Substring(1);
                #endregion
                return str_所有分类的一级编号;
            }
            else
            {
                return "";
            }
            #endregion
        }
        #endregion

        #endregion

        #region 据dataview转换dataset
        /// <summary>根据DataView转化成样本集
        /// </summary>
        public static os_GoodsType Query_osByDataView(System.Data.DataView dv)
        {
            #region
            os_GoodsType objs = new os_GoodsType();
            if (objs.Mapping(dv))
                return objs;
            return null;
            #endregion
        }
        #endregion

        #region 判断物体类别是否重复
        public static bool is名称重复(o_GoodsType goodsType)
        {//字符里面的单引号必须要两个
            #region
            // Names count as duplicates only under the same parent. An existing category (ID not
            // 0) is excluded so it can keep its own name when edited. ID 0 marks a new category,
            // which is checked against every sibling.
            string str_cond = "名称 = '" + (goodsType.名称 ?? "").Replace("'", "''") + "' And 上级ID = " + goodsType.上级ID;
            if (goodsType.分类ID != 0)
            {
                str_cond =
                    str_cond
                    + " and 分类ID <> "
                    + goodsType.分类ID;
            }
            if (Query_oByCond(str_cond) != null)
            {
                return true;
            }
            return false;
            #endregion
        }
        #endregion

        #region 删除时进行判断在物品类型中是否被其他表引用
        public static bool deleteBy分类编号(o_GoodsType goodsType, ref string msg)
        {
            #region
            if (goodsType == null)
            {
                msg = "没有传入相应的对象";
                return false;
            }
            //检查是否存在相关的分类记录
            if (biz_GoodsType.Query_osByCond("分类ID = " + goodsType.分类ID) == null)
            {
                msg = "没有相应的记录";
                return false;
            }
            //检查是否被物品表引用
            if (biz_Goods.Query_oByCond("分类编号 = '" + ("" + goodsType.分类编号).Replace("'", "''") + "'") != null)
            {
                msg = "被其他表引用不允许删除！";
                return false;
            }
            int i = goodsType.分类ID;
            if (Delete(i.ToString()) == false)
            {
                msg = "删除出现错误";
                return false;
            }
            // msg is set only on failure; on success it keeps whatever the caller passed in.
            return true;
            #endregion
        }
        #endregion
    }
}
