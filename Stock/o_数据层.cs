/*
 * Bundles the current sale ticket, customer and customer type in one object that Frm_OutLib_EditX
 * creates with the form, so all three fields start null.
 */
namespace Stock
{
    /// <summary>
    /// 销售单窗口的数据层：当前的票、顾客和顾客类型
    /// </summary>
    public class o_数据层
    {
        public Parameters.o_Piao_Out oPiao;

        public Parameters.o_Customer oCustomer;

        public Parameters.o_CustomerType oCustomerType;
    }

    public partial class Frm_OutLib_EditX
    {
        /// <summary>
        /// 当前销售单的数据（Mod_顾客 也读写它）
        /// </summary>
        internal o_数据层 _o数据层 = new o_数据层();
    }
}
