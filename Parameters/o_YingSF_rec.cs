/*
 * Holds a set of fields, each behind a plain get/set property, and fills them from an ADO.NET
 * DataRow through Mapping. Mapping copies a column only when the row's table has that column and
 * the value is not DBNull. Any other field keeps the value it had before the call: 0 for the
 * numbers, an empty string for the text fields and DateTime.MinValue for the three dates. So on a
 * fresh instance, missing columns leave the defaults, while on an already filled instance the row
 * is merged over the old values.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_YingSF_rec
    {
        /// <summary>
        /// Starts at 0. It stays 0 after Mapping if the row has no such column or holds DBNull
        /// there.
        /// </summary>
        private int _付款记录ID;
        public int 付款记录ID
        {
            get { return _付款记录ID; }
            set { _付款记录ID = value; }
        }

        private int _单位ID;
        public int 单位ID
        {
            get { return _单位ID; }
            set { _单位ID = value; }
        }

        //收款 付款
        private string _收款或付款="";
        /// <summary>
        /// The setter does no checking, as with every string property here, so although the field
        /// starts as an empty string, assigning null stores null.
        /// </summary>
        public string  收款或付款
        {
            get { return _收款或付款; }
            set { _收款或付款 = value; }
        }

        private string _来源="";
        public string  来源
        {
            get { return _来源; }
            set { _来源 = value; }
        }

        private string _单据号="";
        public string  单据号
        {
            get { return _单据号; }
            set { _单据号 = value; }
        }

        /// <summary>
        /// DateTime.MinValue is the unset value. Mapping replaces it only when the row supplies a
        /// non-null 日期.
        /// </summary>
        private DateTime _日期 = DateTime.MinValue;
        public DateTime 日期
        {
            get { return _日期; }
            set { _日期 = value; }
        }

        /// <summary>
        /// Defaults to 0m. Mapping overwrites it only from a non-null 金额 column.
        /// </summary>
        private decimal _金额;
        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }

        private decimal _优惠额;
        public decimal 优惠额
        {
            get { return _优惠额; }
            set { _优惠额 = value; }
        }

        private string _付款方式="";
        public string  付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }

        private string _付款人="";
        public string  付款人
        {
            get { return _付款人; }
            set { _付款人 = value; }
        }

        private string _收款人="";
        public string  收款人
        {
            get { return _收款人; }
            set { _收款人 = value; }
        }

        private string _操作员="";
        public string  操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }

        /// <summary>
        /// Stored as an int. Mapping reads it with int.Parse on the column's text, so a value whose
        /// text is not an integer, such as "1.5", throws instead of being stored.
        /// </summary>
        private int _已红冲;
        public int 已红冲
        {
            get { return _已红冲; }
            set { _已红冲 = value; }
        }

        private string _备注="";
        public string  备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        private string _作废人员="";
        public string  作废人员
        {
            get { return _作废人员; }
            set { _作废人员 = value; }
        }

        private DateTime _作废时间 = DateTime.MinValue;
        public DateTime 作废时间
        {
            get { return _作废时间; }
            set { _作废时间 = value; }
        }

        private DateTime _时间 = DateTime.MinValue;
        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        /// <summary>
        /// Fields are assigned one after another in the order shown. If a Parse call throws
        /// partway, earlier fields keep their new values and later ones keep their old values. dr
        /// must not be null, because dr.Table is read before anything else.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int flgCN;
            
            // IndexOf returns -1 when the table lacks the column. flgCN is only compared against
            // 0; the value itself is then read by name, not by this index.
            flgCN = dr.Table.Columns.IndexOf("付款记录ID");
            if (flgCN >= 0)
            {
                // Without this check, a null column would reach int.Parse and throw.
                if (dr["付款记录ID"] != DBNull.Value)
                    _付款记录ID = int.Parse(dr["付款记录ID"].ToString());            
            }
            
            flgCN = dr.Table.Columns.IndexOf("单位ID");
            if (flgCN >= 0)
            {
                if (dr["单位ID"] != DBNull.Value)
                    _单位ID = int.Parse(dr["单位ID"].ToString());            
            }
            
            flgCN = dr.Table.Columns.IndexOf("收款或付款");
            if (flgCN >= 0)
            {
                if (dr["收款或付款"] != DBNull.Value)
                    _收款或付款 = dr["收款或付款"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("来源");
            if (flgCN >= 0)
            {
                if (dr["来源"] != DBNull.Value)
                    _来源 = dr["来源"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("单据号");
            if (flgCN >= 0)
            {
                if (dr["单据号"] != DBNull.Value)
                    _单据号 = dr["单据号"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("日期");
            if (flgCN >= 0)
            {
                // The value goes through ToString and back through DateTime.Parse, both under the
                // current culture. The default text carries whole seconds only, so 10:15:30.250
                // comes back as 10:15:30.
                if (dr["日期"] != DBNull.Value)
                    _日期 = DateTime.Parse(dr["日期"].ToString());            
            }
            
            flgCN = dr.Table.Columns.IndexOf("金额");
            if (flgCN >= 0)
            {
                // decimal.Parse reads back the decimal's own text, which keeps its scale, so 12.50
                // stays 12.50 rather than becoming 12.5.
                if (dr["金额"] != DBNull.Value)
                    _金额 = decimal.Parse(dr["金额"].ToString());            
            }

            flgCN = dr.Table.Columns.IndexOf("优惠额");
            if (flgCN >= 0)
            {
                if (dr["优惠额"] != DBNull.Value)
                    _优惠额 = decimal.Parse(dr["优惠额"].ToString());
            }

            flgCN = dr.Table.Columns.IndexOf("付款方式");
            if (flgCN >= 0)
            {
                if (dr["付款方式"] != DBNull.Value)
                    _付款方式 = dr["付款方式"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("付款人");
            if (flgCN >= 0)
            {
                if (dr["付款人"] != DBNull.Value)
                    _付款人 = dr["付款人"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("收款人");
            if (flgCN >= 0)
            {
                if (dr["收款人"] != DBNull.Value)
                    _收款人 = dr["收款人"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("操作员");
            if (flgCN >= 0)
            {
                if (dr["操作员"] != DBNull.Value)
                    _操作员 = dr["操作员"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("已红冲");
            if (flgCN >= 0)
            {
                if (dr["已红冲"] != DBNull.Value)
                    _已红冲 = int.Parse(dr["已红冲"].ToString());            
            }
            
            flgCN = dr.Table.Columns.IndexOf("备注");
            if (flgCN >= 0)
            {
                if (dr["备注"] != DBNull.Value)
                    _备注 = dr["备注"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("作废人员");
            if (flgCN >= 0)
            {
                if (dr["作废人员"] != DBNull.Value)
                    _作废人员 = dr["作废人员"].ToString();            
            }
            
            flgCN = dr.Table.Columns.IndexOf("作废时间");
            if (flgCN >= 0)
            {
                // As with 日期, this stays DateTime.MinValue when the column is absent or null, so
                // comparing with MinValue tells whether 作废时间 was supplied.
                if (dr["作废时间"] != DBNull.Value)
                    _作废时间 = DateTime.Parse(dr["作废时间"].ToString());            
            }
            
            flgCN = dr.Table.Columns.IndexOf("时间");
            if (flgCN >= 0)
            {
                // 时间 is the last column mapped, and it is only reached if no earlier Parse threw.
                if (dr["时间"] != DBNull.Value)
                    _时间 = DateTime.Parse(dr["时间"].ToString());            
            }
        }        
        
    }
}
