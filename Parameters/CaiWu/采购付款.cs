/*
 * Records a payment to a supplier against one or more purchase tickets inside a single database
 * transaction. It adds a payable record, then checks each ticket is audited and belongs to the
 * supplier. For each ticket it moves the paid and discount amounts out of the outstanding balance
 * and adds a detail row linked to that record. It then raises the supplier's paid and discount
 * totals, optionally draws down the prepayment balance, and saves the finance record. Any
 * exception rolls the transaction back and its message is returned in the result.
 */
using System;
using Parameters.KuCun;
using Parameters.ZiLiao;
namespace Parameters.CaiWu
{
    public static class 采购付款
    {
        /// <summary>
        /// On success strMsg is empty and Int_付款记录ID holds the new record ID; on failure strMsg
        /// carries the exception message and the ID keeps its default.
        /// </summary>
        public static stru_付款返回 Save_Transact_供应商_对采购票收款(stru_付款参数集 stru_收款信息)
        {
            stru_付款返回 stru_付款结果 = new stru_付款返回();
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                o_YingSF_rec o_应付账款记录 = 库存管理.get_YingSF_rec(stru_收款信息);
                /************************************************************************/
                /*                   二：操作票的付款额
                /*                   三：操作票的余额
                /*                   四：生成采购台账
                /*                   五：生成应付账款记录
                /************************************************************************/
                int i付款记录ID = 0;
                #region 判断
                // Add fills i付款记录ID by reference, and every detail row and the finance record are
                // keyed by it, so this must run before the ticket loop.
                if (!biz_YingSF_rec.Add(o_应付账款记录, ref i付款记录ID))
                {
                    throw (new Exception("添加采购类型应付账款记录失败。"));
                }
                else
                {
                    // An empty ticket list throws here, which rolls back the payable record
                    // already added.
                    if (stru_收款信息.票付款明细.Length < 1)
                    {
                        throw (new Exception("此供应商没有关联票。"));
                    }
                    #region 针对每张票操作
                    stru_单票付款信息[] stru_单票信息 = stru_收款信息.票付款明细;
                    o_YingSF_rec_detail o_应付账款记录_详细;
                    o_Piao_In o_票;
                    for (int i = 0; i < stru_单票信息.Length; i++)
                    {
                        #region 操作票
                        stru_单票付款信息 元素 = stru_单票信息[i];
                        o_票 = biz_Piao_In.Query_oByID(元素.票ID.ToString());
                        if (o_票.票状态 != "已审核")
                        {
                            throw (new Exception(o_票.票号 + "已经被取消，不能付款操作。"));
                        }
                        if (o_票.供应商ID != stru_收款信息.顾客或供应商ID)
                        {
                            throw (new Exception(o_票.票号 + "非供应商本人的票，不能进行付款操作。"));
                        }
                        o_票.付款额 = o_票.付款额 + 元素.付款额;
                        o_票.优惠额 = o_票.优惠额 + 元素.优惠额;
                        // Worked example: a balance of 500 with a payment of 300 and a discount of
                        // 20 leaves 180 owing.
                        o_票.欠款额 = o_票.欠款额 - 元素.付款额 - 元素.优惠额;
                        if (!biz_Piao_In.Modify(o_票, null))
                        {
                            throw (new Exception("票修改失败。"));
                        }
                        #endregion
                        #region 翻新应付账款记录表
                        o_应付账款记录_详细 = new o_YingSF_rec_detail();
                        o_应付账款记录_详细.付款记录ID = i付款记录ID;
                        o_应付账款记录_详细.关联票ID = 元素.票ID;
                        o_应付账款记录_详细.修改金额 = 元素.付款额;
                        o_应付账款记录_详细.修改优惠额 = 元素.优惠额;
                        if (!biz_YingSF_rec_detail.Add(o_应付账款记录_详细))
                        {
                            throw (new Exception("票应付账款记录添加失败。"));
                        }
                        #endregion
                    }
                    #endregion
                    // The supplier totals come from the header amounts in stru_收款信息, not from
                    // summing the per-ticket amounts.
                    string strSql = "已付款=已付款+" + stru_收款信息.金额.ToString()
                        + ",优惠额=优惠额+" + stru_收款信息.优惠额.ToString();
                    #region 修改供应商预付款帐户：
                    //检查是否有预付帐户，是否够付款，如果够，扣除，否则报错
                    if (stru_收款信息.使用预付款)
                    {
                        // A non-empty message means the prepayment cannot cover the amount; the
                        // exception thrown for it is still caught below, so the whole transaction
                        // rolls back.
                        string strMsg = 供应商.Check_供应商预付款满足使用(stru_收款信息.顾客或供应商ID.ToString(), stru_收款信息.金额);
                        if (strMsg != "")
                        {
                            throw (new Frame.NoSendMessageException(strMsg));
                        }
                        strSql = strSql + ",预付款=预付款-" + stru_收款信息.金额.ToString();
                    }
                    if (!biz_Supplier.Update_供应商(strSql, stru_收款信息.顾客或供应商ID.ToString()))
                    {
                        throw (new Exception("钱柜使用预付款时系统报错，扣费失败，操作被取消。"));
                    }
                    #endregion
                    #region 修改财务记录
                    Biz_Finance.Save_FinanceRecord(stru_收款信息, i付款记录ID);
                    stru_付款结果.Int_付款记录ID = i付款记录ID;
                    stru_付款结果.strMsg = "";
                    #endregion
                }
                #endregion
                // Commit is reached only when every step above succeeded.
                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception E)
            {
                // Rolls back the record, ticket changes, detail rows and supplier update made so
                // far in this transaction.
                Frame.Database.base_db.dbFunction.RollBack(E);
                stru_付款结果.strMsg = E.Message;
            }
            return stru_付款结果;
        }
    }
}
