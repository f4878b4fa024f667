/*
 * Updates a supplier's debt and prepayment balances and bulk-imports suppliers. Each balance
 * change reads the supplier first, builds an arithmetic assignment text and hands it to
 * biz_Supplier.Update_供应商 with the ID. A missing supplier or a failed update throws, so an
 * enclosing transaction can roll back. Check_供应商预付款满足使用 returns a message instead of throwing, and
 * Load_供应商信息 runs its own transaction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Frame;
using Frame.Database;
using Parameters;

namespace Parameters.ZiLiao
{
    public static class 供应商
    {
        public static void save_增加欠款(string str_供应商ID, decimal dec_欠款金额)
        {
            o_Supplier oo_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (oo_Supplier != null)
            {
                // Example: an amount of 50 gives the text '欠款 + 50'; a negative amount lowers the
                // debt.
                string str_omsg=string.Concat("欠款 + ", dec_欠款金额.ToString());
                if(biz_Supplier.Update_供应商(str_omsg,str_供应商ID))
                {
                    return;
                }
                throw new Exception("修改保存供应商表中欠款失败");
            }
            throw new Exception("修改供应商表中欠款金额出现错误");
        }
        public static void save_增加预付款(string str_供应商ID, decimal dec_预付款额)
        {
            o_Supplier oo_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (oo_Supplier != null)
            {
                // Checks against the balance just read. A current 80 plus -100 would leave -20, so
                // it throws before any write.
                if ((oo_Supplier.预付款 + dec_预付款额) < 0)
                {
                    throw new Exception("供应商预付款额机额前预付款余额之和小于零，出现错误");
                }
                else
                {
                    string str_omsg=string.Concat("预付款 + ", dec_预付款额.ToString());
                    if(biz_Supplier.Update_供应商(str_omsg,str_供应商ID))
                    {
                        return;
                    }
                    throw new Exception("修改保存供应商表中预付款失败");
                }
            }
            throw new Exception("修改供应商表中欠款金额出现错误");
        }

        public static void save_对期初欠款付款(string str_供应商ID, decimal dec_付款额, decimal dec_优惠额)
        {
            o_Supplier oo_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (oo_Supplier != null)
            {
                // Example: payment 100 and discount 5 give '欠款 = 欠款 - (100+ 5), 预付款 = 预付款 -
                // (100+5)', which lowers both balances by payment plus discount.
                string[] str_items = new string[12];
                str_items[0] = "欠款 = 欠款 - (" ;
                str_items[1] =dec_付款额.ToString();
                str_items[2] ="+ " ;
                str_items[3] = dec_优惠额.ToString();
                str_items[4] ="), 预付款 = 预付款 - (";
                str_items[5] =dec_付款额.ToString();
                str_items[6] ="+";
                str_items[7] =dec_优惠额.ToString();
                str_items[8] =")";
                str_items[9] ="";
                str_items[10] ="";

                str_items[11] = "";

                string str_omsg=string.Concat(str_items);

                if (biz_Supplier.Update_供应商(str_omsg,str_供应商ID))
                {
                    return;
                }
                throw new Exception("修改保存供应商表中欠款及预付款失败");
            }
            throw new Exception("修改供应商表中欠款金额出现错误");
        }

        public static string Check_供应商预付款满足使用(string str_供应商ID, decimal deci_使用金额)
        {
            o_Supplier oo_Supplier = biz_Supplier.Query_oByID(str_供应商ID);
            if (oo_Supplier != null)
            {
                // An amount equal to the balance passes; only a shortfall returns a message. An
                // empty string means the prepayment can be used.
                if (oo_Supplier.预付款 < deci_使用金额)
                {
                    return "现有供应商账户中，预付款不足于使用";
                }
            }
            else
            {
                return "修改供应商表中欠款金额出现错误";
            }
            return "";
        }

        public static string Load_供应商信息(List<o_Supplier> os_Supplier, ref Frame.Frm_进度条 Frm_进度条)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                int int_项目 = 0;
                foreach (o_Supplier oo_Supplier in os_Supplier)
                {
                    int_项目++;
                    // The progress bar is optional. It gets the total count and the 1-based
                    // position of each supplier.
                    if (Frm_进度条 != null)
                    {
                        Frm_进度条.AddValue(os_Supplier.Count, int_项目);
                    }

                    // Any failed add throws, so the rollback discards every supplier added earlier
                    // in this call.
                    if (!biz_Supplier.Add(oo_Supplier))
                    {
                        throw new Exception("保存供应商出现错误");
                    }
                }

                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception e1)
            {
                base_db.dbFunction.RollBack(e1);
                return e1.Message;
            }

        }
    }
}
