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
            return dbFunction.GetDataSet("select * from 网店销售单 where " + cond + " order by 日期, 销售票ID");
        }

        /// <summary>
        /// 网店销售明细(视图 网店销售明细)中符合条件 cond 的明细
        /// </summary>
        public DataSet run明细(string cond)
        {
            return dbFunction.GetDataSet("select * from 网店销售明细 where " + cond + " order by 单据日期, 销售票ID, 销售帐ID");
        }
    

        /// <summary>
        /// 销售单(视图 销售单查询),cond 为 " where ..." 条件
        /// </summary>
        public DataSet GetDataByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from 销售单查询 " + cond + " order by 日期明细, tran_id");
        }

        /// <summary>
        /// 销售明细(视图 销售明细查询,别名 a),cond 为 " where ..." 条件
        /// </summary>
        public DataSet GetDataByCond明细(string cond)
        {
            return dbFunction.GetDataSet("select * from 销售明细查询 a " + cond + " order by a.日期明细, a.tran_id, a.销售帐ID");
        }
    }
}
