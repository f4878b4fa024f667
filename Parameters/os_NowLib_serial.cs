/// <summary>
/// 此文件由工具自动生成，请勿自行修改
/// </summary>

using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// 对象类:os_NowLib_serial
	/// </summary>
	public partial class os_NowLib_serial
	{
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public os_NowLib_serial()
		{ 
            // isValid stays false until Mapping finds at least one row.
            isValid = false;
		} 
		#endregion
		
		#region Mapping
		/// <summary>
		/// 映射数据集
		/// </summary>
		/// <param name="ds">参数数据集</param>
		public bool Mapping(DataSet ds)
		{
			// On these early returns, objs and isValid keep their earlier values.
			if (ds == null) return false;
			// 表为0时

			if (ds.Tables.Count == 0) return false;
			if (ds.Tables[0].Rows.Count < 1) return false;

			// Only the first table is read.
			isValid = true;
			DataTable dt=ds.Tables[0];
			{
				// Builds one object per row, in row order, and replaces any earlier array.
				objs = new o_NowLib_serial[dt.Rows.Count];
					for (int jj = 0; jj < dt.Rows.Count; jj++)
					{
						objs[jj] = new o_NowLib_serial();
						objs[jj].Mapping(dt.Rows[jj]);
					}
			}
			
			return true;
		}
		#endregion
		
		#region Model
		public o_NowLib_serial[] objs;
		public  bool isValid;
		#endregion
	}
}
