/*
 * Sets the rules for a goods-picking window from its window kind in the constructor: whether stock
 * shows, whether several items may be added at once, and whether transfer requests apply. Outbound
 * kinds filter out discontinued goods. They also require picking from stock unless negative-stock
 * sales are allowed. The warehouse setter keeps the condition warehouse at 0 (all warehouses) for
 * non-positive IDs.
 */
using Common;

namespace Parameters
{
    /// <summary>
    /// 商品选择窗口用的规则：按窗口的功能（采购、销售出库、零售……）定列出哪些商品、要不要选库存
    /// </summary>
    public partial class Rule_公共付款
    {
        public Rule_公共付款(enum_选择商品类型 IniType)
        {
            _enum_选择商品类型 = IniType;
            int_Type = (int)IniType;
            is_显示库存 = IniType != enum_选择商品类型.商品档案;
            // Batch adding is off for the product-archive window and for single-select windows;
            // every other kind allows it.
            is_允许批量添加 = IniType != enum_选择商品类型.商品档案 && IniType != enum_选择商品类型.单选;
            _是否有调拨申请 = IniType == enum_选择商品类型.调库;
        }

        public enum_选择商品类型 _enum_选择商品类型;
        public int int_Type;
        /// <summary>列出商品的仓库（条件库），0 为全库</summary>
        public int int_条件库ID;
        public int int_仓库ID;
        public int int_顾客ID;
        public bool is_显示库存;
        public bool is_允许批量添加;
        public bool _是否有调拨申请;
        /// <summary>"0"：查看数量时只算当前仓库</summary>
        public string Is_允许有效日期窗口显示 = "0";

        public enum_选择商品类型 _enum_rule
        {
            get { return _enum_选择商品类型; }
        }

        /// <summary>出库类的窗口（要从库存里选）</summary>
        bool is_出库
        {
            get
            {
                return _enum_选择商品类型 == enum_选择商品类型.出库 || _enum_选择商品类型 == enum_选择商品类型.销售出库
                    || _enum_选择商品类型 == enum_选择商品类型.零售 || _enum_选择商品类型 == enum_选择商品类型.批发
                    || _enum_选择商品类型 == enum_选择商品类型.调库;
            }
        }

        /// <summary>检查窗口参数，有错时返回错误说明</summary>
        public string _IniCode(int int_窗口类型, int int_条件库ID_)
        {
            if (!System.Enum.IsDefined(typeof(enum_选择商品类型), int_窗口类型))
            {
                return "窗口类型不对：" + int_窗口类型;
            }
            // Only negative warehouse IDs are rejected, because 0 stands for all warehouses. An
            // empty string means the parameters passed.
            if (int_条件库ID_ < 0)
            {
                return "仓库不对：" + int_条件库ID_;
            }
            return "";
        }

        /// <summary>各窗口共同的条件：出库类的窗口不列已停用的商品</summary>
        public string 是否包含条件()
        {
            return is_出库 ? " AND 已停用=0" : "";
        }

        /// <summary>不用选库存就能选的商品：进货类的窗口，或允许负库存销售时</summary>
        public bool Is_过程商品()
        {
            // Example: a sales-out window returns true only when negative-stock sales are enabled,
            // while a purchase window always returns true.
            return !is_出库 || Frame.global_Set.is_允许负库存销售;
        }

        public void set_仓库ID(int int_仓库ID_)
        {
            int_仓库ID = int_仓库ID_;
            // Example: -1 or 0 both give a condition warehouse of 0, while 3 gives 3.
            int_条件库ID = int_仓库ID_ > 0 ? int_仓库ID_ : 0;
        }

        public void set_顾客ID(int int_顾客ID_)
        {
            int_顾客ID = int_顾客ID_;
        }
    }
}
