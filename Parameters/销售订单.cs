/*
 * Static helpers for sales orders. Each one runs a single transaction on the shared connection and
 * returns an empty string after commit, or the exception message after rollback. One builds a
 * purchase order (header plus lines) from a sales order's Piao_Out_Order header and
 * Zhang_Out_Order lines. One saves a sales-out header with numbered lines, one deletes an order
 * when its status allows, and one copies an order under a new header marked busy. Every failed
 * step throws inside the try, so the catch rolls back all earlier writes.
 */
using System;
using Frame.Database;
namespace Parameters
{
    namespace XiaoShou
    {
        public static class 销售订单
        {
            /// <summary>
            /// On success it returns "" and writes the new purchase order number into str_采购订单号. On
            /// any failure that argument keeps whatever value the caller passed in.
            /// </summary>
            public static string Create_PiaoZhang_采购订单(string str_订单票ID, ref string str_采购订单号)
            {
                DBConnect dbFunction = Frame.Database.base_db.dbFunction;
                // The transaction starts before the try, so every throw below, including a missing
                // sales order, goes through the RollBack in the catch.
                dbFunction.BeginTransaction();
                try
                {
                    var oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(str_订单票ID);
                    if (oPiaoOutOrder == null)
                    {
                        throw new Exception("主表(Piao_Out_Order)没有对应订单票ID(" + str_订单票ID + ")的行");
                    }
                    var os = biz_Zhang_Out_Order.Query_osByCond("Piao_Out.订单票ID=" + oPiaoOutOrder.订单票ID);
                    // A null result and an empty array raise the same message, so no purchase
                    // header is ever added for an order with no lines.
                    if (os == null || os.objs == null)
                    {
                        throw new Exception("biz_Zhang_Out_Order.Query_osByCond()返回0行");
                    }
                    if (os.objs.Length < 1)
                    {
                        throw new Exception("biz_Zhang_Out_Order.Query_osByCond()返回0行");
                    }
                    var oPiaoInOrder = new o_Piao_In_Order();
                    // When no supplier row matches, 供应商ID keeps its default value.
                    var oSupplier = biz_Supplier.Query_oByCond("All.客户ID=");
                    if (oSupplier != null)
                    {
                        oPiaoInOrder.供应商ID = oSupplier.供应商ID;
                    }
                    // This count is provisional; it is replaced further down by the number of
                    // lines actually written.
                    oPiaoInOrder.品种数 = oPiaoOutOrder.品种数;
                    oPiaoInOrder.状态 = "";
                    oPiaoInOrder.操作员 = oPiaoOutOrder.操作员;
                    oPiaoInOrder.录入日期 = System.DateTime.Now;
                    oPiaoInOrder.票号 = Biz_Common.SelectMaxNum("采购订单号", System.DateTime.Now);
                    // Example: 备注 "A", 票号 "X1", 经办人 "B" gives "A,-销售订单号:X1,经办人:B". An empty 备注
                    // gives "-销售订单号:X1,经办人:B" with no leading comma.
                    oPiaoInOrder.备注 = oPiaoOutOrder.备注 + (string.IsNullOrEmpty(oPiaoOutOrder.备注) ? "" : ",") + "-销售订单号:" + oPiaoOutOrder.票号 + ",经办人:" + oPiaoOutOrder.经办人;
                    // The warehouse is set only when a limit library is configured (nonzero) and
                    // chain mode is on; otherwise 仓库ID keeps its default.
                    if (Frame.global_Set.LimitLibID != 0 && Frame.global_Set.is_连锁模式)
                    {
                        oPiaoInOrder.仓库ID = Frame.global_Set.LimitLibID;
                    }
                    int i = 0;
                    // Add returns the new header's ID through i. Each line below stores that ID as
                    // its 订单票ID, and the header gets it before Modify.
                    if (!biz_Piao_In_Order.Add(oPiaoInOrder, ref i))
                    {
                        throw new Exception("增加采购订单票头失败");
                    }
                    decimal 总金额 = 0;
                    int 品种数 = 0;
                    o_Zhang_Out_Order[] osX = os.objs;
                    for (int j = 0; j < osX.Length; j++)
                    {
                        o_Zhang_Out_Order oZhangOutOrder = osX[j];
                        var oZhangInOrder = new o_Zhang_In_Order();
                        var iGoodsID = oZhangOutOrder.商品ID;
                        var oGoods = biz_Goods.Query_oByID(iGoodsID.ToString());
                        if (oGoods == null)
                        {
                            throw new Exception("商品(" + oZhangOutOrder.商品ID.ToString() + ")信息为空");
                        }
                        // Goods marked 不计算库存 = 1 are skipped entirely: no purchase line is
                        // written, and they add nothing to the total or the variety count.
                        if (oGoods.不计算库存 == 1)
                        {
                            continue;
                        }
                        oZhangInOrder.商品ID = iGoodsID;
                        oZhangInOrder.进价 = oGoods.默认进价;
                        oZhangInOrder.数量 = oZhangOutOrder.数量;
                        oZhangInOrder.订单票ID = i;
                        // Example: 进价 2.5 and 数量 4 add 10 to 总金额. The price is the goods' default
                        // purchase price, not the sales line's price.
                        总金额 += oZhangInOrder.进价 * oZhangInOrder.数量;
                        oZhangInOrder.帐备注 = oZhangOutOrder.帐备注;
                        if (!biz_Zhang_In_Order.Add(oZhangInOrder))
                        {
                            throw new Exception("增加商品(" + oZhangOutOrder.商品ID + ")单据信息出错");
                        }
                        品种数++;
                    }
                    // If every line was skipped, throwing here rolls back the header already added
                    // above.
                    if (品种数 == 0)
                    {
                        throw new Exception("没有需要采购的商品,无法生成采购订单");
                    }
                    oPiaoInOrder.订单金额 = 总金额;
                    oPiaoInOrder.订单票ID = i;
                    oPiaoInOrder.品种数 = 品种数;
                    // The header is saved a second time with the final amount, ID and variety
                    // count, which are only known after the loop.
                    if (!biz_Piao_In_Order.Modify(oPiaoInOrder))
                    {
                        throw new Exception("修改采购单的票号为自动生成的采购单号失败");
                    }

                    str_采购订单号 = oPiaoInOrder.票号;

                    dbFunction.Commit();
                }
                catch (Exception err)
                {
                    dbFunction.RollBack(err);
                    return err.Message;
                }
                return "";
            }

