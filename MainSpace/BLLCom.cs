/*
 * Static pass-throughs for the main window: menu lookups go to biz_Right and window creation goes
 * to CommandGenerator, plus a text replace, an information box and a Ctrl test. None of them keeps
 * state.
 */
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 主界面取菜单的业务入口 (原类缺失): 按操作员取权限菜单
    /// </summary>
    public static class BLLCom
    {
        /// <summary>操作员某一层次的菜单(programName 为程序组, 空为全部)</summary>
        public static object GetMenuItemByOperatorId(string operator_id, int iLevel, string programName)
        {
            return biz_Right.QueryMenuByLevel(operator_id, iLevel, programName);
        }

        /// <summary>操作员某菜单下的子菜单</summary>
        public static object GetMenuItemByOperatorId(string operator_id, int menu_parent_id)
        {
            return biz_Right.QueryMenuByParent(operator_id, menu_parent_id);
        }

        /// <summary>把文字中的 sChar 都换成 sNew</summary>
        public static string StringReomveChar(string sText, string sChar, string sNew)
        {
            // String.Replace swaps every ordinal match; an empty sChar throws ArgumentException
            // and a null sNew deletes the matches. For example, ("a-b-c", "-", "") gives "abc".
            return sText.Replace(sChar, sNew);
        }
    }

    /// <summary>
    /// 按权限里的程序集与类名建功能窗口 (原类缺失): 即 CommandGenerator
    /// </summary>
    public static class CommandFactory
    {
        public static object CreateComInstance(string sDllName, string sClassName)
        {
            // The argument order flips here: GetCommand takes the class name first, then the
            // assembly name.
            return CommandGenerator.GetCommand(sClassName, sDllName);
        }
    }

    /// <summary>
    /// 主界面的提示框 (原类缺失)
    /// </summary>
    public static class ClsMsg
    {
        public static void ShowInfomationBox(string sMsg)
        {
            System.Windows.Forms.MessageBox.Show(sMsg, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }
    }

    /// <summary>
    /// 主界面热键的修饰键判断 (原类缺失)
    /// </summary>
    public static class ClsModKey
    {
        public static bool ControlIsPress(System.Windows.Forms.KeyEventArgs e)
        {
            // e.Control is true whenever Ctrl is down, even with Shift or Alt held as well.
            return e.Control;
        }
    }
}
