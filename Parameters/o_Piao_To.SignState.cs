namespace Parameters
{
    public partial class o_Piao_To
    {
        /// <summary>
        /// 签收状态:"1" 已从从仓库调出、等待到仓库签收(票状态 审核未通过),否则 "0"
        /// </summary>
        public string s签收状态
        {
            get { return 票状态 == "审核未通过" ? "1" : "0"; }
        }
    }
}
