/*
 * Defines an outcome enum and a result holder carrying an error text, an outcome and a refresh
 * flag.
 */
using System.Windows.Forms;
using Frame;
using Stock;
using System.Drawing.Printing;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : Frame.FrmBaseFrame
    {
        #region 反审核凭单检查结果
        public enum result_反审核检查结果
        {
            取消检查 = 0,
            检查失败 = 1,
            通过检查 = 2,
        }
        public class result_反审核检查
        {
            public string err;
            public result_反审核检查结果 result;
            public bool is_需刷新票列表;

            /// <summary>
            /// Starts as 检查失败 with an empty err, so a result that is never set reads as failure.
            /// </summary>
            public result_反审核检查()
            {
                err = "";
                result = result_反审核检查结果.检查失败;
            }
        }

        #endregion
    }
}
