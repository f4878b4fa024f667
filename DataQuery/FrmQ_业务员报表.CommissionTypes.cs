/*
 * Declares a private int-backed enum of six modes, numbered 0 through 5, nested in this form's
 * partial class.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using RightManage;

namespace DataQuery
{
    public partial class FrmQ_业务员报表 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Explicit values pin each member's number, so reordering members leaves the numbers
        /// unchanged.
        /// </summary>
        private enum Type_提成计算 : int
        {
            按总金额=0,
            按优惠后利润=1,
            按总收款=2,
            按商品普通限价=3,
            按单品提成=4,
            按收款后单据的利润=5,
        }
    }
}
