/*
 * Records a customer's payment against approved sales tickets in a single database transaction.
 * The wrapper opens the transaction and calls the worker, which throws on any failed step. The
 * wrapper then commits or rolls back, and returns a message plus the new payment record ID. The
 * worker adds the payment record, updates each ticket and adds a detail row for it, then adjusts
 * the customer's balances and saves a finance record.
 */
using System;

namespace Parameters.CaiWu
{
    public static class 销售收款
    {
        public static stru_付款返回 Save_Transact_顾客_对销售票付款(stru_付款参数集 stru_付款信息)
        {
            var stru_Ret = new stru_付款返回();
            var db = Frame.Database.base_db.dbFunction;
            db.BeginTransaction();//开始事务
            try
            {
                int i = 0;
                do_对销售票付款_直接抛出异常(stru_付款信息, ref i);
                // The commit runs only if every step succeeded, so an empty message signals
                // success.
                db.Commit();
                stru_Ret.strMsg = "";
                stru_Ret.Int_付款记录ID = i;
                return stru_Ret;
            }
            catch (System.Exception e)
            {
                // Any exception undoes every write made so far, including the payment record. The
                // ID is reset to 0.
                db.RollBack(e);
                stru_Ret.strMsg = e.Message;
                stru_Ret.Int_付款记录ID = 0;
                return stru_Ret;
            }
        }
        /// <summary>
        /// The worker has no transaction of its own, so callers must wrap it as the method above
        /// does.
        /// </summary>
        public static void do_对销售票付款_直接抛出异常(stru_付款参数集 stru_付款信息, ref int i_付款记录ID)
        {
            o_YingSF_rec oYingSFrecRec = KuCun.库存管理.get_YingSF_rec(stru_付款信息);
            i_付款记录ID = 0;
            if (!biz_YingSF_rec.Add(oYingSFrecRec, ref i_付款记录ID))//添加收款记录
                throw new Exception("添加收款记录错误");

            if (stru_付款信息.票付款明细.Length < 1)
            {
                throw new Exception("至少要有1条付款付款信息");
            }
            var o = stru_付款信息.票付款明细;
            foreach (stru_单票付款信息 a in o)
            {
                var o_票 = biz_Piao_Out.Query_oByID(a.票ID.ToString());
                if (o_票.票状态 != "已审核")
                    throw new Exception(o_票.票号 + "不能对非正常状态的票使用");
                if (o_票.顾客ID != stru_付款信息.顾客或供应商ID)
                {
                    throw new Exception(o_票.票号 + "本次收款客户不等于票中的顾客ID");
                }
                o_票.收款额 = o_票.收款额 + a.付款额;
                o_票.优惠额 = o_票.优惠额 + a.优惠额;
                // Example: a ticket owing 100 that receives a payment of 60 with a discount of 10
                // is left owing 30.
                o_票.欠款额 = o_票.欠款额 - a.付款额 - a.优惠额;//减少票的欠款额，2011年3月4日
                if (!biz_Piao_Out.Modify(o_票, "ID"))//更新票的收款额
                    throw new Exception("对票进行收款时，更新票收款额出错");
                var o_收付款明细 = new o_YingSF_rec_detail();
                o_收付款明细.付款记录ID = i_付款记录ID;
                o_收付款明细.关联票ID = a.票ID;
                o_收付款明细.修改金额 = a.付款额;
                o_收付款明细.修改优惠额 = a.优惠额;
                if (!biz_YingSF_rec_detail.Add(o_收付款明细))
                    throw new Exception("添加应收付记录信息错误");
            }
            // The receivable drops by the record's amount plus its discount, not by a sum of the
            // detail lines.
            string str更新内容 = "应收额=应收额-" + (oYingSFrecRec.金额 + oYingSFrecRec.优惠额).ToString();
            //顾客账户是否扣款，2011年3月4日
            if (stru_付款信息.使用预付款)
            {
                // A non-empty return is the error text.
                string strRet = ZiLiao.顾客.Check_顾客预收款满足使用(stru_付款信息.顾客或供应商ID.ToString(), oYingSFrecRec.金额);
                if (strRet != "")
                {
                    throw new Exception(strRet);
                }
                // The prepaid balance drops by the amount only, without the discount.
                str更新内容 = str更新内容 + ",预收款=预收款-" + oYingSFrecRec.金额.ToString();
            }
            if (!biz_Customer.Update_顾客(str更新内容, stru_付款信息.顾客或供应商ID.ToString()))
            {
                throw new Exception("更新顾客预收款额错误");
            }
            Biz_Finance.Save_FinanceRecord(stru_付款信息, i_付款记录ID);//保存企业账本信息
        }
    }
}
