using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    public partial class FrmD_批量添加商品 : FrmBaseDialog
    {
        /// <summary>
        /// 单据操作类型
        /// <para>采购入库  =1;采购退货  =2;报损    =3;报溢    =4</para>
        /// <para>销售出库  =5;销售退货  =6;调库    =7;采购订单=8</para>
        /// <para>销售订单  =9;加工模板   =10;</para>
        /// </summary>
        public enum en_操作类型
        {
            /// <summary>
            /// Numbering starts at 1, so an unset value of 0 matches no member; keep the summary
            /// list in step.
            /// </summary>
            采购入库 = 1, 采购退货 = 2, 报损 = 3, 报溢 = 4,
            销售出库 = 5, 销售退货 = 6, 调库 = 7, 采购订单 = 8,
            销售订单 = 9, 加工模板 = 10,
        }

    }
}
