/*
 * Works out goods prices: the sale price for a customer, the default stock-in price, and low-price
 * warnings. Compute_售价 is the core. A special price comes first, then an optional history price,
 * then the price scheme. That scheme either applies a discount rule through Compute_售价_折扣计算 or
 * picks the customer's chosen price field. The Compute_销售价格 overloads feed it the scheme and rule
 * from Frame.global_Set; return_折扣 gives only the discount factor, using the same three rule
 * names.
 */
using System.Windows.Forms;

namespace Parameters.ShangPin
{
    public static class 售价
    {
        /// <summary>
        /// 根据《折扣规则》调整折扣
        /// </summary>
        public static decimal return_折扣(o_Goods oGoods, o_Customer oCustomer)
        {
            // Under this scheme the factor is 1 whatever the goods or customer are.
            if (Frame.global_Set.is_售价方案 == "单一零售价")
                return 1;

            string str_折扣规则 = Frame.global_Set.str_折扣规则;
            decimal d_商品 = oGoods.商品折扣;
            decimal d_tt = 0;
            // The type discount is looked up only for a customer with a positive type ID;
            // otherwise d_tt stays 0, which every rule below reads as no discount.
            if (oCustomer != null && oCustomer.顾客类型ID > 0)
            {
                o_CustomerType oCt = biz_CustomerType.Query_oByID(oCustomer.顾客类型ID.ToString());
                if (oCt != null)
                    d_tt = oCt.折扣;
            }

            // A factor of 0 means it is not set, and each rule returns 1 when its chosen factor is
            // missing, leaving the price unchanged.
            if (str_折扣规则 == "优先商品折扣")
            {
                if (d_商品 != 0)
                    return d_商品;
                else
                    return 1;
            }
            else if (str_折扣规则 == "优先顾客类型折扣")
            {
                if (d_tt != 0)
                    return d_tt;
                else
                    return 1;
            }
            else if (str_折扣规则 == "考虑客户折扣")
            {
                // The smaller factor is the deeper discount; goods 0.9 and customer type 0.85 give
                // 0.85.
                if (d_商品 != 0 && d_tt != 0)
                    return d_商品 < d_tt ? d_商品 : d_tt;
                else if (d_商品 != 0)
                    return d_商品;
                else if (d_tt != 0)
                    return d_tt;
                else
                    return 1;
            }
            else
                return 1;
        }

        /// <summary>
        /// 直接设置方法
        /// </summary>
        public static decimal Compute_销售价格 (string sCustomerID, string sGoodsID)
        {
            o_Goods sGoods = biz_Goods.Query_oByID(sGoodsID);
            // Unknown goods give a price of 0.
            if (sGoods == null)
                return 0;

            o_Customer sCustomer;
            // A customer ID that converts to zero or less means no customer, so type discounts and
            // history prices are skipped.
            if (Frame.DataType.strToInt(sCustomerID) <= 0)
                sCustomer = null;
            else
                sCustomer = biz_Customer.Query_oByID(sCustomerID);

            // Unlike the object overload, this result does not go through Deal_售价按规则四舍五入.
            return 售价.Compute_售价(Frame.global_Set.is_售价方案, Frame.global_Set.str_折扣规则, sGoods, sCustomer);
        }

        /// <summary>
        /// 重载，需要在调用前确保已初始化，结果按规则四舍五入
        /// </summary>
        public static decimal Compute_销售价格(o_Goods oGoods, o_Customer oCustomer)
        {
            // oGoods must not be null, because Compute_售价 reads its fields at once.
            return Frame.CommFun.Deal_售价按规则四舍五入(售价.Compute_售价(Frame.global_Set.is_售价方案, Frame.global_Set.str_折扣规则, oGoods, oCustomer));
        }

