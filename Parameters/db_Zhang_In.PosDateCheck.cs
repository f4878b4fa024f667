/*
 * Counts device stock-in lines whose time is later than a given time, using a parameterized query.
 */
using System;

namespace Parameters
{
    public partial class db_Zhang_In
    {
        /// <summary>
        /// 前台销售的日期校验：有入库帐的时间晚于给定的服务器时间（时钟被调回）时为真
        /// </summary>
        public bool 校验日期pos(DateTime dt_服务器时间)
        {
            // The time is passed as @p0 in yyyy-MM-dd HH:mm:ss text; any count other than 0 gives
            // true.
            return ParamQuery.Table("select count(*) from device_Zhang_In where 时间 > @p0", dt_服务器时间.ToString("yyyy-MM-dd HH:mm:ss")).Rows[0][0].ToString() != "0";
        }
    }
}
