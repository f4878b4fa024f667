namespace DataQuery
{
    partial class FrmQ_业务员报表
    {

    }
}
