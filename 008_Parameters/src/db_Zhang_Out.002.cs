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
    }
}
