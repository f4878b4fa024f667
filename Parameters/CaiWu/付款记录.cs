/*
 * Voids payment and receipt records, each inside one database transaction, and returns a string
 * that is empty on success and otherwise holds the error message. isKillRecord only inspects a
 * loaded record and reports why it may not be voided. Payments (suppliers, incoming tickets) and
 * receipts (customers, outgoing tickets) each have three variants: settled against tickets,
 * opening balance, and prepaid or advance. Every variant updates the counterpart's balances
 * through Update_供应商 or Update_顾客, flags the record through biz_YingSF_rec.Modify and then calls
 * Biz_Finance.Kill_FinanceRecord; the ticket variants first restore each linked ticket from its
 * detail rows. Any failing step throws, and the catch rolls the whole transaction back.
 */
using System;
using System.Windows.Forms;

using Frame;
using Frame.Database;

using Parameters.ZiLiao;

namespace Parameters.CaiWu
{
    public static class 付款记录
    {
        /// <summary>
        /// Checks run in a fixed order: a null record, then a record whose source is a stocktake,
        /// then one already reversed; the first match decides the message, and an empty string
        /// means none of them applies.
        /// </summary>
        public static string isKillRecord(o_YingSF_rec oRec)
        {
            if (oRec == null)
            {
                return "操作失败，未得到有效的单据号.";
            }
            else if (oRec.来源 == "盘点表")
            {
                return "该记录为盘点审核后数据，不能单独作废。";
            }
            else if (oRec.已红冲 == 1)
            {
                return "该记录已作废，无法继续操作.";
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 作废付款-应收应付
        /// <param name="oRecord">封装调用方法所需的数据</param>
        /// </summary>
        public static string KillRecord_付款_应收应付(o_YingSF_rec oRecord)
        {
            string str_Msg;
            // The transaction is opened before the try block, so the catch only ever rolls back a
            // transaction that was actually started.
            DBConnect db = Frame.Database.base_db.dbFunction;

            db.BeginTransaction();

            try
            {
                int int_付款记录ID = oRecord.付款记录ID;

                // The record is read again by its ID rather than trusting the flag on the caller's
                // object, so a record voided after the caller loaded it is rejected; the caller's
                // object is still the one saved later.
                o_YingSF_rec oRec = biz_YingSF_rec.Query_oByID(int_付款记录ID.ToString());
                if (oRec.已红冲 == 1)
                {
                    throw new Exception("该记录已作废，无法继续操作.");
                }

                // Detail rows are linked to the payment through App_sid; a payment with no detail
                // rows aborts, because there would be no ticket to restore.
                string str_Cond = "App_sid=" + int_付款记录ID;
                os_YingSF_rec_detail osRecDetail = biz_YingSF_rec_detail.Query_osByCond(str_Cond);
                if (osRecDetail == null)
                {
                    throw new Exception("操作失败，未找到相关的票的详细记录，无法继续操作.");
                }
                if (osRecDetail.objs == null || osRecDetail.objs.Length < 1)
                {
                    throw new Exception("操作失败，未找到相关的票的详细记录，无法继续操作.");
                }


                o_Piao_In oPInRevRec = null;
                decimal deci_剩余欠款额;
                decimal deci_剩余优惠额;

                foreach (o_YingSF_rec_detail oRecDe in osRecDetail.objs)
                {
                    int int_关联票ID = oRecDe.关联票ID;
                    oPInRevRec = biz_Piao_In.Query_oByID(int_关联票ID.ToString());
                    if (oPInRevRec == null)
                    {
                        throw new Exception("操作失败，未找到相关的票，无法继续操作.");
                    }

                    // Reverses what the payment applied to the ticket: for example debt 100,
                    // detail amount 30 and detail discount 5 give debt 135, the discount drops by
                    // 5 and the paid amount by 30.
                    deci_剩余欠款额 = oPInRevRec.欠款额 + (oRecDe.修改金额 + oRecDe.修改优惠额);
                    deci_剩余优惠额 = oPInRevRec.优惠额 - oRecDe.修改优惠额;

                    oPInRevRec.付款额 = oPInRevRec.付款额 - oRecDe.修改金额;
                    oPInRevRec.优惠额 = deci_剩余优惠额;
                    oPInRevRec.欠款额 = deci_剩余欠款额;
                    // One failed ticket update aborts the loop and rolls back the tickets already
                    // changed.
                    if (!biz_Piao_In.Modify(oPInRevRec, "作废付款"))
                    {
                        throw new Exception("更新相关票的记录失败.");
                    }
                }

                // The supplier's paid total and discount go back down; a payment made from the
                // prepayment returns it to the prepaid balance.
                string str_Msg_减少金额 = "已付款=已付款-" + oRecord.金额.ToString() + ",优惠额=优惠额-" + oRecord.优惠额.ToString();
                // The text is an assignment list for the supplier; with amount 50, discount 5 and
                // payment type 预付款 it becomes "已付款=已付款-50,优惠额=优惠额-5,预付款=预付款+50".
                if (oRecord.付款方式 == "预付款")
                {
                    str_Msg_减少金额 = str_Msg_减少金额 + ",预付款=预付款+" + oRecord.金额.ToString();
                }

                string str_客户ID = oRecord.单位ID.ToString();
                if (!biz_Supplier.Update_供应商(str_Msg_减少金额, str_客户ID))
                {
                    throw new Exception("更新供应商信息失败.");
                }

                // The flag, operator and time are set on the caller's object before Modify saves
                // it, so after a rollback that object still carries these values in memory.
                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "作废"))
                {
                    throw new Exception("作废财务记录失败.");
                }

                //删除财务记录
                str_Msg = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                // Whitespace-only messages count as success because of Trim.
                if (str_Msg.Trim() != "")
                {
                    throw new Exception(str_Msg);
                }

                db.Commit();
                // Reset so success always returns exactly an empty string, not whatever whitespace
                // Kill_FinanceRecord returned.
                str_Msg = "";
            }
            catch (System.Exception ex)
            {
                // The exception is not rethrown; callers learn of failure only from the non-empty
                // returned message.
                db.RollBack(ex);
                str_Msg = ex.Message;
            }

            return str_Msg;

        }
        /// <summary>
        /// 作废付款-期初
        /// <param name="oRecord">封装调用方法所需的数据</param>
        /// </summary>
        public static string KillRecord_付款_期初(o_YingSF_rec oRecord)
        {
            string str_Msg;
            DBConnect db = Frame.Database.base_db.dbFunction;

            db.BeginTransaction();

            try
            {
                // No ticket details are touched here; the text passed to Update_供应商 lists the
                // amount and discount, with the amount and the void note added only when the
                // payment type is 预付款.
                string str_Msg_减少金额 = "减少1笔期初 金额：" + oRecord.金额.ToString() + " 期初优惠额：" + oRecord.优惠额.ToString()
                    + " 欠款金额：" + oRecord.金额.ToString() + " 优惠金额：" + oRecord.优惠额.ToString()
                    + " 结余金额：" + oRecord.金额.ToString() + " 优惠金额：" + oRecord.优惠额.ToString();
                if (oRecord.付款方式 == "预付款")
                {
                    str_Msg_减少金额 = str_Msg_减少金额 + " 作废：" + oRecord.金额.ToString();
                }
                string str_客户ID = oRecord.单位ID.ToString();

                if (!biz_Supplier.Update_供应商(str_Msg_减少金额, str_客户ID))
                {
                    throw new Exception("更新供应商信息失败.");
                }

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "作废"))
                {
                    throw new Exception("作废财务记录失败.");
                }

