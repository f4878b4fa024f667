/*
 * Holds one supplier record as typed fields and fills it from an ADO.NET DataRow. The constructor
 * first gives every field a non-null default. Mapping then copies in only the columns that the
 * row's table has and whose value is not DBNull, so anything absent keeps its earlier value. Rows
 * from queries that select only some columns can therefore be mapped, and the remaining fields
 * read as "" or 0.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Supplier
    {
        /// <summary>
        /// Mapping assigns through the properties rather than these fields, so any setter body runs
        /// for every column that is mapped.
        /// </summary>
        private int _供应商ID;
        private string _供应商分类;
        private string _拼音码;
        private string _名称;
        private string _地址;
        private string _联系人;
        private string _联系电话;
        private decimal _期初应付额;
        private decimal _期初已付额;
        private decimal _期初欠款额;
        private decimal _期初优惠额;
        private decimal _应付额;
        private int _已停用;
        private int _默认供应商;
        private string _供应商备注;
        private string _账号;
        private string _税号;
        private decimal _预付款;
        private decimal _期初预付额;
        private int _默认资产分类ID;
        private string _联系电话2;
        private decimal _采购折扣;
        /// <summary>
        /// Strings start as "" and numbers as 0, so a field that Mapping skips reads as empty
        /// rather than null.
        /// </summary>
        public o_Supplier()
        {
            _供应商ID = 0;
            _供应商分类 = "";
            _拼音码 = "";
            _名称 = "";
            _地址 = "";
            _联系人 = "";
            _联系电话 = "";
            _期初应付额 = 0;
            _期初已付额 = 0;
            _期初欠款额 = 0;
            _期初优惠额 = 0;
            _应付额 = 0;
            _已停用 = 0;
            _默认供应商 = 0;
            _供应商备注 = "";
            _账号 = "";
            _税号 = "";
            _预付款 = 0;
            _期初预付额 = 0;
            _默认资产分类ID = 0;
            _联系电话2 = "";
            _采购折扣 = 0;
        }

        /// <summary>
        /// These are pass-through properties with no validation, so int and decimal values of any
        /// sign or scale are accepted.
        /// </summary>
        public int 供应商ID { get => _供应商ID; set => _供应商ID = value; }
        public string 供应商分类 { get => _供应商分类; set => _供应商分类 = value; }
        public string 拼音码 { get => _拼音码; set => _拼音码 = value; }
        public string 名称 { get => _名称; set => _名称 = value; }
        public string 地址 { get => _地址; set => _地址 = value; }
        public string 联系人 { get => _联系人; set => _联系人 = value; }
        public string 联系电话 { get => _联系电话; set => _联系电话 = value; }
        public decimal 期初应付额 { get => _期初应付额; set => _期初应付额 = value; }
        public decimal 期初已付额 { get => _期初已付额; set => _期初已付额 = value; }
        public decimal 期初欠款额 { get => _期初欠款额; set => _期初欠款额 = value; }
        public decimal 期初优惠额 { get => _期初优惠额; set => _期初优惠额 = value; }
        public decimal 应付额 { get => _应付额; set => _应付额 = value; }
        public int 已停用 { get => _已停用; set => _已停用 = value; }
        public int 默认供应商 { get => _默认供应商; set => _默认供应商 = value; }
        public string 供应商备注 { get => _供应商备注; set => _供应商备注 = value; }
        public string 账号 { get => _账号; set => _账号 = value; }
        public string 税号 { get => _税号; set => _税号 = value; }
        public decimal 预付款 { get => _预付款; set => _预付款 = value; }
        public decimal 期初预付额 { get => _期初预付额; set => _期初预付额 = value; }
        public int 默认资产分类ID { get => _默认资产分类ID; set => _默认资产分类ID = value; }
        public string 联系电话2 { get => _联系电话2; set => _联系电话2 = value; }
        public decimal 采购折扣 { get => _采购折扣; set => _采购折扣 = value; }

        /// <summary>
        /// If a parse throws partway through, the fields assigned earlier in this call stay changed
        /// and the later ones keep their old values. A null dr throws NullReferenceException at the
        /// first dr.Table access.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // IndexOf returns -1 for an absent column name, so the column is skipped instead of
            // dr["供应商ID"] throwing ArgumentException.
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0)
            {
                // The value is turned into text and parsed again, so any column type whose
                // ToString gives integer text works. For example, 12 maps to 12, but a decimal
                // column holding 12.00 gives "12.00" and int.Parse throws FormatException. A
                // DBNull value leaves the current value in place rather than resetting it to 0.
                if (dr["供应商ID"] != DBNull.Value) 供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("供应商分类") >= 0)
            {
                if (dr["供应商分类"] != DBNull.Value) 供应商分类 = dr["供应商分类"].ToString();
            }
            if (dr.Table.Columns.IndexOf("拼音码") >= 0)
            {
                if (dr["拼音码"] != DBNull.Value) 拼音码 = dr["拼音码"].ToString();
            }
            if (dr.Table.Columns.IndexOf("名称") >= 0)
            {
                if (dr["名称"] != DBNull.Value) 名称 = dr["名称"].ToString();
            }
            if (dr.Table.Columns.IndexOf("地址") >= 0)
            {
                if (dr["地址"] != DBNull.Value) 地址 = dr["地址"].ToString();
            }
            if (dr.Table.Columns.IndexOf("联系人") >= 0)
            {
                if (dr["联系人"] != DBNull.Value) 联系人 = dr["联系人"].ToString();
            }
            if (dr.Table.Columns.IndexOf("联系电话") >= 0)
            {
                if (dr["联系电话"] != DBNull.Value) 联系电话 = dr["联系电话"].ToString();
            }
            if (dr.Table.Columns.IndexOf("期初应付额") >= 0)
            {
                // Both ToString and decimal.Parse use the current culture, so a numeric column
                // value such as 1234.50 round-trips. A string column written in another culture's
                // number format may fail or parse to a different value.
                if (dr["期初应付额"] != DBNull.Value) 期初应付额 = decimal.Parse(dr["期初应付额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("期初已付额") >= 0)
            {
                if (dr["期初已付额"] != DBNull.Value) 期初已付额 = decimal.Parse(dr["期初已付额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("期初优惠额") >= 0)
            {
                if (dr["期初优惠额"] != DBNull.Value) 期初优惠额 = decimal.Parse(dr["期初优惠额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("期初欠款额") >= 0)
            {
                if (dr["期初欠款额"] != DBNull.Value) 期初欠款额 = decimal.Parse(dr["期初欠款额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("应付额") >= 0)
            {
                if (dr["应付额"] != DBNull.Value) 应付额 = decimal.Parse(dr["应付额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("已停用") >= 0)
            {
                // This column also needs integer text. A bool column renders as "True" or "False",
                // which int.Parse rejects.
                if (dr["已停用"] != DBNull.Value) 已停用 = int.Parse(dr["已停用"].ToString());
            }
            if (dr.Table.Columns.IndexOf("默认供应商") >= 0)
            {
                if (dr["默认供应商"] != DBNull.Value) 默认供应商 = int.Parse(dr["默认供应商"].ToString());
            }
            if (dr.Table.Columns.IndexOf("供应商备注") >= 0)
            {
                if (dr["供应商备注"] != DBNull.Value) 供应商备注 = dr["供应商备注"].ToString();
            }
            if (dr.Table.Columns.IndexOf("账号") >= 0)
            {
                if (dr["账号"] != DBNull.Value) 账号 = dr["账号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("税号") >= 0)
            {
                if (dr["税号"] != DBNull.Value) 税号 = dr["税号"].ToString();
            }
            if (dr.Table.Columns.IndexOf("预付款") >= 0)
            {
                if (dr["预付款"] != DBNull.Value) 预付款 = decimal.Parse(dr["预付款"].ToString());
            }
            if (dr.Table.Columns.IndexOf("期初预付额") >= 0)
            {
                if (dr["期初预付额"] != DBNull.Value) 期初预付额 = decimal.Parse(dr["期初预付额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("默认资产分类ID") >= 0)
            {
                if (dr["默认资产分类ID"] != DBNull.Value) 默认资产分类ID = int.Parse(dr["默认资产分类ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("联系电话2") >= 0)
            {
                if (dr["联系电话2"] != DBNull.Value) 联系电话2 = dr["联系电话2"].ToString();
            }
            // The value is stored as read with no range check, so 0, 100 or a negative number is
            // kept unchanged.
            if (dr.Table.Columns.IndexOf("采购折扣") >= 0)
            {
                if (dr["采购折扣"] != DBNull.Value) 采购折扣 = decimal.Parse(dr["采购折扣"].ToString());
            }

        }
    }
}
