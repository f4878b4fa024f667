/*
 * Provides the inventory costing operations: reading a product's average cost, applying a change
 * in stock value, adjusting the cost price during a stock count, and switching costing methods by
 * merging stock batch rows and rewriting their 进价. Each operation reads the product row and the
 * batch stock quantity total, then writes the product's 库存总金额 and the batches' average 进价, so both
 * tables are kept in step. Adjust_CostPrice wraps its writes in a transaction. The conversion
 * methods throw on failure and return "" on success.
 */
using System;
using Frame;

namespace Parameters.ShangPin
{
    public static class 成本核算
    {

        /*获得单个商品平均成本价*/
        public static decimal Get_平均成本价(string str_商品ID)
        {
            decimal f_值 = 0;
            //计算商品不存在时，返回0

            o_Goods goods = biz_Goods.Query_oByID(str_商品ID);
            if (goods == null)
                return 0;
            decimal f_库存数量;

            f_库存数量 = new db_NowLib().SelectByID_库存数量(str_商品ID);//取出批次当前库存数量总和

            // With stock, the average is total value / quantity, e.g. 1000 / 40 = 25. With no
            // stock, the highest 进价 of its batches is used, or 0 if none is found.
            if (f_库存数量 != 0)
                f_值 = (goods.库存总金额) / f_库存数量;
            else
            {
                o_NowLib oNowLib = biz_NowLib.Query_oByCond("商品ID=" + goods.商品ID.ToString() + " order by 进价 desc");
                if (oNowLib != null)
                    f_值 = oNowLib.进价;
            }

            return f_值;
        }


        //计算和更新成本核算方法：
        public static string ComputeAndRefresh_成本核算(string str_商品Id, decimal deci_增减金额)
        {
            // Adds deci_增减金额 to the product's stock value, then sets every batch's 进价 to the new
            // value divided by the current quantity. It returns "" for a missing product, a
            // product that does not track stock, or a failed value update, so an empty result does
            // not mean the work was done.
            o_Goods goods = biz_Goods.Query_oByID(str_商品Id);

            //若该商品不存在，则退出
            if (goods == null)
                return "";

            //若该商品不计算库存，则退出
            if (goods.不计算库存 == 1)
                return "";

            decimal deci_总金额;
            // The new total is worked out in memory from the value read above, while the database
            // is updated by a relative SQL expression. For example, 1000 + 200 = 1200, and with 40
            // units the new average is 30.
            deci_总金额 = goods.库存总金额 + deci_增减金额;

            string str_val;

            str_val = "库存总金额 = 库存总金额 + "+deci_增减金额.ToString();
            if (new db_Goods().Update_字段值(str_val, str_商品Id) == false)
                return "";

            //计算平均成本,库存数量为0时除0出错
            decimal deci_平均成本价;
            decimal deci_库存数量 = new db_NowLib().SelectByID_库存数量(str_商品Id);
            // When the quantity is zero, the stock value has already been changed, but the batch
            // 进价 is left as it was.
            if (deci_库存数量 == 0)
                return "";

            deci_平均成本价 = deci_总金额 / deci_库存数量;


            //更新平均成本价
            if (new db_NowLib().Update_平均进价(str_商品Id, deci_平均成本价) == false)
                return "成本核算中库存批次表为0";

            return "";
        }

