/*
 * Holds one record's fields as a plain data object. The constructor gives every field a default.
 * Mapping then overwrites each field whose column in the given DataRow is not DBNull. A field
 * whose column is DBNull keeps its default, so a caller cannot tell a null column from a real zero
 * or empty value. Numeric and date columns are read through ToString and then Parse. A value that
 * does not parse throws, and so does a column name missing from the row's table.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;

namespace Parameters
{
	public class o_Piao_Change
	{
		#region 字段属性
		int _转换票ID;
		public int 转换票ID
		{
			set{_转换票ID=value;}
			get{return _转换票ID;}
		}
		int _商品ID;
		public int 商品ID
		{
			set{_商品ID=value;}
			get{return _商品ID;}
		}
		int _仓库ID;
		public int 仓库ID
		{
			set{_仓库ID=value;}
			get{return _仓库ID;}
		}
		string _拆分或合并;
		public string 拆分或合并
		{
			set{_拆分或合并=value;}
			get{return _拆分或合并;}
		}
		DateTime _日期;
		public DateTime 日期
		{
			set{_日期=value;}
			get{return _日期;}
		}
		DateTime _时间;
		public DateTime 时间
		{
			set{_时间=value;}
			get{return _时间;}
		}
		string _票号;
		public string 票号
		{
			set{_票号=value;}
			get{return _票号;}
		}
		string _操作员;
		public string 操作员
		{
			set{_操作员=value;}
			get{return _操作员;}
		}
		string _经办人;
		public string 经办人
		{
			set{_经办人=value;}
			get{return _经办人;}
		}
		decimal _数量;
		public decimal 数量
		{
			set{_数量=value;}
			get{return _数量;}
		}
		decimal _单价;
		public decimal 单价
		{
			set{_单价=value;}
			get{return _单价;}
		}
		decimal _金额;
		public decimal 金额
		{
			set{_金额=value;}
			get{return _金额;}
		}
		string _批号;
		public string 批号
		{
			set{_批号=value;}
			get{return _批号;}
		}
		string _备注;
		public string 备注
		{
			set{_备注=value;}
			get{return _备注;}
		}
		int _票供应商ID;
		public int 票供应商ID
		{
			set{_票供应商ID=value;}
			get{return _票供应商ID;}
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// These defaults (0, empty string, DateTime.MinValue) are what a field reads as when
		/// Mapping skips it because its column is DBNull, so no string field is ever null after
		/// construction.
		/// </summary>
		public o_Piao_Change()
		{
			_转换票ID=0;
			_商品ID=0;
			_仓库ID=0;
			_拆分或合并="";
			_日期=DateTime.MinValue;
			_时间=DateTime.MinValue;
			_票号="";
			_操作员="";
			_经办人="";
			_数量=0;
			_单价=0;
			_金额=0;
			_批号="";
			_备注="";
			_票供应商ID=0;
		}
		#endregion
		
		/// <summary>
		///  用DataRow初始化类的实例
		/// </summary>
		/// <param name="dr"></param>
		public void Mapping(DataRow dr)
		{
			// Each conversion goes through the value's string form and the current culture. Text
			// such as "abc" in a numeric column throws FormatException and stops the method
			// partway, with the fields before it already overwritten.
			if(dr["转换票ID"]!=System.DBNull.Value) this._转换票ID=int.Parse(dr["转换票ID"].ToString());
			if(dr["商品ID"]!=System.DBNull.Value) this._商品ID=int.Parse(dr["商品ID"].ToString());
			if(dr["数量"]!=System.DBNull.Value) this._数量=decimal.Parse(dr["数量"].ToString());
			if(dr["经办人"]!=System.DBNull.Value) this._经办人=dr["经办人"].ToString();
			if(dr["仓库ID"]!=System.DBNull.Value) this._仓库ID=int.Parse(dr["仓库ID"].ToString());
			if(dr["备注"]!=System.DBNull.Value) this._备注=dr["备注"].ToString();
			if(dr["操作员"]!=System.DBNull.Value) this._操作员=dr["操作员"].ToString();
			// 时间 and 日期 are parsed independently. Each keeps its own date and time parts, and
			// neither is combined with the other.
			if(dr["时间"]!=System.DBNull.Value) this._时间=DateTime.Parse(dr["时间"].ToString());
			if(dr["日期"]!=System.DBNull.Value) this._日期=DateTime.Parse(dr["日期"].ToString());
			if(dr["拆分或合并"]!=System.DBNull.Value) this._拆分或合并=dr["拆分或合并"].ToString();
			if(dr["票号"]!=System.DBNull.Value) this._票号=dr["票号"].ToString();
			if(dr["批号"]!=System.DBNull.Value) this._批号=dr["批号"].ToString();
			if(dr["金额"]!=System.DBNull.Value) this._金额=decimal.Parse(dr["金额"].ToString());
			if(dr["单价"]!=System.DBNull.Value) this._单价=decimal.Parse(dr["单价"].ToString());
			if(dr["票供应商ID"]!=System.DBNull.Value) this._票供应商ID=int.Parse(dr["票供应商ID"].ToString());
		}
		
	}
}
