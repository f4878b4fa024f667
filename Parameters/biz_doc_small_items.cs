/*
 * Handles small lookup items grouped by category. Each query creates a data-access object, fetches
 * a DataSet and maps it into a collection, returning null when mapping fails. Saving checks the
 * category against a fixed list and rejects a name that a different row in that category already
 * uses. It then inserts when MainID is zero and updates otherwise, returning a message where an
 * empty string means success.
 */
using Frame;
using System;
using System.Web;
using System.Collections.Generic;
using System.Data;

namespace Parameters
{
	public class biz_doc_small_items
	{
	    /// <summary> 根据类别查询资料 </summary>
		public static os_doc_small_items QueryByClass(string className)
		{
			db_doc_small_items db1;
			DataSet ds;
			os_doc_small_items os1;

			db1 = new db_doc_small_items();
			ds = db1.SelectByClass(className);
			os1 = new os_doc_small_items();
			if (os1.Mapping(ds) == false) return null;
			return os1;
		}

	    /// <summary> 类别列表 </summary>
		public static IList<string> get_类别列表()
		{
			IList<string> ls1 = new List<string>();
			ls1.Add("单位");
			ls1.Add("商品品牌");
			ls1.Add("付款方式");
			ls1.Add("客户分类");
			ls1.Add("供应商分类");
			ls1.Add("所属区域");
			ls1.Add("摘要_财务");
			ls1.Add("摘要_采购");
			ls1.Add("摘要_盘点");
			ls1.Add("摘要_调库");
			ls1.Add("摘要_加工");
			ls1.Add("摘要_损溢");
			ls1.Add("摘要_销售");
			return ls1;
		}


	    /// <summary> 保存小资料 </summary>
		public static string 保存小资料(o_doc_small_items saveSmall)
		{
			string strMsg;

			if (saveSmall == null)
				return "o_doc_small_items 参数为空";

			if (string.IsNullOrEmpty(saveSmall.类别))
				return "类别为空";

			// Only the thirteen names in get_类别列表 are accepted, so a new category must be listed
			// there before its items can be saved.
			if (get_类别列表().Contains(saveSmall.类别) == false)
				return "类别不存在";

			if (string.IsNullOrEmpty(saveSmall.名称))
				return "名称为空";

			// Builds the duplicate filter. Single quotes in the name are doubled for the SQL
			// literal, and excluding the row's own MainID lets an update keep its current name,
			// while a new row (MainID 0) is checked against rows whose mainID is not 0.
			strMsg = string.Concat("类别='", saveSmall.类别,
					"' and 名称='", saveSmall.名称.Replace("'", "''"),
					"' and mainID<>", saveSmall.MainID);

			if (biz_doc_small_items.Query_oByCond(strMsg) != null)
				return "此类别已存在该名称的小资料了";

			if (saveSmall.MainID == 0)
			{
				if (Add(saveSmall) == false) return "添加小资料失败";
			}
			else
			{
				if (Modify(saveSmall) == false) return "修改小资料失败";
			}
			return "";
		}
		public biz_doc_small_items()
		{ }
		public static bool Add(o_doc_small_items obj1)
		{
			db_doc_small_items db1 = new db_doc_small_items();
			return db1.Insert(obj1);
		}
		public static bool Modify(o_doc_small_items obj1)
		{
			db_doc_small_items db1 = new db_doc_small_items();
			return db1.Update(obj1);
		}
		public static bool Delete(string str_MainID)
		{
			db_doc_small_items db1 = new db_doc_small_items();
			return db1.Delete(str_MainID);
		}
		public static os_doc_small_items QueryAll()
		{
			db_doc_small_items db1;
			DataSet ds;
			os_doc_small_items os1;

			db1 = new db_doc_small_items();
			ds = db1.SelectAll();
			os1 = new os_doc_small_items();
			if (os1.Mapping(ds) == false) return null;
			return os1;
		}
		public static o_doc_small_items Query_oByID(string str_MainID)
		{
			db_doc_small_items db1;
			DataSet ds;
			os_doc_small_items os1;

			db1 = new db_doc_small_items();
			ds = db1.SelectByID(str_MainID);
			os1 = new os_doc_small_items();
			if (os1.Mapping(ds) == false) return null;
			// Returns null both when mapping fails and when no row matches, so callers cannot tell
			// the two cases apart.
			if (os1.objs.Length == 0) return null;
			return os1.objs[0];
		}
		public static o_doc_small_items Query_oByCond(string cond)
		{
			db_doc_small_items db1;
			DataSet ds;
			os_doc_small_items os1;

			db1 = new db_doc_small_items();
			ds = db1.SelectByCond(cond);
			os1 = new os_doc_small_items();
			if (os1.Mapping(ds) == false) return null;
			// Only the first matching row is returned, and any further matches are ignored.
			if (os1.objs.Length == 0) return null;
			return os1.objs[0];
		}
		public static os_doc_small_items Query_osByCond(string cond)
		{
			db_doc_small_items db1;
			DataSet ds;
			os_doc_small_items os1;

			db1 = new db_doc_small_items();
			ds = db1.SelectByCond(cond);
			os1 = new os_doc_small_items();
			if (os1.Mapping(ds) == false) return null;
			return os1;
		}
	}
}
