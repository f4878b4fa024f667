/*
 * Approves the sales bill by passing this whole parameter set to the sales-out audit.
 */
namespace Parameters.XiaoShou
{
    public partial struct stru_销售收款参数集
    {
        /// <summary>
        /// 按收款参数审核销售票（保存收款、帐、库存、积分），返回空串表示成功
        /// </summary>
        public string Save()
        {
            return 销售出库.Auditing_Trans_销售审核(this);
        }
    }
}
