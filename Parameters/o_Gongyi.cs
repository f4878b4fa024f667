/*
 * Holds one record's integer ID and four text values and fills them from a DataRow by column
 * position. The constructor sets 0 and empty strings, and Mapping overwrites only columns that are
 * not DBNull, so null columns keep those defaults.
 */
using System;
using System.Data;
namespace Parameters
{
	public class o_Gongyi
	{
		private int _工艺ID;
		private string _工艺名称;
		private string _分类;
		private string _备注;
		private string _是否停用;

		public int 工艺ID
		{
			get
			{
				return _工艺ID;
			}
			set
			{
				_工艺ID = value;
			}
		}
		public string 工艺名称
		{
			get
			{
				return _工艺名称;
			}
			set
			{
				_工艺名称 = value;
			}
		}
		public string 分类
		{
			get
			{
				return _分类;
			}
			set
			{
				_分类 = value;
			}
		}
		public string 备注
		{
			get
			{
				return _备注;
			}
			set
			{
				_备注 = value;
			}
		}
		public string 是否停用
		{
			get
			{
				return _是否停用;
			}
			set
			{
				_是否停用 = value;
			}
		}
		/// <summary>
		/// 构造函数
		/// </summary>
		public o_Gongyi()
		{
			_工艺ID = 0;
			_工艺名称 = "";
			_分类 = "";
			_备注 = "";
			_是否停用 = "";
		}
		/// <summary>
		/// Reads columns 0 to 4 by index, so the row's column order must match the field order, and
		/// a row with fewer than five columns throws.
		/// </summary>
		public void Mapping(DataRow dr)
		{
			if (dr[0] != DBNull.Value) {
				// The value is parsed from its text, so "12" becomes 12, while text that is not an
				// integer makes int.Parse throw.
				_工艺ID = int.Parse(dr[0].ToString());			
			}
			if (dr[1] != DBNull.Value) {
				_工艺名称 = dr[1].ToString();			
			}

			if (dr[2] != DBNull.Value) {
				_分类 = dr[2].ToString();			
			}
			if (dr[3] != DBNull.Value) {
				_备注 = dr[3].ToString();			
			}
			if (dr[4] != DBNull.Value) {
				_是否停用 = dr[4].ToString();			
			}
		}
	}
}
