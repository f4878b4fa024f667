/*
 * Thin helpers for this form: setting a view-switch button's checked state, reading and saving
 * window settings through CommonX by section, type and name, and loading a named image from
 * program resources.
 */
using System.Drawing;
using DevComponents.DotNetBar;
using Frame;

namespace ItemsSetting
{
    public partial class FrmI_员工管理
    {
        /// <summary>
        /// 视图切换按钮的按下状态
        /// </summary>
        private void Set_btn_State(ButtonX btn, bool isChecked)
        {
            btn.Checked = isChecked;
        }

        /// <summary>
        /// 读窗口设置(本机设置中 section\type 下的 name)，没有时为 sDefault
        /// </summary>
        private string GetConfigProperty(string section, string type, string name, string sDefault)
        {
            return CommonX.LoadReg(section, type, name, sDefault);
        }

        /// <summary>
        /// 存窗口设置(本机设置中 section\type 下的 name)
        /// </summary>
        private void StoreConfigProperty(string section, string type, string name, string value)
        {
            CommonX.SaveReg(section, type, name, value);
        }

        /// <summary>
        /// 程序资源中的图片；资源中没有时为空白图
        /// </summary>
        private Image Get_Image_By(string sName)
        {
            Image img = Common.CommonBiz.GetImageResource(sName);
            // A missing resource yields a new blank 16×16 bitmap, so callers never receive null
            // and need no null check.
            return img ?? new Bitmap(16, 16);
        }
    }
}
