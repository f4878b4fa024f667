using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_Zhang_In
    {
        /// <summary>
        /// 一张报损报溢单(按票号)的明细
        /// </summary>
        public DataSet Select_db_Zhang(string str_票号)
        {
            return Select_db_ZhangByCond(" and I_Dan='" + str_票号.Replace("'", "''") + "'");
        }

        /// <summary>
        /// 报损报溢明细(视图 报损报溢明细),cond 以 " and ..." 接在后面
        /// </summary>
        public DataSet Select_db_ZhangByCond(string cond)
        {
            return (dbFunction as DBConnect).GetDataSet("select * from 报损报溢明细 where 1=1 " + cond + " order by D_RiQi, 入库票ID, 入库帐ID");
        }
    }
}
