namespace Parameters
{
    /// <summary>
    /// The account (资产分类) under the names the expense register's asset tree reads (FrmQ_费用登记查询): 资产名称 its name,
    /// 使用年限 the figure shown beside it (its balance, 金额), 设备编号 its code (the ID as text), ID its 资产分类ID.
    /// </summary>
    public partial class o_Finance_ZiChan
    {
        public string f_资产名称 { get { return _名称; } }
        public decimal f_使用年限 { get { return _金额; } }
        public string f_设备编号 { get { return _资产分类ID.ToString(); } }
        public int ID { get { return _资产分类ID; } }
    }
}
