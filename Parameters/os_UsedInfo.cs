/*
 * Maps the first table of a DataSet into an array of o_UsedInfo, one per row in row order, and
 * flags success in isValid.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// p_used_info 
	/// </summary>
	public class os_UsedInfo
	{

		#region Attribute

		public o_UsedInfo[] objs;
		public bool isValid;

		#endregion


		#region Construct

		public os_UsedInfo()
		{
			isValid=false;
		}

		#endregion

		
		#region Method

		/// <summary>
		/// 对数据集赋值
		/// </summary>
		public bool Mapping(DataSet ds)
		{
			if(ds==null)
				return false;
			
			if(ds.Tables.Count==0)
				return false;

			DataTable dt=ds.Tables[0];
			if(dt.Rows.Count<1)
				return false;
			
			// isValid and objs are set only on this path; on a false return they stay false and
			// null.
			isValid=true;

			objs=new o_UsedInfo[dt.Rows.Count];
			for(int i=0;i<dt.Rows.Count;i++)
			{
				objs[i]=new o_UsedInfo();
				objs[i].Mapping(dt.Rows[i]);
			}

			return true;
		}


		#endregion
	}
}