            /// <summary>
            /// The caller's objects are changed in place: the header and each line get the new
            /// 销售票ID. They keep those values even if the transaction later rolls back.
            /// </summary>
            public static string Create销售出库单(o_Piao_Out oPiaoOutN, o_Zhang_Out[] oZhangOutArray)
            {
                DBConnect dbFunction = Frame.Database.base_db.dbFunction;
                dbFunction.BeginTransaction();
                try
                {
                    int seriaNo = 0;
                    if (!biz_Piao_Out.Add(oPiaoOutN, ref seriaNo))
                    {
                        throw new Exception("订单保存成功,但是无法正确得到订单票号");
                    }

                    oPiaoOutN.销售票ID = seriaNo;
                    // Lines are numbered in array order starting at 1; three lines get 序号 1, 2, 3.
                    // An empty array commits the header alone.
                    int i = 1;
                    foreach (var oZhangOutOne in oZhangOutArray)
                    {
                        {
                            oZhangOutOne.销售票ID = oPiaoOutN.销售票ID;
                            oZhangOutOne.序号 = i;
                            if (!biz_Zhang_Out.Add(oZhangOutOne))
                            {
                                throw new Exception("向数据库添加销售订单账信息出错");
                            }
                            i++;
                        };
                    }

                    dbFunction.Commit();
                }
                catch (Exception err)
                {
                    dbFunction.RollBack(err);
                    return err.Message;
                }
                return "";
            }

