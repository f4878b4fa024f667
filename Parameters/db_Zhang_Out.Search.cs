/*
 * Short lookups that build a condition and pass it to db_Piao_Out's detail queries.
 */
using System.Data;

namespace Parameters
{
    public partial class db_Zhang_Out
    {
        /// <summary>
        /// 一张网店销售单(按票号)的明细
        /// </summary>
        public DataSet run(string str_票号)
        {
            return new db_Piao_Out().run明细("票号='" + str_票号.Replace("'", "''") + "'");
        }
    

        /// <summary>
        /// 销售明细(视图 销售明细查询)中某一列等于给定值(已带引号的文字或数字)的明细
        /// </summary>
        public DataSet GetDataByCond(string str_列名, string str_值)
        {
            // Any ] is removed so the column name stays inside its brackets. str_值 is used as is,
            // so text must come quoted, such as 'A001', while 12 goes bare.
            return new db_Piao_Out().GetDataByCond明细(" where a.[" + str_列名.Replace("]", "") + "] = " + str_值);
        }
    }
}
