/*
 * Turns the first table of a DataSet into an array of o_Piao_Change, one per row, each filled by
 * that row's Mapping. isValid is set to true only once a non-empty table is found.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;

namespace Parameters
{
	public class os_Piao_Change
	{
		public os_Piao_Change()
		{
			isValid = false;
		}
		/// <summary>
		///  用DataSet初始化类的实例
		/// </summary>
		/// <param name="ds"></param>
		public bool Mapping(DataSet ds)
		{
			if(ds == null)
			{
				return false;
			}
			
			if(ds.Tables.Count == 0)
			{
				return false;
			}
			
			DataTable dt = ds.Tables[0];
			// A null set, a set with no tables, or an empty first table returns false and leaves
			// objs and isValid untouched. Any tables after the first are ignored.
			if(dt.Rows.Count < 1)
			{
				return false;
			}
			else
			{isValid = true;}
			objs = new o_Piao_Change[dt.Rows.Count];
			int i = 0;
			// Rows are mapped in table order, so objs[i] always corresponds to dt.Rows[i].
			while(i < dt.Rows.Count)
			{
				objs[i] = new o_Piao_Change();
				objs[i].Mapping(dt.Rows[i]);
				i++;
			}
			
			return true;
		}
		
		public o_Piao_Change[] objs;
		public bool isValid;
	}
}
