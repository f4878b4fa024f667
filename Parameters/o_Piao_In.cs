/*
 * Holds one record as a set of typed values and fills it from a DataRow. The constructor first
 * gives every field a fixed default (0, empty string or DateTime.MinValue). Mapping then
 * overwrites only the fields whose column exists in the row's table and holds a non-null value, so
 * the two are used in that order. A caller can reuse one instance across rows, but columns absent
 * from a later row keep whatever an earlier call or the constructor set.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Piao_In
    {
        /// <summary>
        /// Backing fields, one per property below. The names match the DataRow column names that
        /// Mapping looks up, so renaming one side alone silently stops that value from loading.
        /// </summary>
        private int _入库票ID;
        private int _供应商ID;
        private int _仓库ID;
        private string _入库方式;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue rather than null, so a caller cannot
        /// tell an unset date from a real one except by comparing against MinValue.
        /// </summary>
        private DateTime _日期;
        private string _票号;
        private DateTime _时间;
        private string _操作员;
        private string _采购员;
        private int _品种数;
        /// <summary>
        /// The decimal fields hold exact values, and Mapping reads them with decimal.Parse, which
        /// keeps the digits of the stored value without rounding through double.
        /// </summary>
        private decimal _入库金额;
        private string _付款方式;
        private decimal _付款额;
        private decimal _欠款额;
        private decimal _优惠额;
        private string _票状态;
        private string _备注;
        private string _单据号;
        private int _新商品标志;
        private int _订单票ID;
        private string _评价;
        /// <summary>
        /// Every property is a plain pass-through to its field with no checks, so any value,
        /// including negative amounts or null strings, can be assigned directly.
        /// </summary>
        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }
        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }
        public string 入库方式
        {
            get { return _入库方式; }
            set { _入库方式 = value; }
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
        public string 采购员
        {
            get { return _采购员; }
            set { _采购员 = value; }
        }
        public int 品种数
        {
            get { return _品种数; }
            set { _品种数 = value; }
        }
        public decimal 入库金额
        {
            get { return _入库金额; }
            set { _入库金额 = value; }
        }
        public string 付款方式
        {
            get { return _付款方式; }
            set { _付款方式 = value; }
        }
        public decimal 付款额
        {
            get { return _付款额; }
            set { _付款额 = value; }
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
        public int 新商品标志
        {
            get { return _新商品标志; }
            set { _新商品标志 = value; }
        }
        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        public string 评价
        {
            get { return _评价; }
            set { _评价 = value; }
        }
        /// <summary>
        /// Sets explicit defaults so that string properties read as "" instead of null until
        /// Mapping or a caller assigns them.
        /// </summary>
        public o_Piao_In()
        {
            this._入库票ID = 0;
            this._供应商ID = 0;
            this._仓库ID = 0;
            this._入库方式 = "";
            this._日期 = DateTime.MinValue;
            this._票号 = "";
            this._时间 = DateTime.MinValue;
            this._操作员 = "";
            this._采购员 = "";
            this._品种数 = 0;
            this._入库金额 = 0;
            this._付款方式 = "";
            this._付款额 = 0;
            this._欠款额 = 0;
            this._优惠额 = 0;
            this._票状态 = "";
            this._备注 = "";
            this._单据号 = "";
            this._新商品标志 = 0;
            this._订单票ID = 0;
            this._评价 = "";
        }
        /// <summary>
        /// Copies matching columns of dr into the properties, one guarded block per column. For
        /// example, a row whose table has only 票号 = "A1" and 日期 = DBNull sets 票号 to "A1" and leaves
        /// every other value untouched, 日期 included. A value that fails to parse throws out of the
        /// method, and the fields assigned before it keep their new values.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            int idx;
            // IndexOf returns -1 for a missing column, and that check runs before the indexer
            // because dr["name"] throws for an unknown column. The DBNull check keeps null columns
            // at their current value.
            if ((idx = dr.Table.Columns.IndexOf("入库票ID")) >= 0 && dr["入库票ID"] != DBNull.Value)
            {
                // The value goes through ToString and int.Parse, so the column must hold
                // whole-number text. A decimal 3.5 becomes "3.5" and throws a FormatException. A
                // value beyond the int range throws an OverflowException.
                this.入库票ID = int.Parse(dr["入库票ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("供应商ID")) >= 0 && dr["供应商ID"] != DBNull.Value)
            {
                this.供应商ID = int.Parse(dr["供应商ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("仓库ID")) >= 0 && dr["仓库ID"] != DBNull.Value)
            {
                this.仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("入库方式")) >= 0 && dr["入库方式"] != DBNull.Value)
            {
                this.入库方式 = dr["入库方式"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("日期")) >= 0 && dr["日期"] != DBNull.Value)
            {
                // The DateTime is rendered with the current culture and parsed back with it. This
                // round-trips on the same machine but drops fractions of a second, because the
                // default format stops at seconds.
                this.日期 = DateTime.Parse(dr["日期"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("票号")) >= 0 && dr["票号"] != DBNull.Value)
            {
                this.票号 = dr["票号"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("时间")) >= 0 && dr["时间"] != DBNull.Value)
            {
                this.时间 = DateTime.Parse(dr["时间"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("操作员")) >= 0 && dr["操作员"] != DBNull.Value)
            {
                this.操作员 = dr["操作员"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("采购员")) >= 0 && dr["采购员"] != DBNull.Value)
            {
                this.采购员 = dr["采购员"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("品种数")) >= 0 && dr["品种数"] != DBNull.Value)
            {
                this.品种数 = int.Parse(dr["品种数"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("入库金额")) >= 0 && dr["入库金额"] != DBNull.Value)
            {
                // decimal.Parse also uses the current culture, so the decimal separator produced
                // by ToString and the one Parse expects always match.
                this.入库金额 = decimal.Parse(dr["入库金额"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("付款方式")) >= 0 && dr["付款方式"] != DBNull.Value)
            {
                this.付款方式 = dr["付款方式"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("付款额")) >= 0 && dr["付款额"] != DBNull.Value)
            {
                this.付款额 = decimal.Parse(dr["付款额"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("欠款额")) >= 0 && dr["欠款额"] != DBNull.Value)
            {
                this.欠款额 = decimal.Parse(dr["欠款额"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("优惠额")) >= 0 && dr["优惠额"] != DBNull.Value)
            {
                this.优惠额 = decimal.Parse(dr["优惠额"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("票状态")) >= 0 && dr["票状态"] != DBNull.Value)
            {
                this.票状态 = dr["票状态"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("备注")) >= 0 && dr["备注"] != DBNull.Value)
            {
                this.备注 = dr["备注"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("单据号")) >= 0 && dr["单据号"] != DBNull.Value)
            {
                this.单据号 = dr["单据号"].ToString();
            }
            if ((idx = dr.Table.Columns.IndexOf("新商品标志")) >= 0 && dr["新商品标志"] != DBNull.Value)
            {
                this.新商品标志 = int.Parse(dr["新商品标志"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("订单票ID")) >= 0 && dr["订单票ID"] != DBNull.Value)
            {
                this.订单票ID = int.Parse(dr["订单票ID"].ToString());
            }
            if ((idx = dr.Table.Columns.IndexOf("评价")) >= 0 && dr["评价"] != DBNull.Value)
            {
                // String columns are taken through ToString without trimming, so padding from
                // fixed-width database columns stays in the value.
                this.评价 = dr["评价"].ToString();
            }
        }
    }
}
