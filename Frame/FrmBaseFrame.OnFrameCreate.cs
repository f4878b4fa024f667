/*
 * Ties a frame to the frame that created it, so the owned window stays above its owner and
 * minimizes with it.
 */
namespace Frame
{
    public partial class FrmBaseFrame
    {
        /// <summary>
        /// 由另一个框架窗体创建时:不是 MDI 子窗体的,归创建它的窗体所有(Load 时据此层叠摆放)
        /// </summary>
        protected virtual void OnFrameCreate(FrmBaseFrame frmMain)
        {
            if (frmMain != null && frmMain != this && !IsMdiChild)
            {
                Owner = frmMain;
            }
        }
    }
}