                //删除财务记录
                str_Msg = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (str_Msg.Trim() != "")
                {
                    throw new Exception(str_Msg);
                }

                db.Commit();
                str_Msg = "";
            }
            catch (System.Exception ex)
            {
                db.RollBack(ex);
                str_Msg = ex.Message;
            }

            return str_Msg;

        }
        /// <summary>
        /// 作废付款-预收预付
        /// <param name="oRecord">封装调用方法所需的数据</param>
        /// </summary>
        public static string KillRecord_付款_预收预付(o_YingSF_rec oRecord)
        {
            string str_Msg;
            DBConnect db = Frame.Database.base_db.dbFunction;

            db.BeginTransaction();

            try
            {
                int int_付款记录ID = oRecord.付款记录ID;

                o_YingSF_rec oRec = biz_YingSF_rec.Query_oByID(int_付款记录ID.ToString());
                if (oRec.已红冲 == 1)
                {
                    throw new Exception("该记录已作废，无法继续操作.");
                }

                // The supplier's prepayment is checked only for a positive amount; a non-empty
                // message from the check aborts before the balance is reduced.
                if (oRecord.金额 > 0)
                {
                    string str_预付款金额1 = Parameters.ZiLiao.供应商.Check_供应商预付款满足使用(oRecord.单位ID.ToString(), oRecord.金额);

                    if (str_预付款金额1 != "")
                    {
                        // NoSendMessageException still derives from Exception, so the catch below
                        // rolls back and returns its message like any other failure.
                        throw new Frame.NoSendMessageException(str_预付款金额1);
                    }
                }

                // With amount 50 this becomes "预付款=预付款-50", taking the voided prepayment back off
                // the supplier's balance.
                string str_Msg_减少金额 = "预付款=预付款-" + oRecord.金额.ToString();
                if (!biz_Supplier.Update_供应商(str_Msg_减少金额, oRecord.单位ID.ToString()))
                {
                    throw new Exception("更新供应商预付款失败.");
                }

                // Only the reversed flag is set here; operator and time are left unchanged before
                // Modify.
                oRecord.已红冲 = 1;
                if (!biz_YingSF_rec.Modify(oRecord, "作废预收预付"))
                {
                    throw new Exception("作废财务记录失败.");
                }

                //删除财务记录
                str_Msg = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (str_Msg.Trim() != "")
                {
                    throw new Exception(str_Msg);
                }

                db.Commit();
                str_Msg = "";
            }
            catch (System.Exception ex)
            {
                db.RollBack(ex);
                str_Msg = ex.Message;
            }

            return str_Msg;
        }

        /// <summary>
        /// 作废收款-应收应付
        /// <param name="oRecord">封装调用方法所需的数据</param>
        /// </summary>
        public static string KillRecord_收款_应收应付(o_YingSF_rec oRecord)
        {
            string str_Msg;
            DBConnect db = Frame.Database.base_db.dbFunction;

            db.BeginTransaction();
            try
            {
                int int_收款记录ID = oRecord.付款记录ID;

                o_YingSF_rec oRec = biz_YingSF_rec.Query_oByID(int_收款记录ID.ToString());
                if (oRec.已红冲 == 1)
                {
                    throw new Exception("该记录已作废，无法继续操作.");
                }

                // Same lookup as for payments: detail rows found by App_sid, and none found means
                // no outgoing ticket can be restored.
                string str_Cond = "App_sid=" + int_收款记录ID;
                os_YingSF_rec_detail osRecDetail = biz_YingSF_rec_detail.Query_osByCond(str_Cond);

                if (osRecDetail == null)
                {
                    throw new Exception("操作失败，未找到相关的票的详细记录，无法继续操作.");
                }
                if (osRecDetail.objs == null || osRecDetail.objs.Length < 1)
                {
                    throw new Exception("操作失败，未找到相关的票的详细记录，无法继续操作.");
                }


                o_Piao_Out oPOutRevRec = null;
                decimal deci_剩余欠款额;
                decimal deci_剩余优惠额;

                foreach (o_YingSF_rec_detail oRecDe in osRecDetail.objs)
                {
                    int int_关联票ID = oRecDe.关联票ID;
                    oPOutRevRec = biz_Piao_Out.Query_oByID(int_关联票ID.ToString());
                    if (oPOutRevRec == null)
                    {
                        throw new Exception("操作失败，未找到相关的票，无法继续操作.");
                    }

                    // With debt 100, detail amount 30 and detail discount 5, the ticket's debt
                    // becomes 135, its discount falls by 5 and its received amount by 30.
                    deci_剩余欠款额 = oPOutRevRec.欠款额 + (oRecDe.修改金额 + oRecDe.修改优惠额);
                    deci_剩余优惠额 = oPOutRevRec.优惠额 - oRecDe.修改优惠额;

                    oPOutRevRec.收款额 = oPOutRevRec.收款额 - oRecDe.修改金额;
                    oPOutRevRec.优惠额 = deci_剩余优惠额;
                    oPOutRevRec.欠款额 = deci_剩余欠款额;
                    if (!biz_Piao_Out.Modify(oPOutRevRec, "作废收款"))
                    {
                        throw new Exception("更新相关票的记录失败.");
                    }

                }

                // The customer owes again what the receipt and its discount took off; a receipt
                // paid from the advance returns it to the advance balance.
                string str_Msg_减少金额 = "应收额=应收额+" + (oRecord.金额 + oRecord.优惠额).ToString();
                if (oRecord.付款方式 == "预收款")
                {
                    str_Msg_减少金额 = str_Msg_减少金额 + ",预收款=预收款+" + oRecord.金额.ToString();
                }
                string str_客户ID = oRecord.单位ID.ToString();

                if (!biz_Customer.Update_顾客(str_Msg_减少金额, str_客户ID))
                {
                    throw new Exception("更新顾客信息失败.");
                }

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "作废"))
                {
                    throw new Exception("作废财务记录失败.");
                }

                //删除财务记录
                str_Msg = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (str_Msg.Trim() != "")
                {
                    throw new Exception(str_Msg);
                }

                db.Commit();
                str_Msg = "";
            }
            catch (System.Exception ex)
            {
                db.RollBack(ex);
                str_Msg = ex.Message;
            }

            return str_Msg;
        }
        /// <summary>
        /// 作废收款-期初
        /// <param name="oRecord">封装调用方法所需的数据</param>
        /// </summary>
        public static string KillRecord_收款_期初(o_YingSF_rec oRecord)
        {
            string str_Msg;
            DBConnect db = Frame.Database.base_db.dbFunction;

            db.BeginTransaction();
            try
            {
                // Like the payment opening variant, no tickets are restored; the text lists the
                // receipt amount and discount, with the advance note appended only for payment
                // type 预收款.
                string str_Msg_减少金额 = "减少1笔期初收款 金额：" + oRecord.金额.ToString() + " 期初收款优惠额：" + oRecord.优惠额
                    + " 应收金额：" + oRecord.金额.ToString() + " 优惠金额：" + oRecord.优惠额.ToString()
                    + " 收款结余：" + oRecord.金额.ToString() + " 优惠金额：" + oRecord.优惠额.ToString();
                if (oRecord.付款方式 == "预收款")
                {
                    str_Msg_减少金额 = str_Msg_减少金额 + " 作废预收：" + oRecord.金额.ToString();
                }
                string str_客户ID = oRecord.单位ID.ToString();

                if (!biz_Customer.Update_顾客(str_Msg_减少金额, str_客户ID))
                {
                    throw new Exception("更新顾客预收款失败.");
                }

                oRecord.已红冲 = 1;
                oRecord.作废人员 = Frame.global_Set.sNowOperatorName;
                oRecord.作废时间 = DateTime.Now;
                if (!biz_YingSF_rec.Modify(oRecord, "作废"))
                {
                    throw new Exception("作废财务记录失败.");
                }

                //删除财务记录
                str_Msg = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (str_Msg.Trim() != "")
                {
                    throw new Exception(str_Msg);
                }

                db.Commit();
                str_Msg = "";
            }
            catch (System.Exception ex)
            {
                db.RollBack(ex);
                str_Msg = ex.Message;
            }

            return str_Msg;

        }
        /// <summary>
        /// 作废收款-预收预付
        /// <param name="oRecord">封装调用方法所需的数据</param>
        /// </summary>
        public static string KillRecord_收款_预收预付(o_YingSF_rec oRecord)
        {
            string str_Msg;
            DBConnect db = Frame.Database.base_db.dbFunction;

            db.BeginTransaction();
            try
            {
                int int_付款记录ID = oRecord.付款记录ID;

                o_YingSF_rec oRec = biz_YingSF_rec.Query_oByID(int_付款记录ID.ToString());
                if (oRec.已红冲 == 1)
                {
                    throw new Exception("该记录已作废，无法继续操作.");
                }

                // The customer's advance is checked only for a positive amount, and a non-empty
                // message aborts; unlike the payment side, a plain Exception carries it.
                if (oRecord.金额 > 0)
                {
                    string str_预收款金额1 = Parameters.ZiLiao.顾客.Check_顾客预收款满足使用(oRecord.单位ID.ToString(), oRecord.金额);

                    if (str_预收款金额1 != "")
                    {
                        throw new Exception(str_预收款金额1);
                    }
                }

                // With amount 80 this becomes "预收款=预收款-80", removing the voided advance from the
                // customer's balance.
                string str_Msg_减少金额 = "预收款=预收款-" + oRecord.金额.ToString();
                if (!biz_Customer.Update_顾客(str_Msg_减少金额, oRecord.单位ID.ToString()))
                {
                    throw new Exception("更新顾客预收款失败.");
                }

                oRecord.已红冲 = 1;
                if (!biz_YingSF_rec.Modify(oRecord, "作废预收预付"))
                {
                    throw new Exception("作废财务记录失败.");
                }

                //删除财务记录
                str_Msg = Biz_Finance.Kill_FinanceRecord(oRecord.付款记录ID, oRecord.金额);
                if (str_Msg.Trim() != "")
                {
                    throw new Exception(str_Msg);
                }

                db.Commit();
                str_Msg = "";
            }
            catch (System.Exception ex)
            {
                db.RollBack(ex);
                str_Msg = ex.Message;
            }

            return str_Msg;
        }
    }
}
