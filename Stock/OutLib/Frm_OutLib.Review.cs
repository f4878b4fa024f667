/*
 * Handles reverse-audit of one sales ticket and reports the outcome in a result_反审核检查. A deleted
 * ticket is an error and asks for a list refresh. A ticket that is not audited cancels the check.
 * A ticket that other bills refer to is refused, with the referring codes appended to the message.
 */
namespace Stock.OutLib
{
    public partial class Frm_OutLib
    {
        /// <summary>
        /// 反审核一张销售票：不是已审核的票无需反审核（取消检查）；被别的记录引用或反审核出错时检查失败；
        /// 通过时票已回到草稿，库存、成本、顾客欠款和积分已撤回
        /// </summary>
        public static result_反审核检查 GetReviewResult(int int_销售票ID)
        {
            result_反审核检查 result = new result_反审核检查();
            Parameters.o_Piao_Out oPiao = Parameters.biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (oPiao == null)
            {
                result.err = "销售票已经被删除了.";
                result.is_需刷新票列表 = true;
                return result;
            }
            if (oPiao.票状态 != Parameters.CommString.PiaoState_审核)
            {
                result.result = result_反审核检查结果.取消检查;
                return result;
            }
            // A non-empty string here lists the bills that refer to this ticket, so any reference
            // at all blocks the reverse-audit.
            string str_引用 = Parameters.BillOperate.GetReferCode(int_销售票ID.ToString());
            if (str_引用 != "")
            {
                result.err = "由于该单已经被引用，所以不能反审核！\r\n" + str_引用;
                return result;
            }
            result.err = Parameters.XiaoShou.销售出库.Auditing_Trans_销售反审核(int_销售票ID.ToString());
            // An empty string from the reverse-audit call means success; any other text stays in
            // err, and result keeps the value it got in the constructor.
            if (result.err == "")
            {
                result.result = result_反审核检查结果.通过检查;
                result.is_需刷新票列表 = true;
            }
            return result;
        }
    }
}
