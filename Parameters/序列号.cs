/*
 * Checks and records product serial numbers for stock-in, stock-out and transfer documents against
 * the in-stock serial table. The Check_ methods load a document's lines through the matching
 * biz_Zhang_* query and pack each line's product ID, comma-separated serials and quantity into
 * stru_多序列号检查. They then hand the list to check_序列号_仓库, which returns "" when everything passes or
 * else the first error message. The save methods then add, delete or move rows through
 * biz_NowLib_serial, one serial at a time. The checker and the stock-in and stock-out savers share
 * the direction words "增加" and "减少"; with any other word the checker skips the stock comparison
 * and those two savers change nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Frame;

namespace Parameters
{
    namespace ShangPin
    {
        /// <summary>
        /// Holds no state of its own; every method reads and writes through the biz_ query helpers
        /// and reports its outcome as a message string, with "" meaning success.
        /// </summary>
        public static class 序列号
        {
            /// <summary>
            /// 序列号通用判断
            /// </summary>
            /// <param name="lst_多序列号信息"></param>
            /// <returns></returns>
            private static string check_序列号(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除)
            {
                // Passing warehouse 0 means no warehouse condition is built, so the stock lookup
                // covers serials in every warehouse.
                return check_序列号_仓库(lst_多序列号信息, str_增加或删除, 0);
            }
            /// <summary>
            /// Runs three passes and stops at the first failure: serial counts and uniqueness
            /// across the whole batch, then each product's serial-enabled flag, then a comparison
            /// with the serials already stored. A null list is rejected, while an empty list passes
            /// every pass and returns "".
            /// </summary>
            private static string check_序列号_仓库(List<stru_多序列号检查> lst_多序列号信息, object str_增加或删除, int int仓库ID)
            {

                //没有序列号可检查
                if (lst_多序列号信息 == null) return "没有找到商品序列号.";


                //检查自已的序列号有没有重复-----------------------------
                Dictionary<string, int> dic_exit = new Dictionary<string, int>();//存只列序中的不重复的序列号

                foreach (stru_多序列号检查 o in lst_多序列号信息)
                {
                    // A line with an empty serial string skips the count check here; whether that
                    // is allowed is decided by the serial-enabled pass below.
                    if (o.str_多序列号.Length >= 1)
                    {
                        // Example: "A,B," trims to "A,B" and splits into two serials; a line
                        // quantity of -2 is compared by its absolute value, so the count matches.
                        string[] strs = o.str_多序列号.Trim(',').Split(',');

                        //如果之端只一签序列号长度为0
                        int len = strs.Length;
                        // A string made only of commas, such as ",", trims to "" and Split returns
                        // one empty entry, which is counted as zero serials.
                        if (len == 1 && strs[0] == "")
                        {
                            len = 0;
                        }
                        if ((decimal)len != Math.Abs(o.deci_数量))
                            return Biz_Common.get_商品信息提示("序列号个数与数量[" + Math.Abs(o.deci_数量).ToString("0.##") + "]不一样.", o.Int_商品ID);



                        foreach (string s in strs)
                        {
                            try
                            {
                                // Dictionary.Add throws on an existing key, so a serial repeated
                                // within one line or across lines of the same batch ends up in the
                                // catch.
                                dic_exit.Add(s, 0);
                            }
                            catch
                            {
                                return Biz_Common.get_商品信息提示("本次操作中序列号重复：[" + s + "]", o.Int_商品ID);
                            }
                        }
                    }
                }
                //---------------------------

                //检本次操作中的序列号启用状态-----------------------------
                Dictionary<int, o_Goods> dic商品信息 = new Dictionary<int, o_Goods>();

                // Builds a list such as "5,7,5,"; a product on several lines is simply listed
                // again, which an IN condition tolerates.
                string strIDS = "";
                foreach (stru_多序列号检查 o in lst_多序列号信息)
                {
                    strIDS += o.Int_商品ID + ",";
                }
                if (strIDS.Length > 0)
                {
                    os_Goods oss = biz_Goods.Query_osByCond("商品ID in (" + strIDS.Trim(',') + ")");
                    if (oss != null && oss.objs != null)
                    {
                        foreach (o_Goods o in oss.objs)
                        {
                            // Keyed by 商品ID so the next loop can find each line's product settings
                            // directly.
                            dic商品信息.Add(o.商品ID, o);
                        }
                    }
                }

                foreach (stru_多序列号检查 o in lst_多序列号信息)
                {
                    try
                    {
                        // 启用序列号 1 requires at least one serial character on the line and 0 forbids
                        // any; a product missing from the query result makes the indexer throw
                        // KeyNotFoundException, which the catch turns into the status-error
                        // message.
                        if (dic商品信息[o.Int_商品ID].启用序列号 == 1 && o.str_多序列号.Length < 1)
                            return dic商品信息[o.Int_商品ID].品名 + " 需要录入序列号";

                        else if (dic商品信息[o.Int_商品ID].启用序列号 == 0 && o.str_多序列号.Length > 0)
                            return dic商品信息[o.Int_商品ID].品名 + " 不需要录入序列号";
                    }
                    catch
                    {
                        return Biz_Common.get_商品信息提示("商品序列号状态判断错误：", o.Int_商品ID);
                    }


                }
                //---------------------------



                //检查库中序列号有没有重复或没有被卖掉
                string str = "";
                // Only a positive warehouse ID adds a filter; 0 leaves the condition empty.
                if (int仓库ID > 0) str = "仓库ID=" + int仓库ID;
                os_NowLib_serial os = biz_NowLib_serial.Query_osByCond(str);//取得现在当前中的序列号
                Dictionary<string, bool> dic_lib = new Dictionary<string, bool>();
                if (os != null && os.objs != null)
                {
                    foreach (o_NowLib_serial o in os.objs)
                    {
                        // Each stored serial maps to whether its 状态 is "仓库中", so the reduce branch
                        // can tell these rows apart from rows with any other status.
                        dic_lib.Add(o.序列号, o.状态 == "仓库中");
                    }
                }


                // Adding requires that none of the batch's serials is stored yet, whatever its
                // status.
                if ((string)str_增加或删除 == "增加")
                {
                    foreach (string s in dic_exit.Keys)
                    {
                        if (dic_lib.ContainsKey(s)) return "序列号：" + s + " 已经登入仓库.不能再次重复入库";
                    }
                }


                // Reducing requires every serial to be stored with a status other than "仓库中"; a
                // stored serial whose status is "仓库中" is refused.
                if ((string)str_增加或删除 == "减少")
                {
                    foreach (string s in dic_exit.Keys)
                    {
                        if (dic_lib.ContainsKey(s) == false) return "序列号不存在,不能减少：" + s;
                        if (dic_lib[s] == true) return "序列号：" + s + " 已经登入仓库.不能作删除操作.";
                    }
                }

                // A direction other than the two words arrives here directly, so such a call
                // checks only counts, duplicates and the serial-enabled flag.
                return ""; ;

            }

            #region 单据生成检查

            /// <summary>
            /// 保存票据之前检查序列号
            /// </summary>
            /// <param name="int_入库票ID"></param>
            /// <returns></returns>
            public static string Check_InLib_序列号(int int_入库票ID, string str入库方式, bool is_反审核)
            {
                List<stru_多序列号检查> lst_多序列号信息 = new List<stru_多序列号检查>();//用于检查多序列号的信息

                os_Zhang_In os = biz_Zhang_In.Query_osByCond("入库票ID=" + int_入库票ID);
                

                // An entry document with no lines is rejected before any serial check runs.
                if (os != null && os.objs != null && os.objs.Length >= 1)
                {
                    foreach (o_Zhang_In o in os.objs)
                    {
                        stru_多序列号检查 st = new stru_多序列号检查();//多序列信号
                        st.Int_商品ID = o.商品ID;
                        st.str_多序列号 = o.序列号;
                        st.deci_数量 = o.数量;
                        lst_多序列号信息.Add(st);

                    }
                }
                else
                {
                    return "没有找到任何商品.";
                }


                //根据情况判断是否出库当库中进行序列号数量检查
                string strInOrOut = "";

                // The direction follows the entry method: purchases and 赊入 add serials, 退库 and 赊出
                // remove them, and reverse approval swaps the two, so un-approving a purchase
                // becomes "减少". An unmatched method leaves the direction empty, so the stock
                // comparison is skipped.
                if (is_反审核)
                {
                    if (str入库方式 == "采购" || str入库方式 == Enum_销售方式.赊入.ToString()) strInOrOut = "减少";
                    if (str入库方式 == Enum_销售方式.退库.ToString() || str入库方式 == Enum_销售方式.赊出.ToString()) strInOrOut = "增加";
                }
                else
                {
                    if (str入库方式 == "采购" || str入库方式 == Enum_销售方式.赊入.ToString()) strInOrOut = "增加";
                    if (str入库方式 == Enum_销售方式.退库.ToString() || str入库方式 == Enum_销售方式.赊出.ToString()) strInOrOut = "减少";
                }

                // Goes through check_序列号, so the stock comparison spans all warehouses rather than
                // only the entry's own.
                return 序列号.check_序列号(lst_多序列号信息, strInOrOut);
            }

            /// <summary>
            /// 保存进货票中序列号
            /// </summary>
            /// <param name="oZhangIn"></param>
            /// <param name="Int_仓库ID"></param>
            /// <param name="str_增加或删除"></param>
            /// <returns></returns>
            public static string ZhangIn_增减序列号(o_Zhang_In oZhangIn, int Int_仓库ID, string str_增加或删除)
            {
                // Each non-empty serial becomes one in-stock row carrying the line's product and
                // purchase price and the given warehouse; the first failed Add stops the loop with
                // "出错".
                if (str_增加或删除 == "增加")
                {
                    string[] str_序列号 = oZhangIn.序列号.Trim(',').Split(',');
                    foreach (string s in str_序列号)
                    {
                        if (s != "")
                        {
                            o_NowLib_serial o = new o_NowLib_serial();
                            o.商品ID = oZhangIn.商品ID;
                            o.仓库ID = Int_仓库ID;
                            o.序列号 = s;
                            o.进价 = oZhangIn.进价;

                            if (biz_NowLib_serial.Add(o) == false) return "出错";
                        }
                    }
                }

                if (str_增加或删除 == "减少")
                {
                    string[] str_序列号 = oZhangIn.序列号.Trim(',').Split(',');
                    foreach (string s in str_序列号)
                    {
                        if (s != "")
                        {
                            // Single quotes in the serial are doubled before it goes into the
                            // quoted condition.
                            string[] str = { "仓库ID=", Int_仓库ID.ToString(), " and 序列号='", s.Replace("'", "''"), "' and 商品ID=", oZhangIn.商品ID.ToString() };
                            string strWhere = string.Concat(str);
                            // Under FIFO costing the stored row must also match this line's
                            // purchase price, so a serial stocked at another price is reported as
                            // not found.
                            if (Frame.global_Set.str_成本核算 == Type_成本核算.采用FIFO先进先出法.ToString()) strWhere = strWhere + " and 进价=" + oZhangIn.进价.ToString();

                            if (biz_NowLib_serial.Query_oByCond(strWhere) == null) return "库中没有找到序列号(" + s + ")";
                            // Deletion is by serial alone, after the lookup above has matched
                            // warehouse, product and, under FIFO, price.
                            if (biz_NowLib_serial.Delete(s) == false) return "删除序列号出错";
                        }
                    }
                }

                return "";

            }

            /// <summary>
            /// 检查出货票中序列号
            /// </summary>
            public static string Check_OutLib_序列号(int int销售票ID, string str_增加或删除)
            {

                os_Zhang_Out os = biz_Zhang_Out.Query_osByCond("销售票ID=" + int销售票ID);

                // Only a null result is rejected here; if objs is an empty array, the list stays
                // empty and the check returns "".
                if (os == null) return "没有找到商品信息.";
                List<stru_多序列号检查> lst_多序列号信息 = new List<stru_多序列号检查>();//用于检查多序列号的信息

                foreach (o_Zhang_Out o in os.objs)
                {
                    stru_多序列号检查 st = new stru_多序列号检查();
                    st.Int_商品ID = o.商品ID;
                    st.str_多序列号 = o.序列号;
                    st.deci_数量 = o.数量;
                    lst_多序列号信息.Add(st);
                }
                // The caller supplies the direction, and the stock comparison spans all
                // warehouses.
                return check_序列号(lst_多序列号信息, str_增加或删除);

            }


            /// <summary>
            /// 保存出票单中序列号
            /// </summary>
            /// <param name="oZhangOut"></param>
            /// <param name="str_增加或删除"></param>
            /// <returns></returns>
            public static string Save_ZhangOut_序列号(o_Zhang_Out oZhangOut, string str_增加或删除)
            {
                // Works like ZhangIn_增减序列号, but the warehouse and price come from the outgoing
                // line itself.
                if (str_增加或删除 == "增加")
                {
                    string[] str_序列号 = oZhangOut.序列号.Trim(',').Split(',');
                    foreach (string s in str_序列号)
                    {
                        if (s != "")
                        {
                            o_NowLib_serial o = new o_NowLib_serial();
                            o.商品ID = oZhangOut.商品ID;
                            o.仓库ID = oZhangOut.仓库ID;
                            o.序列号 = s;
                            o.进价 = oZhangOut.进价;

                            if (biz_NowLib_serial.Add(o) == false) return "出错";
                        }
                    }
                }

                if (str_增加或删除 == "减少")
                {
                    string[] str_序列号 = oZhangOut.序列号.Trim(',').Split(',');
                    foreach (string s in str_序列号)
                    {
                        if (s != "")
                        {
                            string[] strs = { "仓库ID=", oZhangOut.仓库ID.ToString(), " and 序列号='", s.Replace("'", "''"), "' and 商品ID=", oZhangOut.商品ID.ToString() };
                            string strWhere = string.Concat(strs);
                            if (Frame.global_Set.str_成本核算 == Type_成本核算.采用FIFO先进先出法.ToString()) strWhere = strWhere + " and 进价=" + oZhangOut.进价.ToString();

                            if (biz_NowLib_serial.Query_oByCond(strWhere) == null) return "库中没有找到序列号(" + s + ")";
                            if (biz_NowLib_serial.Delete(s) == false) return "删除序列号出错";
                        }
                    }
                }

                return "";

            }

            /// <summary>
            /// 出/转/盘点，调库的序列号检查
            /// </summary>
            /// <param name="int调库票ID"></param>
            /// <param name="s调库方式"></param>
            /// <param name="从仓库ID"></param>
            /// <param name="到仓库ID"></param>
            /// <returns></returns>
            public static string Check_ToLib_序列号(int int调库票ID, string s调库方式, int 从仓库ID, int 到仓库ID)
            {
                //-----------
                List<stru_多序列号检查> lst_多序列号信息 = new List<stru_多序列号检查>();//用于检查多序列号的信息
                os_Zhang_To os = biz_Zhang_To.Query_osByCond("调库票ID=" + int调库票ID);

                // A null result, a missing line array or an empty one are all rejected before any
                // check.
                if (os == null || os.objs == null || os.objs.Length < 1) return "没有找到商品信息.";
                foreach (o_Zhang_To o in os.objs)
                {
                    stru_多序列号检查 st = new stru_多序列号检查();
                    st.Int_商品ID = o.商品ID;
                    st.str_多序列号 = o.序列号;
                    st.deci_数量 = o.数量;
                    lst_多序列号信息.Add(st);
                }
                //---------
                string info = "";
                // A transfer or 出库 must first pass the removal check in the source warehouse and
                // then the add check in the target, so a serial already present in the target is
                // refused.
                if (s调库方式 == Enum_调库方式.转库.ToString() || s调库方式 == "出库")
                {
                    info = check_序列号_仓库(lst_多序列号信息, "减少", 从仓库ID);
                    if (info != "") return info;
                    info = check_序列号_仓库(lst_多序列号信息, "增加", 到仓库ID);
                    if (info != "") return info;

                }
                else if (s调库方式 == Enum_调库方式.盘点.ToString())
                {
                    // A stock count checks only the target warehouse for adding and returns at
                    // once, so the FIFO price check below never runs for it.
                    return check_序列号_仓库(lst_多序列号信息, "增加", 到仓库ID);
                }
                else
                {
                    return "调库方式错误." + s调库方式;
                }

                //先进先出法时检查序列号的进价
                if (global_Set.str_成本核算 == Type_成本核算.采用FIFO先进先出法.ToString())
                {
                    foreach (o_Zhang_To o in os.objs)
                    {
                        string[] strs = o.序列号.Trim(',').Split(',');

                        // Lines without serials are skipped; for the others only the first serial
                        // of each line is looked up, with that line's price, in any warehouse.
                        if (strs == null || strs.Length < 1 || strs[0] == "") continue;

                        string strWhere = "序列号='" + strs[0].Replace("'", "''") + "' and 进价=" + o.进价.ToString();
                        if (biz_NowLib_serial.Query_oByCond(strWhere) == null) return "序列号：" + strs[0] + " 的进价与库中不符.";
                    }
                }


                return "";
            }
            /// <summary>
            /// 出/转/盘点，调库的序列号保存
            /// </summary>
            /// <param name="oZhangTo"></param>
            /// <param name="Int_到仓库ID"></param>
            /// <param name="s调库方式"></param>
            /// <returns></returns>
            public static string Save_ZhangTo_序列号(o_Zhang_To oZhangTo, int Int_到仓库ID, string s调库方式)
            {

                string[] str_序列号 = oZhangTo.序列号.Trim(',').Split(',');

                // Contains is used rather than equality, so any mode text that includes "转库"
                // matches; a plain "出库" matches neither branch and the method returns "" without
                // changes.
                if (s调库方式.Contains(Enum_调库方式.转库.ToString()))
                {
                    foreach (string s序列号 in str_序列号)
                    {
                        if (s序列号 != "")
                        {
                            o_NowLib_serial o = new o_NowLib_serial();
                            o.序列号 = s序列号;
                            // The transfer moves the serial to the target warehouse, keyed by serial.
                            // 状态 is not in the modified field list, so the status stays as it was.
                            o.状态 = "仓库中";
                            o.仓库ID = Int_到仓库ID;

                            if (biz_NowLib_serial.Modify(o, "序列号,仓库ID") == false) return "转库修改序列号错误";
                        }
                    }
                }

                if (s调库方式.Contains(Enum_调库方式.盘点.ToString()))
                {
                    foreach (string s序列号 in str_序列号)
                    {
                        if (s序列号 != "")
                        {
                            o_NowLib_serial o = new o_NowLib_serial();
                            o.序列号 = s序列号;
                            // The same two fields are passed to Modify as in the transfer branch,
                            // so this assignment is handled the same way there.
                            o.状态 = "";
                            o.仓库ID = Int_到仓库ID;//直接修改仓库ID

                            // The first failed update returns the count-specific error text, and
                            // the remaining serials are not processed.
                            if (biz_NowLib_serial.Modify(o, "序列号,仓库ID") == false) return "盘点修改序列号错误";
                        }
                    }
                }

                return "";
            }
            #endregion
        }
    }
}
