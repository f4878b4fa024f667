/*
 * Holds one goods split ratio that links 上级ID to 下级ID and is filled from a DataRow by Mapping. All
 * three fields start at zero.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 商品拆分比例实体
    /// </summary>
    public class o_GoodsBili
    {
        private int _上级ID;
        private int _下级ID;
        private decimal _拆分比例;

        public int 上级ID
        {
            get { return _上级ID; }
            set { _上级ID = value; }
        }

        public int 下级ID
        {
            get { return _下级ID; }
            set { _下级ID = value; }
        }

        public decimal 拆分比例
        {
            get { return _拆分比例; }
            set { _拆分比例 = value; }
        }

        public o_GoodsBili()
        {
            _上级ID = 0;
            _下级ID = 0;
            _拆分比例 = 0;
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Columns absent from the row's table are skipped, as are DBNull values, so the
            // previous field value survives. Present values are parsed from their string form: a
            // ratio column holding 12 sets 拆分比例 to 12.
            if (dr.Table.Columns.IndexOf("上级ID") >= 0) if (dr["上级ID"] != DBNull.Value)
                _上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr.Table.Columns.IndexOf("下级ID") >= 0) if (dr["下级ID"] != DBNull.Value)
                _下级ID = int.Parse(dr["下级ID"].ToString());
            if (dr.Table.Columns.IndexOf("拆分比例") >= 0) if (dr["拆分比例"] != DBNull.Value)
                _拆分比例 = decimal.Parse(dr["拆分比例"].ToString());
        }
    }
}
