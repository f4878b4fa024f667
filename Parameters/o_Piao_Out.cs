/*
 * Holds one sales ticket as thirty typed fields that can be filled from an ADO.NET DataRow. Each
 * private field has a plain get/set property. The constructor resets every field to zero, an empty
 * string or DateTime.MinValue. Mapping then overwrites only the fields whose columns exist in the
 * row's table and hold a non-DBNull value, so anything absent or null keeps its earlier value.
 * Each value is turned into text with ToString and parsed back, so the results depend on the
 * current culture's number and date formats.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Piao_Out
    {
        /// <summary>
        /// Each field backs exactly one property of the same name, minus the underscore, and
        /// nothing else reads or writes these fields.
        /// </summary>
        private int _销售票ID;      //销售票ID
        private int _顾客ID;      //顾客ID
        private int _班组ID;      //班组ID
        private int _强制仓库ID;      //强制仓库ID
        private string _销售方式;      //销售方式
        private DateTime _日期;      //日期
        private string _票号;      //票号
        private DateTime _时间;      //时间
        private string _操作员;      //操作员
        private string _业务员;      //业务员
        private string _收款员;      //收款员
        private int _品种数;      //品种数
        private string _付款方式;      //付款方式
        private decimal _收银;      //收银
        private decimal _收款额;      //收款额
        private decimal _欠款额;      //欠款额
        private decimal _优惠额;      //优惠额
        private decimal _销售金额;      //销售金额
        private decimal _成本金额;      //成本金额
        private decimal _利润;      //利润
        private string _票状态;      //票状态
        private string _备注;      //备注
        private string _单据号;      //单据号
        private int _订单票ID;      //订单票ID
        private string _付款说明;      //付款说明
        private string _评价;      //评价
        private int _退入仓库ID;      //退入仓库ID
        private int _仓库ID;      //离开仓库
        private decimal _本次积分;      //本次积分
        private int _打印次数;      //打印次数

        /// <summary>
        /// None of the properties validate their input: any int or decimal is accepted, and a
        /// string property can be set to null even though the constructor starts it at an empty
        /// string.
        /// </summary>
        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }
        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }
        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }
        public int 强制仓库ID
        {
            get { return _强制仓库ID; }
            set { _强制仓库ID = value; }
        }
        public string 销售方式
        {
            get { return _销售方式; }
            set { _销售方式 = value; }
        }
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }
        public string 票号
        {
            get { return _票号; }
            set { _票号 = value; }
        }
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public string 业务员
        {
            get { return _业务员; }
            set { _业务员 = value; }
        }
        public string 收款员
        {
            get { return _收款员; }
            set { _收款员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        public decimal 收银
        {
            get { return _收银; }
            set { _收银 = value; }
        }
        public decimal 收款额
        {
            get { return _收款额; }
            set { _收款额 = value; }
        }
        public decimal 欠款额
        {
            get { return _欠款额; }
            set { _欠款额 = value; }
        }
        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }
        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }
        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }
        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }
        public string 票状态
        {
            get { return _票状态; }
            set { _票状态 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public string 单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public string 付款说明
        {
            get { return _付款说明; }
            set { _付款说明 = value; }
        }
        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }
        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public decimal 本次积分
        {
            get { return _本次积分; }
            set { _本次积分 = value; }
        }
        public int 打印次数
        {
            get { return _打印次数; }
            set { _打印次数 = value; }
        }

        /// <summary>
        /// After construction no string field is null and no numeric field is unset, so a caller
        /// can read any property before or without calling Mapping.
        /// </summary>
        public o_Piao_Out()
		{
			_销售票ID=0;
			_顾客ID=0;
			_班组ID=0;
			_强制仓库ID=0;
			_销售方式="";
			// The two DateTime fields start at DateTime.MinValue. A ticket never mapped from a row
			// with non-null 日期 or 时间 columns reports that value.
			_日期=DateTime.MinValue;
			_票号="";
			_时间=DateTime.MinValue;
			_操作员="";
			_业务员="";
			_收款员="";
			_品种数=0;
			_付款方式="";
			_收银=0;
			_收款额=0;
			_欠款额=0;
			_优惠额=0;
			_销售金额=0;
			_成本金额=0;
			_利润=0;
			_票状态="";
			_备注="";
			_单据号="";
			_订单票ID=0;
			_付款说明="";
			_评价="";
			_退入仓库ID=0;
			_仓库ID=0;
			_本次积分=0;
			_打印次数=0;
		}
		
		/// <summary>
		/// Requires a non-null row that belongs to a table, because dr.Table supplies the column
		/// list. On a new instance, missing columns leave the constructor defaults. On a reused
		/// instance they leave the values from the previous call, so reset or recreate the object
		/// when loading an unrelated row.
		/// </summary>
		public void Mapping(DataRow dr)
        {
			// i receives the column's index, or -1 when the table has no column with that name.
			// Each test checks i first, and the && short-circuits, so the by-name indexer dr[...]
			// runs only for columns that exist; indexing a missing name would throw.
			int i;
			i=dr.Table.Columns.IndexOf("销售票ID");
			// Integer columns go through text: a stored 42 becomes "42" and then 42. Text with a
			// fraction, such as "3.5", makes int.Parse throw FormatException. That ends the
			// mapping part-way: fields mapped above keep their new values and fields below keep
			// their old ones.
			if(i>=0 && dr["销售票ID"]!=DBNull.Value) 销售票ID=int.Parse(dr["销售票ID"].ToString());
			i=dr.Table.Columns.IndexOf("顾客ID");
			if(i>=0 && dr["顾客ID"]!=DBNull.Value) 顾客ID=int.Parse(dr["顾客ID"].ToString());
			i=dr.Table.Columns.IndexOf("班组ID");
			if(i>=0 && dr["班组ID"]!=DBNull.Value) 班组ID=int.Parse(dr["班组ID"].ToString());
			i=dr.Table.Columns.IndexOf("强制仓库ID");
			if(i>=0 && dr["强制仓库ID"]!=DBNull.Value) 强制仓库ID=int.Parse(dr["强制仓库ID"].ToString());
			i=dr.Table.Columns.IndexOf("销售方式");
			// String columns are copied as their ToString text, so a non-string column type still
			// yields its textual form here.
			if(i>=0 && dr["销售方式"]!=DBNull.Value) 销售方式=dr["销售方式"].ToString();
			i=dr.Table.Columns.IndexOf("日期");
			// The date is formatted to text and parsed back under the current culture. The round
			// trip works when both steps use the same culture, and any time-of-day part of the
			// value is kept.
			if(i>=0 && dr["日期"]!=DBNull.Value) 日期=DateTime.Parse(dr["日期"].ToString());
			i=dr.Table.Columns.IndexOf("票号");
			if(i>=0 && dr["票号"]!=DBNull.Value) 票号=dr["票号"].ToString();
			i=dr.Table.Columns.IndexOf("时间");
			// 时间 is parsed the same way as 日期, independently, so a row may carry one without the
			// other.
			if(i>=0 && dr["时间"]!=DBNull.Value) 时间=DateTime.Parse(dr["时间"].ToString());
			i=dr.Table.Columns.IndexOf("操作员");
			if(i>=0 && dr["操作员"]!=DBNull.Value) 操作员=dr["操作员"].ToString();
			i=dr.Table.Columns.IndexOf("业务员");
			if(i>=0 && dr["业务员"]!=DBNull.Value) 业务员=dr["业务员"].ToString();
			i=dr.Table.Columns.IndexOf("收款员");
			if(i>=0 && dr["收款员"]!=DBNull.Value) 收款员=dr["收款员"].ToString();
			i=dr.Table.Columns.IndexOf("品种数");
			if(i>=0 && dr["品种数"]!=DBNull.Value) 品种数=int.Parse(dr["品种数"].ToString());
			i=dr.Table.Columns.IndexOf("付款方式");
			if(i>=0 && dr["付款方式"]!=DBNull.Value) 付款方式=dr["付款方式"].ToString();
			i=dr.Table.Columns.IndexOf("收银");
			// Decimal columns keep their scale through the text round trip: a stored 12.50 gives
			// "12.50" and then 12.50m.
			if(i>=0 && dr["收银"]!=DBNull.Value) 收银=Decimal.Parse(dr["收银"].ToString());
			i=dr.Table.Columns.IndexOf("收款额");
			if(i>=0 && dr["收款额"]!=DBNull.Value) 收款额=Decimal.Parse(dr["收款额"].ToString());
			i=dr.Table.Columns.IndexOf("欠款额");
			if(i>=0 && dr["欠款额"]!=DBNull.Value) 欠款额=Decimal.Parse(dr["欠款额"].ToString());
			i=dr.Table.Columns.IndexOf("优惠额");
			if(i>=0 && dr["优惠额"]!=DBNull.Value) 优惠额=Decimal.Parse(dr["优惠额"].ToString());
			i=dr.Table.Columns.IndexOf("销售金额");
			if(i>=0 && dr["销售金额"]!=DBNull.Value) 销售金额=Decimal.Parse(dr["销售金额"].ToString());
			i=dr.Table.Columns.IndexOf("成本金额");
			if(i>=0 && dr["成本金额"]!=DBNull.Value) 成本金额=Decimal.Parse(dr["成本金额"].ToString());
			i=dr.Table.Columns.IndexOf("利润");
			// 利润 is copied as stored, not derived from 销售金额 and 成本金额. Likewise 欠款额 is not
			// recomputed from the other amounts, so any inconsistency in the row carries over
			// unchanged.
			if(i>=0 && dr["利润"]!=DBNull.Value) 利润=Decimal.Parse(dr["利润"].ToString());
			i=dr.Table.Columns.IndexOf("票状态");
			if(i>=0 && dr["票状态"]!=DBNull.Value) 票状态=dr["票状态"].ToString();
			i=dr.Table.Columns.IndexOf("备注");
			if(i>=0 && dr["备注"]!=DBNull.Value) 备注=dr["备注"].ToString();
			i=dr.Table.Columns.IndexOf("单据号");
			if(i>=0 && dr["单据号"]!=DBNull.Value) 单据号=dr["单据号"].ToString();
			i=dr.Table.Columns.IndexOf("订单票ID");
			if(i>=0 && dr["订单票ID"]!=DBNull.Value) 订单票ID=int.Parse(dr["订单票ID"].ToString());
			i=dr.Table.Columns.IndexOf("付款说明");
			if(i>=0 && dr["付款说明"]!=DBNull.Value) 付款说明=dr["付款说明"].ToString();
			i=dr.Table.Columns.IndexOf("评价");
			if(i>=0 && dr["评价"]!=DBNull.Value) 评价=dr["评价"].ToString();
			i=dr.Table.Columns.IndexOf("退入仓库ID");
			if(i>=0 && dr["退入仓库ID"]!=DBNull.Value) 退入仓库ID=int.Parse(dr["退入仓库ID"].ToString());
			i=dr.Table.Columns.IndexOf("仓库ID");
			// 仓库ID is read from its own column and is independent of 强制仓库ID and 退入仓库ID; each of
			// the three defaults to 0 when its column is missing or null.
			if(i>=0 && dr["仓库ID"]!=DBNull.Value) 仓库ID=int.Parse(dr["仓库ID"].ToString());
			i=dr.Table.Columns.IndexOf("本次积分");
			if(i>=0 && dr["本次积分"]!=DBNull.Value) 本次积分=Decimal.Parse(dr["本次积分"].ToString());
			i=dr.Table.Columns.IndexOf("打印次数");
			// 打印次数 is the last column read; no cross-field checks run after the copy, so the
			// object reflects the row exactly as supplied.
			if(i>=0 && dr["打印次数"]!=DBNull.Value) 打印次数=int.Parse(dr["打印次数"].ToString());
		}
    }
}
