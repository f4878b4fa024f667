/*
 * Holds a goods item's commission settings, a per-unit commission and a percentage commission with
 * a remark, keyed by 商品ID and filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 提成设置实体
    /// </summary>
    public class o_TiCheng_Setting
    {
        private int _商品ID;
        private decimal _单品提成;
        private decimal _百分比提成;
        private string _备注;

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public decimal 单品提成
        {
            get { return _单品提成; }
            set { _单品提成 = value; }
        }

        public decimal 百分比提成
        {
            get { return _百分比提成; }
            set { _百分比提成 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// Both commission amounts start at 0 until mapped or set.
        /// </summary>
        public o_TiCheng_Setting()
        {
            _商品ID = 0;
            _单品提成 = 0;
            _百分比提成 = 0;
            _备注 = "";
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("商品ID") >= 0) if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            // The two commission columns are parsed independently as decimals. A row carrying only
            // 单品提成 leaves 百分比提成 unchanged, and DBNull in either column also leaves that field
            // unchanged.
            if (dr.Table.Columns.IndexOf("单品提成") >= 0) if (dr["单品提成"] != DBNull.Value)
                _单品提成 = decimal.Parse(dr["单品提成"].ToString());
            if (dr.Table.Columns.IndexOf("百分比提成") >= 0) if (dr["百分比提成"] != DBNull.Value)
                _百分比提成 = decimal.Parse(dr["百分比提成"].ToString());
            if (dr.Table.Columns.IndexOf("备注") >= 0) if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }
}
