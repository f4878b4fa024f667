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
            return (dbFunction as DBConnect).GetDataSet("select * from 报损报溢票 where 1=1 " + cond + " order by D_RiQi, 入库票ID");
        }
    }
}
