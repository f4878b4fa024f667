/*
 * Handles stock transfer tickets: auditing moves each ledger row's quantity out of the source
 * warehouse and/or into the destination warehouse, and deleting removes an unaudited ticket with
 * its rows. Both public operations run inside one database transaction, return an empty string on
 * success, and otherwise roll back and return the error text. The audit passes each ledger row
 * through getNowLib and ZhangTo_增减库存 to build and save signed stock records. The text of s调库方式
 * picks which half of the transfer runs.
 */
using Parameters.KuCun;
using System;
using Parameters.ShangPin;
using Frame;
using Frame.Database;

namespace Parameters.KuCun
{
    public class 调库管理
    {
        /// <summary>
        /// Returns "" on success or a message. The pre-checks return early, before any transaction.
        /// A ticket in 审核未通过 state can be audited again only with a mode not containing "调帐".
        /// </summary>
        public static string AuditingPiaoTo(string s调库票ID, string s调库方式)
        {
            o_Piao_To o_piao_to = biz_Piao_To.Query_oByID(s调库票ID);
            if (o_piao_to == null)
            {
                return "根据调库票ID查询不到对应的调库票信息";
            }
            if (o_piao_to.票状态 == "已审核")
            {
                return "当前调库票状态不是[已保存]或[审核未通过],不能再审核";
            }
            if (o_piao_to.票状态 == "审核未通过" && s调库方式.Contains("调帐"))
            {
                return "请点击按钮[直接增减库存调帐]";
            }
            os_Zhang_To os_zhang_to = biz_Zhang_To.Query_osByCond("调库票ID=" + o_piao_to.调库票ID.ToString());
            if (os_zhang_to == null || os_zhang_to.objs == null)
            {
                return "调库票没帐";
            }
            if (os_zhang_to.objs.Length < 1)
            {
                return "调库票没帐";
            }

            // Every stock, cost, serial-number and status write below shares this transaction, so
            // any thrown message undoes them all.
            Frame.Database.DBConnect dbConnect = Frame.Database.base_db.dbFunction;
            dbConnect.BeginTransaction();
            try
            {
                decimal deci调库金额 = 0;
                string s;
                foreach (o_Zhang_To oZhangTo in os_zhang_to.objs)
                {
                    if (s调库方式.Contains("调帐"))
                    {
                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.按仓库.ToString())
                        {
                            // Under per-warehouse costing, the row is repriced at the current
                            // average cost before deducting. For example, 12.34567 rounds to
                            // 12.3457, and with quantity 3 the amount becomes 37.0371, rounded to
                            // 37.04.
                            oZhangTo.进价 = Frame.CommFun.To_四舍五入(ShangPin.成本核算.Get_平均成本价(oZhangTo.商品ID.ToString()), 4); //使用最新的成本价再次计算
                            oZhangTo.金额 = Frame.CommFun.To_四舍五入(oZhangTo.进价 * oZhangTo.数量, 2);
                            if (!biz_Zhang_To.Modify(oZhangTo, ""))
                            {
                                throw new Exception("重新计算单据帐金额失败");
                            }
                            deci调库金额 = deci调库金额 + oZhangTo.金额;
                        }

                        // Deducts from the source warehouse with negated quantity and cost.
                        // Creating a new stock record is forbidden, so this cannot deduct from
                        // stock that does not exist.
                        s = ZhangTo_增减库存(oZhangTo, o_piao_to.从仓库ID, 库存管理.Enum是否允许新增库存.禁止新增库存, true, DateTime.MinValue);
                        if (s.Trim() != "")
                            throw new Exception(s);
                    }

                    if (s调库方式.Contains("直接增减库存"))
                    {
                        DateTime s有效期 = DateTime.MinValue;
                        // Reads the source stock record, with the quantity negated, only to carry
                        // its expiry date over to the destination stock.
                        o_NowLib oi_NowLib = 库存管理.Select_NowLib(getNowLib(oZhangTo, o_piao_to.从仓库ID, true));
                        if (oi_NowLib != null && oi_NowLib.有效期 != DateTime.MinValue)
                        {
                            s有效期 = oi_NowLib.有效期;
                        }
                        s = ZhangTo_增减库存(oZhangTo, o_piao_to.到仓库ID, 库存管理.Enum是否允许新增库存.允许新增库存, false, s有效期);
                        if (s.Trim() != "")
                            throw new Exception(s);
                    }

                    s = Parameters.ShangPin.序列号.Save_ZhangTo_序列号(oZhangTo, o_piao_to.到仓库ID, s调库方式);
                    if (s.Trim() != "")
                        throw new Exception(s);
                }

                // When the mode contains both keywords, the second check wins and the ticket
                // becomes 已审核. An unrecognised mode is only rejected here, after the loop, so its
                // row changes are rolled back.
                string s票状态 = "";
                if (s调库方式.Contains("调帐"))
                {
                    s票状态 = "审核未通过";
                }
                if (s调库方式.Contains("直接增减库存"))
                {
                    s票状态 = "已审核";
                }
                if (s票状态 == "")
                {
                    throw new Exception("调库方式不正确");
                }

                o_piao_to.票状态 = s票状态;
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.按仓库.ToString() && s调库方式.Contains("调帐"))
                {
                    // The ticket total is replaced with the sum of the repriced amounts only in
                    // the per-warehouse costing case.
                    o_piao_to.调库金额 = deci调库金额;
                }

