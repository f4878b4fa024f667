/*
 * Holds one record's values in 29 private fields, each exposed through a plain get/set property
 * with no validation. The constructor gives every field a default, and Mapping then overwrites
 * fields from a System.Data.DataRow whose column names match the property names. Mapping only
 * assigns a field when its column exists and the value is not DBNull. Any field not supplied keeps
 * whatever it held before the call, so the usual order is to construct the object and then call
 * Mapping once per row. Calling Mapping again with a second row merges its columns over the first.
 */
using System;

namespace Parameters
{
    public partial class o_Zhang_InNew
    {
        /// <summary>
        /// The field order here matches the order in which the constructor resets the fields and
        /// Mapping reads them. New fields need an entry in all three places, or they will stay at
        /// the CLR default and never be filled from a row.
        /// </summary>
        private int _入库帐ID;
        private int _入库票ID;
        private int _商品ID;
        private int _序号;
        private DateTime _时间;
        private decimal _数量;
        private decimal _副数量;
        private decimal _进价;
        private decimal _金额;
        private string _品名;
        private string _规格;
        private string _单位;
        private string _副单位;
        private decimal _零售价;
        private string _分类编号;
        private string _条码;
        private string _批号;
        private string _备注;
        private string _品牌;
        private string _序列号;
        private string _帐备注;
        private DateTime _有效期;
        private string _商家编码;
        private decimal _预警下限;
        private decimal _默认进价;
        private decimal _参考售价1;
        private decimal _参考售价2;
        private decimal _参考售价3;
        private decimal _最低限价;

