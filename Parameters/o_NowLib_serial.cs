/// <summary>
/// 此文件由工具自动生成，请勿自行修改
/// </summary>

using System;
using System.Data;
namespace Parameters
{
	/// <summary>
	/// 参数模型:o_NowLib_serial
	/// </summary>
	public class o_NowLib_serial
	{	
		#region Constructor
		/// <summary>
		/// 参数模型构造函数
		/// </summary>
		public o_NowLib_serial()
		{ 
			// Strings start empty and numbers at zero, so the properties never return null before
			// Mapping runs, and these defaults remain for any column Mapping skips.
			this._序列号 = "";
			this._商品ID = 0;
			this._仓库ID = 0;
			this._状态 = "";
			this._进价 = 0; 
			this._备注 = "";
		}
		#endregion
		
		#region Mapping
		/// <summary>
		/// Copies each value from the row into the matching field by exact column name, in a fixed
		/// order; a field keeps its current value when its column is absent or holds DBNull.
		/// </summary>
		public void Mapping(DataRow dr)
		{   
            string colName;

            colName="序列号";
			// IndexOf returns -1 for a missing column, so rows from tables that hold only some of
			// these columns still map without error.
			if (dr.Table.Columns.IndexOf(colName) >= 0)
            { 
                
                if ((dr[colName] != DBNull.Value))  {
				_序列号=dr[colName].ToString(); 
                }
			}
			colName="商品ID";
			if (dr.Table.Columns.IndexOf(colName) >= 0)
            { 
                
                if ((dr[colName] != DBNull.Value))  {
				// The value is turned into text and then parsed, so text such as "12.0", or a
				// number outside the int range, throws instead of mapping.
				_商品ID=int.Parse(dr[colName].ToString()); 
                }
			}
			colName="仓库ID";
			if (dr.Table.Columns.IndexOf(colName) >= 0)
            { 
                
                if ((dr[colName] != DBNull.Value))  {
				_仓库ID=int.Parse(dr[colName].ToString()); 
                }
			}
			colName="状态";
			if (dr.Table.Columns.IndexOf(colName) >= 0)
            { 
                
                if ((dr[colName] != DBNull.Value))  {
				_状态=dr[colName].ToString(); 
                }
			}
			colName="进价";
			if (dr.Table.Columns.IndexOf(colName) >= 0)
            { 
                
                if ((dr[colName] != DBNull.Value))  {
				// The round trip through text uses the current culture both ways; for example, a
				// cell holding 12.5 becomes "12.5" and then 12.5m.
				_进价=decimal.Parse(dr[colName].ToString()); 
                }
			}
			colName="备注";
			if (dr.Table.Columns.IndexOf(colName) >= 0)
            { 
                
                if ((dr[colName] != DBNull.Value))  {
				_备注=dr[colName].ToString(); 
                }
			}
		}
		#endregion
		
		#region Model		
     
		
		private string _序列号;
		/// <summary>
		/// 序列号
		/// </summary>
		public string 序列号
		{
			get{ return _序列号; }
			set{ _序列号 = value; }
		}						
					
		private int _商品ID;
		/// <summary>
		/// 商品ID
		/// </summary>
		public int 商品ID
		{
			get{ return _商品ID; }
			set{ _商品ID = value; }
		}						
					
		private int _仓库ID;
		/// <summary>
		/// 仓库ID
		/// </summary>
		public int 仓库ID
		{
			get{ return _仓库ID; }
			set{ _仓库ID = value; }
		}						
					
		private string _状态;
		/// <summary>
		/// 状态
		/// </summary>
		public string 状态
		{
			get{ return _状态; }
			set{ _状态 = value; }
		}						
					
		private decimal _进价;
		/// <summary>
		/// 进价
		/// </summary>
		public decimal 进价
		{
			get{ return _进价; }
			set{ _进价 = value; }
		}						
					
		private string _备注;
		/// <summary>
		/// 备注
		/// </summary>
		public string 备注
		{
			get{ return _备注; }
			set{ _备注 = value; }
		}						
		#endregion
	}
}
