/*
 * Maintains goods master data: it swaps the sort order of two goods categories and bulk-imports
 * goods. Each of these runs in one database transaction that rolls back completely on any failure.
 * Both report failure as the exception message and success as an empty string. ReLoad_商品资料 asks
 * the main window's goods picker to reread categories and goods, but only when a host interaction
 * is set.
 */
using System;
using System.Collections.Generic;
using Frame.Database;

namespace Parameters.ShangPin
{
    /// <summary>
    /// 商品资料：商品分类的排序
    /// </summary>
    public static partial class 资料
    {
        /// <summary>
        /// 保存两个交换了序号的商品分类(同一事务)；成功返回空串，否则返回错误信息
        /// </summary>
        public static string ChangeTypeCode(o_GoodsType oType1, o_GoodsType oType2)
        {
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Only the 序号 field is written for each category. If either save fails, the
                // exception rolls both back together.
                if (!biz_GoodsType.Modify(oType1, "序号") || !biz_GoodsType.Modify(oType2, "序号"))
                {
                    throw new Exception("保存类型顺序失败！");
                }
                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            return "";
        }

        /// <summary>
        /// 商品资料的加载方式：1 时商品资料缓存在内存中，导入后须重新加载(ReLoad_商品资料)；0 时每次从数据库读
        /// </summary>
        public static int int_加载方式 = 0;

        /// <summary>
        /// 重新加载缓存的商品资料：主窗口的选择商品窗口重新读取商品分类和商品
        /// </summary>
        public static void ReLoad_商品资料()
        {
            if (Frame.global_Set.IInteraction != null)
            {
                Frame.global_Set.IInteraction.RefreshTree_SelectGoods();
            }
        }

        /// <summary>
        /// 导入商品资料(同一事务)：str_防重复字段 为调用者已按其去掉重复行后的字段列表，这里跳过商家编码已存在的商品；
        /// 成功返回空串，str_提示 为导入结果；失败返回错误信息，一条也不保存
        /// </summary>
        public static string Load_商品信息(List<o_Goods> list_商品, string str_防重复字段, out string str_提示, ref Frame.Frm_进度条 frm_进度条, bool is_检查商家编码)
        {
            int int_导入 = 0, int_已存在 = 0;
            str_提示 = "";
            base_db.dbFunction.BeginTransaction();
            try
            {
                for (int i = 0; i < list_商品.Count; i++)
                {
                    o_Goods o = list_商品[i];
                    if (frm_进度条 != null)
                        frm_进度条.AddValue(list_商品.Count, i + 1);
                    // With the check on, an item whose non-empty merchant code already exists is
                    // counted and skipped, not saved; single quotes are doubled for the query
                    // text. Example: 10 rows with 2 existing codes import 8.
                    if (is_检查商家编码 && o.商家编码 != "" && biz_Goods.Query_oByCond("商家编码='" + o.商家编码.Replace("'", "''") + "'") != null)
                    {
                        int_已存在++;
                        continue;
                    }
                    // One failed save aborts the whole import, so none of the earlier rows in this
                    // call stay saved.
                    if (!biz_Goods.Add(o))
                        throw new Exception("保存商品“" + o.品名 + "”失败！");
                    int_导入++;
                }
                base_db.dbFunction.Commit();
            }
            catch (Exception ex)
            {
                base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
            // The summary is built only after the commit. The skipped-count clause appears only
            // when at least one item was skipped.
            str_提示 = "成功导入 " + int_导入 + " 个商品" + (int_已存在 > 0 ? "，" + int_已存在 + " 个商家编码已存在的商品未导入" : "") + "。";
            return "";
        }
    }
}
