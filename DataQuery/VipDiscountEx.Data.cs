using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace DataQuery
{
    /// <summary>
    /// 会员折扣框所在的容器:它的 Master 是放它的窗体(选了折扣后刷新该窗体的分页表格)
    /// </summary>
    public interface IMaster
    {
        Control Master { get; }
    }

    public partial class VipDiscountEx
    {
        /// <summary>
        /// 放这个框的容器
        /// </summary>
        public IMaster Master { get; set; }
    }

    /// <summary>
    /// 会员折扣框的设计器:同文本框,只能横向拉宽
    /// </summary>
    internal class VipDiscountExDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            // The top and bottom sizing handles are masked out, so in the designer only the width
            // can change.
            get { return base.SelectionRules & ~(SelectionRules.TopSizeable | SelectionRules.BottomSizeable); }
        }
    }

    internal static partial class ConvertE
    {
        /// <summary>数值(折扣)转为 double,空值为 0</summary>
        public static double ToDouble(object value)
        {
            return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