        /// <summary>
        /// Setters store any value as given, including null strings and negative numbers. Only the
        /// constructor and Mapping substitute defaults.
        /// </summary>
        public int 入库帐ID { get { return _入库帐ID; } set { _入库帐ID = value; } }
        public int 入库票ID { get { return _入库票ID; } set { _入库票ID = value; } }
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public int 序号 { get { return _序号; } set { _序号 = value; } }
        public DateTime 时间 { get { return _时间; } set { _时间 = value; } }
        public decimal 数量 { get { return _数量; } set { _数量 = value; } }
        public decimal 副数量 { get { return _副数量; } set { _副数量 = value; } }
        public decimal 进价 { get { return _进价; } set { _进价 = value; } }
        public decimal 金额 { get { return _金额; } set { _金额 = value; } }
        public string 品名 { get { return _品名; } set { _品名 = value; } }
        public string 规格 { get { return _规格; } set { _规格 = value; } }
        public string 单位 { get { return _单位; } set { _单位 = value; } }
        public string 副单位 { get { return _副单位; } set { _副单位 = value; } }
        public decimal 零售价 { get { return _零售价; } set { _零售价 = value; } }
        public string 分类编号 { get { return _分类编号; } set { _分类编号 = value; } }
        public string 条码 { get { return _条码; } set { _条码 = value; } }
        public string 批号 { get { return _批号; } set { _批号 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        public string 品牌 { get { return _品牌; } set { _品牌 = value; } }
        public string 序列号 { get { return _序列号; } set { _序列号 = value; } }
        public string 帐备注 { get { return _帐备注; } set { _帐备注 = value; } }
        public DateTime 有效期 { get { return _有效期; } set { _有效期 = value; } }
        public string 商家编码 { get { return _商家编码; } set { _商家编码 = value; } }
        public decimal 预警下限 { get { return _预警下限; } set { _预警下限 = value; } }
        public decimal 默认进价 { get { return _默认进价; } set { _默认进价 = value; } }
        public decimal 参考售价1 { get { return _参考售价1; } set { _参考售价1 = value; } }
        public decimal 参考售价2 { get { return _参考售价2; } set { _参考售价2 = value; } }
        public decimal 参考售价3 { get { return _参考售价3; } set { _参考售价3 = value; } }
        public decimal 最低限价 { get { return _最低限价; } set { _最低限价 = value; } }


        /// <summary>
        /// Gives each field a default so that a freshly built object, or one mapped from a row
        /// missing some columns, has no null strings: numbers are 0, strings are "", and dates are
        /// DateTime.MinValue.
        /// </summary>
        public o_Zhang_InNew()
        {
            _入库帐ID = 0;
            _入库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            // DateTime.MinValue is the value 时间 and 有效期 keep when the row lacks the column or
            // holds DBNull. Code reading these properties sees that value rather than null.
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _副数量 = 0;
            _进价 = 0;
            _金额 = 0;
            _品名 = "";
            _规格 = "";
            _单位 = "";
            _副单位 = "";
            _零售价 = 0;
            _分类编号 = "";
            _条码 = "";
            _批号 = "";
            _备注 = "";
            _品牌 = "";
            _序列号 = "";
            _帐备注 = "";
            _有效期 = DateTime.MinValue;
            _商家编码 = "";
            _预警下限 = 0;
            _默认进价 = 0;
            _参考售价1 = 0;
            _参考售价2 = 0;
            _参考售价3 = 0;
            _最低限价 = 0;

        }
        /// <summary>
        /// Copies matching columns from dr into the fields, leaving untouched every field whose
        /// column is absent or DBNull. A null dr throws NullReferenceException at dr.Table.
        /// Conversions run in field order, so an exception part-way leaves the earlier fields
        /// already assigned and the later ones unchanged.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // i only records the column lookup result for the existence test that follows. Its
            // value is not used otherwise.
            int i = 0;

            // IndexOf returns -1 for a missing column. Skipping on -1 avoids the ArgumentException
            // that dr["入库帐ID"] would throw for an unknown column name.
            i = dr.Table.Columns.IndexOf("入库帐ID");
            if (i >= 0)
            {
                // The comparison reads as (dr[...] == DBNull.Value) == false, a reference test
                // against the DBNull singleton. The value is turned into text and parsed, so an
                // integer column works, but a decimal 3.00 becomes "3.00" and Convert.ToInt32 then
                // throws FormatException.
                if (dr["入库帐ID"] == System.DBNull.Value == false) _入库帐ID = Convert.ToInt32(dr["入库帐ID"].ToString());
            }

            i = dr.Table.Columns.IndexOf("入库票ID");
            if (i >= 0)
            {
                if (dr["入库票ID"] == System.DBNull.Value == false) _入库票ID = Convert.ToInt32(dr["入库票ID"].ToString());
            }

            i = dr.Table.Columns.IndexOf("商品ID");
            if (i >= 0)
            {
                if (dr["商品ID"] == System.DBNull.Value == false) _商品ID = Convert.ToInt32(dr["商品ID"].ToString());
            }

            i = dr.Table.Columns.IndexOf("序号");
            if (i >= 0)
            {
                if (dr["序号"] == System.DBNull.Value == false) _序号 = Convert.ToInt32(dr["序号"].ToString());
            }

            i = dr.Table.Columns.IndexOf("时间");
            if (i >= 0)
            {
                // The value goes through ToString and back with the current culture. The default
                // DateTime text drops fractions of a second, so 12:00:00.750 comes back as
                // 12:00:00.
                if (dr["时间"] == System.DBNull.Value == false) _时间 = Convert.ToDateTime(dr["时间"].ToString());
            }

            i = dr.Table.Columns.IndexOf("数量");
            if (i >= 0)
            {
                // Convert.ToDecimal parses with the current culture. Under a culture whose decimal
                // separator is a comma, "1.5" fails or misreads, while a culture that writes 1,5
                // round-trips correctly because both ToString and the parse use the same settings.
                if (dr["数量"] == System.DBNull.Value == false) _数量 = Convert.ToDecimal(dr["数量"].ToString());
            }

            i = dr.Table.Columns.IndexOf("副数量");
            if (i >= 0)
            {
                if (dr["副数量"] == System.DBNull.Value == false) _副数量 = Convert.ToDecimal(dr["副数量"].ToString());
            }

            i = dr.Table.Columns.IndexOf("进价");
            if (i >= 0)
            {
                if (dr["进价"] == System.DBNull.Value == false) _进价 = Convert.ToDecimal(dr["进价"].ToString());
            }

            i = dr.Table.Columns.IndexOf("金额");
            if (i >= 0)
            {
                if (dr["金额"] == System.DBNull.Value == false) _金额 = Convert.ToDecimal(dr["金额"].ToString());
            }

            i = dr.Table.Columns.IndexOf("品名");
            if (i >= 0)
            {
                // String columns take the value's ToString text as is. An empty string in the row
                // stays "", which is indistinguishable from the constructor default.
                if (dr["品名"] == System.DBNull.Value == false) _品名 = dr["品名"].ToString();
            }

            i = dr.Table.Columns.IndexOf("规格");
            if (i >= 0)
            {
                if (dr["规格"] == System.DBNull.Value == false) _规格 = dr["规格"].ToString();
            }

            i = dr.Table.Columns.IndexOf("单位");
            if (i >= 0)
            {
                if (dr["单位"] == System.DBNull.Value == false) _单位 = dr["单位"].ToString();
            }

            i = dr.Table.Columns.IndexOf("副单位");
            if (i >= 0)
            {
                if (dr["副单位"] == System.DBNull.Value == false) _副单位 = dr["副单位"].ToString();
            }

            i = dr.Table.Columns.IndexOf("零售价");
            if (i >= 0)
            {
                if (dr["零售价"] == System.DBNull.Value == false) _零售价 = Convert.ToDecimal(dr["零售价"].ToString());
            }

            i = dr.Table.Columns.IndexOf("分类编号");
            if (i >= 0)
            {
                if (dr["分类编号"] == System.DBNull.Value == false) _分类编号 = dr["分类编号"].ToString();
            }

            i = dr.Table.Columns.IndexOf("条码");
            if (i >= 0)
            {
                if (dr["条码"] == System.DBNull.Value == false) _条码 = dr["条码"].ToString();
            }

            i = dr.Table.Columns.IndexOf("批号");
            if (i >= 0)
            {
                if (dr["批号"] == System.DBNull.Value == false) _批号 = dr["批号"].ToString();
            }

            i = dr.Table.Columns.IndexOf("备注");
            if (i >= 0)
            {
                if (dr["备注"] == System.DBNull.Value == false) _备注 = dr["备注"].ToString();
            }

            i = dr.Table.Columns.IndexOf("品牌");
            if (i >= 0)
            {
                if (dr["品牌"] == System.DBNull.Value == false) _品牌 = dr["品牌"].ToString();
            }

            i = dr.Table.Columns.IndexOf("序列号");
            if (i >= 0)
            {
                if (dr["序列号"] == System.DBNull.Value == false) _序列号 = dr["序列号"].ToString();
            }

            i = dr.Table.Columns.IndexOf("帐备注");
            if (i >= 0)
            {
                if (dr["帐备注"] == System.DBNull.Value == false) _帐备注 = dr["帐备注"].ToString();
            }

            i = dr.Table.Columns.IndexOf("有效期");
            if (i >= 0)
            {
                // Handled like 时间. A row value of DBNull leaves 有效期 at its previous value,
                // DateTime.MinValue on a fresh object.
                if (dr["有效期"] == System.DBNull.Value == false) _有效期 = Convert.ToDateTime(dr["有效期"].ToString());
            }

            i = dr.Table.Columns.IndexOf("商家编码");
            if (i >= 0)
            {
                if (dr["商家编码"] == System.DBNull.Value == false) _商家编码 = dr["商家编码"].ToString();
            }

            i = dr.Table.Columns.IndexOf("预警下限");
            if (i >= 0)
            {
                if (dr["预警下限"] == System.DBNull.Value == false) _预警下限 = Convert.ToDecimal(dr["预警下限"].ToString());
            }

            i = dr.Table.Columns.IndexOf("默认进价");
            if (i >= 0)
            {
                if (dr["默认进价"] == System.DBNull.Value == false) _默认进价 = Convert.ToDecimal(dr["默认进价"].ToString());
            }

            i = dr.Table.Columns.IndexOf("参考售价1");
            if (i >= 0)
            {
                if (dr["参考售价1"] == System.DBNull.Value == false) _参考售价1 = Convert.ToDecimal(dr["参考售价1"].ToString());
            }

            i = dr.Table.Columns.IndexOf("参考售价2");
            if (i >= 0)
            {
                if (dr["参考售价2"] == System.DBNull.Value == false) _参考售价2 = Convert.ToDecimal(dr["参考售价2"].ToString());
            }

            i = dr.Table.Columns.IndexOf("参考售价3");
            if (i >= 0)
            {
                if (dr["参考售价3"] == System.DBNull.Value == false) _参考售价3 = Convert.ToDecimal(dr["参考售价3"].ToString());
            }

            i = dr.Table.Columns.IndexOf("最低限价");
            if (i >= 0)
            {
                // This is the last column read. If any earlier conversion throws, 最低限价 keeps its
                // prior value.
                if (dr["最低限价"] == System.DBNull.Value == false) _最低限价 = Convert.ToDecimal(dr["最低限价"].ToString());
            }

        }

    }
}
