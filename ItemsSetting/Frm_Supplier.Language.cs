/*
 * Fills in a fallback object name for the form.
 */
namespace ItemsSetting
{
    public partial class Frm_Supplier
    {
        /// <summary>
        /// 界面文字：提示信息中所称的对象名(窗口标题未设时为"供应商")
        /// </summary>
        private void InitLanguage()
        {
            // The base frame's own name counts as unset too.
            if (string.IsNullOrEmpty(_strObjectName) || _strObjectName == "FrmBaseFrame")
            {
                _strObjectName = "供应商";
            }
        }
    }
}