        /// <summary>
        /// 可用传入参数覆盖Frame.global_Set
        /// 为减少Frame.global_Set在业务调用，主要是让售价结果自身能再次随时计算
        /// </summary>
        public static decimal Compute_售价(string str_售价方案, string str_折扣规则, o_Goods oGoods, o_Customer oCustomer)
        {
            //特价
            if (oGoods.是否特价商品 == 1)
                return oGoods.特价;

            //成交价
            if (Frame.global_Set.isDefaultPrice_History) //全局启动此优先
            {
                // The history price needs the global switch and a non-default customer. A record
                // found here beats every scheme below, though a special price still beats it.
                if (oCustomer != null && oCustomer.是否默认顾客 != 1)
                {
                    // Picks the record flagged as retail and system-used for this customer and
                    // goods pair.
                    o_HistoryPrice oHP = biz_HistoryPrice.Query_oByCond(" Is_零售价 = 1 and Is_系统使用=1 and 顾客ID = " + oCustomer.顾客ID.ToString() + " and 商品ID=" + oGoods.商品ID.ToString());
                    if (oHP != null)
                        return oHP.购买价格;
                }
            }

            // The scheme and rule come from the parameters, not from the global settings, so
            // stored values can rebuild the same price later.
            if (str_售价方案 == "单一零售价")
                return Compute_售价_折扣计算(oGoods, oCustomer, str_折扣规则);
            if (str_售价方案 == "单一批发价")
            {
                // Without a customer there is no chosen price field, so the retail price is used.
                if (oCustomer == null)
                    return oGoods.零售价;
                return Compute_售价_选定价格(oGoods, oCustomer.选定价格);
            }

            // Any other scheme name gives the plain retail price.
            return oGoods.零售价;
        }
        /// <summary>
        /// 计算售价的折扣调整程序
        /// </summary>
        private static decimal Compute_售价_折扣计算 (o_Goods oGoods, o_Customer oCustomer, object str_折扣规则)
        {
            // Each candidate is the retail price times a factor. The flags record whether that
            // factor was set, since a price of 0 alone can't show it. Retail 100 with goods
            // discount 0.9 gives OUTd_商品 = 90.
            decimal OUTd_商品 = 0;
            decimal OUTd_顾客 = 0;
            bool Is_HasOUTd_商品 = false;
            bool Is_HasOUTd_顾客 = false;
            if (true)
            {
                o_CustomerType oCt = null;

                if (oCustomer != null && oCustomer.顾客类型ID > 0)
                {
                    int int_t = oCustomer.顾客类型ID;
                    oCt = biz_CustomerType.Query_oByID(int_t.ToString());
                }
                // A customer-type discount of 0 means none is set and is skipped, as a goods
                // discount of 0 is skipped below; this matches return_折扣.
                if (oCt != null && oCt.折扣 != 0)
                {
                    OUTd_顾客 = oGoods.零售价 * oCt.折扣;
                    Is_HasOUTd_顾客 = true;
                }
            }
            if (true)
            {
                decimal d_tt = oGoods.商品折扣;
                if (d_tt != 0)
                {
                    OUTd_商品 = oGoods.零售价 * oGoods.商品折扣;
                    Is_HasOUTd_商品 = true;
                }
            }

            //优先商品折扣
            if ((string)str_折扣规则 == "优先商品折扣")
            {
                // Unlike return_折扣, a missing preferred discount falls back to the other discount
                // before falling back to the retail price.
                if (Is_HasOUTd_商品)
                    return OUTd_商品;
                else if (Is_HasOUTd_顾客)
                    return OUTd_顾客;
                else
                    return oGoods.零售价;
            }

            //优先顾客类型折扣
            if ((string)str_折扣规则 == "优先顾客类型折扣")
            {
                if (Is_HasOUTd_顾客)
                    return OUTd_顾客;

                if (Is_HasOUTd_商品)
                    return OUTd_商品;
                else
                    return oGoods.零售价;
            }

            //考虑客户折扣
            if ((string)str_折扣规则 == "考虑客户折扣")
            {
                // Compares final prices and takes the cheaper one; retail 100 with goods 0.9 and
                // type 0.8 gives 80.
                if (Is_HasOUTd_商品 && Is_HasOUTd_顾客)
                    return OUTd_商品 < OUTd_顾客 ? OUTd_商品 : OUTd_顾客;
                else if (Is_HasOUTd_商品)
                    return OUTd_商品;
                else if (Is_HasOUTd_顾客)
                    return OUTd_顾客;
                else
                    return oGoods.零售价;
            }

            // An unrecognised rule gives the retail price.
            return oGoods.零售价;
        }

