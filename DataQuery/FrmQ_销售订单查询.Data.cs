using Parameters;

namespace DataQuery
{
    // 销售订单查询: the form's own state (the rights read on load, the customer chosen for either tab)
    public partial class FrmQ_销售订单查询
    {
        private bool _IsHave_进价利润查看权 = false;
        private bool _ISHave_全仓库查询权 = false;
        private o_Customer _oCustomer = new o_Customer();
    }
}