        /*盘点调成本价*/
        public static string Adjust_CostPrice(o_PriceChange oPriceChange)
        {
            o_Goods goods=null;
            // The quantity is checked before the transaction starts, so a product with no stock
            // returns the message without writing anything.
            oPriceChange.当时数量 = new db_NowLib().SelectByID_库存数量(oPriceChange.商品ID.ToString());
            if (oPriceChange.当时数量 == 0)
                return "该商品的该仓库库存为0，进价不可修改，如需要修改，请盘点商品后，再调价";

            Frame.Database.base_db.dbFunction.BeginTransaction();

            try
            {
                //更改商品成本价
                int 商品ID = oPriceChange.商品ID;

                goods = biz_Goods.Query_oByID(商品ID.ToString());

                oPriceChange.当时金额 = goods.库存总金额;

                oPriceChange.时间=DateTime.Now;

                // For example, a value of 1000 over 40 units gives a 调前进价 of 25. A 调后进价 of 30 then
                // makes the stored value 40 × 30 = 1200.
                oPriceChange.调前进价=oPriceChange.当时金额/oPriceChange.当时数量;

                goods.库存总金额=oPriceChange.当时数量*oPriceChange.调后进价;

                // The three writes run in order: the price-change record, then the product, then
                // the batch 进价. Any failure throws, so the catch rolls back all three.
                if (!biz_PriceChange.Add(oPriceChange))
                {
                    throw new System.Exception("插入成本调整表出错！");
                }

                if (!biz_Goods.Modify(goods, "修改操作"))
                {
                    throw new System.Exception("商品单元格修改出错！");
                }

                if (new db_NowLib().Update_平均进价(goods.商品ID.ToString(), oPriceChange.调后进价) == false)
                {
                    throw new System.Exception("调价金额计算错误!");
                }

                Frame.Database.base_db.dbFunction.Commit();
            }
            catch (System.Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }


        //流水账核算 -- 修改进价影响库存核算  ------ 根据  进价区分  与   供应商区分  来核算
        public static string Convert_个别计价法_To_平均加权(bool bl_区分供应商)
        {
            // Converts to weighted average costing. It rewrites product values, merges batches
            // without regard to 进价, sets batch 进价 to the average, and throws at the first step
            // that fails.
            string str_Return;

            //第一步：------  更改 商品表 [不区分进价]
            if (new db_Goods().Update_转换成本核算方式_库存金额() == false)
            {
                throw new Frame.NoSendMessageException("转换核算过程中，商品表修改转换出错");
            }

            //第二步：------ 库存批次表合并处理
            str_Return = Deal_批次合并(false, bl_区分供应商);
            if (str_Return != "")
            { throw new System.Exception(str_Return); }

            //第三步：------ 更新库存批次表 成本价=平均加权价
            if (new db_NowLib().Update_All_平均进价() == false)
            {
                throw new Frame.NoSendMessageException("平均加权核算中库存批次表修改出错");
            }

            // The connection check runs only when the database is not Access.
            if (global_Set.isAccessDatabase == false)
            {
                //第四步：检查连接使连接的服务器是服务器。
                if (biz_ComputerLogin.Check_非本机的登录() == false)
                {
                    throw new Frame.NoSendMessageException("请检查连接使连接的服务器是服务器。");
                }
            }



            return "";
        }
        public static string Convert_不区分供应商(bool bl_区分进价)
        {
            // Merges batches that differ only by supplier, and also ignores 进价 unless bl_区分进价 is
            // set. A non-empty merge message is thrown, not returned.
            string str_Result = Deal_批次合并(bl_区分进价, false);
            if (str_Result != "")
            { throw new System.Exception(str_Result); }

            if (global_Set.isAccessDatabase == false)
            {
                if (biz_ComputerLogin.Check_非本机的登录() == false)
                {
                    throw new System.Exception("请检查连接使连接的服务器是服务器。");
                }
            }
            return "";
        }

        //批次合并
        /***********************************
         * 批次表合并规则: 相邻的相同【仓库、商品、批号、进价(有选择则判断)、供应商(有选择则判断)】则合并。
         *  可以选择是否进价区分 和 供应商区分。
         * ******************************/
        static string Deal_批次合并(bool bl_进价区分, bool bl_供应商区分)
        {
            // i marks the kept row. Each row j that matches it has its quantities added into the
            // kept row and is deleted. Only matching rows that follow the kept row without a break
            // are merged. With fewer than two rows, nothing changes.
            os_NowLib os_oNowLib = biz_NowLib.Query_库存批次重复(bl_进价区分, bl_供应商区分);

            int i = 0;
            bool bl_有合并 = false;
            int int_库存ID;

            if (os_oNowLib != null && os_oNowLib.objs.Length > 1)
            {
                for (int j = 1; j < os_oNowLib.objs.Length; j++)
                {
                    // For example, with rows A(5), A(3), B(2): row 1 matches, so A becomes 8 and
                    // row 1 is deleted. Row 2 differs, so A is saved and B becomes the kept row.
                    bool bl_相同 = os_oNowLib.objs[i].商品ID == os_oNowLib.objs[j].商品ID
                        && os_oNowLib.objs[i].仓库ID == os_oNowLib.objs[j].仓库ID
                        && os_oNowLib.objs[i].批号 == os_oNowLib.objs[j].批号
                        && (!bl_进价区分 || os_oNowLib.objs[i].进价 == os_oNowLib.objs[j].进价)
                        && (!bl_供应商区分 || os_oNowLib.objs[i].供应商ID == os_oNowLib.objs[j].供应商ID);

                    if (!bl_相同)
                    {
                        //遇到不同批次时，保存保留的批次
                        if (biz_NowLib.Modify(os_oNowLib.objs[i]) == false)
                            return "修改批次表操作不成功";
                        // The differing row becomes the new kept row, and the merge flag is
                        // cleared because nothing has been added to it yet.
                        i = j;
                        bl_有合并 = false;
                        continue;
                    }

                    //批次库存数量相加处理
                    os_oNowLib.objs[i].数量 = os_oNowLib.objs[i].数量 + os_oNowLib.objs[j].数量;
                    os_oNowLib.objs[i].副数量 = os_oNowLib.objs[i].副数量 + os_oNowLib.objs[j].副数量;

                    //批次重复的都不保留
                    int_库存ID = os_oNowLib.objs[j].库存ID;
                    if (biz_NowLib.Delete(int_库存ID.ToString()) == false)
                        return "批次合并时批次表删除重复批次出现异常";
                    bl_有合并 = true;
                }
            }

            // The last kept row is saved here only if rows were merged into it after the last
            // save.
            if (bl_有合并)
            {
                if (biz_NowLib.Modify(os_oNowLib.objs[i]) == false)
                    return "修改批次表操作不成功";
            }
            return "";
        }

        public static string Convert_平均加权_To_个别计价法()
        {
            // Sets 进价 in the serial-number stock table to the batch average price, and throws if
            // the update fails.
            if (new db_NowLib().Update_库存序列号表中的进价为平均进价() == false)
            {
                throw new System.Exception("库存序列号表中的批次主键对不上。");
            }
            return "";
        }
        
    }


}