            /// <summary>
            /// An order whose status is "已审核" is never deleted. A "已订货" order is blocked only when
            /// a Piao_Out row references its 订单票ID; any other status deletes at once.
            /// </summary>
            public static string Delete_PiaoZhang_销售订单(string oPiaoOutOrderID)
            {
                DBConnect dbFunction = Frame.Database.base_db.dbFunction;
                dbFunction.BeginTransaction();
                try
                {
                    var oPiaoOutOrder = biz_Piao_Out_Order.Query_oByID(oPiaoOutOrderID);
                    if (oPiaoOutOrder == null)
                    {
                        throw new Exception("主表(Piao_Out_Order)没有对应订单票ID(" + oPiaoOutOrderID + ")的行");
                    }
                    if (oPiaoOutOrder.状态 == "已审核")
                    {
                        throw new Exception("订单(" + oPiaoOutOrder.票号 + ")已审核,无法删除");
                    }
                    if (oPiaoOutOrder.状态 == "已订货")
                    {
                        var o = biz_Piao_Out.Query_osByCond("Piao_Out.订单票ID=" + oPiaoOutOrder.订单票ID);
                        if (o != null)
                        {
                            if (o.objs.Length > 0)
                            {
                                throw new Exception("订单已有相关出库单,无法删除");
                            }
                        }
                    }
                    // Detail lines are deleted by condition before the header is deleted by ID. A
                    // failure in either step rolls back both.
                    if (!new db_Zhang_Out_Order().DeleteByCond("Piao_Out_Order.订单票ID=" + oPiaoOutOrder.订单票ID))
                    {
                        throw new Exception("删除订单(" + oPiaoOutOrder.票号 + ")帐明细出错");
                    }
                    if (!biz_Piao_Out_Order.Delete(oPiaoOutOrderID))
                    {
                        throw new Exception("删除订单(" + oPiaoOutOrder.票号 + ")主表出错");
                    }

                    dbFunction.Commit();
                }
                catch (Exception err)
                {
                    dbFunction.RollBack(err);
                    return err.Message;
                }
                return "";
            }

            /// <summary>
            /// A null oldPiaoOutOrder is checked inside the try, so it produces a rollback and a
            /// returned message rather than an exception.
            /// </summary>
            public static string Trans_复制销售订单(o_Piao_Out_Order oldPiaoOutOrder, o_Piao_Out_Order newPiaoOutOrder)
            {
                DBConnect dbFunction = Frame.Database.base_db.dbFunction;
                dbFunction.BeginTransaction();
                try
                {
                    int i;
                    if (oldPiaoOutOrder == null)
                    {
                        throw new Exception("原始单据内容为空");
                    }
                    i = 0;
                    if (!biz_Piao_Out_Order.Add(newPiaoOutOrder, ref i))
                    {
                        throw new Exception("为销售订单增加订单票失败");
                    }
                    // newPiaoOutOrder is updated in place with its new ID, which the busy flag and
                    // the line copy both depend on.
                    newPiaoOutOrder.订单票ID = i;

                    if (!biz_BusyState.SetBusy_票(Parameters.My_System.BusyState_功能.销售订单, newPiaoOutOrder.订单票ID))
                    {
                        throw new Exception("置忙状态失败");
                    }

                    // The new ID is passed first and the source order's ID second, both as
                    // strings.
                    if (!new db_Piao_Out_Order().Copy_帐明细_从历史到草稿(i.ToString(), oldPiaoOutOrder.订单票ID.ToString()))
                    {
                        throw new Exception("更新帐明细出错");
                    }

                    dbFunction.Commit();
                }
                catch (Exception err)
                {
                    dbFunction.RollBack(err);
                    return err.Message;
                }
                return "";
            }
        }

    }
}
