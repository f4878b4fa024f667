/*
 * Returns v_加工记录 rows for a filter written by the caller, ordered by 序号 and then 状态, so each
 * number's 状态 0 rows come before its 状态 1 rows.
 */
namespace Parameters
{
    public partial class db_Piao_Change
    {
        /// <summary>
        /// 加工记录:加工票(拆分或合并='加工')的原料(状态0)与产品(状态1)行(v_加工记录),strFilter 不带 where
        /// </summary>
        public System.Data.DataSet Select_加工记录(string strFilter)
        {
            return dbFunction.GetDataSet("select * from v_加工记录 where " + strFilter + " order by 序号, 状态");
        }
    }
}
