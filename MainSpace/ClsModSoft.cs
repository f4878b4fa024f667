/*
 * License and serial checks that each write one application log entry and return false, so callers
 * always see verification fail whatever they pass.
 */
using Frame;

namespace MainSpace
{
    /// <summary>
    /// 专业版的组件许可校验 (原类缺失): 许可须由厂商的许可服务确认; 这里无从确认, 校验不通过
    /// </summary>
    public static class ClsModSoft
    {
        public static bool VerifyHotnet(string sProduct, string sLicenseKey, int iVersion, bool isCheckDate, bool isShowMsg)
        {
            // The entry text includes sProduct so the log shows which product's check failed.
            SaveLog.Write_App("组件许可校验: 无法连接许可服务 " + sProduct, true);
            return false;
        }
    }

    /// <summary>
    /// 普通版的会员服务校验 (原窗体缺失): 序列号与打印服务都要向厂商的会员服务确认; 服务无法连接, 校验不通过
    /// </summary>
    public static class Frm_VIPServices
    {
        public static bool Test_SerialNumber_ok()
        {
            SaveLog.Write_App("会员服务: 无法连接, 序列号未确认", true);
            return false;
        }

        public static bool Change_print_server_display()
        {
            SaveLog.Write_App("会员服务: 无法连接, 打印服务未确认", true);
            return false;
        }
    }
}
