using System.Data;
using Frame.Database;

namespace Parameters
{
    public partial class db_YingSF_rec
    {
        /// <summary>
        /// 顾客的销售明细(视图 顾客销售明细),s条件为 " and 起始日 , 结束日 and ..."
        /// </summary>
        public DataSet Select_顾客销售明细(string s条件)
        {
            return (dbFunction as DBConnect).GetDataSet("select * from [顾客销售明细] where " + db_Customer.日期区间条件(s条件, "日期")
                + " order by [日期], [票号]");
        }
    }
}
