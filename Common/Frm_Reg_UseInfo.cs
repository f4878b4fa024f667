/*
 * Returns 1 only when a new Frm_UseReg has the given name and its test_code check passes,
 * otherwise 0, and disposes the form afterwards.
 */
namespace Common
{
    /// <summary>
    /// 注册使用信息 (原类缺失): 指定注册窗口里保存的注册码检查通过的个数
    /// </summary>
    public static class Frm_Reg_UseInfo
    {
        public static int Test_add_reg_ok(string sRegFormName)
        {
            using (MainSpace.Frm_UseReg frm = new MainSpace.Frm_UseReg())
            {
                return frm.Name == sRegFormName && frm.test_code() ? 1 : 0;
            }
        }
    }
}
