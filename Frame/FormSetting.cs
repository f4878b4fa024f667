/*
 * Applies per-form settings. ApplayForm records the form and rescales its fonts through
 * FrmBaseFrame.ZoomInit. ApplyDevSkin recolors that recorded form, so it does nothing until
 * ApplayForm has run. Cascade works on its own and places a form relative to its owner.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 窗体设置处理: 字体缩放、皮肤颜色、相对主窗口的层叠位置、标题栏右侧的背景图
    /// </summary>
    public class FormSetting
    {
        private Form _form;

        /// <summary>标题栏右侧的背景图 (空白图)</summary>
        public static Image imageTopRight = new Bitmap(1, 1);

        /// <summary>
        /// 对窗体应用设置: 按屏幕DPI缩放字体 (同 FrmBaseFrame)
        /// </summary>
        public void ApplayForm(Form frm)
        {
            _form = frm;
            FrmBaseFrame.ZoomInit(frm);
        }

        /// <summary>
        /// 应用皮肤: 皮肤为颜色时作为窗体背景色
        /// </summary>
        public void ApplyDevSkin(object skin)
        {
            if (_form != null && skin is Color)
                _form.BackColor = (Color)skin;
        }

        /// <summary>
        /// 把窗体放在主窗口左上角向右下错开的位置
        /// </summary>
        public static void Cascade(Form owner, Form frm)
        {
            // Manual is needed, or the default start position would replace the Location set next.
            frm.StartPosition = FormStartPosition.Manual;
            frm.Location = new Point(owner.Left + 30, owner.Top + 30);
        }
    }
}
