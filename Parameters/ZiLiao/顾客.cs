/*
 * Checks a customer's prepaid balance and bulk-imports customers, returning an error message or an
 * empty string on success. The import adds each customer inside one database transaction and
 * reports progress as it goes.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Parameters.ZiLiao
{
    public static class 顾客
    {
        /// <summary> 检查顾客预收款是否满足使用 </summary>
        public static string Check_顾客预收款满足使用(string str_顾客ID,decimal deci_使用金额)
        {
            o_Customer obj_Customer = biz_Customer.Query_oByID(str_顾客ID);
            if (obj_Customer == null)
                return "在顾客档案中没有找到该顾客的信息！";
            // Equal amounts pass: a balance of 100 against a use of 100 returns empty, and only a
            // strictly smaller balance fails.
            if (obj_Customer.预收款 < deci_使用金额)
                return "此顾客的预收款不足使用！";
            return "";
            
        }



        /// <summary> 导入顾客信息 </summary>
        public static string Load_顾客信息(List<o_Customer> os_Customer, ref Frame.Frm_进度条 Frm_进度条)
        {
            int int_i;
            // The transaction wraps the whole loop, so one failed Add rolls back every earlier
            // row, and the catch returns the exception message instead of rethrowing.
            base_db.dbFunction.BeginTransaction();
            try
            {
                int_i = 0;

                foreach (o_Customer obj_Customer in os_Customer)
                {
                    int_i = int_i + 1;
                    if (Frm_进度条 != null)
                        Frm_进度条.AddValue(os_Customer.Count, int_i);
                    if (biz_Customer.Add(obj_Customer) == false)
                        throw new Exception("添加顾客档案失败！");
                }
                base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception error)
            {
                base_db.dbFunction.RollBack(error);
                return error.Message;
            }
        }
    }
}
