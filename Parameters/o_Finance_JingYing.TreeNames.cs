namespace Parameters
{
    /// <summary>
    /// The business category (经营分类) under the names the expense register's operations tree reads (FrmQ_费用登记查询):
    /// 供应商 the node's text (the category's name), ID its 经营分类ID.
    /// </summary>
    public partial class o_Finance_JingYing
    {
        public string f_供应商 { get { return _名称; } }
        public int ID { get { return _经营分类ID; } }
    }
}
