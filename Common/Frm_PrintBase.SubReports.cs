/*
 * Lets a print preview be docked inside a host container and keeps named sub-report forms. Each
 * sub-report is registered only after its own template file exists and loads.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 嵌在别的窗体里的打印预览(营业日报):停靠方式与子报表
    /// </summary>
    public partial class Frm_PrintBase
    {
        /// <summary>
        /// 子报表(子报表控件名 -> 子报表窗口)
        /// </summary>
        readonly Dictionary<string, Frm_PrintBase> _SubReports = new Dictionary<string, Frm_PrintBase>();

        /// <summary>
        /// 预览嵌在容器里时的停靠方式
        /// </summary>
        public void SetCustomCtrlDockStyle(DockStyle style)
        {
            this.Dock = style;
        }

        /// <summary>
        /// 加入子报表:读子报表的模板并交给它参数;模板不存在返回false
        /// </summary>
        public bool AddSubReport(Frm_PrintBase f_子报表, string str_子报表名称)
        {
            // File.Exists is checked first, so Load_Report never runs for a missing file;
            // Load_Report also pushes the sub-report's own parameters into its report.
            if (!File.Exists(f_子报表._ReportFile) || !f_子报表.Load_Report())
            {
                return false;
            }
            // Registering a name that is already used replaces the earlier sub-report.
            _SubReports[str_子报表名称] = f_子报表;
            return true;
        }
    }
}
