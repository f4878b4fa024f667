using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Piao_In
    {
        /// <summary>
        /// 报损报溢单(视图 报损报溢票),cond 以 " and ..." 接在后面
        /// </summary>
        public DataSet Select_db_Piao(string cond)
        {
            return dbFunction.GetDataSet("select * from 报损报溢票 where 1=1 " + cond + " order by D_RiQi, 入库票ID");
        }
    

        /// <summary>
        /// 采购单(视图 采购单查询,别名 db_Piao_In),cond 以 " And ..." 接在后面
        /// </summary>
        public DataSet GetFrmAll(string cond)
        {
            return dbFunction.GetDataSet("select * from 采购单查询 [db_Piao_In] where 1=1 " + cond + " order by [日期], [单据号码]");
        }

        /// <summary>
        /// 采购明细(视图 采购明细查询,别名 db_Piao_In),cond 以 " And ..." 接在后面
        /// </summary>
        public DataSet Query(string cond)
        {
            return dbFunction.GetDataSet("select * from 采购明细查询 [db_Piao_In] where 1=1 " + cond + " order by [日期], [单据号码], [入库帐ID]");
        }
    }
}
