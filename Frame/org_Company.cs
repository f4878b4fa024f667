using System.IO;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 本单位信息(程序目录下 Config.ini 的 [Company] 节)
    /// </summary>
    public static class org_Company
    {
        /// <summary>
        /// 联系电话
        /// </summary>
        public static string LinkTel
        {
            get { return new IniFiles(Path.Combine(Application.StartupPath, "Config.ini")).ReadString("Company", "LinkTel", ""); }
        }
    }
}
