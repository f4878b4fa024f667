/*
 * Checks what the logger keeps. An entry written outside app mode becomes one RC2-encrypted line
 * in a dated App_ or SQL_ file under save_log_Path, decrypted here to be read. A successful query
 * is kept only in SaveLog.listSql, not in a file. In app mode a successful edit is neither kept
 * nor written. The debug window lists the statements logged so far.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Xunit;

namespace Tests.Frame_
{
    // The application and SQL logs: one encrypted line per entry in App_<date>.txt / SQL_<date>.txt under save_log_Path.
    [Collection("global_Set")]
    public class SaveLogTests
    {
        /// <summary>
        /// Reads the file in the system's default encoding and decrypts each line, one log entry
        /// per line, with an RC2 SymmetryCrypt.
        /// </summary>
        private static string[] Decrypted(string file)
        {
            string[] lines = File.ReadAllLines(file, System.Text.Encoding.Default);
            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            for (int i = 0; i < lines.Length; i++) lines[i] = sc.DecryptString(lines[i]);
            return lines;
        }

        [Fact]
        public void AppAndSqlEntriesAreWrittenEncrypted()
        {
            using (TempDir dir = new TempDir())
            {
                // With isApp off, entries are written to files.
                global_Set.isApp = false;
                global_Set.save_log_Path = dir.Path + Path.DirectorySeparatorChar;
                string day = DateTime.Now.ToString("yyyy-MM-dd");

                SaveLog.Write_App("启动", true);
                string[] app = Decrypted(dir.File("App_" + day + ".txt"));
                Assert.Single(app);
                // The logged text is followed by a run of asterisks.
                Assert.Contains("启动**********", app[0]);

                SaveLog.Write_Sql("update T set a=1", SqlLogType.OK_Edit);
                string[] sql = Decrypted(dir.File("SQL_" + day + ".txt"));
                Assert.Contains("update T set a=1", sql[0]);
            }
        }

        [Fact]
        public void QueriesStayInMemoryOnlyAndAppModeKeepsOnlyErrors()
        {
            using (TempDir dir = new TempDir())
            {
                global_Set.save_log_Path = dir.Path + Path.DirectorySeparatorChar;
                global_Set.isApp = false;
                SaveLog.Write_Sql("select 1", SqlLogType.OK_Query);
                // The query is the last entry in listSql, and no SQL file is created for it.
                Assert.Equal("select 1", SaveLog.listSql[SaveLog.listSql.Count - 1]);
                Assert.False(File.Exists(dir.File("SQL_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));

                global_Set.isApp = true;
                // In app mode a successful edit is neither added to listSql nor written to a file.
                SaveLog.Write_Sql("update T set a=2", SqlLogType.OK_Edit);
                global_Set.isApp = false;
                Assert.NotEqual("update T set a=2", SaveLog.listSql[SaveLog.listSql.Count - 1]);
                Assert.False(File.Exists(dir.File("SQL_" + DateTime.Now.ToString("yyyy-MM-dd") + ".txt")));
            }
        }

        // The debug window (Frm_调试信息) lists the logged statements, a short one padded with a line break too; Copy
        // with an empty text box does nothing.
        [Fact]
        public void DebugWindowListsAShortPaddedStatementAndCopiesNothingWhenEmpty()
        {
            using (TempDir dir = new TempDir())
            {
                global_Set.save_log_Path = dir.Path + Path.DirectorySeparatorChar;
                global_Set.isApp = false;
                // A statement with trailing spaces and a line break must be listed unchanged.
                SaveLog.Write_Sql("go  \r\n  ", SqlLogType.OK_Query);
                using (Frm_调试信息 f = new Frm_调试信息("x"))
                {
                    f.Show();
                    DataGridView dgv = (DataGridView)f.Controls.Find("dgv_Time", true)[0];
                    Assert.Contains(dgv.Rows.Cast<DataGridViewRow>(), r => "go  \r\n  ".Equals(r.Cells["sql"].Value));
                    // Copy with an empty text box only needs to return without error.
                    f.Controls.Find("txt_Sql", true)[0].Text = "";
                    ((Button)f.Controls.Find("btn_Copy", true)[0]).PerformClick();
                }
            }
        }
    }
}
