/*
 * Turns the rows of a DataSet's first table into an array of o_Piao_Out_Order, one object per row.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// os_Piao_Out_Order 的摘要说明。
	/// </summary>
	public class os_Piao_Out_Order
	{
		public o_Piao_Out_Order[] objs;
		public bool isValid;		//true:返回值可用;  false:返回值不可用
		public os_Piao_Out_Order()
		{
			isValid = false;
		}
		
		/// <summary>
		/// Returns false, leaving isValid and objs unchanged, for a null DataSet, no tables or an
		/// empty first table.
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if(ds == null) return false;
			if(ds.Tables.Count == 0) return false;
			DataTable dt = ds.Tables[0];
			if(dt.Rows.Count < 1) return false;
			else
				isValid = true;
			objs = new o_Piao_Out_Order[dt.Rows.Count];
			for(int i = 0; i < dt.Rows.Count; i ++)
			{
				objs[i] = new o_Piao_Out_Order();
				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
	}
}
