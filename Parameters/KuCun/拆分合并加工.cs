using System;
using System.Collections.Generic;
using System.Data;
using Frame.Database;
using Parameters.ShangPin;

namespace Parameters.KuCun
{
    /// <summary>
    /// Holds no state of its own; the methods share only the global transaction object and the
    /// costing mode string in Frame.global_Set.
    /// </summary>
    public static class 拆分合并加工
    {

        /// <summary>
        /// 商品转换  -单位转换与模块拆分
        /// </summary>
        /// <param name="oPiaoChange"></param>
        /// <param name="lst_oZhangChange"></param>
        /// <param name="str_模块拆分or单位转换"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string ChangeGoods(o_Piao_Change oPiaoChange, List<o_Zhang_Change> lst_oZhangChange, string str_模块拆分or单位转换)
        {
            // These checks run before BeginTransaction, so a null ticket, a null list or an empty
            // list reaches the caller as a thrown exception rather than as a returned message.
            if(oPiaoChange == null || lst_oZhangChange == null)
            {
                throw new Exception("转换帐或转换票为空！");
            }

            if(lst_oZhangChange.Count < 1)
            {
                throw new Exception("转换帐为空！");
            }

            // From here to Commit everything is one transaction; any exception inside the try is
            // rolled back by the catch and its message becomes the return value.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            string str = "";
            try
            {
                int iPiao = 0;
                // The ticket is inserted before any row because the new ticket ID it returns is
                // copied onto each detail row in the loop below.
                if(biz_Piao_Change.Add(oPiaoChange, out iPiao) == false)
                {
                    throw new Exception("添加拆分票失败！");
                }
                oPiaoChange.转换票ID = iPiao;

                //拆分才做的
                if(oPiaoChange.拆分或合并 == "拆分")
                {
                    //成本核算
                    if(Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
                    {
                        // For a split under moving-average costing, the ticket is repriced at the
                        // source item's current average cost, rounded to 4 places, and its amount
                        // becomes price times quantity rounded to 2; e.g. average 3.14159 and
                        // quantity 10 give 单价 3.1416 and 金额 31.42.
                        oPiaoChange.单价 = Frame.CommFun.To_四舍五入(成本核算.Get_平均成本价(oPiaoChange.商品ID.ToString()),4);
                        oPiaoChange.金额 = Frame.CommFun.To_四舍五入(oPiaoChange.单价 * oPiaoChange.数量,2);
                        // The recalculated price and amount are written back to the ticket row
                        // that was just added, so the stored ticket matches the cost used for the
                        // stock change.
                        if(biz_Piao_Change.Modify(oPiaoChange, "单价,金额") == false)
                        {
                            throw new Exception("更新转换票的单价和金额失败！");
                        }
                    }

                    // For a split, the ticket's own stock change is made here, before any detail
                    // row, and after its cost has been fixed above, so the amount passed on to
                    // cost refresh is the recalculated one.
                    str = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.禁止新增库存);
                    if(str != "")
                    {
                        throw new Exception(str);
                    }
                }

                //保存帐（先累加转换帐的金额和成本核算）
                decimal decPiaoMoney = 0;
                int iZhang = 0;

                //保存帐
                foreach(o_Zhang_Change oZhangChange in lst_oZhangChange)
                {
                    // Each row is tied to this ticket before it is inserted, overwriting whatever
                    // ticket ID the caller put there.
                    oZhangChange.转换票ID = oPiaoChange.转换票ID;
                    if(biz_Zhang_Change.Add(oZhangChange, out iZhang) == false)
                    {
                        throw new Exception("添加拆分帐时失败！");
                    }
                    // The new row ID is kept on the object so later Modify calls on this row
                    // update the row just inserted.
                    oZhangChange.转换帐ID = iZhang;

                    //减合并前的库存，合并才做的
                    if(oPiaoChange.拆分或合并 == "合并")
                    {

                        // For a merge in module-split mode under moving average, each source row
                        // is repriced at its own item's average cost, and the negated amounts are
                        // summed for the ticket; e.g. row amounts -20.00 and -15.50 make
                        // decPiaoMoney 35.50.
                        if(str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
                        {
                            oZhangChange.单价 = Frame.CommFun.To_四舍五入(成本核算.Get_平均成本价(oZhangChange.商品ID.ToString()), 4);
                            oZhangChange.金额 = Frame.CommFun.To_四舍五入(oZhangChange.单价 * oZhangChange.数量, 2);
                            if(biz_Zhang_Change.Modify(oZhangChange, "单价,金额") == false)
                            {
                                throw new Exception("更新转换票的单价和金额失败！");
                            }
                            // decPiaoMoney only grows in this branch, so in other modes or costing
                            // types it stays 0 and is not used.
                            decPiaoMoney += oZhangChange.金额 * -1;

                        }

                        // For a merge, each source row's stock is changed right after its cost is
                        // settled and before the next row is handled.
                        str = ZhangChange_增减库存(oZhangChange, 库存管理.Enum是否允许新增库存.禁止新增库存);
                        if(str.Trim() != "")
                        {
                            throw new Exception(str);
                        }
                    }

                    // For a split, the detail rows are the target side and are added to stock
                    // after the ticket's source stock was changed above.
                    if(oPiaoChange.拆分或合并 == "拆分")
                    {
                        //成本核算
                        if(str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
                        {
                            // Each target row is given the ticket amount negated, and its unit
                            // price is that amount over the row's quantity, rounded to 4; e.g.
                            // ticket 金额 -31.42 and row quantity 20 give 金额 31.42 and 单价 1.571. A
                            // zero quantity raises a division error, which rolls the whole
                            // conversion back.
                            oZhangChange.金额 = oPiaoChange.金额 * -1;
                            oZhangChange.单价 = Frame.CommFun.To_四舍五入(oZhangChange.金额 / oZhangChange.数量, 4);
                            if(biz_Zhang_Change.Modify(oZhangChange, "单价,金额") == false)
                            {
                                throw new Exception("更新转换帐的单价和金额失败！");
                            }
                        }

                        //商品拆分才会做下面！ （必须先成本核算）
                        str = ZhangChange_增减库存(oZhangChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                        if(str.Trim() != "")
                        {
                            throw new Exception(str);
                        }
                    }
                }

                // Only after every source row is handled does a merge add the ticket's own target
                // item, so the summed cost is complete when it is applied.
                if(oPiaoChange.拆分或合并 == "合并")
                {
                    if(str_模块拆分or单位转换 == "模块拆分" && Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
                    {
                        // The ticket takes the summed amount, and its price is that sum over the
                        // ticket quantity, rounded to 4; e.g. 35.50 over 5 gives 单价 7.1.
                        oPiaoChange.金额 = decPiaoMoney;
                        oPiaoChange.单价 = Frame.CommFun.To_四舍五入(decPiaoMoney / oPiaoChange.数量, 4);
                        if(biz_Piao_Change.Modify(oPiaoChange, "单价,金额") == false)
                        {
                            throw new Exception("更新转换票的单价和金额失败！");
                        }
                    }

                    //商品合并才会做下面！ （必须先成本核算）
                    str = PiaoChange_增减库存(oPiaoChange, 库存管理.Enum是否允许新增库存.允许新增库存);
                    if(str != "")
                    {
                        throw new Exception(str);
                    }
                }

                // Commit is reached only when no step threw; str is then cleared so success
                // returns "".
                Frame.Database.base_db.dbFunction.Commit();
                str = "";
            }
            catch(Exception ex)
            {
                // The exception is handed to RollBack, and its message is returned so callers
                // check for a non-empty string instead of catching.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                str = ex.Message;
            }
            return str;
        }
        /// <summary>
        /// Turns one detail row into a stock entry dated today, with its warehouse, item, batch,
        /// quantity, supplier and unit price. It saves that entry and then, under moving-average
        /// costing, refreshes the item's cost with the row's amount. Any failure is thrown, so the
        /// only value it returns is "".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string ZhangChange_增减库存(object oZhangChange, Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            //修改库存
            o_NowLib oNowLib = new o_NowLib();
            // The parameter is typed object and cast on each use; an argument of another type
            // throws InvalidCastException, which the caller's catch turns into a rollback.
            oNowLib.仓库ID = ((o_Zhang_Change)oZhangChange).仓库ID;
            // Only the date part of Biz_Common.CurrentDate() is stored as the entry date.
            oNowLib.入库日期 = Biz_Common.CurrentDate().Date;
            oNowLib.商品ID = ((o_Zhang_Change)oZhangChange).商品ID;
            oNowLib.进价 = ((o_Zhang_Change)oZhangChange).单价;//进价这儿是以转前的为准。
            oNowLib.批号 = ((o_Zhang_Change)oZhangChange).批号;
            oNowLib.数量 = ((o_Zhang_Change)oZhangChange).数量;
            oNowLib.供应商ID = ((o_Zhang_Change)oZhangChange).帐供应商ID;
            //不允许产生负库存
            string result = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
            // Any non-blank text from SaveNowLib counts as an error; throwing it makes the
            // enclosing transaction roll back.
            if(result.Trim() != "")
            {
                throw new Exception(result);
            }

            // The costing mode is compared by the enum member's name, so cost refresh runs only
            // when the global setting holds exactly that text; it runs after the stock save.
            if(Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
            {
                result = 成本核算.ComputeAndRefresh_成本核算(((o_Zhang_Change)oZhangChange).商品ID.ToString(), ((o_Zhang_Change)oZhangChange).金额);
                if(result.Trim() != "")
                {
                    throw new Exception(result);
                }
            }
            return "";
        }
        /// <summary>
        /// Does the same stock save and cost refresh as the row helper, but for the ticket's own
        /// item, taking the supplier from 票供应商ID; failures are thrown and "" is the only return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static string PiaoChange_增减库存(object oPiaoChange, Parameters.KuCun.库存管理.Enum是否允许新增库存 Enum_是否允许新增库存)
        {
            //修改库存
            o_NowLib oNowLib = new o_NowLib();
            oNowLib.仓库ID = ((o_Piao_Change)oPiaoChange).仓库ID;
            oNowLib.入库日期 = Biz_Common.CurrentDate().Date;
            oNowLib.商品ID = ((o_Piao_Change)oPiaoChange).商品ID;
            oNowLib.进价 = ((o_Piao_Change)oPiaoChange).单价;
            oNowLib.批号 = ((o_Piao_Change)oPiaoChange).批号;
            oNowLib.数量 = ((o_Piao_Change)oPiaoChange).数量;
            oNowLib.供应商ID = ((o_Piao_Change)oPiaoChange).票供应商ID;
            //不允许产生负库存
            string result = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
            if(result.Trim() != "")
            {
                throw new Exception(result);
            }

            if(Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
            {
                // The amount passed is the ticket's current 金额, which ChangeGoods may have just
                // recalculated, so cost refresh uses the updated figure.
                result = 成本核算.ComputeAndRefresh_成本核算(((o_Piao_Change)oPiaoChange).商品ID.ToString(), ((o_Piao_Change)oPiaoChange).金额);
                if(result.Trim() != "")
                {
                    throw new Exception(result);
                }
            }
            return "";
        }


        /// <summary>
        /// 商品拆分
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID_拆前"></param>
        /// <param name="deci_拆前数量"></param>
        /// <param name="int库存ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品拆分(int int_仓库ID, int int_商品ID_拆前, decimal deci_拆前数量, int int库存ID)
        {
            #region 业务检查
            // Splits a quantity of an item into its single lower item using the GoodsBili ratio.
            // Business checks run before the transaction and return a message without throwing;
            // stock removal, the ratio conversion, stock addition and both sides of detail rows
            // then happen in one transaction.
            if(biz_Goods.Query_oByID(int_商品ID_拆前.ToString()) == null)
            {
                return "没有此商品ID！" + int_商品ID_拆前.ToString();
            }

            // The ratio record is found by 上级ID equal to the item being split; the condition is
            // built by concatenating the integer ID into the text.
            os_GoodsBili oGoodsBilis = biz_GoodsBili.Query_osByCond("上级ID=" + int_商品ID_拆前.ToString());
            if(oGoodsBilis == null)
            {
                return "没有下级商品！";
            }

            // More than one lower item is refused because the split needs exactly one target item
            // and one ratio.
            if(oGoodsBilis.objs.Length > 1)
            {
                return "下级商品必须只一个才能拆分！";
            }
            //拆分比例
            o_GoodsBili oGoodsBili = oGoodsBilis.objs[0];
            // A zero ratio is refused here because the price is later divided by it.
            if(oGoodsBili.拆分比例 == 0)
            {
                return "拆前商品的拆分比例是0，不能计算！";
            }

            //拆后商品
            o_Goods oGoods = biz_Goods.Query_oByID(oGoodsBili.下级ID.ToString());
            if(oGoods == null)
            {
                return "拆后商品不存在，商品ID是" + oGoodsBili.下级ID;
            }

            decimal deciNowCount = 0;
            os_NowLib osNowLib = null;
            // A 库存ID of 0 means the quantity is taken from all stock of the item in the warehouse;
            // any other value restricts the split to that one stock row.
            if(int库存ID == 0)
            {
                deciNowCount = new db_NowLib().SelectByID_库存数量(int_商品ID_拆前, int_仓库ID);
                osNowLib = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID_拆前.ToString() + " and 仓库ID=" + int_仓库ID.ToString());
            }
            else
            {
                os_NowLib os = biz_NowLib.Query_osByCond("库存ID=" + int库存ID);
                if(os == null || os.objs.Length == 0)
                {
                    return "库存ID='" + int库存ID + "' 库存中未找到";
                }
                deciNowCount = os.objs[0].数量;
                osNowLib = os;
            }
            // e.g. stock 8 and a request of 10 return "库存不足" with 8 in the message, before any
            // transaction starts.
            if(deciNowCount < deci_拆前数量)
            {
                return "库存不足！\n\n库存量为：" + deciNowCount.ToString();
            }
            if(osNowLib == null)
            {
                return "此商品没有库存！" + int_商品ID_拆前.ToString();
            }
            #endregion

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //生成转换票
                o_Piao_Change oPiaoChange = new o_Piao_Change();

                oPiaoChange.拆分或合并 = "拆分";
                oPiaoChange.仓库ID = int_仓库ID;
                // The ticket carries 商品ID 0; the items involved are recorded only on the detail
                // rows.
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                // The ticket number comes from SelectMaxNum for the Piao_Change table and the
                // current date.
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("Piao_Change", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoChange.备注 = "单位拆分产生的转换票";
                int iPiao = 0;
                if(biz_Piao_Change.Add(oPiaoChange, out iPiao) == false)
                {
                    throw new Exception("生成转换票出错！");
                }
                oPiaoChange.转换票ID = iPiao;

                #region 计算库存
                List<o_NowLib> listTMP = null;
                string strResult = "";
                if(int库存ID == 0)
                {
                    // Do_循环减库存 fills listTMP through ref with the stock rows it reduced; the loops
                    // below read batch, supplier, price and quantity from that list.
                    strResult = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_拆前, deci_拆前数量, ref listTMP);
                }
                else
                {
                    o_NowLib oNowLibT = biz_NowLib.Query_oByID(int库存ID.ToString());
                    if(oNowLibT == null)
                    {
                        throw new Exception("库存中未找到，库存ID=" + int库存ID);
                    }
                    // The chosen stock row's quantity is set negative to mark a removal; e.g. a
                    // request of 10 becomes -10 before Do_批量减库存.
                    oNowLibT.数量 = -deci_拆前数量;

                    listTMP = new List<o_NowLib>();
                    listTMP.Add(oNowLibT);

                    strResult = 库存管理.Do_批量减库存(int_商品ID_拆前, ref listTMP);
                }
                if(strResult != "")
                {
                    throw new Exception(strResult);
                }
                decimal deci总金额 = 0;
                foreach(o_NowLib oNowLib in listTMP)
                {
                    //保存转换帐出库（拆前）
                    o_Zhang_Change oZhangChange = new o_Zhang_Change();
                    oZhangChange.商品ID = int_商品ID_拆前;
                    oZhangChange.帐供应商ID = oNowLib.供应商ID;
                    oZhangChange.批号 = oNowLib.批号;
                    oZhangChange.单价 = oNowLib.进价;
                    oZhangChange.数量 = oNowLib.数量;
                    // Each source row's amount is price times quantity rounded to 2; e.g. price
                    // 12.5 and quantity -10 give -125.00, added to deci总金额.
                    oZhangChange.金额 = Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2);
                    oZhangChange.仓库ID = int_仓库ID;
                    oZhangChange.转换票ID = oPiaoChange.转换票ID;
                    deci总金额 += oZhangChange.金额;
                    if(biz_Zhang_Change.Add(oZhangChange) == false)
                    {
                        throw new Exception("保存拆分帐失败！");
                    }
                }
                // The total is negated before being passed to the stock addition; e.g. -125.00
                // becomes 125.00.
                deci总金额 = -deci总金额;

                //生成拆后的
                int 拆后商品ID = oGoodsBili.下级ID;
                // The same o_NowLib objects are reused as target entries. The item becomes the
                // lower item, the price is divided by the ratio and rounded to 4, and the quantity
                // is multiplied by the ratio and negated. e.g. ratio 12, price 12.5 and quantity
                // -10 become price 1.0417 and quantity 120.
                foreach(o_NowLib oNowLib in listTMP)
                {
                    oNowLib.商品ID = 拆后商品ID;
                    oNowLib.进价 = Frame.CommFun.To_四舍五入(oNowLib.进价 / oGoodsBili.拆分比例, 4);
                    oNowLib.数量 = oNowLib.数量 * oGoodsBili.拆分比例 * -1;
                }

                //加库存，完成商品的拆分
                strResult = 库存管理.Do_循环加库存(拆后商品ID, listTMP, deci总金额);
                // Any error text from Do_循环加库存 aborts and rolls back the source removal and rows
                // already written.
                if(strResult != "")
                {
                    throw new Exception(strResult);
                }

                // Target detail rows are written after the stock addition, one per list entry;
                // e.g. 1.0417 times 120 is 125.004, stored as 125.00.
                foreach(o_NowLib oNowLib in listTMP)
                {
                    //保存转换帐入库（拆后）
                    o_Zhang_Change oZhangChange1 = new o_Zhang_Change();
                    oZhangChange1.转换票ID = oPiaoChange.转换票ID;
                    oZhangChange1.商品ID = 拆后商品ID;
                    oZhangChange1.仓库ID = oNowLib.仓库ID;
                    oZhangChange1.数量 = oNowLib.数量;
                    oZhangChange1.批号 = oNowLib.批号;
                    oZhangChange1.帐供应商ID = oNowLib.供应商ID;
                    oZhangChange1.单价 = oNowLib.进价;
                    oZhangChange1.金额 = Frame.CommFun.To_四舍五入(oZhangChange1.单价 * oZhangChange1.数量, 2);
                    if(biz_Zhang_Change.Add(oZhangChange1) == false)
                    {
                        throw new Exception("保存拆分帐失败！");
                    }
                }
                
                #endregion

                //事务提交
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch(Exception ex)
            {
                // Errors after the business checks come back the same way as the check messages:
                // as the returned string.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }


        /// <summary>
        /// 商品合并
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <param name="int_商品ID_合并前"></param>
        /// <param name="deci_合并前数量"></param>
        /// <param name="库存ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_商品合并(int int_仓库ID, int int_商品ID_合并前, decimal deci_合并前数量, int 库存ID)
        {
            #region 业务检查
            // Merges stock of an item back into its upper item, the reverse of Do_商品拆分. The ratio
            // record is found by 下级ID, source stock is reduced, converted by that ratio and added
            // to 上级ID, with detail rows on both sides in one transaction.
            if(biz_Goods.Query_oByID(int_商品ID_合并前.ToString()) == null)
            {
                return "没有此商品ID！" + int_商品ID_合并前.ToString();
            }

            // Finds the ratio rows in which this item is the lower item; more than one is refused
            // below.
            os_GoodsBili oGoodsBili = biz_GoodsBili.Query_osByCond("下级ID=" + int_商品ID_合并前.ToString());
            if(oGoodsBili == null)
            {
                return "没有下级商品！";
            }

            if(oGoodsBili.objs.Length > 1)
            {
                return "下级商品必须只一个才能拆分！";
            }

            //拆合比例
            o_GoodsBili oGoodsBiliMerging = oGoodsBili.objs[0];
            if(oGoodsBiliMerging.拆分比例 == 0)
            {
                return "拆前商品的拆分比例是0，不能计算！";
            }

            //拆后商品
            o_Goods oGoods = biz_Goods.Query_oByID(oGoodsBiliMerging.下级ID.ToString());
            // The item checked here is the record's 下级ID, which is the merge source itself because
            // the record was found by that ID.
            if(oGoods == null)
            {
                return "拆后商品不存在，商品ID是" + oGoodsBiliMerging.下级ID;
            }

            decimal deciNowCount = 0;
            os_NowLib osNowLib = null;

            // With 库存ID 0, the whole-warehouse quantity is compared with the request and stock
            // rows must exist; otherwise the one stock row is loaded.
            if(库存ID == 0)
            {
                deciNowCount = new db_NowLib().SelectByID_库存数量(int_商品ID_合并前, int_仓库ID);
                if(deciNowCount < deci_合并前数量)
                {
                    return "库存不足！\n\n库存量为：" + deciNowCount.ToString();
                }

                osNowLib = biz_NowLib.Query_osByCond("商品ID=" + int_商品ID_合并前.ToString() + " and 仓库ID=" + int_仓库ID.ToString());
                if(osNowLib == null)
                {
                    return "此商品没有库存！" + int_商品ID_合并前.ToString();
                }
            }
            else
            {
                os_NowLib os = biz_NowLib.Query_osByCond("库存ID=" + 库存ID.ToString());
                if(os == null || os.objs.Length == 0)
                {
                    // This throw happens before the transaction and outside any try, so the caller
                    // receives an exception rather than a returned message.
                    throw new Exception("库存中未找到，库存ID=" + 库存ID);
                }
                deciNowCount = os.objs[0].数量;
                osNowLib = os;
            }
            #endregion

            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                //生成转换票
                o_Piao_Change oPiaoChange = new o_Piao_Change();

                oPiaoChange.拆分或合并 = "合并";
                oPiaoChange.仓库ID = int_仓库ID;
                oPiaoChange.商品ID = 0;
                oPiaoChange.日期 = Biz_Common.CurrentDate().Date;
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("Piao_Change", Biz_Common.CurrentDate());
                oPiaoChange.操作员 = Frame.global_Set.sNowOperatorName;
                oPiaoChange.备注 = "单位拆分产生的转换票";
                int iPiao = 0;
                if(biz_Piao_Change.Add(oPiaoChange, out iPiao) == false)
                {
                    throw new Exception("生成转换票出错！");
                }
                oPiaoChange.转换票ID = iPiao;

                List<o_NowLib> listTMP = null;
                string strResult = "";

                if(库存ID == 0)
                {
                    strResult = 库存管理.Do_循环减库存(int_仓库ID, int_商品ID_合并前, deci_合并前数量, ref listTMP);
                }
                else
                {
                    o_NowLib oNowLibT = biz_NowLib.Query_oByID(库存ID.ToString());
                    if(oNowLibT == null)
                    {
                        throw new Exception("库存中未找到，库存ID=" + 库存ID);
                    }
                    // As in the split, the chosen row's quantity is made negative to mark the
                    // removal.
                    oNowLibT.数量 = -deci_合并前数量;

                    listTMP = new List<o_NowLib>();
                    listTMP.Add(oNowLibT);

                    strResult = 库存管理.Do_批量减库存(int_商品ID_合并前, ref listTMP);
                }
                if(strResult != "")
                {
                    throw new Exception(strResult);
                }
                decimal deci总金额 = 0;
                foreach(o_NowLib oNowLib in listTMP)
                {
                    //保存转换帐出库（合并前）
                    o_Zhang_Change oZhangChange = new o_Zhang_Change();
                    oZhangChange.商品ID = int_商品ID_合并前;
                    oZhangChange.批号 = oNowLib.批号;
                    oZhangChange.单价 = oNowLib.进价;
                    oZhangChange.数量 = oNowLib.数量;
                    oZhangChange.帐供应商ID = oNowLib.供应商ID;
                    oZhangChange.仓库ID = int_仓库ID;
                    oZhangChange.金额 = Frame.CommFun.To_四舍五入(oZhangChange.单价 * oZhangChange.数量, 2);
                    oZhangChange.转换票ID = oPiaoChange.转换票ID;
                    deci总金额 += oZhangChange.金额;
                    if(biz_Zhang_Change.Add(oZhangChange) == false)
                    {
                        throw new Exception("保存拆分帐失败！");
                    }
                }
                deci总金额 = -deci总金额;

                //生成合并后的
                int int上级商品ID = oGoodsBiliMerging.上级ID;
                // Entries are converted to the upper item. The price is multiplied by the ratio
                // and rounded to 4, and the quantity is divided by it, rounded to 4 and negated.
                // e.g. ratio 12, price 1.0417 and quantity -120 become price 12.5004 and quantity
                // 10.
                foreach(o_NowLib oNowLib in listTMP)
                {
                    oNowLib.商品ID = int上级商品ID;
                    oNowLib.进价 = Frame.CommFun.To_四舍五入(oNowLib.进价 * oGoodsBiliMerging.拆分比例, 4);
                    oNowLib.数量 = -Frame.CommFun.To_四舍五入(oNowLib.数量 / oGoodsBiliMerging.拆分比例, 4);
                }

                #region 处理Do_循环加库存方法中的进价相同库存合并的问题

                //从新获取合并后的集合
                List<o_NowLib> listoNowLib合并后 = 库存管理.Do_处理进价相同的变更库存(listTMP);

                //汇总集合出来的商品个数不能于集合的数量
                if(listoNowLib合并后.Count > listTMP.Count)
                {
                    // Combining entries of equal price can only keep or shrink the count, so a
                    // longer result aborts the transaction.
                    throw new Exception("库存记录错误，无法进行库存更新操作！");
                }

                //加库存，完成商品的合并
                strResult = 库存管理.Do_循环加库存(int上级商品ID, listoNowLib合并后, deci总金额);
                // Stock is added from the combined list, and the detail rows below are written
                // from the same list, so the rows match what was added.
                if(strResult != "")
                {
                    throw new Exception(strResult);
                }
                #endregion

                //保存转换帐入库（合并后）
                foreach(o_NowLib oNowLib in listoNowLib合并后)
                {
                    // One upper-item detail row per combined entry, with amount as price times
                    // quantity rounded to 2.
                    o_Zhang_Change oZhangChange1 = new o_Zhang_Change();
                    oZhangChange1.转换票ID = oPiaoChange.转换票ID;
                    oZhangChange1.商品ID = int上级商品ID;
                    oZhangChange1.仓库ID = oNowLib.仓库ID;
                    oZhangChange1.数量 = oNowLib.数量;
                    oZhangChange1.批号 = oNowLib.批号;
                    oZhangChange1.帐供应商ID = oNowLib.供应商ID;
                    oZhangChange1.单价 = oNowLib.进价;
                    oZhangChange1.金额 = Frame.CommFun.To_四舍五入(oZhangChange1.单价 * oZhangChange1.数量, 2);
                    if(biz_Zhang_Change.Add(oZhangChange1) == false)
                    {
                        throw new Exception("保存拆分帐失败！");
                    }
                }

                //事务提交
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch(Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }


        /// <summary>
        /// 商品加工
        /// </summary>
        /// <param name="oPiaoChange"></param>
        /// <param name="list_原料"></param>
        /// <param name="dt_产品"></param>
        /// <param name="Int_加工后仓库ID"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string Do_加工(o_Piao_Change oPiaoChange, List<o_NowLib>[] list_原料, System.Data.DataTable dt_产品, int Int_加工后仓库ID)
        {
            // Processes materials into products inside one transaction. Each list in list_原料 holds
            // stock rows of one material item to remove, and each row of dt_产品 is a product to add
            // in Int_加工后仓库ID. Nothing is checked before the transaction, so null arguments raise
            // inside the try and come back as a message after rollback.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                string strResult = "";

                //生成转换票
                oPiaoChange.时间 = Biz_Common.CurrentDate();
                // Only time and ticket number are set here; every other ticket field comes from
                // the caller.
                oPiaoChange.票号 = Biz_Common.SelectMaxNum("Piao_Change", Biz_Common.CurrentDate());

                //加工票必须保存
                int iPiao = 0;
                if (biz_Piao_Change.Add(oPiaoChange, out iPiao) == false)
                {
                    throw new Exception("生成转换票出错！");
                }
                oPiaoChange.转换票ID = iPiao;

                #region 1,处理原料出库

                for (int i = 0; i < list_原料.Length; i++)
                {
                    // A list's item is taken from its first entry; an empty list throws inside the
                    // try and rolls back the whole processing.
                    int iProductID = list_原料[i][0].商品ID;
                    o_Goods o_goods = biz_Goods.Query_oByID(iProductID.ToString());
                    if (o_goods == null)
                    {
                        throw new Exception("商品ID不存在，不能完成加工：" + iProductID.ToString());
                    }


                    // Items flagged 不计算库存 = 1 skip the stock reduction but still get detail rows.
                    if (o_goods.不计算库存 != 1)
                    {
                        //批量修改库存
                        strResult = 库存管理.Do_批量减库存(iProductID, ref list_原料[i]);
                        if (strResult != "")
                        {
                            throw new Exception(strResult);
                        }
                    }


                    //保存转换帐
                    for (int j = 0; j < list_原料[i].Count; j++)
                    {
                        o_Zhang_Change o_zhang = new o_Zhang_Change();
                        o_zhang.仓库ID = list_原料[i][j].仓库ID;
                        o_zhang.批号 = list_原料[i][j].批号;
                        o_zhang.单价 = list_原料[i][j].进价;
                        o_zhang.商品ID = list_原料[i][j].商品ID;
                        o_zhang.数量 = list_原料[i][j].数量;
                        o_zhang.金额 = Frame.CommFun.To_四舍五入(o_zhang.单价 * o_zhang.数量, 2);
                        o_zhang.帐供应商ID = list_原料[i][j].供应商ID;
                        o_zhang.转换票ID = oPiaoChange.转换票ID;
                        if (biz_Zhang_Change.Add(o_zhang) == false)
                        {
                            throw new Exception("加工时保存转换帐出错！");
                        }
                    }
                }
                #endregion

                #region 2,处理转换帐对象
                //转换帐属于谁那儿买的，如果有多个供应到商，供应商有归属权属
                int iSupplierID = new db_Zhang_Change().Select_供应商ID(iPiao.ToString());

                //转换帐如果商品属于计算库存的进行库存加法
                o_NowLib oNowLib = null;
                // iSupplierID is read from this ticket's detail rows after the material rows were
                // saved, and goes on every product detail row, while the product stock entries
                // themselves get supplier 0.
                foreach (System.Data.DataRow dr in dt_产品.Rows)
                {
                    // Columns are read by the Type_汇总加工 names; values are converted with the
                    // Frame.DataType helpers.
                    int iProductID = Frame.DataType.int_from_obj(dr[Type_汇总加工.商品ID]);

                    oNowLib = new o_NowLib();
                    oNowLib.仓库ID = Int_加工后仓库ID;
                    oNowLib.进价 = Frame.DataType.decimal_from_obj(dr[Type_汇总加工.进价]);
                    oNowLib.批号 = Frame.DataType.string_from_obj(dr[Type_汇总加工.批号]);
                    // The product entry date comes from DateTime.Now, while the ticket time above
                    // uses Biz_Common.CurrentDate().
                    oNowLib.入库日期 = System.DateTime.Now.Date;
                    oNowLib.商品ID = iProductID;
                    oNowLib.数量 = Frame.DataType.decimal_from_obj(dr[Type_汇总加工.数量]);
                    oNowLib.供应商ID = 0;//加工产品的供应商默认为0
                    // The expiry date is set only when the column reads as non-empty text, and
                    // then the cell is cast straight to DateTime.
                    if (Frame.DataType.string_from_obj(dr[Type_汇总加工.有效期]) != "")
                    {
                        oNowLib.有效期 = (System.DateTime)dr[Type_汇总加工.有效期];
                    }

                    //先确认是否要记帐
                    o_Goods o_goods = biz_Goods.Query_oByID(iProductID.ToString());
                    if (o_goods == null)
                        throw new Exception("商品ID不存在，不能完成加工：" + iProductID.ToString());

                    // Products flagged 不计算库存 = 1 skip both the stock addition and the cost
                    // refresh.
                    if (o_goods.不计算库存 != 1)
                    {
                        strResult = 库存管理.SaveNowLib(oNowLib, 库存管理.Enum是否允许新增库存.允许新增库存, false);
                        if (strResult.Trim() != "")
                        {
                            throw new Exception(strResult);
                        }

                        if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动平均.ToString())
                        {
                            // Cost is refreshed with price times quantity rounded to 2; e.g. price
                            // 2.5 and quantity 40 give 100.00.
                            strResult = 成本核算.ComputeAndRefresh_成本核算(oNowLib.商品ID.ToString(), Frame.CommFun.To_四舍五入(oNowLib.进价 * oNowLib.数量, 2));
                            if (strResult.Trim() != "")
                            {
                                throw new Exception(strResult);
                            }
                        }
                    }

                    //转换帐保存入库时，将oNowLib的信息拿过来
                    o_Zhang_Change o_zhang = new o_Zhang_Change();
                    o_zhang.仓库ID = oNowLib.仓库ID;
                    o_zhang.单价 = oNowLib.进价;
                    o_zhang.批号 = oNowLib.批号;
                    o_zhang.商品ID = oNowLib.商品ID;
                    o_zhang.数量 = oNowLib.数量;
                    o_zhang.转换票ID = oPiaoChange.转换票ID;
                    // This amount is stored without rounding; e.g. price 2.345 and quantity 3 keep
                    // 7.035.
                    o_zhang.金额 = o_zhang.单价 * o_zhang.数量;
                    o_zhang.帐供应商ID = iSupplierID;
                    if (biz_Zhang_Change.Add(o_zhang) == false)
                    {
                        throw new Exception("加工时保存转换帐出错！");
                    }

                }
                #endregion

                // Commit covers the ticket, material removals, product additions and all detail
                // rows together.
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

    }
}
