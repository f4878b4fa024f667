/*
 * Applies signed points changes to a customer's balance and records each change as an
 * o_JiFen_DuiXian entry. SaveJiFenDuiHuan handles manual redemptions and compensations, and
 * SaveJiFenZheXian turns a cash amount into a points deduction tied to a sales ticket. Both follow
 * the same sequence: check the current balance, add the signed amount through a
 * biz_Customer.Update_顾客 SQL fragment, reload the customer to capture the new balance, then insert
 * the record. Both return an empty string on success and message text otherwise.
 */
using System;
using Frame;
using System.Windows.Forms;
using Frame.Database;


namespace Parameters.XiaoShou
{
    public static class 积分
    {
        /// <summary>
        /// Exceptions raised inside the transaction are caught, and their message is returned
        /// instead of propagating. A cancelled confirmation also returns an empty string, so
        /// callers cannot tell it apart from success by the return value.
        /// </summary>
        public static string SaveJiFenDuiHuan(string sCustomerID, string sDuiXianShangpin,decimal dXiaoHaoJiFen,string sRemark,string strType)
        {
            o_Customer o_Customer;
            o_JiFen_DuiXian o_JiFen_DuiXian = null;
            if (sCustomerID == "")
            {
                return "没有选购物主";
            }
            o_Customer = biz_Customer.Query_oByID(sCustomerID);
            if (o_Customer == null)
            {
                return "没有选购物主";
            }

            o_JiFen_DuiXian = new o_JiFen_DuiXian();

            o_JiFen_DuiXian.兑现商品 = sDuiXianShangpin;
            // The sign of the stored amount depends on strType. With dXiaoHaoJiFen 50, "积分兑现"
            // stores -50 and "积分补偿" stores 50, so the same addition later lowers or raises the
            // balance.
            if (strType == "积分兑现")
            {
                o_JiFen_DuiXian.消耗积分 = -dXiaoHaoJiFen;
            }
            if (strType == "积分补偿")
            {
                o_JiFen_DuiXian.消耗积分 = dXiaoHaoJiFen;
            }
            o_JiFen_DuiXian.备注 = sRemark;
            o_JiFen_DuiXian.积分兑现或积分调整 = strType;

            o_JiFen_DuiXian.日期 = DateTime.Now.Date;
            o_JiFen_DuiXian.顾客ID = o_Customer.顾客ID;
            o_JiFen_DuiXian.操作员 = Frame.global_Set.sNowOperatorName;
            o_JiFen_DuiXian.兑现商品ID = 0;

            // Checks against the balance read above before any dialog or write. For example, a
            // balance of 30 plus -50 gives -20, so the message is returned.
            if (Convert.ToDecimal(o_Customer.积分 + o_JiFen_DuiXian.消耗积分) < 0)
            {
                return "没有足额的积分你可以要尝试积分吗？";
            }
            if (strType == "积分兑现")
            {
                // The OK/Cancel dialog is shown only when global_Set.isApp is false. When it is
                // true, the change proceeds without confirmation.
                if (!Frame.global_Set.isApp)
                {
                    if (MessageBox.Show("您确实要兑换此商品吗？", "信息提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return "";
                    }
                }
            }
            else if (strType == "积分补偿")
            {
                if (!Frame.global_Set.isApp)
                {
                    if (MessageBox.Show("您确实要补偿此积分吗？", "补偿提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                    {
                        return "";
                    }
                }
            }

            Frame.Database.DBConnect dbFunction = Frame.Database.base_db.dbFunction;
            // The balance update and the record insert share one transaction. Any exception thrown
            // before Commit rolls back both.
            dbFunction.BeginTransaction();
            try
            {
                string strSql;
                // The signed amount is appended as text, so -50 produces "积分=积分+-50", which is
                // applied to the row for sCustomerID.
                strSql = "积分=积分+" + o_JiFen_DuiXian.消耗积分.ToString();
                if (biz_Customer.Update_顾客(strSql, sCustomerID))
                {
                    // Reloading after the update lets the record store the resulting balance. A
                    // negative result throws, which rolls back the update.
                    o_Customer = biz_Customer.Query_oByID(sCustomerID);
                    o_JiFen_DuiXian.积分余额 = o_Customer.积分;
                    if (o_JiFen_DuiXian.积分余额 < 0)
                    {
                        throw new Exception("没有足额的积分你可以要尝试积分吗？");
                    }
                }
                else
                {
                    throw new Exception("修改积分失败你可以要尝试积分吗？");
                }
                if (biz_JiFen_DuiXian.Add(o_JiFen_DuiXian))
                {
                    dbFunction.Commit();
                }
                else
                {
                    throw new Exception("保存积分记录失败你可以要尝试积分吗？");
                }
            }
            catch (Exception ex)
            {
                dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// This method has no transaction and no confirmation dialog. Failures after the pre-checks
        /// are thrown to the caller rather than returned as text.
        /// </summary>
        public static string SaveJiFenZheXian(int int_CustomerID,decimal deci_积分折现金额,int 销售票ID)
        {
            o_Customer o_Customer;
            decimal person;
            o_JiFen_DuiXian o_JiFen_DuiXian = null;
            string strJiFenZheXian = null;
            // Customer IDs below 1 are treated as no customer selected.
            if (int_CustomerID >= 1)
            {
                o_Customer = biz_Customer.Query_oByID(int_CustomerID.ToString());
                if (o_Customer == null)
                {
                    return "没有选购物主";
                }
                // The points cost is the cash amount multiplied by the global JiFen_ZheXian rate.
                // For example, 10 at a rate of 100 costs 1000 points, which is refused when the
                // balance is 800.
                person = deci_积分折现金额 * Convert.ToDecimal(Frame.global_Set.JiFen_ZheXian);
                if (Convert.ToDecimal(o_Customer.积分 - person) < 0)
                {
                    return "没有足额的积分你可以要尝试积分吗？";
                }
            }
            else
            {
                return "没有选购物主";
            }
            o_JiFen_DuiXian = new o_JiFen_DuiXian();
            o_JiFen_DuiXian.日期 = DateTime.Now.Date;
            o_JiFen_DuiXian.积分兑现或积分调整 = "积分折现";
            o_JiFen_DuiXian.消耗积分 = -person;
            o_JiFen_DuiXian.备注 = "积分抵消金额：" + Convert.ToString(deci_积分折现金额) + "元";
            o_JiFen_DuiXian.顾客ID = int_CustomerID;
            o_JiFen_DuiXian.操作员 = Frame.global_Set.sNowOperatorName;
            o_JiFen_DuiXian.销售票ID = 销售票ID;
            o_JiFen_DuiXian.兑现商品ID = 0;
            strJiFenZheXian = "积分=积分+" + o_JiFen_DuiXian.消耗积分.ToString();
            // Uses the same update, reload and negative-balance check as the redemption path,
            // keyed by the integer ID converted to a string.
            if (biz_Customer.Update_顾客(strJiFenZheXian, int_CustomerID.ToString()))
            {
                o_Customer = biz_Customer.Query_oByID(int_CustomerID.ToString());
                o_JiFen_DuiXian.积分余额 = o_Customer.积分;
                if (o_JiFen_DuiXian.积分余额 < 0)
                {
                    throw new Exception("没有足额的积分你可以要尝试积分吗？");
                }
            }
            else
            {
                throw new Exception("修改积分失败你可以要尝试积分吗？");
            }
            if (biz_JiFen_DuiXian.Add(o_JiFen_DuiXian))
            {
                return "";
            }
            throw new Exception("保存积分记录失败你可以要尝试积分吗？");
        }

    }
}