        /// <summary>
        /// 直接根据选定价格计算
        /// </summary>
        private static decimal Compute_售价_选定价格 (o_Goods oGoods, object str_选价规则)
        {
            //从售价调整重新定向
            if ((string)str_选价规则 == "取零售价")
            {
                // The customer's 选定价格 text chooses which price field is returned; unmatched text
                // ends at the retail price below.
                return oGoods.零售价;
            }
            if ((string)str_选价规则 == "取参考价")
            {
                return oGoods.参考售价;
            }
            if ((string)str_选价规则 == "取参考价2")
            {
                return oGoods.参考价2;
            }
            if ((string)str_选价规则 == "取参考价3")
            {
                return oGoods.参考价3;
            }

            return oGoods.零售价;
        }
        #region 入库
        /// <summary>
        /// 计算入库价格
        /// </summary>
        public static decimal Compute_入库价格(o_Goods oGoods)
        {
            // Null goods give 0.
            if (oGoods == null)
                return new decimal(0);
            //入库方式
            if (Frame.global_Set.type_入库价格输入 == "上次进价")
            {
                // "上次进价" reads the latest stock-in price for this 商品ID through db_Zhang_In.
                db_Zhang_In db = new db_Zhang_In();
                return db.Get_入库价格_最新进价(oGoods.商品ID);
            }
            if (Frame.global_Set.type_入库价格输入 == "历史使用")
            {
                //固定取该商品的默认进价，即上次入库价格
                return oGoods.默认进价;
            }
            else if (Frame.global_Set.type_入库价格输入 == "回值")
            {
                // "回值" gives 0.
                return new decimal(0);
            }
            // For any other mode a message box is shown unless isApp is set, and 0 is returned.
            if (!Frame.global_Set.isApp)
                MessageBox.Show("备注：Compute_入库价格 这里需要修改");
            return new decimal(0);
        }
        #endregion
        #region 低价检查

        /// <summary>
        /// Returns an empty string when the sale passes; otherwise the message names the goods and
        /// the first limit broken. Gifts skip every check. Below the ordinary limit fails only
        /// without that right, while below the minimum limit fails regardless of rights. Goods that
        /// don't track stock skip the cost check, and below cost fails only without that right. A
        /// price of 8 with minimum 10 fails even with the ordinary-limit right.
        /// </summary>
        public static string check_商品低价销售检查_固定结论
                (decimal d_进价
                    , decimal d_卖价
                    , decimal d_普通限价
                    , decimal d_最低限价
                    , bool is_赠品
                    , string name_商品及规格
                    , bool Is_不计算库存
                    , bool _IsHave_低于普通限价销售权
                    , bool _IsHave_低于进价销售权
                    )
        {
            string rt = "";
            rt = "";

            //赠送
            if (is_赠品)
                return rt;

            //低于普通限价
            if (d_卖价 < d_普通限价 && !_IsHave_低于普通限价销售权) //授权强转
            {
                rt = rt + name_商品及规格 + "的【卖价】低于【最低明示价】";
                return rt;
            }

            //低于最低限价
            if (d_卖价 < d_最低限价)
            {
                rt = rt + name_商品及规格 + "的【卖价】低于【最低限价】";
                return rt;
            }

            //不计算库存
            if (Is_不计算库存)
                return rt;

            //严重低于进价
            if (d_卖价 < d_进价 && !_IsHave_低于进价销售权) //授权强转
            {
                rt = rt + name_商品及规格 + "的【卖价】低于【进价】";
                return rt;
            }

            return rt;
        }

        /// <summary>
        /// Same order, but with no permission arguments and no minimum-limit check. Any price under
        /// the ordinary limit, or under cost for stock-tracked goods, gives a message: cost 12,
        /// limit 10 and price 11 is flagged as below cost.
        /// </summary>
        public static string check_商品低价销售检查_可选结论
                (decimal d_进价
                    , decimal d_卖价
                    , decimal d_普通限价
                    , decimal d_最低限价
                    , bool is_赠品
                    , string name_商品及规格
                    , bool Is_不计算库存
                    )
        {
            string rt = "";
            rt = "";

            //赠送
            if (is_赠品)
                return rt;

            //低于普通限价
            if (d_卖价 < d_普通限价)
            {
                rt = rt + name_商品及规格 + "的【卖价】低于【普通限价】";
                return rt;
            }

            //不计算库存
            if (Is_不计算库存)
                return rt;

            //低于进价
            if (d_卖价 < d_进价)
            {
                rt = rt + name_商品及规格 + "的【卖价】低于【进价】";
                return rt;
            }

            return rt;
        }
        #endregion
    }

}
