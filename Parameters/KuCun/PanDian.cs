/*
 * Manages stock-count batches. The code creates a batch with one detail per matching stock row,
 * saves counted quantities, checks a batch, deletes it, and corrects stock through surplus and
 * loss tickets that are saved and audited. Each writing method opens a transaction on
 * base_db.dbFunction, commits on success, and rolls back on any exception. It returns an empty
 * string on success or the error message otherwise. CheckPanDianPi only reads, validating what
 * SavePanDian_Pi wrote.
 */
using System;
using System.Collections.Generic;
using Frame;
using Frame.Database;

namespace Parameters.KuCun
{
    /// <summary>
    /// 分批盘点:新建盘点批(按库存生成明细)、保存盘点数、检查、删除,修正库存时生成盘盈盘亏单并审核
    /// </summary>
    public static class 盘点
    {
        /// <summary>
        /// 新建盘点批:写入盘点批,把本仓库(加上商品条件)的每条库存写成一条盘点明细,库存数量是账面数
        /// </summary>
        public static string NewPanDian_Pi(o_PanDianPi oPanDianPi, string str商品条件)
        {
            DBConnect dbConnect = base_db.dbFunction;
            dbConnect.BeginTransaction();
            try
            {
                int int_盘点批ID = 0;
                // Insert reports the new ID through the ref parameter. A false result aborts the
                // batch before any detail is written.
                if (!new db_PanDianPi().Insert(oPanDianPi, ref int_盘点批ID))
                {
                    throw new Exception("新建盘点批失败");
                }
                // The ID is written back onto the caller's object, so the caller sees the new
                // batch.
                oPanDianPi.盘点批ID = int_盘点批ID;

                // The condition is "仓库ID=<id> " followed by str商品条件 verbatim, so that text must be
                // empty or start with a connector. For example, warehouse 3 with " and 商品ID=5"
                // gives "仓库ID=3  and 商品ID=5".
                os_NowLib osNowLib = biz_NowLib.Query_osByCond("仓库ID=" + oPanDianPi.仓库ID + " " + str商品条件);
                // No matching stock still commits a batch that has no details.
                if (osNowLib != null)
                {
                    foreach (o_NowLib oNowLib in osNowLib.objs)
                    {
                        o_PanDianDetail oDetail = new o_PanDianDetail();
                        oDetail.盘点批ID = int_盘点批ID;
                        oDetail.商品ID = oNowLib.商品ID;
                        oDetail.批号 = oNowLib.批号;
                        oDetail.供应商ID = oNowLib.供应商ID;
                        // The book quantity at creation time becomes the baseline that counted
                        // quantities are compared against.
                        oDetail.库存数量 = oNowLib.数量;
                        if (!new db_PanDianDetail().Insert(oDetail))
                        {
                            throw new Exception("生成盘点明细失败,商品ID:" + oNowLib.商品ID);
                        }
                    }
                }
                dbConnect.Commit();
                return "";
            }
            catch (Exception ex)
            {
                dbConnect.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 删除盘点批和它的明细
        /// </summary>
        public static string DeletePanDian_Pi(string str_盘点批ID)
        {
            int int_盘点批ID;
            // A non-numeric ID leaves 0, and the deletes then run against batch ID 0.
            int.TryParse(str_盘点批ID, out int_盘点批ID);
            DBConnect dbConnect = base_db.dbFunction;
            dbConnect.BeginTransaction();
            try
            {
                // Details are deleted before their batch. A false result from either step rolls
                // back both.
                if (!new db_PanDianDetail().DeleteByCond("盘点批ID=" + int_盘点批ID))
                {
                    throw new Exception("删除盘点明细失败");
                }
                if (!new db_PanDianPi().Delete(int_盘点批ID.ToString()))
                {
                    throw new Exception("删除盘点批失败");
                }
                dbConnect.Commit();
                return "";
            }
            catch (Exception ex)
            {
                dbConnect.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 保存盘点数:每条明细的差异数量是盘点数量减库存数量;str保存方式为"累加"时盘点数量加在已盘的数上
        /// </summary>
        public static string SavePanDian_Pi(o_PanDianPi oPanDianPi, List<o_PanDianDetail> lst_明细, string str保存方式, Frm_进度条 frm_进度条)
        {
            DBConnect dbConnect = base_db.dbFunction;
            dbConnect.BeginTransaction();
            try
            {
                db_PanDianDetail dbDetail = new db_PanDianDetail();
                int i = 0;
                // A null list is treated as empty, so only the batch header is updated.
                foreach (o_PanDianDetail oDetail in lst_明细 ?? new List<o_PanDianDetail>())
                {
                    if (frm_进度条 != null)
                    {
                        // Progress gets the total and the zero-based index before each row is
                        // written.
                        frm_进度条.AddValue(lst_明细.Count, i);
                    }
                    i++;
                    oDetail.盘点批ID = oPanDianPi.盘点批ID;
                    bool isOk;
                    // Accumulate mode applies only to rows already saved (ID > 0), and the
                    // difference is not recomputed on this path. New rows always take the else
                    // branch.
                    if (str保存方式 == "累加" && oDetail.盘点明细ID > 0)
                    {
                        isOk = dbDetail.update_累加盘点数量(oDetail);
                    }
                    else
                    {
                        // For example, stock 10 counted as 12 gives a difference of 2, and stock
                        // 10 counted as 7 gives -3.
                        oDetail.差异数量 = oDetail.盘点数量 - oDetail.库存数量;
                        isOk = oDetail.盘点明细ID > 0 ? dbDetail.Update(oDetail) : dbDetail.Insert(oDetail);
                    }
                    if (!isOk)
                    {
                        throw new Exception("保存盘点明细失败,商品ID:" + oDetail.商品ID);
                    }
                }
                // The header is written after all details, so a header failure also triggers the
                // rollback of those detail writes.
                if (!new db_PanDianPi().Update(oPanDianPi))
                {
                    throw new Exception("保存盘点批失败");
                }
                dbConnect.Commit();
                return "";
            }
            catch (Exception ex)
            {
                dbConnect.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 修正库存前检查盘点批:每条明细都已盘点,且差异数量等于盘点数量减库存数量;没问题返回空串
        /// </summary>
        public static string CheckPanDianPi(int int_盘点批ID)
        {
            os_PanDianDetail osDetail = new os_PanDianDetail();
            // If Mapping fails, the batch is reported as having no details.
            if (!osDetail.Mapping(new db_PanDianDetail().SelectByCond("盘点批ID=" + int_盘点批ID)))
            {
                return "盘点批没有明细";
            }
            foreach (o_PanDianDetail oDetail in osDetail.objs)
            {
                // An empty 操作员 marks a row as not yet counted. The first bad row returns its
                // message, and later rows are not checked.
                if (string.IsNullOrEmpty(oDetail.操作员))
                {
                    return Biz_Common.get_商品信息提示("还没有盘点.", oDetail.商品ID);
                }
                // This repeats SavePanDian_Pi's rule. With stock 10 and a count of 7, the stored
                // difference must be -3.
                if (oDetail.差异数量 != oDetail.盘点数量 - oDetail.库存数量)
                {
                    return Biz_Common.get_商品信息提示("差异数量不等于盘点数量减库存数量.", oDetail.商品ID);
                }
            }
            return "";
        }

        /// <summary>
        /// 修正库存:盘盈和盘亏各存成一张报溢/报损单(没有帐的不存),再按报损报溢审核增减库存
        /// </summary>
        public static string PanDian_SaveAndAuditing(o_Piao_In oPiao_盘盈, List<o_Zhang_In> lst_盘盈, o_Piao_In oPiao_盘亏, List<o_Zhang_In> lst_盘亏, Frm_进度条 frm_进度条)
        {
            DBConnect dbConnect = base_db.dbFunction;
            dbConnect.BeginTransaction();
            try
            {
                // Surplus is saved first and loss only after it succeeds. Either message throws,
                // so the rollback also undoes the other ticket.
                string msg = save_审核(oPiao_盘盈, lst_盘盈, frm_进度条);
                if (msg == "")
                {
                    msg = save_审核(oPiao_盘亏, lst_盘亏, frm_进度条);
                }
                if (msg != "")
                {
                    throw new Exception(msg);
                }
                dbConnect.Commit();
                return "";
            }
            catch (Exception ex)
            {
                dbConnect.RollBack(ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// Saves one ticket and its lines and then audits it, inside the caller's transaction. It
        /// returns a message instead of throwing, and the caller then throws.
        /// </summary>
        private static string save_审核(o_Piao_In oPiaoIn, List<o_Zhang_In> lst_帐, Frm_进度条 frm_进度条)
        {
            // A null or empty list saves no ticket and counts as success.
            if (lst_帐 == null || lst_帐.Count == 0)
            {
                return "";
            }
            int int_入库票ID = 0;
            if (!biz_Piao_In.Add(oPiaoIn, ref int_入库票ID))
            {
                return "保存盘点单失败";
            }
            // The new ticket ID is set on the ticket and on every line before auditing, which
            // receives the whole ticket.
            oPiaoIn.入库票ID = int_入库票ID;
            foreach (o_Zhang_In oZhangIn in lst_帐)
            {
                oZhangIn.入库票ID = int_入库票ID;
                if (!biz_Zhang_In.Add(oZhangIn))
                {
                    return Biz_Common.get_商品信息提示("保存盘点单明细失败.", oZhangIn.商品ID);
                }
            }
            // The audit message is returned unchanged; an empty string means success to
            // PanDian_SaveAndAuditing.
            return CaiGou.采购入库.Auditing_报损报溢(oPiaoIn, frm_进度条);
        }
    }
}
