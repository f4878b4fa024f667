/*
 * Reads order rows whose named field equals str_ID. Convert.ToInt32 forces str_ID to a number and
 * throws on non-numeric text before any query runs.
 */
using System;
using System.Data;
using Parameters;

namespace DataQuery
{
    /// <summary>
    /// 按某一ID字段读取订单明细
    /// </summary>
    public static class AccessHelper
    {
        public static DataSet GetDataSet(db_Zhang_Out_Order db, string str_ID, string str_字段)
        {
            return db.SelectByCond(str_字段 + "=" + Convert.ToInt32(str_ID));
        }
    }
}
