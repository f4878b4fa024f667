/*
 * Holds one row of sales data as typed fields and fills them from an ADO.NET DataRow. The
 * constructor gives every field a neutral default of zero, an empty string or DateTime.MinValue.
 * Mapping then overwrites only the fields whose column exists in the row's table and holds a
 * non-null value. The public properties read and write the fields directly, so callers can also
 * set values by hand before or after mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class o_Zhang_Out
    {
        #region 字段

        /// <summary>
        /// Backing fields for the properties below; the int, decimal and DateTime fields are value
        /// types and never hold null, and the constructor starts each string field as an empty
        /// string.
        /// </summary>
        private int _销售帐ID;
        private int _销售票ID;
        private int _商品ID;
        private int _仓库ID;
        private int _序号;
        /// <summary>
        /// _时间 and _有效期 use DateTime.MinValue as their unset value, and it stays in place when
        /// Mapping finds no column or a DBNull for them.
        /// </summary>
        private DateTime _时间;
        private decimal _数量;
        private decimal _进价;
        private decimal _卖价;
        private decimal _成本金额;
        private decimal _销售金额;
        private decimal _利润;
        private string _批号;
        private string _是否积分;
        private decimal _副数量;
        private int _赠品标志;
        private string _序列号;
        private string _帐备注;
        private DateTime _有效期;
        private int _帐供应商ID;
        private decimal _折前售价;
        private int _退入仓库ID;
        private decimal _折扣;

        #endregion

        #region 属性

        /// <summary>
        /// Each property is a plain get/set over its field with no validation, so a setter can
        /// store null in a string field or a negative number in any numeric one.
        /// </summary>
        public int 销售帐ID
        {
            get { return _销售帐ID; }
            set { _销售帐ID = value; }
        }

        public int 销售票ID
        {
            get { return _销售票ID; }
            set { _销售票ID = value; }
        }

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public int 仓库ID
        {
            get { return _仓库ID; }
            set { _仓库ID = value; }
        }

        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }

        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }

        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }

        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }

        public decimal 卖价
        {
            get { return _卖价; }
            set { _卖价 = value; }
        }

        public decimal 成本金额
        {
            get { return _成本金额; }
            set { _成本金额 = value; }
        }

        public decimal 销售金额
        {
            get { return _销售金额; }
            set { _销售金额 = value; }
        }

        public decimal 利润
        {
            get { return _利润; }
            set { _利润 = value; }
        }

        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }

        public string 是否积分
        {
            get { return _是否积分; }
            set { _是否积分 = value; }
        }

        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }

        public int 赠品标志
        {
            get { return _赠品标志; }
            set { _赠品标志 = value; }
        }

        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }

        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }

        public DateTime 有效期
        {
            get { return _有效期; }
            set { _有效期 = value; }
        }

        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }

        public decimal 折前售价
        {
            get { return _折前售价; }
            set { _折前售价 = value; }
        }

        public int 退入仓库ID
        {
            get { return _退入仓库ID; }
            set { _退入仓库ID = value; }
        }

        public decimal 折扣
        {
            get { return _折扣; }
            set { _折扣 = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Setting every field here matters for Mapping, which leaves a field untouched when its
        /// column is missing or null, so these are the values a caller sees in those cases.
        /// </summary>
        public o_Zhang_Out()
        {
            this._销售帐ID = 0;
            this._销售票ID = 0;
            this._商品ID = 0;
            this._仓库ID = 0;
            this._序号 = 0;
            this._时间 = DateTime.MinValue;
            this._数量 = 0;
            this._进价 = 0;
            this._卖价 = 0;
            this._成本金额 = 0;
            this._销售金额 = 0;
            this._利润 = 0;
            this._批号 = "";
            this._是否积分 = "";
            this._副数量 = 0;
            this._赠品标志 = 0;
            this._序列号 = "";
            this._帐备注 = "";
            this._有效期 = DateTime.MinValue;
            this._帐供应商ID = 0;
            this._折前售价 = 0;
            this._退入仓库ID = 0;
            this._折扣 = 0;
        }

        #endregion

        #region 映射数据库方法

        /// <summary>
        /// Copies column values from dr into the fields by column name. IndexOf returns -1 when the
        /// table has no such column, and that case and DBNull both skip the assignment, so the
        /// field keeps its earlier value. Nothing is reset first, so mapping a second row into the
        /// same instance can leave values from the first row in fields whose columns are absent or
        /// null in the second.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int i;

            // Numeric columns go through ToString and then Parse, which use the current culture;
            // text that is not a whole number, such as "3.5" from a decimal column, makes
            // int.Parse throw FormatException, a value beyond int range throws OverflowException,
            // and in either case the lines after the failing column do not run.
            i = dr.Table.Columns.IndexOf("销售帐ID"); if (i >= 0 && dr["销售帐ID"] != DBNull.Value) { this._销售帐ID = int.Parse(dr["销售帐ID"].ToString()); }
            i = dr.Table.Columns.IndexOf("销售票ID"); if (i >= 0 && dr["销售票ID"] != DBNull.Value) { this._销售票ID = int.Parse(dr["销售票ID"].ToString()); }
            i = dr.Table.Columns.IndexOf("商品ID"); if (i >= 0 && dr["商品ID"] != DBNull.Value) { this._商品ID = int.Parse(dr["商品ID"].ToString()); }
            i = dr.Table.Columns.IndexOf("仓库ID"); if (i >= 0 && dr["仓库ID"] != DBNull.Value) { this._仓库ID = int.Parse(dr["仓库ID"].ToString()); }
            i = dr.Table.Columns.IndexOf("序号"); if (i >= 0 && dr["序号"] != DBNull.Value) { this._序号 = int.Parse(dr["序号"].ToString()); }
            // DateTime.Parse reads the text that ToString wrote under the same culture, so a
            // DateTime column comes back with its date and time down to the second.
            i = dr.Table.Columns.IndexOf("时间"); if (i >= 0 && dr["时间"] != DBNull.Value) { this._时间 = DateTime.Parse(dr["时间"].ToString()); }
            // A decimal column holding 12.50 becomes the text "12.50" and parses back to 12.50,
            // while a double column keeps whatever digits its ToString writes.
            i = dr.Table.Columns.IndexOf("数量"); if (i >= 0 && dr["数量"] != DBNull.Value) { this._数量 = decimal.Parse(dr["数量"].ToString()); }
            i = dr.Table.Columns.IndexOf("进价"); if (i >= 0 && dr["进价"] != DBNull.Value) { this._进价 = decimal.Parse(dr["进价"].ToString()); }
            i = dr.Table.Columns.IndexOf("卖价"); if (i >= 0 && dr["卖价"] != DBNull.Value) { this._卖价 = decimal.Parse(dr["卖价"].ToString()); }
            i = dr.Table.Columns.IndexOf("成本金额"); if (i >= 0 && dr["成本金额"] != DBNull.Value) { this._成本金额 = decimal.Parse(dr["成本金额"].ToString()); }
            i = dr.Table.Columns.IndexOf("销售金额"); if (i >= 0 && dr["销售金额"] != DBNull.Value) { this._销售金额 = decimal.Parse(dr["销售金额"].ToString()); }
            i = dr.Table.Columns.IndexOf("利润"); if (i >= 0 && dr["利润"] != DBNull.Value) { this._利润 = decimal.Parse(dr["利润"].ToString()); }
            // String fields take ToString directly with no parsing, so a column of another type is
            // kept as its text, and a DBNull leaves the empty string or earlier value in place.
            i = dr.Table.Columns.IndexOf("批号"); if (i >= 0 && dr["批号"] != DBNull.Value) { this._批号 = dr["批号"].ToString(); }
            i = dr.Table.Columns.IndexOf("是否积分"); if (i >= 0 && dr["是否积分"] != DBNull.Value) { this._是否积分 = dr["是否积分"].ToString(); }
            i = dr.Table.Columns.IndexOf("副数量"); if (i >= 0 && dr["副数量"] != DBNull.Value) { this._副数量 = decimal.Parse(dr["副数量"].ToString()); }
            i = dr.Table.Columns.IndexOf("赠品标志"); if (i >= 0 && dr["赠品标志"] != DBNull.Value) { this._赠品标志 = int.Parse(dr["赠品标志"].ToString()); }
            i = dr.Table.Columns.IndexOf("序列号"); if (i >= 0 && dr["序列号"] != DBNull.Value) { this._序列号 = dr["序列号"].ToString(); }
            i = dr.Table.Columns.IndexOf("帐备注"); if (i >= 0 && dr["帐备注"] != DBNull.Value) { this._帐备注 = dr["帐备注"].ToString(); }
            i = dr.Table.Columns.IndexOf("有效期"); if (i >= 0 && dr["有效期"] != DBNull.Value) { this._有效期 = DateTime.Parse(dr["有效期"].ToString()); }
            i = dr.Table.Columns.IndexOf("帐供应商ID"); if (i >= 0 && dr["帐供应商ID"] != DBNull.Value) { this._帐供应商ID = int.Parse(dr["帐供应商ID"].ToString()); }
            i = dr.Table.Columns.IndexOf("折前售价"); if (i >= 0 && dr["折前售价"] != DBNull.Value) { this._折前售价 = decimal.Parse(dr["折前售价"].ToString()); }
            i = dr.Table.Columns.IndexOf("退入仓库ID"); if (i >= 0 && dr["退入仓库ID"] != DBNull.Value) { this._退入仓库ID = int.Parse(dr["退入仓库ID"].ToString()); }
            // This is the last column read; a new field needs its own line here with the matching
            // column name, or Mapping leaves it at its constructor default.
            i = dr.Table.Columns.IndexOf("折扣"); if (i >= 0 && dr["折扣"] != DBNull.Value) { this._折扣 = decimal.Parse(dr["折扣"].ToString()); }
        }

        #endregion

    }
}
