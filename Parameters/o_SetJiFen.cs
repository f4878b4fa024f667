/*
 * Holds one points redemption setting: the redeemable goods ID and name, the points it consumes
 * and a remark, filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 积分兑现商品设置实体
    /// </summary>
    public class o_SetJiFen
    {
        private int _设置ID;
        private int _兑现商品ID;
        /// <summary>
        /// 兑现商品 is text copied from its own column, not looked up from 兑现商品ID, so the two can
        /// differ if only one column is mapped.
        /// </summary>
        private string _兑现商品;
        private decimal _消耗积分;
        private string _备注;

        public int 设置ID
        {
            get { return _设置ID; }
            set { _设置ID = value; }
        }

        public int 兑现商品ID
        {
            get { return _兑现商品ID; }
            set { _兑现商品ID = value; }
        }

        public string 兑现商品
        {
            get { return _兑现商品; }
            set { _兑现商品 = value; }
        }

        public decimal 消耗积分
        {
            get { return _消耗积分; }
            set { _消耗积分 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// Every field starts at 0 or an empty string, so 消耗积分 reads 0 until mapped.
        /// </summary>
        public o_SetJiFen()
        {
            _设置ID = 0;
            _兑现商品ID = 0;
            _兑现商品 = "";
            _消耗积分 = 0;
            _备注 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("设置ID") >= 0) if (dr["设置ID"] != DBNull.Value)
                _设置ID = int.Parse(dr["设置ID"].ToString());
            if (dr.Table.Columns.IndexOf("兑现商品ID") >= 0) if (dr["兑现商品ID"] != DBNull.Value)
                _兑现商品ID = int.Parse(dr["兑现商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("兑现商品") >= 0) if (dr["兑现商品"] != DBNull.Value)
                _兑现商品 = dr["兑现商品"].ToString();
            // 消耗积分 is parsed as decimal, so a fractional cost in the column is not truncated.
            if (dr.Table.Columns.IndexOf("消耗积分") >= 0) if (dr["消耗积分"] != DBNull.Value)
                _消耗积分 = decimal.Parse(dr["消耗积分"].ToString());
            if (dr.Table.Columns.IndexOf("备注") >= 0) if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
