// The report designer (FrmI_EditReport) as the custom report's 设计报表 button opens it: the template is loaded into the
// designer and saved back to its file.
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Xunit;

namespace Tests.Common_
{
    public class ReportDesignerTests
    {
        [Fact]
        public void Designer_LoadsTheTemplateAndSavesItBack()
        {
            // A GUID in "N" format (32 hex digits, no hyphens) gives each run its own temp file.
            // The finally block deletes the file even when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), "designer_" + System.Guid.NewGuid().ToString("N") + ".grf");
            File.WriteAllText(file, "模板内容");
            try
            {
                using (FrmI_EditReport frm = new FrmI_EditReport())
                {
                    frm._reportPath = file;
                    // The test expects the designer to have opened _reportPath by the time Show
                    // returns, both as currentReportFullPath and in the private _currentReport.
                    frm.Show();
                    Assert.Equal(file, frm.currentReportFullPath);
                    grproLib.GridppReport report = (grproLib.GridppReport)typeof(FrmI_EditReport).GetField("_currentReport", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                    Assert.Equal("模板内容", report.Template);

                    // The template is changed in the report object, and the private save menu item
                    // is clicked, so the check on the file shows the designer wrote the new
                    // template back to the same path.
                    report.Template = "改过的模板";
                    ((ToolStripMenuItem)typeof(FrmI_EditReport).GetField("saveMenuItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm)).PerformClick();
                    Assert.Equal("改过的模板", File.ReadAllText(file));
                }
            }
            finally { File.Delete(file); }
        }
    }
}
