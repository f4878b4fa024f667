/*
 * Holds one outgoing order record as plain properties and fills them from a DataRow. The
 * constructor gives every property a known default of zero, an empty string or DateTime.MinValue.
 * Mapping then overwrites only the fields whose column is not DBNull, so any other field keeps its
 * prior value.
 */
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// o_Piao_Out_Order 的摘要说明。
	/// </summary>
	public partial class o_Piao_Out_Order
	{
		public o_Piao_Out_Order()
		{
			订单票ID = 0;
			顾客ID = 0;
 	 		票号 = "";
 	 		// A date keeps DateTime.MinValue when the row gives DBNull for it, so callers can test
 	 		// for that value.
 	 		交货日期 = DateTime.MinValue;
 	 		录入日期 = DateTime.MinValue;
 	 		经办人 = "";
			强制仓库ID = 0;
			品种数 = 0;
			订单金额 = 0;
			操作员 = "";
 	 		备注 = "";
 	 		状态 = "";
 	 		单据号 = "";
		}
		private int _订单票ID;
		public int 订单票ID 
		{
			get {return _订单票ID;} 
			set{ _订单票ID=value;}
		}
		private int _顾客ID;
		public int 顾客ID 
		{
			get {return _顾客ID;} 
			set{ _顾客ID=value;}
		}
		private string _票号;
		public string 票号 
		{
			get {return _票号;} 
			set{ _票号=value;}
		}
		private DateTime _交货日期;
		public DateTime 交货日期 
		{
			get {return _交货日期;} 
			set{ _交货日期=value;}
		}
		private DateTime _录入日期;
		public DateTime 录入日期 
		{
			get {return _录入日期;} 
			set{ _录入日期=value;}
		}
		private string _经办人;
		public string 经办人 
		{
			get {return _经办人;} 
			set{ _经办人=value;}
		}
		private int _强制仓库ID;
		public int 强制仓库ID 
		{
			get {return _强制仓库ID;} 
			set{ _强制仓库ID=value;}
		}
		private int _品种数;
		public int 品种数 
		{
			get {return _品种数;} 
			set{ _品种数=value;}
		}
		private decimal _订单金额;
		public decimal 订单金额 
		{
			get {return _订单金额;} 
			set{ _订单金额=value;}
		}
		private string _操作员;
		public string 操作员 
		{
			get {return _操作员;} 
			set{ _操作员=value;}
		}
		private string _备注;
		public string 备注 
		{
			get {return _备注;} 
			set{ _备注=value;}
		}
		private string _状态;
		public string 状态 
		{
			get {return _状态;} 
			set{ _状态=value;}
		}
		private string _单据号;
		public string 单据号 
		{
			get {return _单据号;} 
			set{ _单据号=value;}
		}


		/// <summary>
		/// 加载一个数据行
		/// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
			// Numeric and date columns go through ToString and then Parse, so each value's text
			// must parse under the current culture or a FormatException is thrown. A row without
			// one of these column names throws from the DataRow indexer.
			if(dr["订单票ID"] != DBNull.Value)
				_订单票ID = int.Parse(dr["订单票ID"].ToString());
			if(dr["顾客ID"] != DBNull.Value)
				_顾客ID = int.Parse(dr["顾客ID"].ToString());
			if(dr["票号"] != DBNull.Value)
				_票号 = dr["票号"].ToString();
			if(dr["交货日期"] != DBNull.Value)
				_交货日期 = DateTime.Parse(dr["交货日期"].ToString());
			if(dr["录入日期"] != DBNull.Value)
				_录入日期 = DateTime.Parse(dr["录入日期"].ToString());
			if(dr["经办人"] != DBNull.Value)
				_经办人 = dr["经办人"].ToString();
			if(dr["强制仓库ID"] != DBNull.Value)
				_强制仓库ID = int.Parse(dr["强制仓库ID"].ToString());
			if(dr["品种数"] != DBNull.Value)
				_品种数 = int.Parse(dr["品种数"].ToString());
			// Example: a 订单金额 cell holding 12.50 sets _订单金额 to 12.50m. A DBNull cell leaves it at
			// 0 on a fresh object.
			if(dr["订单金额"] != DBNull.Value)
				_订单金额 = decimal.Parse(dr["订单金额"].ToString());
			if(dr["操作员"] != DBNull.Value)
				_操作员 = dr["操作员"].ToString();
			if(dr["备注"] != DBNull.Value)
				_备注 = dr["备注"].ToString();
			if(dr["状态"] != DBNull.Value)
				_状态 = dr["状态"].ToString();
			if(dr["单据号"] != DBNull.Value)
				_单据号 = dr["单据号"].ToString();
		}
	}
}