                if (!biz_Piao_To.Modify(o_piao_to, ""))
                {
                    throw new Exception("票审核状态更改错误");
                }

                // A non-empty result from the ticket/ledger consistency check aborts the whole
                // audit.
                string ret = new db_Piao_To().Check_票帐数据一致性(o_piao_to.调库票ID);
                if (ret != "")
                    throw new Exception(ret);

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
        /// 调库使用 和库存管理里方法同名,主要用于调库
        /// </summary>
        /// <returns></returns>
        public static o_NowLib getNowLib(o_Zhang_To oZhangTo, int Int_仓库ID, bool bl_数量成本取反)
        {
            // The price is copied unchanged, and only the quantity and secondary quantity are
            // negated when the flag is set. For example, quantity 5 becomes -5 for a deduction.
            o_NowLib oi_NowLib = new o_NowLib();
            oi_NowLib.仓库ID = Int_仓库ID;
            oi_NowLib.商品ID = oZhangTo.商品ID;
            oi_NowLib.进价 = oZhangTo.进价;
            oi_NowLib.批号 = oZhangTo.批号;
            oi_NowLib.数量 = oZhangTo.数量 * (bl_数量成本取反 ? -1 : 1);
            oi_NowLib.副数量 = oZhangTo.副数量 * (bl_数量成本取反 ? -1 : 1);
            oi_NowLib.供应商ID = oZhangTo.帐供应商ID;
            return oi_NowLib;
        }
        /// <summary>
        /// 调库使用 和库存管理里方法同名,主要用于调库
        /// </summary>
        /// <returns></returns>
        private static string ZhangTo_增减库存(object oZhangTo, int Int_仓库ID,
            Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存,
            bool bl_数量成本取反, DateTime dt有效期)
        {
            // The row is cast directly, so any other object type throws an InvalidCastException.
            o_Zhang_To zhang_To = (o_Zhang_To)oZhangTo;
            o_NowLib oi_NowLib = getNowLib(zhang_To, Int_仓库ID, bl_数量成本取反);
            // DateTime.MinValue means no expiry, so the record's own default is kept.
            if (dt有效期 != DateTime.MinValue)
            {
                oi_NowLib.有效期 = dt有效期;
            }
            if (Enum_是否允许新增库存 == 库存管理.Enum是否允许新增库存.允许新增库存)
            {
                // An entry date is stamped only when a new stock record may be created, which
                // happens on the destination side.
                oi_NowLib.入库日期 = Biz_Common.CurrentDate();
            }

            string st = Parameters.KuCun.库存管理.SaveNowLib(oi_NowLib, Enum_是否允许新增库存, false);
            if (st.Trim() != "")
            {
                return st;
            }

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.按仓库.ToString())
            {
                int 商品ID = zhang_To.商品ID;
                // The cost adjustment uses the same sign as the quantity, so deductions lower the
                // accumulated cost by the row amount.
                st = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(商品ID.ToString(), zhang_To.金额 * (bl_数量成本取反 ? -1 : 1));
                if (st.Trim() != "")
                {
                    return st;
                }
            }
            return "";
        }
        /// <summary>
        /// 票没有审批 票的数据删除 票没有审批,直接删除即可
        /// </summary>
        /// <returns></returns>
        public static string DelToLib_PiaoZhang(string oPiaoToID)
        {
            // Only a ticket in 已保存 state can be deleted. Its ledger rows are removed before the
            // ticket itself, and a failure at either step rolls both back.
            base_db.dbFunction.BeginTransaction();
            try
            {
                o_Piao_To o = biz_Piao_To.Query_oByID(oPiaoToID);
                if (o == null)
                {
                    throw new Exception("根据调库票ID;"+ oPiaoToID+",查询出的调库票信息为空");
                }
                if (o.票状态 != "已保存")
                {
                    throw new Exception("调库票【" + o.票号 + "】票状态不是[已保存],不能删除");
                }
                if (biz_Zhang_To.DeleteByPiao(oPiaoToID))
                {
                    if (!biz_Piao_To.Delete(oPiaoToID))
                    {
                        throw new Exception("调库票【" + o.票号 + "】删除失败");
                    }
                    base_db.dbFunction.Commit();
                    return "";
                }
                throw new Exception("调库票【" + o.票号 + "】帐删除失败");
            }
            catch (Exception e)
            {
                base_db.dbFunction.RollBack(e);
                return e.Message;
            }
        }
    }
}
