/*
 * Static facade over db_HistoryPrice for history price records keyed by a product ID and customer
 * ID pair. Writes pass the record or key straight through and return the data layer's bool. Reads
 * fetch a DataSet and let os_HistoryPrice map it into objects. Every call builds its own
 * db_HistoryPrice and os_HistoryPrice, so calls share no state and need no set order.
 */
using System.Data;
	
namespace Parameters
{
	public class biz_HistoryPrice
	{
		
		public biz_HistoryPrice()
		{}
		/// <summary>
		/// 添加
		/// </summary>
		public static bool Add(o_HistoryPrice obj1)
		{
			db_HistoryPrice obj=new db_HistoryPrice();
			return obj.Insert(obj1);
		}
		/// <summary>
		/// 修改
		/// </summary>
		public static bool Modify(o_HistoryPrice obj1)
		{
			db_HistoryPrice obj=new db_HistoryPrice();
			return obj.Update(obj1);
		}
		/// <summary>
		/// 删除
		/// </summary>
		public static bool Delete(string str_商品ID,string str_顾客ID)
		{
			db_HistoryPrice obj=new db_HistoryPrice();
			return obj.Delete( str_商品ID, str_顾客ID);
		}
		//============= 基本方法到此结束。以下可根据需要添加自定义方法 =============//
		/// <summary>
		/// 查询所有
		/// </summary>
		public static os_HistoryPrice QueryAll()
		{
			os_HistoryPrice obj1 = new os_HistoryPrice();
			db_HistoryPrice obj = new db_HistoryPrice();
			DataSet ds=obj.SelectAll(); 
			// A false mapping result becomes a null return, so callers must check for null rather
			// than for an empty collection.
			if (obj1.Mapping(ds)==false)
				return null;			
			return obj1; 
		}
		/// <summary>
		/// 按ID查询
		/// </summary>
		public static o_HistoryPrice Query_oByID(string str_商品ID,string str_顾客ID)
		{
			os_HistoryPrice obj1 = new os_HistoryPrice();
			db_HistoryPrice obj = new db_HistoryPrice();
			DataSet ds=obj.SelectByID(str_商品ID,str_顾客ID);
			if (obj1.Mapping(ds)==false)
				return null;
			// Only the first mapped object is returned; any further rows for the same key pair are
			// ignored.
			return obj1.objs[0];
		}
		/// <summary>
		/// 按条件查询oneObj（注：条件设定，条件中字段要用别名）
		/// </summary>
		public static o_HistoryPrice Query_oByCond(string cond)
		{
			os_HistoryPrice obj1 = new os_HistoryPrice();
			db_HistoryPrice obj = new db_HistoryPrice();
			// The condition text goes to the data layer unchanged, and only the first resulting
			// object is kept.
			DataSet ds=obj.SelectByCond(cond);
			if (obj1.Mapping(ds)==false)
				return null;
			return obj1.objs[0];
		}
		/// <summary>
		/// 按条件查询obj（注：条件设定，条件中字段要用别名）
		/// </summary>
		public static os_HistoryPrice Query_osByCond(string cond)
		{
			os_HistoryPrice obj1 = new os_HistoryPrice();
			db_HistoryPrice obj = new db_HistoryPrice();
			DataSet ds=obj.SelectByCond(cond);
			if (obj1.Mapping(ds)==false)
				return null;
			return obj1;
		}
	}
}
