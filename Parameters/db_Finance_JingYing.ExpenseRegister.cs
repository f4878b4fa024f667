namespace Parameters
{
    public partial class db_Finance_JingYing
    {
        /// <summary>
        /// The business categories in use of one group of the expense register's operations tree (FrmQ_费用登记查询):
        /// "进货" the categories booked against suppliers (资产分类 供应商, as 采购支出), any other group the rest;
        /// os_Finance_JingYing in their order (序号), null when there is none.
        /// </summary>
        public static object SelectAllByGroup(string str_分组)
        {
            string cond = str_分组 == "进货" ? "资产分类 = '供应商'" : "资产分类 <> '供应商'";
            os_Finance_JingYing objs = new os_Finance_JingYing();
            return objs.Mapping(dbFunction.GetDataSet("select * from Finance_JingYing where 已停用 = 0 and " + cond + " order by 序号, 经营分类ID")) ? objs : null;
        }
    }
}
