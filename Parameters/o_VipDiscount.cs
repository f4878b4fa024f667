/*
 * Carries a member's customer ID, name, card number, discount and points, all copied from one
 * DataRow.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 会员折扣:会员(正式会员的顾客)的积分与他的顾客类型的折扣
    /// </summary>
    public class o_VipDiscount
    {
        public int 顾客ID;
        public string 顾客名称 = "";
        /// <summary>会员卡号(顾客条码)</summary>
        public string 会员卡号 = "";
        /// <summary>折扣(顾客类型的折扣,0 为不打折即 1)</summary>
        public decimal Disc = 1;
        /// <summary>积分</summary>
        public decimal Point;

        public void Mapping(DataRow dr)
        {
            // Unlike the other entities, every column must exist. Convert throws on DBNull for the
            // ID, 折扣 and 积分, while DBNull strings become empty.
            顾客ID = Convert.ToInt32(dr["顾客ID"]);
            顾客名称 = Convert.ToString(dr["顾客名称"]);
            会员卡号 = Convert.ToString(dr["会员卡号"]);
            Disc = Convert.ToDecimal(dr["折扣"]);
            Point = Convert.ToDecimal(dr["积分"]);
        }
    }
}
