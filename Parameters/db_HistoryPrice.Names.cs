namespace Parameters
{
    public partial class db_HistoryPrice
    {
        /// <summary>
        /// 历史价格表名
        /// </summary>
        private const string TABLE_NAME = "t_HistoryPrice";
    }
}
