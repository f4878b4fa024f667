/*
 * Records advance receipts from customers and advance payments to suppliers. Each path inserts a
 * ledger row through biz_YingSF_rec.Add, which yields the record ID. A negative amount is checked
 * against the current balance. The amount is then added to the customer's or supplier's balance
 * through an SQL fragment, and a finance record is saved under that ID. Customers use a worker
 * that returns an error string plus a transactional wrapper; suppliers use one transactional
 * method. On failure, callers get the message and an ID of 0 after rollback.
 */
using System;
using Parameters;
using Frame.Database;

namespace Parameters.CaiWu
{
    /// <summary>
    /// 记录顾客预交收款的相应信息,不涉及具体业务数据
    /// </summary>
    public static class 预收预付
    {
        /// <summary>
        /// 保存预收款
        /// </summary>
        /// <param name="stru_预收信息"></param>
        /// <param name="i_付款记录ID"></param>
        /// <returns></returns>
        public static string save_顾客_预收款(stru_付款参数集 stru_预收信息, ref int i_付款记录ID)
        {
            // The ledger row is written before the balance check, so an early return here leaves
            // it in place unless the caller rolls back.
            o_YingSF_rec y_rec = KuCun.库存管理.get_YingSF_rec(stru_预收信息);

            //往往来账记录插入预交收款

            if (!biz_YingSF_rec.Add(y_rec, ref i_付款记录ID))
                return "插入预收款往来账失败";

            string strcom_message = string.Empty;

            // A negative amount draws on the existing balance; its absolute value goes to the
            // check, and any non-empty message counts as a failure.
            if (stru_预收信息.金额 < 0)
            {
                strcom_message = ZiLiao.顾客.Check_顾客预收款满足使用(stru_预收信息.顾客或供应商ID.ToString(),
                                                stru_预收信息.金额 * -1);

                if (strcom_message != "")
                    return strcom_message;
            }

            string str_sql = string.Empty;

            // The amount is appended as signed text, so -50 yields "预收款=预收款+-50", which lowers the
            // balance.
            str_sql = "预收款=预收款+" + stru_预收信息.金额.ToString();

            if (!biz_Customer.Update_顾客(str_sql, stru_预收信息.顾客或供应商ID.ToString()))
                return "更新顾客预交收款失败";

            //往资金记录中插入预交收款记录
            Biz_Finance.Save_FinanceRecord(stru_预收信息, i_付款记录ID);

            // An empty string signals success to the wrapper.
            return "";
        }

        /// <summary>
        /// 事物保存预收款
        /// </summary>
        /// <param name="stru_预收信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_顾客_预收款(stru_付款参数集 stru_预收信息)
        {
            stru_付款返回 stru12 = new stru_付款返回();

            base_db.dbFunction.BeginTransaction();

            try
            {
                int i付款记录ID = 0;

                string msg = save_顾客_预收款(stru_预收信息, ref i付款记录ID);
                // Turning the message into an exception sends control to the catch, which rolls
                // back the ledger row and balance update.
                if (msg != "")
                    throw new Exception(msg);

                base_db.dbFunction.Commit();

                stru12.strMsg = "";
                stru12.Int_付款记录ID = i付款记录ID;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                stru12.strMsg = ex.Message;

                stru12.Int_付款记录ID = 0;
            }

            return stru12;

        }

        /// <summary>
        /// 事物保存预付款
        /// </summary>
        /// <param name="stru_预付信息"></param>
        /// <returns></returns>
        public static stru_付款返回 Save_Transact_供应商_预付款(stru_付款参数集 stru_预付信息)
        {
            stru_付款返回 stru12 = new stru_付款返回();

            base_db.dbFunction.BeginTransaction();

            try
            {
                o_YingSF_rec y_rec = KuCun.库存管理.get_YingSF_rec(stru_预付信息);

                string strcom_message = string.Empty;

                int i_付款记录ID = 0;

                //往往来账记录插入预付款信息
                if (!biz_YingSF_rec.Add(y_rec, ref i_付款记录ID))
                    throw new Exception("插入预付款往来账失败");

                // Same balance check as the customer path, but failure is raised as an exception
                // so the transaction rolls back.
                if (stru_预付信息.金额 < 0)
                {
                    strcom_message = ZiLiao.供应商.Check_供应商预付款满足使用(stru_预付信息.顾客或供应商ID.ToString(),
                                                                stru_预付信息.金额 * -1);

                    if (strcom_message != "")
                        throw new Frame.NoSendMessageException(strcom_message);
                }

                string str_sql = "预付款=预付款+" + stru_预付信息.金额.ToString();

                //更新供应商的预付款
                if (!biz_Supplier.Update_供应商(str_sql, stru_预付信息.顾客或供应商ID.ToString()))
                    throw new Exception("更新供应商预付款失败");

                //往资金记录中插入预付款记录
                Biz_Finance.Save_FinanceRecord(stru_预付信息, i_付款记录ID);

                // Commit happens only after the ledger row, balance update and finance record have
                // all been written.
                base_db.dbFunction.Commit();

                stru12.strMsg = "";
                stru12.Int_付款记录ID = i_付款记录ID;
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);

                stru12.strMsg = ex.Message;

                stru12.Int_付款记录ID = 0;
            }
            return stru12;
             
        }


    }
}
