/*
 * Holds one detail line of a receipt or payment record: the payment record ID, the related ticket
 * ID, and the adjusted amount and discount, filled from a DataRow by Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 收付款明细实体
    /// </summary>
    public class o_YingSF_rec_detail
    {
        private int _付款记录ID;
        private int _关联票ID;
        private decimal _修改金额;
        private decimal _修改优惠额;

        public int 付款记录ID
        {
            get { return _付款记录ID; }
            set { _付款记录ID = value; }
        }

        public int 关联票ID
        {
            get { return _关联票ID; }
            set { _关联票ID = value; }
        }

        public decimal 修改金额
        {
            get { return _修改金额; }
            set { _修改金额 = value; }
        }

        public decimal 修改优惠额
        {
            get { return _修改优惠额; }
            set { _修改优惠额 = value; }
        }

        /// <summary>
        /// Both adjustments start at 0 until mapped or set.
        /// </summary>
        public o_YingSF_rec_detail()
        {
            _付款记录ID = 0;
            _关联票ID = 0;
            _修改金额 = 0;
            _修改优惠额 = 0;
        }

        /// <summary>
        /// 列不存在或为DBNull时保留当前值
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Each of the four columns is optional in the row, and a missing or DBNull one keeps
            // the field's value. A new object mapped from a row with only 付款记录ID and 关联票ID still
            // has 0 for both amounts.
            if (dr.Table.Columns.IndexOf("付款记录ID") >= 0) if (dr["付款记录ID"] != DBNull.Value)
                _付款记录ID = int.Parse(dr["付款记录ID"].ToString());
            if (dr.Table.Columns.IndexOf("关联票ID") >= 0) if (dr["关联票ID"] != DBNull.Value)
                _关联票ID = int.Parse(dr["关联票ID"].ToString());
            if (dr.Table.Columns.IndexOf("修改金额") >= 0) if (dr["修改金额"] != DBNull.Value)
                _修改金额 = decimal.Parse(dr["修改金额"].ToString());
            if (dr.Table.Columns.IndexOf("修改优惠额") >= 0) if (dr["修改优惠额"] != DBNull.Value)
                _修改优惠额 = decimal.Parse(dr["修改优惠额"].ToString());
        }
    }
}
