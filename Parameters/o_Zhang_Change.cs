/*
 * Holds the values of one conversion ledger row in memory: its IDs, quantity, unit price, amount,
 * batch number and supplier ID. Each value is a plain get/set property over a private field, with
 * no validation or cross-checking between fields. The constructor sets every field to zero or an
 * empty string, so a new object starts with defined defaults. Mapping copies values from a DataRow
 * whose columns have the same names as the properties. It parses each value through its text form
 * and skips DBNull columns, so those fields keep whatever they held before.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 转换单
    /// </summary>
    public partial class o_Zhang_Change
    {
        /// <summary>
        /// 转换帐ID
        /// </summary>
        private int _转换帐ID;
        /// <summary>
        /// 转换帐ID
        /// </summary>
        public int 转换帐ID
        {
            get
            {
                return this._转换帐ID;
            }
            set
            {
                this._转换帐ID = value;
            }
        }
        /// <summary>
        /// 转换票ID
        /// </summary>
        private int _转换票ID;
        /// <summary>
        /// 转换票ID
        /// </summary>
        public int 转换票ID
        {
            get
            {
                return this._转换票ID;
            }
            set
            {
                this._转换票ID = value;
            }
        }
        /// <summary>
        /// 商品ID
        /// </summary>
        private int _商品ID;
        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID
        {
            get
            {
                return this._商品ID;
            }
            set
            {
                this._商品ID = value;
            }
        }
        /// <summary>
        /// 仓库ID
        /// </summary>
        private int _仓库ID;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int 仓库ID
        {
            get
            {
                return this._仓库ID;
            }
            set
            {
                this._仓库ID = value;
            }
        }
        /// <summary>
        /// 数量
        /// </summary>
        private decimal _数量;
        /// <summary>
        /// 数量
        /// </summary>
        public decimal 数量
        {
            get
            {
                return this._数量;
            }
            set
            {
                this._数量 = value;
            }
        }
        /// <summary>
        /// 单价
        /// </summary>
        private decimal _单价;
        /// <summary>
        /// 单价
        /// </summary>
        public decimal 单价
        {
            get
            {
                return this._单价;
            }
            set
            {
                this._单价 = value;
            }
        }
        /// <summary>
        /// 金额
        /// </summary>
        private decimal _金额;
        /// <summary>
        /// 金额
        /// </summary>
        public decimal 金额
        {
            get
            {
                return this._金额;
            }
            // 金额 is stored exactly as given; nothing here derives it from 数量 and 单价 or checks it
            // against them.
            set
            {
                this._金额 = value;
            }
        }
        /// <summary>
        /// 批号
        /// </summary>
        private string _批号;
        /// <summary>
        /// 批号
        /// </summary>
        public string 批号
        {
            get
            {
                return this._批号;
            }
            set
            {
                // null can be assigned here even though the constructor starts 批号 as an empty
                // string.
                this._批号 = value;
            }
        }
        /// <summary>
        /// 帐供应商ID
        /// </summary>
        private int _帐供应商ID;
        /// <summary>
        /// 帐供应商ID
        /// </summary>
        public int 帐供应商ID
        {
            get
            {
                return this._帐供应商ID;
            }
            set
            {
                this._帐供应商ID = value;
            }
        }
        /// <summary>
        /// 初始化函数
        /// </summary>
        public o_Zhang_Change()
        {
            if (true)
            {
                cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jcdhAtwzCls5J();

                // These zeros and the empty string are the values that remain for any column
                // Mapping later finds to be DBNull.
                _转换帐ID = 0;
                _转换票ID = 0;
                _商品ID = 0;
                _仓库ID = 0;
                _数量 = 0;
                _单价 = 0;
                _金额 = 0;
                _批号 = "";
                _帐供应商ID = 0;
            }
        }
        /// <summary>
        /// Every listed column must exist in the row's table, because the DataRow indexer is read
        /// for each name; a missing column throws instead of being skipped.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (true)
            {
                // A DBNull column is skipped, so the field keeps its previous value: the
                // constructor default on a new object, or an older value when Mapping runs again
                // on a reused object.
                if (dr["转换帐ID"] != System.DBNull.Value )
                {
                    // The value is parsed from its ToString text, so text such as "12" becomes 12.
                    // Text that is not an integer throws FormatException, which stops Mapping and
                    // leaves the later fields unmapped.
                    _转换帐ID = int.Parse(dr["转换帐ID"].ToString());
                }
                if (dr["转换票ID"] != System.DBNull.Value )
                {
                    _转换票ID = int.Parse(dr["转换票ID"].ToString());
                }
                if (dr["商品ID"] != System.DBNull.Value )
                {
                    _商品ID = int.Parse(dr["商品ID"].ToString());
                }
                if (dr["仓库ID"] != System.DBNull.Value )
                {
                    _仓库ID = int.Parse(dr["仓库ID"].ToString());
                }
                if (dr["数量"] != System.DBNull.Value )
                {
                    // If the column holds a decimal, the round trip through ToString and
                    // decimal.Parse keeps its scale, so 3.50 stays 3.50.
                    _数量 = decimal.Parse(dr["数量"].ToString() );
                }
                if (dr["单价"] != System.DBNull.Value )
                {
                    _单价 = decimal.Parse(dr["单价"].ToString() );
                }
                if (dr["金额"] != System.DBNull.Value)
                {
                    _金额 = decimal.Parse(dr["金额"].ToString() );
                }
                if (dr["批号"] != System.DBNull.Value)
                {
                    // 批号 is copied as text with no parsing, so it never throws on format.
                    _批号 = dr["批号"].ToString() ;
                }
                if (dr["帐供应商ID"] != System.DBNull.Value)
                {
                    // 帐供应商ID follows the same integer parsing rule as the other ID columns.
                    _帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
                }
            }
        }
    }
}
