/*
 * Records one price a customer paid for a goods item and when they paid it, filled from a DataRow
 * by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 历史价格实体
    /// </summary>
    public class o_HistoryPrice
    {
        private int _商品ID;
        private int _顾客ID;
        private decimal _购买价格;
        private DateTime _购买时间;

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        public int 顾客ID
        {
            get { return _顾客ID; }
            set { _顾客ID = value; }
        }

        public decimal 购买价格
        {
            get { return _购买价格; }
            set { _购买价格 = value; }
        }

        public DateTime 购买时间
        {
            get { return _购买时间; }
            set { _购买时间 = value; }
        }

        public o_HistoryPrice()
        {
            _商品ID = 0;
            _顾客ID = 0;
            _购买价格 = 0;
            // 购买时间 defaults to the moment of construction. If the row lacks that column or holds
            // DBNull, the object keeps that construction time rather than an empty date.
            _购买时间 = DateTime.Now;
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("商品ID") >= 0) if (dr["商品ID"] != DBNull.Value)
                _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("顾客ID") >= 0) if (dr["顾客ID"] != DBNull.Value)
                _顾客ID = int.Parse(dr["顾客ID"].ToString());
            if (dr.Table.Columns.IndexOf("购买价格") >= 0) if (dr["购买价格"] != DBNull.Value)
                _购买价格 = decimal.Parse(dr["购买价格"].ToString());
            // The time goes through ToString and then DateTime.Parse, so its text must parse under
            // the current culture; a value that does not parse throws FormatException.
            if (dr.Table.Columns.IndexOf("购买时间") >= 0) if (dr["购买时间"] != DBNull.Value)
                _购买时间 = DateTime.Parse(dr["购买时间"].ToString());
        }
    }
}
