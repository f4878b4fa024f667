/*
 * Keeps stock rows (now_lib) keyed by product, warehouse, batch, supplier and, in one costing
 * mode, purchase price, and applies signed quantity changes to them. Outbound stock runs Do_循环减库存
 * → Get_循环取库存批次, which turns a requested quantity into negative per-batch rows, → Do_批量减库存 →
 * SaveNowLib for each row, then refreshes average cost when the global costing mode is 采购均价.
 * Inbound stock runs Do_循环加库存 over caller-built rows, which may create new rows. Every
 * string-returning method signals success with an empty string and failure with a user-facing
 * message, and callers here stop at the first non-empty result. Frame.global_Set flags decide how
 * rows are matched, costed and cleaned up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame.Database;
using Parameters.ShangPin;
namespace Parameters.KuCun
{
    public static partial class 库存管理
    {
        #region 库存变更成功后记录财务系统

        /// <summary>
        /// Builds an unsaved receipt/payment record from the payment parameters. The document
        /// number comes from Biz_Common.SelectMaxNum for the given date. The direction follows the
        /// finance rule: if its party type is 顾客, the record is 收款, otherwise 付款. 已红冲 starts at 0,
        /// the timestamp is the current time and the operator is the logged-in operator name.
        /// </summary>
        public static o_YingSF_rec get_YingSF_rec(stru_付款参数集 stru_信息)
        {
            o_YingSF_rec oYingSF_rec = new o_YingSF_rec();
            oYingSF_rec.付款人 = stru_信息.付款人;
            oYingSF_rec.单据号 = Biz_Common.SelectMaxNum("YingSF_rec.单据号", stru_信息.日期);
            oYingSF_rec.日期 = stru_信息.日期;
            oYingSF_rec.优惠额 = stru_信息.优惠额;
            oYingSF_rec.付款方式 = stru_信息.付款方式;
            oYingSF_rec.收款人 = stru_信息.收款人;

            oYingSF_rec.金额 = stru_信息.金额;
            oYingSF_rec.已红冲 = 0;
            oYingSF_rec.时间 = DateTime.Now;
            oYingSF_rec.单位ID = stru_信息.顾客或供应商ID;

            oYingSF_rec.备注 = stru_信息.备注;
            oYingSF_rec.操作员 = Frame.global_Set.sNowOperatorName;
            FinanceRecordRule financeRecordRule = new FinanceRecordRule(stru_信息.财务记录类型);

            oYingSF_rec.收款或付款 = (financeRecordRule.顾客或供应商 == "顾客") ? "收款" : "付款";
            oYingSF_rec.来源 = financeRecordRule.付款记录来源;
            return oYingSF_rec;
        }

        #endregion

        #region 对外接口
        /// <summary>
        /// 循环减库存
        /// </summary>
        public static string Do_循环减库存(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_变更库存)
        {
            string ret = "";
            if (ret.Trim() == "")
            {
                // Replaces list_变更库存 with the negative per-batch rows, so anything the caller put
                // in the list beforehand is discarded.
                ret = Get_循环取库存批次(int_仓库ID, int_商品ID, deci_商品数量, ref list_变更库存);
            }

            if (ret == "")
            {
                // Runs only when every unit of the requested quantity was found in stock.
                // Otherwise the allocation message is returned and nothing is saved.
                ret = Do_批量减库存(int_商品ID, ref list_变更库存);
            }

            return ret;
        }
        /// <summary>
        /// 批量减库存
        /// </summary>
        public static string Do_批量减库存(int int_商品ID, ref List<o_NowLib> list_变更库存)
        {
            decimal deci_金额总和 = 0;
            string ret = "";
            foreach (o_NowLib item in list_变更库存)
            {
                // Rows from Get_循环取库存批次 carry negative quantities, so this sum is negative. Each
                // product is rounded to 2 decimals before it is added; for example, 进价 3.333 × 数量
                // -3 adds -10.00.
                deci_金额总和 += Frame.CommFun.To_四舍五入(item.进价 * item.数量, 2);

                // Forbidding new rows means each change must hit an existing stock row as matched
                // by Select_NowLib; otherwise SaveNowLib returns a "找不到库存" message.
                ret = SaveNowLib(item, Enum是否允许新增库存.禁止新增库存);
                if (ret.Trim() != "")
                {
                    return ret;
                }
            }

            // Average cost is refreshed only after every row has saved, and only in 采购均价 mode,
            // using the negative amount summed above.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.采购均价.ToString())
            {
                ret = 成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_金额总和);
                if (ret.Trim()!="")
                {
                    return ret;
                }
            }
            return "";
        }
        /// <summary>
        /// 批量增加库存
        /// </summary>
        public static string Do_循环加库存(int int_商品ID, List<o_NowLib> list_变更库存, decimal deci_总金额)
        {
            // A null list is rejected with a message rather than treated as nothing to add.
            if (list_变更库存 == null)
            {
                return "只有本次相关明细的库存才能由系统或此方法增加，异常";
            }
            string ret = "";
            #region
            foreach (o_NowLib itemLib in list_变更库存)
            {
                // Allowing new rows lets an inbound change create a stock row when no existing row
                // matches its key.
                ret = SaveNowLib(itemLib, Enum是否允许新增库存.允许新增库存);
                if (ret.Trim() != "")
                {
                    return ret;
                }
            }
            #endregion

            #region 成本核算
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.采购均价.ToString())
            {
                // Unlike the outbound path, the amount passed to cost refresh is the caller's
                // deci_总金额, not a sum over the rows.
                ret = Parameters.ShangPin.成本核算.ComputeAndRefresh_成本核算(int_商品ID.ToString(), deci_总金额);
                if (ret.Trim() != "")
                {
                    return ret;
                }
            }
            #endregion

            return "";

        }

        /// <summary>
        /// 按商品+仓库+批号+供应商+进价排序
        /// </summary>
        private static int Sort_库存变更(object a1, object a2)
        {
            int p1 = ((o_NowLib)a1).商品ID;
            int p2 = ((o_NowLib)a1).仓库ID;
            int p3 = ((o_NowLib)a1).供应商ID;
            string p4 = ((o_NowLib)a1).批号;
            Decimal p6 = ((o_NowLib)a1).进价;


            if (p1.CompareTo(((o_NowLib)a2).商品ID) != 0)
            {
                return p1.CompareTo(((o_NowLib)a2).商品ID);
            }
            if (p2.CompareTo(((o_NowLib)a2).仓库ID) != 0)
            {
                return p2.CompareTo(((o_NowLib)a2).仓库ID);
            }
            if (string.Compare(p4, ((o_NowLib)a2).批号) != 0)
            {
                return string.Compare(p4, ((o_NowLib)a2).批号);
            }
            if (p3.CompareTo(((o_NowLib)a2).供应商ID) != 0)
            {
                return p3.CompareTo(((o_NowLib)a2).供应商ID);
            }
            return p6.CompareTo(((o_NowLib)a2).进价);

        }
        /// <summary>
        /// 处理进价相同的变更库存，避免在财务资金流水上记录太多东西
        /// </summary>
        public static List<o_NowLib> Do_处理进价相同的变更库存(List<o_NowLib> list_变更库存)
        {
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.采购均价.ToString())
            {
                // In 采购均价 mode the list is returned unchanged and unsorted.
                return list_变更库存;
            }
            // Sorting the caller's list in place puts equal keys next to each other, so a single
            // pass can detect group boundaries.
            list_变更库存.Sort(new Comparison<o_NowLib>(Sort_库存变更));
            List<o_NowLib> lsTemp = new List<o_NowLib>();
            int int_商品ID = 0;
            int int_仓库ID = 0;
            int int_供应商ID = 0;
            string str_批号 = "";
            decimal deci_total = 0;
            decimal deci_qty = 0;
            o_NowLib rowTemp = null;
            foreach (o_NowLib rowLib in list_变更库存)
            {
                // A 商品ID of 0 marks that no group has been started yet, and the first row opens
                // the first group.
                if (int_商品ID == 0)
                {
                    int_商品ID = rowLib.商品ID;
                    int_仓库ID = rowLib.仓库ID;
                    int_供应商ID = rowLib.供应商ID;
                    str_批号 = rowLib.批号;
                    deci_total = rowLib.进价 * rowLib.数量;
                    deci_qty = rowLib.数量;
                }
                else if (int_商品ID == rowLib.商品ID && int_仓库ID == rowLib.仓库ID && str_批号 == rowLib.批号 && int_供应商ID == rowLib.供应商ID)
                {
                    deci_qty += rowLib.数量;
                    deci_total += rowLib.进价 * rowLib.数量;
                }
                else
                {
                    // A key change closes the current group: it is written out, and the current
                    // row starts the next one.
                    rowTemp = new o_NowLib();
                    rowTemp.商品ID = int_商品ID;
                    rowTemp.仓库ID = int_仓库ID;
                    rowTemp.供应商ID = int_供应商ID;
                    rowTemp.批号 = str_批号;
                    rowTemp.数量 = deci_qty;
                    rowTemp.进价 = Frame.CommFun.To_四舍五入(deci_total / deci_qty, 4);
                    lsTemp.Add(rowTemp);
                    int_商品ID = rowLib.商品ID;
                    int_仓库ID = rowLib.仓库ID;
                    int_供应商ID = rowLib.供应商ID;
                    str_批号 = rowLib.批号;
                    deci_total = rowLib.进价 * rowLib.数量;
                    deci_qty = rowLib.数量;
                }
            }

            // The last open group is flushed after the loop, because only a key change writes a
            // group inside the loop.
            rowTemp = new o_NowLib();
            rowTemp.商品ID = int_商品ID;
            rowTemp.仓库ID = int_仓库ID;
            rowTemp.供应商ID = int_供应商ID;
            rowTemp.批号 = str_批号;
            rowTemp.数量 = deci_qty;
            rowTemp.进价 = Frame.CommFun.To_四舍五入(deci_total / deci_qty, 4);
            lsTemp.Add(rowTemp);

            return  lsTemp;
        }
        /// <summary>
        /// 取循环取库存批次
        /// </summary>
        public static string Get_循环取库存批次(int int_仓库ID, int int_商品ID, decimal deci_商品数量, ref List<o_NowLib> list_批次库存)
        {
            list_批次库存 = new List<o_NowLib>();
            string str_where = "商品ID=" + int_商品ID.ToString();
            // A 仓库ID of 0 or less drops the warehouse filter, so batches from every warehouse can
            // be used.
            if (int_仓库ID > 0)
            {
                str_where += " and 仓库ID=" + int_仓库ID.ToString() + "";
            }
            str_where += " and 数量>0";

            //取本商品库存情况
            os_NowLib osLib = biz_NowLib.Query_osByCond(str_where);
            // A null result means there is no positive stock, and the message then names the
            // product, or its ID if the product cannot be found.
            if (osLib == null)
            {
                //取商品信息
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null)
                {
                    return "商品ID=" + int_商品ID.ToString() + "，系统查找不到任何信息，可能是数据有误，请联系管理员";
                }
                return get_商品信息(oGoods) + "没有任何可以使用的库存";
            }

            //成本核算
            decimal deci_每件商品平均成本价 = 0;
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.采购均价.ToString())
            {
                // The average cost is read once and rounded to 4 decimals, then stamped onto every
                // allocated row below.
                deci_每件商品平均成本价 =  Frame.CommFun.To_四舍五入(成本核算.Get_平均成本价(int_商品ID.ToString()),4);
            }
            int k = 0;
            decimal deci_qty = deci_商品数量;
            // The loop stops when the quantity is fully covered or the rows run out. With a
            // requested quantity of 0, it returns success with an empty list.
            while (k < osLib.objs.Length && deci_qty != 0)
            {
                o_NowLib oLib = osLib.objs[k];

                if (deci_qty > oLib.数量)
                {
                    oLib.数量 = oLib.数量;
                }
                else
                {
                    oLib.数量 = deci_qty;
                }

                // Subtracts the positive amount taken before negating it, so deci_qty counts down
                // toward 0.
                deci_qty -= oLib.数量;

                oLib.数量 = -oLib.数量;

                #region 采购均价
                if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.采购均价.ToString())
                {
                    // Overriding 进价 here does not affect matching later, because Select_NowLib
                    // compares 进价 only in 移动平均 mode.
                    oLib.进价 = deci_每件商品平均成本价;
                }
                #endregion

                list_批次库存.Add(oLib);
                k++;
            }

            // A remainder means the batches could not cover the request, and the partly filled
            // list comes back together with the shortage message.
            if (deci_qty != 0)
            {
                o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
                if (oGoods == null)
                {
                    return "商品ID=" + int_商品ID.ToString() + "，系统查找不到任何信息，可能是数据有误，请联系管理员";
                }
                return get_商品信息(oGoods) + "仓库中没有足够的库存供本次操作";
            }

            return "";
        }


        #endregion

        #region 私有函数
        /// <summary>
        /// 取商品信息
        /// </summary>
        private static string get_商品信息(object oGoods)
        {
            #region
            string str_提示信息 = ((o_Goods)oGoods).品名;
            if (((o_Goods)oGoods).规格 != "")
            {
                str_提示信息 += "【" + ((o_Goods)oGoods).规格 + "】";
            }
            if (((o_Goods)oGoods).品牌 != "")
            {
                str_提示信息 += "【" + ((o_Goods)oGoods).品牌 + "】";
            }
            if (((o_Goods)oGoods).商家编码 != "")
            {
                str_提示信息 += "【" + ((o_Goods)oGoods).商家编码 + "】";
            }
            #endregion
            return str_提示信息;
        }

        #endregion

        #region 获取库存

        /// <summary>
        /// 取库存
        /// </summary>
        public static o_NowLib Select_NowLib(o_NowLib oNowLib)
        {
            string str_提示 = "商品ID=" + oNowLib.商品ID.ToString() + " and 仓库ID=" + oNowLib.仓库ID.ToString();

            if (!string.IsNullOrEmpty(oNowLib.批号))
            {
                // Doubling single quotes keeps a batch number that contains ' inside the SQL
                // literal.
                str_提示 += " and 批号='" + (oNowLib.批号 ?? "").Replace("'", "''") + "'";
            }
            else
            {
                // An empty or null batch matches rows stored with either an empty batch or NULL.
                str_提示 += " and (批号='" + oNowLib.批号 + "' or 批号 is null)";
            }

            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
            {
                // In 移动平均 mode, each purchase price is a separate stock row. The format keeps 2 to
                // 4 decimals: 12.5 becomes 12.50 and 3.14159 becomes 3.1416.
                str_提示 += " and 进价=" + oNowLib.进价.ToString("#0.00##");
            }

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                str_提示 += " and 供应商ID=" + oNowLib.供应商ID.ToString();
            }

            return biz_NowLib.Query_oByCond(str_提示);
        }

        #endregion

        #region 保存库存信息

        /// <summary>
        /// Applies one signed quantity change to its matching stock row, or inserts it as a new row
        /// when that is allowed. It returns an empty string with no change when the input is null
        /// or the product has 不计算库存 = 1.
        /// </summary>
        public static string SaveNowLib(o_NowLib oNowLib, Enum是否允许新增库存 isAddNew, bool bl_允许产生负库存 = false)
        {
            o_NowLib oLibSaved = null;
            #region
            if (oNowLib == null)
            {
                return "";
            }
            //只计算库存的商品才显示库存
            o_Goods o = biz_Goods.Query_oByID(oNowLib.商品ID.ToString());
            if (o == null)
            {
                return "保存库存时找不到商品信息：进价" + oNowLib.进价.ToString("#0.00")
                    + "，数量" + oNowLib.数量.ToString("#0.00")
                    + "，商品ID" + oNowLib.商品ID.ToString() + "，请联系管理员";
            }
            if (o.不计算库存 == 1)
            {
                return "";
            }

            o_NowLib oLib = Select_NowLib(oNowLib);
            decimal deci_原副数量 = (oLib != null) ? oLib.副数量 : 0;
            if (oLib == null)
            {
                if (isAddNew == Enum是否允许新增库存.禁止新增库存)
                {
                    // The message is prefixed with the text of Frame.enum_Exception's default
                    // value, followed by the product, warehouse, batch, price and supplier
                    // details.
                    return default(Frame.enum_Exception).ToString() + "找不到库存：" + get_明细提示_找不到库存时(oNowLib);
                }
                if (bl_允许产生负库存 == false)
                {
                    if (oNowLib.数量 < 0)
                    {
                        return o.品名 + o.规格 + o.品牌 + "的库存量不足，不允许出现负库存";
                    }
                    if (oNowLib.副数量 < 0)
                    {
                        return "副数量库存不足，不允许出现负库存";
                    }
                }

                int int_库存ID = 0;
                // Add reports the new key through the ref argument, and it is copied back onto the
                // caller's object.
                if (!biz_NowLib.Add(oNowLib, ref int_库存ID))
                {
                    return "新增库存失败";
                }
                oNowLib.库存ID = int_库存ID;
                oLibSaved = oNowLib;
            }
            else
            {
                oLib.数量 += oNowLib.数量;
                oLib.副数量 += oNowLib.副数量;

                if (bl_允许产生负库存 == false)
                {
                    // Rejects only a decrease that leaves the row negative. For example, 3 plus -5
                    // gives -2 and is refused, while -2 plus +1 gives -1 and is accepted because
                    // this change is not negative. On refusal the in-memory row has already been
                    // changed, but Modify is never called.
                    if (oLib.数量 < 0 && oNowLib.数量 < 0)
                    {
                        return o.品名 + o.规格 + o.品牌 + "的库存量不足，不允许出现负库存";
                    }
                    if (oLib.副数量 < 0 && oNowLib.副数量 < 0)
                    {
                        return "副数量库存不足，不允许出现负库存";
                    }
                }

                //有明确的入库日期、有效期、序列号时，以本次的为准
                if (oNowLib.入库日期 != DateTime.MinValue)
                {
                    oLib.入库日期 = oNowLib.入库日期;
                }
                if (oNowLib.有效期 != DateTime.MinValue)
                {
                    oLib.有效期 = oNowLib.有效期;
                }
                if (oNowLib.序列号 != "")
                {
                    oLib.序列号 = oNowLib.序列号;
                }

                //未启用库存区分供应商时，入库以最新的供应商为准
                if (!Frame.global_Set.Is_启用库存区分供应商 && oNowLib.数量 > 0 && oNowLib.供应商ID > 0)
                {
                    oLib.供应商ID = oNowLib.供应商ID;
                }

                // A non-zero quantity clears 销完日期 back to DateTime.MinValue, and a zero result
                // leaves it as stored.
                if (oLib.数量 != 0)
                {
                    oLib.销完日期 = DateTime.MinValue;
                }

                if (!biz_NowLib.Modify(oLib))
                {
                    return "修改库存失败";
                }
                oLibSaved = oLib;
            }
            #endregion

            //库存数量已为0但副数量未清零时提示
            if (oLibSaved.数量 == 0 && oLibSaved.副数量 != 0 && Frame.global_Set.Is_启用副单位 == "1")
            {
                o_Goods oGoods = biz_Goods.Query_oByID(oLibSaved.商品ID.ToString());
                if (oGoods == null)
                {
                    return "商品ID=" + oLibSaved.商品ID.ToString() + "的商品信息不存在";
                }
                return "商品【" + oGoods.品名 + "】的库存数量已为0，副数量" + deci_原副数量.ToString("#0.00##") + "未清零，请检查";
            }
            return "";
        }

        /// <summary>
        /// 取明细信息——找不到库存时
        /// </summary>
        private static string get_明细提示_找不到库存时(object oNowLib)
        {
            string str_提示信息 = "";
            //取商品信息
            int int_商品ID = ((o_NowLib)oNowLib).商品ID;
            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());
            if (oGoods != null)
            {
                str_提示信息 += oGoods.品名 + "（商品ID=" + int_商品ID.ToString() + "）" + oGoods.品牌 + " " + oGoods.规格 + " " + oGoods.单位;
            }
            else
            {
                str_提示信息 += "商品ID=" + int_商品ID.ToString();
            }

            //判断仓库是哪个
            int int_仓库ID = ((o_NowLib)oNowLib).仓库ID;
            o_Lib oLib = biz_Lib.Query_oByID(int_仓库ID.ToString());
            if (oLib != null)
            {
                str_提示信息 += "，仓库【" + oLib.仓库名称 + "】仓库ID【" + int_仓库ID.ToString() + "】";
            }
            else
            {
                str_提示信息 += "，仓库ID=" + int_仓库ID.ToString();
            }

            str_提示信息 += "，批号为'" + ((o_NowLib)oNowLib).批号 + "'";
            str_提示信息 += "，进价" + ((o_NowLib)oNowLib).进价;

            //判断是否启用供应商
            //如果没有启用供应商，不判断供应商库是没有的
            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                int int_供应商ID = ((o_NowLib)oNowLib).供应商ID;
                o_Supplier oSupplier = biz_Supplier.Query_oByID(int_供应商ID.ToString());
                if (oSupplier != null)
                {
                    str_提示信息 += "，供应商【" + oSupplier.名称 + "】供应商ID【" + oSupplier.供应商ID.ToString() + "】";
                }
                else
                {
                    str_提示信息 += "，供应商ID=" + int_供应商ID.ToString();
                }
            }
            return str_提示信息;
        }
        #endregion

        #region 清空0库存
        /// <summary>
        /// 清空0库存
        /// </summary>
        public static string Clear0Db()
        {
            string str_StockUpDate = "", str_当前时间减3 = "", str_Sql = "";
            DateTime dtm_Now = DateTime.Today;
            str_StockUpDate = dtm_Now.ToString("yyyy-MM-dd");
            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                DateTime dtm = DateTime.Today;
                // The cutoff is today minus the configured number of days; with 3, zero-quantity
                // rows whose 入库日期 is more than 3 days before today are removed.
                DateTime dtm_Now_del = dtm.AddDays(-1 * Frame.global_Set.i几天后清空0库存);
                str_当前时间减3 = dtm_Now_del.ToString("yyyy-MM-dd");

                str_Sql = "select count(*) from now_lib where 数量=0 and 入库日期<'" + str_当前时间减3 + "'";
                // Each delete runs only when its count query finds matching rows.
                if (Frame.Database.base_db.dbFunction.GetRecordCount(str_Sql) > 0)
                {
                    str_Sql = "delete from now_lib where 数量=0 and 入库日期<'" + str_当前时间减3 + "'";
                    if (!Frame.Database.base_db.dbFunction.ExecuteSQL(str_Sql))
                    {
                        throw new Exception("删除明细时不成功");
                    }
                }

                // These cleanups run after the now_lib delete, so their NOT EXISTS tests already
                // see the zero rows removed. The count here checks for any missing stock row,
                // while the delete below is narrower. It removes only entries dated before today
                // with no stock row entered on or before today.
                str_Sql = "select count(*) from inventory_yc where not exists"
                    + " (select 1 from now_lib li where li.商品ID=inventory_yc.商品ID and li.仓库ID=inventory_yc.仓库ID)";
                if (Frame.Database.base_db.dbFunction.GetRecordCount(str_Sql) > 0)
                {
                    str_Sql = "delete from inventory_yc where 日期<'" + str_StockUpDate
                        + "' and not exists (select 1 from now_lib li where li.商品ID=inventory_yc.商品ID and li.仓库ID=inventory_yc.仓库ID and li.入库日期<='"
                        + str_StockUpDate + "')";
                    if (!Frame.Database.base_db.dbFunction.ExecuteSQL(str_Sql))
                    {
                        throw new Exception("删除盘点异常表时不成功");
                    }
                }

                str_Sql = "select count(*) from inventory where not exists"
                    + " (select 1 from now_lib li where li.商品ID=inventory.商品ID and li.仓库ID=inventory.仓库ID)";
                if (Frame.Database.base_db.dbFunction.GetRecordCount(str_Sql) > 0)
                {
                    str_Sql = "delete from inventory where not exists"
                        + " (select 1 from now_lib li where li.商品ID=inventory.商品ID and li.仓库ID=inventory.仓库ID)";
                    if (!Frame.Database.base_db.dbFunction.ExecuteSQL(str_Sql))
                    {
                        throw new Exception("删除库存记录时不成功");
                    }
                }

                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }
        #endregion

        /// <summary>
        /// Tells SaveNowLib whether an unmatched change may create a stock row (1) or must fail
        /// (0).
        /// </summary>
        public enum Enum是否允许新增库存
        {
            禁止新增库存 = 0,
            允许新增库存 = 1,
        }
    }
}
