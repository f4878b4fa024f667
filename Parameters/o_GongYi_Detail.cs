/*
 * Carries one process detail row: the goods, its quantity, whether it is raw material or product,
 * and its warehouse, all under a process ID. The constructor zeroes every field, and Mapping
 * overwrites them from a DataRow.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{	
	/// <summary>
	/// 类名：GongYi_Detail
	/// 描述：工艺明细表实体类
	/// </summary>
	
	public class o_GongYi_Detail
	{
		/// <summary>工艺明细表名</summary>
		public const string TableName = "db_GongYi_Detail";
		private int _工艺明细ID;
		private int _工艺ID;
		private int _商品ID;
		private decimal _数量;
		private string _原料或产品;
		private int _仓库ID;


		///<summary></summary>
		public int 工艺明细ID
		{
			get{ return _工艺明细ID;}
			set{ _工艺明细ID=value;}
		}
		/// <summary></summary>
		public int 工艺ID
		{
			get{ return _工艺ID;}
			set{ _工艺ID=value;}
		}
		/// <summary></summary>
		public int 商品ID
		{
			get{ return _商品ID;}
			set{ _商品ID=value;}
		}
		/// <summary></summary>
		public decimal 数量
		{
			get{ return _数量;}
			set{ _数量=value;}
		}
		/// <summary></summary>
		public string 原料或产品
		{
			get{ return _原料或产品;}
			set{ _原料或产品=value;}
		}
		/// <summary></summary>
		public int 仓库ID
		{
			get{ return _仓库ID;}
			set{ _仓库ID=value;}
		}


        /// <summary>
        /// 类构造函数,实例化时将主键初始化
        /// </summary>
        public o_GongYi_Detail()
		{			
			// Every field starts at zero or an empty string, so an unmapped detail reads as ID 0
			// with 商品ID 0.
			_工艺明细ID=0;
			_工艺ID=0;
			_商品ID=0;
			_数量=0.0M;
			_原料或产品="";
			_仓库ID=0;
		}
		
		/// <summary>
		/// 把DataRow记录集中的值赋给大对象
		/// </summary>
		/// <param name="dr">记录集中的行</param>
		public void Mapping(DataRow dr)
		{				    
			// Unlike the other entities here, this Mapping checks no column for presence. All six
			// columns must be in the row, or the indexer throws; only DBNull values leave a field
			// as it was.
			if (dr["工艺明细ID"]!=System.DBNull.Value)
				_工艺明细ID=int.Parse(dr["工艺明细ID"].ToString() );  
			
			if (dr["工艺ID"]!=System.DBNull.Value)
				_工艺ID=int.Parse(dr["工艺ID"].ToString() );  
			
			if (dr["商品ID"]!=System.DBNull.Value)
				_商品ID=int.Parse(dr["商品ID"].ToString() );  
			
			if (dr["数量"]!=System.DBNull.Value)
				_数量=decimal.Parse(dr["数量"].ToString() );  
			
			if (dr["原料或产品"]!=System.DBNull.Value)
				_原料或产品=dr["原料或产品"].ToString();  
			
			if (dr["仓库ID"]!=System.DBNull.Value)
				_仓库ID=int.Parse(dr["仓库ID"].ToString() );
        }
    }
}
