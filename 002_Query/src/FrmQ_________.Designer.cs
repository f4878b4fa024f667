namespace Query
{
    partial class FrmQ_业务员报表
    {

    }
}
