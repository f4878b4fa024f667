using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_Out
    {
        /// <summary>
        /// 网店销售单(视图 网店销售单)中符合条件 cond 的单据
        /// </summary>
        public DataSet run(string cond)
        {
            return (dbFunction as DBConnect).GetDataSet("select * from 网店销售单 where " + cond + " order by 日期, 销售票ID");
        }

        /// <summary>
        /// 网店销售明细(视图 网店销售明细)中符合条件 cond 的明细
        /// </summary>
        public DataSet run明细(string cond)
        {
            return (dbFunction as DBConnect).GetDataSet("select * from 网店销售明细 where " + cond + " order by 单据日期, 销售票ID, 销售帐ID");
        }
    }
}
