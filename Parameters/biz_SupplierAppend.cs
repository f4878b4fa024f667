/*
 * Static wrappers that pass supplier-append records to a new db_SupplierAppend for insert, update,
 * delete and queries. Each call builds its own db_SupplierAppend, so no state is shared between
 * calls. Query results arrive as a DataSet and are turned into objects by
 * os_SupplierAppend.Mapping. When Mapping returns false, the query methods return null instead of
 * an object or collection.
 */
using System.Data;
using System.Runtime.CompilerServices;

namespace Parameters
{
	public partial class biz_SupplierAppend
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public biz_SupplierAppend()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Add(o_SupplierAppend obj1)
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			return db1.Insert(obj1);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Modify(o_SupplierAppend obj1)
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			return db1.Update(obj1);
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool Delete(string str_信息ID)
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			return db1.Delete(str_信息ID);
		}
	
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static os_SupplierAppend QueryAll()
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			DataSet ds1 = db1.SelectAll();
			os_SupplierAppend objs1 = new os_SupplierAppend();
			// Only a successful Mapping yields the collection; otherwise callers get null rather
			// than an empty collection.
			if (objs1.Mapping(ds1))
			{
				return objs1;
			}
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static o_SupplierAppend Query_oByID(string str_信息ID)
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			DataSet ds1 = db1.SelectByID(str_信息ID);
			os_SupplierAppend objs1 = new os_SupplierAppend();
			if (objs1.Mapping(ds1))
			{
				// Returns the first mapped row as a single object.
				return objs1.objs[0];
			}
			return null;
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static o_SupplierAppend Query_oByCond(string cond)
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			DataSet ds1 = db1.SelectByCond(cond);
			os_SupplierAppend objs1 = new os_SupplierAppend();
			if (objs1.Mapping(ds1))
			{
				// The condition may match several rows, but only the first mapped one is returned;
				// Query_osByCond returns them all.
				return objs1.objs[0];
			}
			return null;
		}
	
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static os_SupplierAppend Query_osByCond(string cond)
		{
			db_SupplierAppend db1 = new db_SupplierAppend();
			DataSet ds1 = db1.SelectByCond(cond);
			os_SupplierAppend objs1 = new os_SupplierAppend();
			if (!objs1.Mapping(ds1))
			{
				return null;
			}
			return objs1;
		}
	}
}
