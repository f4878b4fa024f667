/*
 * Holds the POS grid's column names as constants and a few small helpers: message boxes, a
 * percentage price and string conversions. It also finds the fixed POS warehouse and locates a
 * mergeable grid row. The helpers keep no state; every call reads the settings or the database
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Stock
{
    /// <summary>前台销售(POS)表格 dgv_Main 的列名（设计器里的列）</summary>
    public static class o_POS_Out_Sell
    {
        public const string CST_Str_Amount = "数量";
        public const string CST_Str_Price = "单价";
        public const string CST_Str_进价 = "进价";
        public const string CST_Str_PlaceId = "商品ID";
    }

    /// <summary>前台销售赠品处理用到的 dgv_Main 列名：标牌价、单价是零售价，原单价是卖价</summary>
    public static class 值
    {
        public const string 赠品 = "赠品标志";
        public const string 标牌价 = "零售价";
        public const string 原单价 = "单价";
        public const string 序号 = "商品ID";
        public const string 数量 = "数量";
        public const string 金额 = "金额";
        public const string 单价 = "零售价";
        public const string 折扣 = "折扣";
    }

    public static class CConst
    {
        public static class Define
        {
            /// <summary>数量、单价显示格式：不带多余的小数位</summary>
            public const string Str_DecimalPointSetNoTail = "0.####";
        }
    }

    /// <summary>前台销售的提示</summary>
    public static class Frm_HintInf
    {
        public static void RuntimeInf(string str_提示)
        {
            // The message is trimmed before it is shown.
            MessageBox.Show(str_提示.Trim(), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>权限不足时的提示</summary>
    public static class StaticRight
    {
        public static void SetShow(string str_提示)
        {
            MessageBox.Show(str_提示, "权限", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }

    /// <summary>表格行的底色</summary>
    public static class DgvColorVilate
    {
        public static readonly Color StripeColor = Color.White;
    }

    public static class Global
    {
        public static class BasicInfo
        {
            /// <summary>按百分比算的价格：价格乘百分比，保留两位小数</summary>
            public static decimal GetJianJieJiaByPrecent(string str_百分比, string str_价格)
            {
                // Price × percent ÷ 100 to 2 places, e.g. "50" and "80" give 40.00.
                return Math.Round(Frame.DataType.strToDecimal(str_价格) * Frame.DataType.strToDecimal(str_百分比) / 100, 2);
            }
        }
    }

    /// <summary>前台销售的出库仓库限制：本机设置里固定的前台仓库</summary>
    public static class GlobalMethod
    {
        /// <summary>前台固定出库仓库（本机设置 Pos_OutLib 的仓库名）的仓库ID，没有时为0</summary>
        public static int Int最低仓库ID
        {
            get
            {
                // All warehouses are queried on every read, and the first name match wins; no
                // match gives 0.
                os_Lib os = biz_Lib.QueryAll();
                if (os == null || os.objs == null) return 0;
                foreach (o_Lib o in os.objs)
                {
                    if (o.仓库名称 == Frame.global_Set.Pos_OutLib) return o.仓库ID;
                }
                return 0;
            }
        }

        /// <summary>是否只从固定的前台仓库出库</summary>
        public static bool BL使用最低仓库权限
        {
            get { return Frame.global_Set.Pos_OutLib_Fixed; }
        }
    }

    public static class StringExt
    {
        public static bool IsEmpty(this string str)
        {
            // Null, empty and whitespace-only strings all count as empty.
            return string.IsNullOrEmpty(str) || str.Trim() == "";
        }

        public static int ToInt(this string str)
        {
            return Frame.DataType.strToInt(str);
        }

        public static decimal ToDecimal(this string str)
        {
            return Frame.DataType.strToDecimal(str);
        }

        public static double ToDouble(this string str)
        {
            return Frame.DataType.strToDouble(str);
        }

        /// <summary>顾客类型（本串）买这个商品的单价</summary>
        public static decimal get_客户商品折后价(this string str_顾客类型ID, string str_商品ID)
        {
            return biz_Goods.GetCustomerPrice(str_顾客类型ID, str_商品ID);
        }
    }
}

namespace Frame
{
    public static class class_DataGridViewMethod
    {
        /// <summary>
        /// 表格里可以合并数量的行：同一商品、同一仓库、同一进价、不是赠品；有序列号的商品不合并。没有时返回 -1
        /// </summary>
        public static int get_相同商品行号(DataGridView dgv, int int_商品ID, int int_仓库ID, int int_库存ID, decimal deci_进价, string str_序列号)
        {
            // Any serial number prevents merging, so each serial-numbered item keeps its own row.
            if (!string.IsNullOrEmpty(str_序列号)) return -1;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                // The first row in grid order whose cells match all four conditions is returned.
                if (DataType.int_from_obj(row.Cells["商品ID"].Value) == int_商品ID
                    && DataType.int_from_obj(row.Cells["仓库ID"].Value) == int_仓库ID
                    && DataType.decimal_from_obj(row.Cells["进价"].Value) == deci_进价
                    && DataType.int_from_obj(row.Cells["赠品标志"].Value) == 0)
                {
                    return row.Index;
                }
            }
            return -1;
        }
    }
}
