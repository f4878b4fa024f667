/*
 * Holds one record of fifteen values (ids, an income-or-expense text, a date, two decimal amounts,
 * int flags and several texts) and fills it from an ADO.NET DataRow. A new instance starts with
 * zero, empty-string or DateTime.MinValue values from the constructor. Mapping then overwrites
 * only those fields whose column exists in the row's table and holds a non-null value. Callers
 * therefore construct first and map second, and can pass rows from queries that select only some
 * of the columns.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// Each private field backs exactly one public property of the same name, so the class carries
    /// no logic beyond the constructor defaults and Mapping.
    /// </summary>
    public class o_FinanceRecord
    {
        private int _费用记录ID;
        private int _资产分类ID;
        private string _收入或支出;
        private System.DateTime _日期;
        private decimal _金额;
        private decimal _余额;
        private int _经营分类ID;
        private string _经办人;
        private string _操作员;
        private int _已作废;
        private string _备注;
        private int _自动记录;
        private int _付款记录ID;
        private string _移动支付交易号;
        private string _移动支付商户订单号;

        /// <summary>
        /// Every property is a plain pass-through to its field with no validation or conversion, so
        /// any value, including negative ids or null strings, can be set directly.
        /// </summary>
        public int 费用记录ID
        {
            get
            {
                return this._费用记录ID;
            }
            set
            {
                this._费用记录ID = value;
            }
        }
        public int 资产分类ID
        {
            get
            {
                return this._资产分类ID;
            }
            set
            {
                this._资产分类ID = value;
            }
        }
        public string 收入或支出
        {
            get
            {
                return this._收入或支出;
            }
            set
            {
                this._收入或支出 = value;
            }
        }
        public System.DateTime 日期
        {
            get
            {
                return this._日期;
            }
            set
            {
                this._日期 = value;
            }
        }
        public decimal 金额
        {
            get
            {
                return this._金额;
            }
            set
            {
                this._金额 = value;
            }
        }
        public decimal 余额
        {
            get
            {
                return this._余额;
            }
            set
            {
                this._余额 = value;
            }
        }
        public int 经营分类ID
        {
            get
            {
                return this._经营分类ID;
            }
            set
            {
                this._经营分类ID = value;
            }
        }
        public string 经办人
        {
            get
            {
                return this._经办人;
            }
            set
            {
                this._经办人 = value;
            }
        }
        public string 操作员
        {
            get
            {
                return this._操作员;
            }
            set
            {
                this._操作员 = value;
            }
        }
        public int 已作废
        {
            get
            {
                return this._已作废;
            }
            set
            {
                this._已作废 = value;
            }
        }
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }
        public int 自动记录
        {
            get
            {
                return this._自动记录;
            }
            set
            {
                this._自动记录 = value;
            }
        }
        public int 付款记录ID
        {
            get
            {
                return this._付款记录ID;
            }
            set
            {
                this._付款记录ID = value;
            }
        }
        public string 移动支付交易号
        {
            get
            {
                return this._移动支付交易号;
            }
            set
            {
                this._移动支付交易号 = value;
            }
        }
        public string 移动支付商户订单号
        {
            get
            {
                return this._移动支付商户订单号;
            }
            set
            {
                this._移动支付商户订单号 = value;
            }
        }
        /// <summary>
        /// Strings start as empty strings rather than null, numbers at 0 and the date at
        /// DateTime.MinValue. A field whose column is missing or null in the mapped row keeps this
        /// value.
        /// </summary>
        public o_FinanceRecord()
        {
            this._费用记录ID = 0;
            this._资产分类ID = 0;
            this._收入或支出 = "";
            this._日期 = System.DateTime.MinValue;
            this._金额 = 0;
            this._余额 = 0;
            this._经营分类ID = 0;
            this._经办人 = "";
            this._操作员 = "";
            this._已作废 = 0;
            this._备注 = "";
            this._自动记录 = 0;
            this._付款记录ID = 0;
            this._移动支付交易号 = "";
            this._移动支付商户订单号 = "";
        }

        /// <summary>
        /// Copies matching columns of dr into the fields, one block per field, in the same order as
        /// the declarations. Nothing is reset first, so calling it on an instance that was already
        /// mapped keeps earlier values wherever the new row lacks the column or holds DBNull. A
        /// parse failure throws out of the method and leaves the fields before it already
        /// overwritten.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            int pos;

            // IndexOf returns -1 when the table has no column by this name, which skips the block
            // instead of letting the indexer below throw.
            pos = dr.Table.Columns.IndexOf("费用记录ID");
            if (pos >= 0)
            {
                // DBNull is checked separately because ToString on DBNull gives an empty string,
                // which int.Parse would reject.
                if (dr["费用记录ID"] != System.DBNull.Value)
                {
                    // The value goes through its string form, so any column type whose text is an
                    // integer works. For example, an int value 42 becomes "42" and then 42, while
                    // a decimal 42.5 would fail to parse.
                    this._费用记录ID = int.Parse(dr["费用记录ID"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("资产分类ID");
            if (pos >= 0)
            {
                if (dr["资产分类ID"] != System.DBNull.Value)
                {
                    this._资产分类ID = int.Parse(dr["资产分类ID"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("收入或支出");
            if (pos >= 0)
            {
                if (dr["收入或支出"] != System.DBNull.Value)
                {
                    // Text columns are copied via ToString, so a non-string column type still
                    // yields its current-culture text form.
                    this._收入或支出 = dr["收入或支出"].ToString();
                }
            }

            pos = dr.Table.Columns.IndexOf("日期");
            if (pos >= 0)
            {
                if (dr["日期"] != System.DBNull.Value)
                {
                    // DateTime.Parse reads the text produced by ToString. Both use the current
                    // culture, so the round trip matches as long as the culture does not change
                    // between them.
                    this._日期 = System.DateTime.Parse(dr["日期"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("金额");
            if (pos >= 0)
            {
                if (dr["金额"] != System.DBNull.Value)
                {
                    // A decimal such as 12.50 becomes "12.50" and parses back to 12.50m under a
                    // culture that uses a period as the decimal separator.
                    this._金额 = decimal.Parse(dr["金额"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("余额");
            if (pos >= 0)
            {
                if (dr["余额"] != System.DBNull.Value)
                {
                    // Handled the same way as the amount above. An absent column leaves 0 on a
                    // freshly constructed instance.
                    this._余额 = decimal.Parse(dr["余额"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("经营分类ID");
            if (pos >= 0)
            {
                if (dr["经营分类ID"] != System.DBNull.Value)
                {
                    this._经营分类ID = int.Parse(dr["经营分类ID"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("经办人");
            if (pos >= 0)
            {
                if (dr["经办人"] != System.DBNull.Value)
                {
                    this._经办人 = dr["经办人"].ToString();
                }
            }

            pos = dr.Table.Columns.IndexOf("操作员");
            if (pos >= 0)
            {
                if (dr["操作员"] != System.DBNull.Value)
                {
                    this._操作员 = dr["操作员"].ToString();
                }
            }

            pos = dr.Table.Columns.IndexOf("已作废");
            if (pos >= 0)
            {
                if (dr["已作废"] != System.DBNull.Value)
                {
                    // Read as an int, so a boolean column would fail here, because its text form
                    // is not numeric.
                    this._已作废 = int.Parse(dr["已作废"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("备注");
            if (pos >= 0)
            {
                if (dr["备注"] != System.DBNull.Value)
                {
                    this._备注 = dr["备注"].ToString();
                }
            }

            pos = dr.Table.Columns.IndexOf("自动记录");
            if (pos >= 0)
            {
                if (dr["自动记录"] != System.DBNull.Value)
                {
                    // Parsed as an int like the other flag above, with the same requirement that
                    // the column's text form be an integer.
                    this._自动记录 = int.Parse(dr["自动记录"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("付款记录ID");
            if (pos >= 0)
            {
                if (dr["付款记录ID"] != System.DBNull.Value)
                {
                    this._付款记录ID = int.Parse(dr["付款记录ID"].ToString());
                }
            }

            pos = dr.Table.Columns.IndexOf("移动支付交易号");
            if (pos >= 0)
            {
                if (dr["移动支付交易号"] != System.DBNull.Value)
                {
                    this._移动支付交易号 = dr["移动支付交易号"].ToString();
                }
            }

            pos = dr.Table.Columns.IndexOf("移动支付商户订单号");
            if (pos >= 0)
            {
                if (dr["移动支付商户订单号"] != System.DBNull.Value)
                {
                    // Last block. Afterwards each field holds either the row's value or whatever
                    // it held before the call.
                    this._移动支付商户订单号 = dr["移动支付商户订单号"].ToString();
                }
            }
        }
    }
}
