/*
 * Holds one usage record (date, module name, frequency) and fills itself from a DataRow, keeping
 * the constructor's defaults for any column that is DBNull.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// p_used_info 
	/// </summary>
	public class o_UsedInfo
	{

		#region Attribute

		private string _日期;

		private string _模块名称;

		private int _频率;

		/// <summary>
		/// 日期
		/// </summary>
		public string 日期 
		{ 
			get{return _日期;} 

			set{ _日期=value;} 
		}

		/// <summary>
		/// 模块名称
		/// </summary>
		public string 模块名称 
		{ 
			get{return _模块名称;} 

			set{ _模块名称=value;} 
		}

		/// <summary>
		/// 频率
		/// </summary>
		public int 频率 
		{ 
			get{return _频率;} 

			set{ _频率=value;} 
		}

		#endregion



		#region Construct

		public o_UsedInfo()
		{
            _日期="";
            _模块名称="";
            _频率=0;
		}

		#endregion



		#region Method

		/// <summary>
		/// 对DataRow赋值
		/// </summary>
		public void Mapping(DataRow dr)
		{
            // Each of these column names must exist in the row's table, or the DataRow indexer
            // throws.
            if(dr["日期"]!=System.DBNull.Value)
			_日期=dr["日期"].ToString();

            if(dr["模块名称"]!=System.DBNull.Value)
			_模块名称=dr["模块名称"].ToString();

            // int.Parse throws if the stored value's text is not an integer: "12" maps to 12, but
            // "1.5" fails.
            if(dr["频率"]!=System.DBNull.Value)
			_频率=int.Parse(dr["频率"].ToString());

		}


        #endregion



    }
}
