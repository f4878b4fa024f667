/*
 * Holds one goods record as thirty private fields with matching public properties, and fills those
 * fields from a DataRow. The constructor first sets every string to "" and every number to 0.
 * Mapping then walks a fixed list of column names. For each column it copies the value only when
 * the row's table has that column and the cell is not DBNull. Any field it skips keeps whatever
 * value it already had, whether that is the constructor default or a value from an earlier call.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;


namespace Parameters
{
    public partial class o_Goods
    {
        /// <summary>
        /// Sets each of the thirty fields so that no string starts as null and no number starts
        /// unset. A record built here and mapped from a partial row still returns "" or 0 for every
        /// column the row lacked.
        /// </summary>
        public o_Goods()
        {
            _商品ID = 0;
            _分类1ID = 0;
            _分类2ID = 0;
            // Strings start empty rather than null, so callers can read or concatenate them before
            // any mapping. The setters do not check their input, so assigning null through a
            // property still stores null.
            _拼音码 = "";
            _条码 = "";
            _商家编码 = "";
            _品名 = "";
            _规格 = "";
            _单位 = "";
            _零售价 = 0;
            _参考售价 = 0;
            _是否特价商品 = 0;
            _特价 = 0;
            _预警下限 = 0;
            _品牌 = "";
            _已停用 = 0;
            _商品备注 = "";
            _分类编号 = "";
            _副单位 = "";
            _副单位比率 = 0;
            _普通限价 = 0;
            _最低限价 = 0;
            _默认进价 = 0;
            _商品折扣 = 0;
            _参考价2 = 0;
            _参考价3 = 0;
            _库存总金额 = 0;
            _不计算库存 = 0;
            _积分金额 = 0;
            _启用序列号 = 0;
        }

        #region 变量
        #region 定义

        /// <summary>
        /// Each field is written in only two places: by its property setter and by Mapping. Mapping
        /// assigns the field directly and never goes through the property.
        /// </summary>
        private int _商品ID;
        private int _分类1ID;
        private int _分类2ID;
        private string _拼音码;
        private string _条码;
        private string _品名;
        private string _规格;
        private string _单位;
        private decimal _零售价;
        private decimal _参考售价;
        /// <summary>
        /// This flag-like field is an int, not a bool, and Mapping fills it with int.Parse. A
        /// source column holding a boolean would give "True" from ToString, and int.Parse would
        /// throw on it.
        /// </summary>
        private int _是否特价商品;
        private decimal _特价;
        private decimal _预警下限;
        private string _品牌;
        private int _已停用;
        private string _商品备注;
        private string _分类编号;
        private string _副单位;
        private decimal _副单位比率;
        private decimal _普通限价;
        private decimal _最低限价;
        private decimal _默认进价;
        private decimal _商品折扣;
        private decimal _参考价2;
        private decimal _参考价3;
        private decimal _库存总金额;
        private int _不计算库存;
        private decimal _积分金额;
        private string _商家编码;
        private int _启用序列号;

        #endregion

        #region 属性

        /// <summary>
        /// Every property here is a plain pass-through to its backing field, with no validation,
        /// range check or change notification.
        /// </summary>
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        public int 分类1ID
        {
            get { return _分类1ID; }
            set { _分类1ID = value; }
        }
        public int 分类2ID
        {
            get { return _分类2ID; }
            set { _分类2ID = value; }
        }
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }
        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }
        public string 品名
        {
            get { return _品名; }
            set { _品名 = value; }
        }
        public string 规格
        {
            get { return _规格; }
            set { _规格 = value; }
        }
        public string 单位
        {
            get { return _单位; }
            set { _单位 = value; }
        }
        public decimal 零售价
        {
            get { return _零售价; }
            set { _零售价 = value; }
        }
        public decimal 参考售价
        {
            get { return _参考售价; }
            set { _参考售价 = value; }
        }
        public int 是否特价商品
        {
            get { return _是否特价商品; }
            set { _是否特价商品 = value; }
        }
        public decimal 特价
        {
            get { return _特价; }
            set { _特价 = value; }
        }
        public decimal 预警下限
        {
            get { return _预警下限; }
            set { _预警下限 = value; }
        }
        public string 品牌
        {
            get { return _品牌; }
            set { _品牌 = value; }
        }
        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }
        public string 商品备注
        {
            get { return _商品备注; }
            set { _商品备注 = value; }
        }
        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }
        public string 副单位
        {
            get { return _副单位; }
            set { _副单位 = value; }
        }
        public decimal 副单位比率
        {
            get { return _副单位比率; }
            set { _副单位比率 = value; }
        }
        public decimal 普通限价
        {
            get { return _普通限价; }
            set { _普通限价 = value; }
        }
        public decimal 最低限价
        {
            get { return _最低限价; }
            set { _最低限价 = value; }
        }
        public decimal 默认进价
        {
            get { return _默认进价; }
            set { _默认进价 = value; }
        }
        public decimal 商品折扣
        {
            get { return _商品折扣; }
            set { _商品折扣 = value; }
        }
        public decimal 参考价2
        {
            get { return _参考价2; }
            set { _参考价2 = value; }
        }
        public decimal 参考价3
        {
            get { return _参考价3; }
            set { _参考价3 = value; }
        }
        public decimal 库存总金额
        {
            get { return _库存总金额; }
            set { _库存总金额 = value; }
        }
        public int 不计算库存
        {
            get { return _不计算库存; }
            set { _不计算库存 = value; }
        }
        public decimal 积分金额
        {
            get { return _积分金额; }
            set { _积分金额 = value; }
        }

        public string 商家编码
        {
            get { return _商家编码;}
            set { _商家编码 = value;}
        }
        public int 启用序列号
        {
            get { return _启用序列号; }
            set { _启用序列号 = value; }
        }

        #endregion
        #endregion

        /// <summary>
        /// Copies each known column from dr into the matching field, one column at a time, in the
        /// order the fields are listed. A missing column or a DBNull cell leaves the field
        /// unchanged. If one object is reused for several rows, a field the second row lacks keeps
        /// the first row's value. A parse failure throws and stops the method partway, so the
        /// fields handled before it keep their new values and the rest keep their old ones. A null
        /// dr throws as soon as dr.Table is read.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // i only holds the result of each IndexOf lookup. It is overwritten for every column
            // and is never used to index the row.
            int i;
            //商品ID
            i = dr.Table.Columns.IndexOf("商品ID");
            // IndexOf returns -1 when the table has no column of that name. This guard is needed
            // because reading dr["name"] for a missing column throws ArgumentException instead of
            // returning null.
            if (i >= 0)
            {
                // DBNull.Value is a singleton, so comparing references is enough to detect a
                // database null. An empty string is not DBNull and passes this check.
                if (!(dr["商品ID"] == DBNull.Value))
                {
                    // Int fields round-trip through text: an integer cell 42 gives "42", which
                    // parses back to 42. A cell holding 1.5, or an empty string, makes int.Parse
                    // throw FormatException.
                    _商品ID = int.Parse(dr["商品ID"].ToString());
                }
            }
            //分类1ID
            i = dr.Table.Columns.IndexOf("分类1ID");
            if (i >= 0)
            {
                if (!(dr["分类1ID"] == DBNull.Value))
                {
                    _分类1ID = int.Parse(dr["分类1ID"].ToString());
                }
            }
            //分类2ID
            i = dr.Table.Columns.IndexOf("分类2ID");
            if (i >= 0)
            {
                if (!(dr["分类2ID"] == DBNull.Value))
                {
                    _分类2ID = int.Parse(dr["分类2ID"].ToString());
                }
            }
            //拼音码
            i = dr.Table.Columns.IndexOf("拼音码");
            if (i >= 0)
            {
                if (!(dr["拼音码"] == DBNull.Value))
                {
                    // String fields take ToString of any non-null cell, so a numeric column here
                    // is stored as its text form, for example 123 becomes "123".
                    _拼音码 = dr["拼音码"].ToString();
                }
            }
            //条码
            i = dr.Table.Columns.IndexOf("条码");
            if (i >= 0)
            {
                if (!(dr["条码"] == DBNull.Value))
                {
                    _条码 = dr["条码"].ToString();
                }
            }
            //品名
            i = dr.Table.Columns.IndexOf("品名");
            if (i >= 0)
            {
                if (!(dr["品名"] == DBNull.Value))
                {
                    _品名 = dr["品名"].ToString();

                }
            }
            //规格
            i = dr.Table.Columns.IndexOf("规格");
            if (i >= 0)
            {
                if (!(dr["规格"] == DBNull.Value))
                {
                    _规格 = dr["规格"].ToString();
                }
            }
            //单位
            i = dr.Table.Columns.IndexOf("单位");
            if (i >= 0)
            {
                if (!(dr["单位"] == DBNull.Value))
                {
                    _单位 = dr["单位"].ToString();
                }
            }
            //零售价
            i = dr.Table.Columns.IndexOf("零售价");
            if (i >= 0)
            {
                if (!(dr["零售价"] == DBNull.Value))
                {
                    // Decimal fields also round-trip through text under the current culture. A
                    // cell of 12.50 gives "12.50", which decimal.Parse reads back as 12.50.
                    // ToString and Parse use the same culture within one call, so a decimal cell
                    // parses back to itself.
                    _零售价 = decimal.Parse(dr["零售价"].ToString());
                }
            }
            //参考售价
            i = dr.Table.Columns.IndexOf("参考售价");
            if (i >= 0)
            {
                if (!(dr["参考售价"] == DBNull.Value))
                {
                    _参考售价 = decimal.Parse(dr["参考售价"].ToString());

                }
            }
            //是否特价商品
            i = dr.Table.Columns.IndexOf("是否特价商品");
            if (i >= 0)
            {
                if (!(dr["是否特价商品"] == DBNull.Value))
                {
                    _是否特价商品 = int.Parse(dr["是否特价商品"].ToString());
                }
            }
            //特价
            i = dr.Table.Columns.IndexOf("特价");
            if (i >= 0)
            {
                if (!(dr["特价"] == DBNull.Value))
                {
                    _特价 = decimal.Parse(dr["特价"].ToString());
                }
            }
            //预警下限
            i = dr.Table.Columns.IndexOf("预警下限");
            if (i >= 0)
            {
                if (!(dr["预警下限"] == DBNull.Value))
                {
                    // A text column whose value does not parse as a number throws FormatException
                    // here. That leaves the fields from this point on at their previous values.
                    _预警下限 = decimal.Parse(dr["预警下限"].ToString());

                }
            }
            //品牌
            i = dr.Table.Columns.IndexOf("品牌");
            if (i >= 0)
            {
                if (!(dr["品牌"] == DBNull.Value))
                {
                    _品牌 = dr["品牌"].ToString();
                }
            }
            //已停用
            i = dr.Table.Columns.IndexOf("已停用");
            if (i >= 0)
            {
                if (!(dr["已停用"] == DBNull.Value))
                {
                    _已停用 = int.Parse(dr["已停用"].ToString());
                }
            }
            //商品备注
            i = dr.Table.Columns.IndexOf("商品备注");
            if (i >= 0)
            {
                if (!(dr["商品备注"] == DBNull.Value))
                {
                    _商品备注 = dr["商品备注"].ToString();
                }
            }
            //分类编号
            i = dr.Table.Columns.IndexOf("分类编号");
            if (i >= 0)
            {
                if (!(dr["分类编号"] == DBNull.Value))
                {
                    _分类编号 = dr["分类编号"].ToString();
                }
            }
            //副单位
            i = dr.Table.Columns.IndexOf("副单位");
            if (i >= 0)
            {
                if (!(dr["副单位"] == DBNull.Value))
                {
                    _副单位 = dr["副单位"].ToString();
                }
            }
            //副单位比率
            i = dr.Table.Columns.IndexOf("副单位比率");
            if (i >= 0)
            {
                if (!(dr["副单位比率"] == DBNull.Value))
                {
                    // This field is filled the same way as the other decimal fields. Mapping
                    // applies no check linking it to 副单位, so either one can be set while the other
                    // stays at its default.
                    _副单位比率 = decimal.Parse(dr["副单位比率"].ToString());
                }
            }
            //普通限价
            i = dr.Table.Columns.IndexOf("普通限价");
            if (i >= 0)
            {
                if (!(dr["普通限价"] == DBNull.Value))
                {
                    _普通限价 = decimal.Parse(dr["普通限价"].ToString());
                }
            }
            //最低限价
            i = dr.Table.Columns.IndexOf("最低限价");
            if (i >= 0)
            {
                if (!(dr["最低限价"] == DBNull.Value))
                {
                    _最低限价 = decimal.Parse(dr["最低限价"].ToString());
                }
            }
            //默认进价
            i = dr.Table.Columns.IndexOf("默认进价");
            if (i >= 0)
            {
                if (!(dr["默认进价"] == DBNull.Value))
                {
                    _默认进价 = decimal.Parse(dr["默认进价"].ToString());
                }
            }
            //商品折扣
            i = dr.Table.Columns.IndexOf("商品折扣");
            if (i >= 0)
            {
                if (!(dr["商品折扣"] == DBNull.Value))
                {
                    _商品折扣 = decimal.Parse(dr["商品折扣"].ToString());
                }
            }
            //参考价2
            i = dr.Table.Columns.IndexOf("参考价2");
            if (i >= 0)
            {
                if (!(dr["参考价2"] == DBNull.Value))
                {
                    _参考价2 = decimal.Parse(dr["参考价2"].ToString());
                }
            }
            //参考价3
            i = dr.Table.Columns.IndexOf("参考价3");
            if (i >= 0)
            {
                if (!(dr["参考价3"] == DBNull.Value))
                {
                    _参考价3 = decimal.Parse(dr["参考价3"].ToString());

                }
            }
            //库存总金额
            i = dr.Table.Columns.IndexOf("库存总金额");
            if (i >= 0)
            {
                if (!(dr["库存总金额"] == DBNull.Value))
                {
                    // This value is copied as stored, like every other decimal field. Mapping does
                    // not derive or recompute it from any price or quantity field in this class.
                    _库存总金额 = decimal.Parse(dr["库存总金额"].ToString());
                }
            }
            //不计算库存
            i = dr.Table.Columns.IndexOf("不计算库存");
            if (i >= 0)
            {
                if (!(dr["不计算库存"] == DBNull.Value))
                {
                    // This int field is parsed the same way as 是否特价商品. A non-integer text value
                    // throws and stops the mapping of the last three columns.
                    _不计算库存 = int.Parse(dr["不计算库存"].ToString());
                }
            }
            //积分金额
            i = dr.Table.Columns.IndexOf("积分金额");
            if (i >= 0)
            {
                if (!(dr["积分金额"] == DBNull.Value))
                {
                    _积分金额 = decimal.Parse(dr["积分金额"].ToString());
                }
            }
            //商家编码
            i = dr.Table.Columns.IndexOf("商家编码");
            if (i >= 0)
            {
                if (!(dr["商家编码"] == DBNull.Value))
                {
                    // This string column is handled after every numeric field, so a parse failure
                    // earlier in the method leaves it at its previous value.
                    _商家编码 = dr["商家编码"].ToString();
                }
            }
            //启用序列号
            i = dr.Table.Columns.IndexOf("启用序列号");
            if (i >= 0)
            {
                if (!(dr["启用序列号"] == DBNull.Value))
                {
                    // This is the last column checked. Once this block finishes without throwing,
                    // every column present in the row has been copied.
                    _启用序列号 = int.Parse(dr["启用序列号"].ToString());
                }
            }
        }
    }
}
