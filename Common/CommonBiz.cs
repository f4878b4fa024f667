/*
 * Static helpers shared by forms: strip two characters from input text, load images from
 * resources, reach the goods-selection window through the global interaction object, map two
 * business types to finance category IDs, list other goods with the same name, and round a sale
 * price by the global setting. Get_同名商品 always ends its result with an entry of ID 0 captioned
 * 新商品, so callers get at least one element. The rounding and window helpers read shared state from
 * global_Set.
 */
using System;
using System.Windows.Forms;

using System.Data;
using System.Drawing;

using Frame;
using DevComponents.DotNetBar;
using System.IO.Ports;
using Parameters;
using System.Runtime.CompilerServices;

namespace Common
{
    public static class CommonBiz
    {
        /// <summary>
        /// Caption of the ID-0 entry appended to every Get_同名商品 result.
        /// </summary>
        private const string str_新商品品名 = "新商品";
        private const string col_附加描述 = "附加描述";
        /// <summary>
        /// Setting value that Deal_售价按规则四舍五入 maps to power -1.
        /// </summary>
        private const string str_取整单位_不取整 = "不取整";

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string To_过滤特殊字符(string TextStr)
        {
            // Replace removes every occurrence; a null TextStr throws NullReferenceException here.
            TextStr = TextStr.Replace("&", ""); //过滤特殊符号
            TextStr = TextStr.Replace("'", ""); //过滤特殊符号
            return TextStr;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Image GetImageResource(string sName)
        {
            // Gives null when the resource is missing or is not an Image.
            return Properties.Resources.ResourceManager.GetObject(sName) as Image;
        }

        //委托
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static FrmD_SelectGoodsX GetWindows_SelectGoods()
        {
            // The cast throws InvalidCastException if the interaction returns another window type.
            return (FrmD_SelectGoodsX)global_Set.IInteraction.GetWindows_SelectGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshTree_SelectGoods()
        {
            global_Set.IInteraction.RefreshTree_SelectGoods();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int get_经营分类ID(Type_JingYing type_JingYing)
        {
            // Only these two types look up a category by a fixed stable_code; any other type
            // returns -1.
            if (type_JingYing == Type_JingYing.收入_销售收入)
            {
                o_Finance_JingYing o = biz_Finance_JingYing.Query_oByCond("stable_code='QiTa_QiTa'");
                return o.经营分类ID;
            }
            if (type_JingYing == Type_JingYing.支出_采购支出)
            {
                o_Finance_JingYing o = biz_Finance_JingYing.Query_oByCond("stable_code='TingCaiKun_TingCaiKun'");
                return o.经营分类ID;
            }
            return -1;
        }

        /// <summary>
        /// 获取与品名相同的商品，如果什么也没找到，返回一个空对象
        /// </summary>
        /// <param name="str_商品品名"></param>
        /// <param name="int_当前商品ID"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static o_Goods[] Get_同名商品(string str_商品品名, int int_当前商品ID)
        {
            o_Goods[] list_Goods;

            // A null name counts as empty and single quotes are doubled for the SQL literal, so
            // A'B becomes 品名='A''B'.
            DataSet ds = new db_Goods().Query_商品及分类("品名='" + (str_商品品名 ?? "").Replace("'", "''") + "'");
            // No data set gives just the new-goods entry.
            if (ds == null)
            {
                list_Goods = new o_Goods[1];
                list_Goods[0] = new o_Goods();
                list_Goods[0].商品ID = 0;
                list_Goods[0].品名 = str_新商品品名;
                return list_Goods;
            }
            else if (ds.Tables[0].Rows.Count == 1 && Frame.DataType.int_from_obj(ds.Tables[0].Rows[0]["商品ID"]) == int_当前商品ID)
            {
                // The only match is the current goods itself, so the result is only the new-goods
                // entry, as in the null case.
                list_Goods = new o_Goods[1];

                list_Goods[list_Goods.Length - 1] = new o_Goods();
                list_Goods[list_Goods.Length - 1].商品ID = 0;
                list_Goods[list_Goods.Length - 1].品名 = str_新商品品名;

                return list_Goods;
            }
            else
            {
                DataTable dt = ds.Tables[0];

                // The array has one slot per row plus one, and is trimmed to the stored matches plus
                // the last slot, which always receives the "新商品" entry. Example: 3 rows, one of them the
                // current ID, gives 2 matches in slots 0 and 1 and the new-goods entry in slot 2.
                list_Goods = new o_Goods[dt.Rows.Count + 1];

                //排除本身
                int g = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The columns are read before the ID check, so each column must exist even on
                    // skipped rows.
                    int id = Frame.DataType.int_from_obj(dt.Rows[i]["商品ID"]);
                    string str_分类 = Frame.DataType.string_from_obj(dt.Rows[i]["分类名"]);
                    string secondCaption = Frame.DataType.string_from_obj(dt.Rows[i]["规格"]);
                    string str_品牌 = Frame.DataType.string_from_obj(dt.Rows[i]["品牌"]);
                    string str_附加描述 = Frame.DataType.string_from_obj(dt.Rows[i][col_附加描述]);
                    // Skipping does not advance g, so later matches close the gap and the array
                    // stays dense.
                    if (int_当前商品ID == id) continue;

                    list_Goods[g] = new o_Goods();
                    list_Goods[g].商品ID = id;
                    // The caption joins category, spec, extra description and brand with spaces;
                    // the 品名 column is not used.
                    list_Goods[g].品名 = str_分类 + " " + secondCaption + " " + str_附加描述 + " " + str_品牌;

                    g++;
                }

                // The slot after the last stored match receives the new-goods entry.
                Array.Resize(ref list_Goods, g + 1);
                // This entry lands at index g, after all stored matches.
                list_Goods[list_Goods.Length - 1] = new o_Goods();
                list_Goods[list_Goods.Length - 1].商品ID = 0;
                list_Goods[list_Goods.Length - 1].品名 = str_新商品品名;

                return list_Goods;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static decimal Deal_售价按规则四舍五入(decimal deci_价格)
        {
            int int_power = 0;

            string str_向上取整单位 = global_Set.str_售价取整单位;

            // At most one setting matches, since the strings are distinct; an unknown setting
            // keeps power 0.
            if (str_向上取整单位 == "向上四捨五入") int_power = 2;
            if (str_向上取整单位 == "向下四捨五入") int_power = 1;
            if (str_向上取整单位 == "向下取整") int_power = 0;
            // Example: 不取整 gives power -1 and 向上四捨五入 gives 2; To_四舍五入 also takes the carry rule
            // from global_Set.
            if (str_向上取整单位 == str_取整单位_不取整) int_power = -1;

            return Frame.CommFun.To_四舍五入(deci_价格, int_power, global_Set.str_售价进位规则);
        }


    }
}
