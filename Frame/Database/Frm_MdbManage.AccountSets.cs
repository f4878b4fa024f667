/*
 * Manages the account-set database files kept in _DBPath. It lists the .mdb files into the form's
 * combo boxes, creates a new set by running a schema script, and deletes or compacts the set
 * selected in dgv_帐套. It also backs a set up to a timestamped copy in _BackUpPath and restores a
 * chosen backup over a set. File names are appended directly to _DBPath and _BackUpPath, so those
 * folder strings carry their own trailing separator. global_Set.sIniDataBase names the active set:
 * it is preselected in the combos and triggers a reconnect or process exit when that set is
 * compacted or restored.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using System.IO;
using Frame;

namespace Frame.Database
{
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// Fills both backup/restore combos with the names of the .mdb files in _DBPath, without
        /// the extension, and binds the cloud-backup combo to the list from Get_数据库名称列表.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_数据库列表()
        {
            String[] ArrayMdb;//目录下所有文件
            String strTemp;
            string nameOnly = "";
            string nameNo = "";
            string[] strArrayMdbs;//帐套
            int i;

            //搜索目录下所有文件
            ArrayMdb = Directory.GetFiles(_DBPath);

            // The combos are cleared only inside this branch, so an empty folder leaves their
            // previous entries in place.
            if (ArrayMdb != null && ArrayMdb.Length > 0)
            {
                nameOnly = "";
                cb_数据库_备份还原.Items.Clear();
                cb_数据库_U盘备份还原.Items.Clear();
                for (i = 0; i < ArrayMdb.Length; i++)
                {
                    strTemp = ArrayMdb[i];
                    // Keeps the text after the last backslash, e.g. "D:\Data\Shop.MDB" becomes
                    // "Shop.MDB".
                    nameOnly = strTemp.Substring(strTemp.LastIndexOf('\\') + 1);
                    // Names without a dot have no extension to test and are skipped.
                    if (nameOnly.LastIndexOf('.') < 0)
                    {
                        continue;
                    }
                    // The extension is taken from the last dot and lowercased, so "Shop.MDB"
                    // matches but "Shop.mdb.bak" does not.
                    if (nameOnly.Substring(nameOnly.LastIndexOf('.')).ToLower() == ".mdb")
                    {
                        dgv_帐套.Rows.Add();
                        //去掉.mdb
                        nameNo = nameOnly.ToString().Substring(0, nameOnly.LastIndexOf('.'));
                        cb_数据库_备份还原.Items.Add(nameNo);
                        cb_数据库_U盘备份还原.Items.Add(nameNo);
                    }
                }
                //刷新cb_数据库_备份还原、cb_数据库_U盘备份还原
                if (cb_数据库_备份还原.Items.Count > 0)
                {
                    // Setting Text to the active set's name makes it the shown entry, provided
                    // that name is among the listed files.
                    cb_数据库_备份还原.Text = global_Set.sIniDataBase;
                    cb_数据库_U盘备份还原.Text = global_Set.sIniDataBase;
                }
            }
            //刷新cb_数据库_备份到云
            strArrayMdbs = Get_数据库名称列表(_DBPath);
            // This DataSource can be null when the folder holds no .mdb file.
            cb_数据库_备份到云.DataSource = strArrayMdbs;
            cb_数据库_备份到云.Text = global_Set.sIniDataBase;
        }

        /// <summary>
        /// Returns the extension-less names of the .mdb files in db_Path, or null when there are
        /// none. It builds a comma-joined string and splits it at the end. For example, files
        /// A.mdb, b.txt and C.MDB give ",A,C", then "A,C" after trimming, then {"A","C"}.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static String[] Get_数据库名称列表(String db_Path)
        {

            String strArray;//帐套
            string[] strArrayMdbs;
            string nameOnly = "";
            string nameNo = "";
            String strTemp;
            strArray = "";
            strArrayMdbs = Directory.GetFiles(db_Path);
            if (strArrayMdbs != null)
            {
                if (strArrayMdbs.Length > 0)
                {
                    nameOnly = "";
                    for (int i = 0; i < strArrayMdbs.Length; i++)
                    {
                        strTemp = strArrayMdbs[i];
                        nameOnly = strTemp.Substring(strTemp.LastIndexOf('\\') + 1);
                        if (nameOnly.LastIndexOf('.') < 0)
                        {
                            continue;
                        }
                        if (nameOnly.Substring(nameOnly.LastIndexOf('.')).ToLower() == ".mdb")
                        {
                            //去掉.mdb
                            nameNo = nameOnly.ToString().Substring(0, nameOnly.LastIndexOf('.'));
                            strArray = strArray + "," + nameNo;
                        }
                    }
                }
            }
            // Removes the leading comma that the first append always adds.
            strArray = strArray.Trim(new char[] { ',' });
            if ((strArray == ""))
            {
                return null;
            }
            return strArray.Split(new char[] { ',' });
        }

        /// <summary>
        /// Asks for a name, then creates "&lt;_DBPath&gt;&lt;name&gt;.mdb" by running the shipped
        /// schema script over an OLE DB connection to that path. On success it reloads the set
        /// list.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新建帐套_Click(object sender, EventArgs e)
        {
            //输入帐套名称
            String strDb;
            String sMsg;
            FrmD_InputPath idp = new FrmD_InputPath();
            idp._InputType = "InputName";
            idp.lb_提示信息.Text = "正在新建数据库，系统将存在" + _DBPath + "目录下";

            if (idp.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            if (string.IsNullOrEmpty(idp._strName))
            {
                MessageBoxEx.Show("未输入名称!");
                return;
            }
            //新帐套
            strDb = _DBPath + idp._strName + ".mdb";
            //帐套模板
            string srcDb = global_Set.AppStartPath + "\\Database\\Schema.sql";
            // New sets are made from the schema file shipped beside the program (its commands are
            // separated by GO lines). Without the schema, no set is created.
            if (!File.Exists(srcDb))
            {
                MessageBoxEx.Show("帐套已经损坏，请检查帐套文件是否存在!" + srcDb, "错误提示");
                return;
            }
            // An existing file of the same name is never overwritten; the user must pick another
            // name.
            if (File.Exists(strDb))
            {
                MessageBoxEx.Show("帐套已经存在!", "错误提示", MessageBoxButtons.OK);
                return;
            }
            sMsg = "";
            try
            {
                using (System.Data.OleDb.OleDbConnection con = new System.Data.OleDb.OleDbConnection("Provider=SQLite;Data Source=" + strDb))
                {
                    con.Open();
                    // The script is split on lines holding only "GO" (case-sensitive, surrounding
                    // whitespace allowed), and the pieces run in order on one open connection.
                    // Blank pieces are skipped. The first exception stops the remaining commands
                    // and is reported below.
                    foreach (string sql in System.Text.RegularExpressions.Regex.Split(File.ReadAllText(srcDb), @"^\s*GO\s*$", System.Text.RegularExpressions.RegexOptions.Multiline))
                        if (sql.Trim() != "") new System.Data.OleDb.OleDbCommand(sql, con).ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                sMsg = ex.Message;
            }
            if (sMsg != "")
            {
                MessageBoxEx.Show(sMsg);
                return;
            }
            //重新查询帐套
            Refresh_帐套();
        }

        /// <summary>
        /// Deletes the .mdb file of the row selected in dgv_帐套 after confirmation. It refuses the
        /// "sBook_Host" set (compared case-insensitively) and any row whose status is "使用中".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_删除帐套_Click(object sender, EventArgs e)
        {
            //1.选择帐套
            //2.删除确认
            //3.删除成功
            //4.刷新    
            String strDbPath;
            if (dgv_帐套.RowCount < 1)
            {
                return;
            }

            //1.
            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }
            //系统帐套不能删除
            if (Convert.ToString(dgv_帐套.SelectedRows[0].Cells["帐套名称"].Value).ToLower() == "sBook_Host".ToLower())
            {
                MessageBoxEx.Show("系统帐套，不能删除。");
                return;
            }
            if (Convert.ToString(dgv_帐套.SelectedRows[0].Cells["状态"].Value) == "使用中")
            {
                MessageBoxEx.Show("当前正在使用中的数据库，不能删除。");
                return;
            }
            //2.
            if (MessageBoxEx.Show("删除帐套后，将不能恢复数据。\n确认删除帐套吗?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            // The file name comes from the row's first cell, not from the "帐套名称" column read
            // above.
            strDbPath = _DBPath + Convert.ToString(dgv_帐套.SelectedRows[0].Cells[0].Value) + ".mdb";
            //3.
            if (DeleteMdbFile(strDbPath))
            {
                //4.
                Refresh_帐套();
            }
        }

        /// <summary>
        /// Compacts the selected set through CompactAccess, building its path from
        /// global_Set.AppStartPath. When that set is the active one, the shared connection is
        /// closed first so the file is not held open, and it is reopened afterwards from the ini
        /// settings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_压缩帐套_Click(object sender, EventArgs e)
        {
            //压缩db，确保没有使用
            string strDbPath;
            ConnectMsg msg;
            //1.选择帐套
            if (dgv_帐套.RowCount < 1)
            {
                return;
            }
            if (dgv_帐套.SelectedRows.Count < 1)
            {
                return;
            }

            if (MessageBoxEx.Show("压缩帐套将节约磁盘空间。\n确认压缩帐套吗?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            strDbPath = global_Set.AppStartPath + "\\" + Convert.ToString(dgv_帐套.SelectedRows[0].Cells[0].Value) + ".mdb";
            //正在使用的帐套先关闭连接
            if (global_Set.sIniDataBase.ToLower() == Convert.ToString(dgv_帐套.SelectedRows[0].Cells[0].Value).ToLower())
            {
                // This close must come before CompactAccess. The matching reconnect further down
                // uses the same name comparison, so only a closed connection gets reopened.
                base_db.dbFunction.DbConnect1.Close();
            }
            CompactAccess(strDbPath);
            //压缩成功，重新打开数据库    
            if (global_Set.sIniDataBase.ToLower() == Convert.ToString(dgv_帐套.SelectedRows[0].Cells[0].Value).ToLower())
            {
                msg = new ConnectMsg();
                msg.GetIniData();
                base_db.dbFunction.IniConnect(msg);
            }
            MessageBoxEx.Show("压缩数据库成功");
        }

        /// <summary>
        /// Copies the set named in cb_数据库_备份还原 into _BackUpPath as name, underscore and a
        /// yyyyMMdd_HHmmss timestamp plus ".mdb". On success the backup list is refreshed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_备份帐套_Click(object sender, EventArgs e)
        {
            //1.选择备份的帐套
            //2.选择目标
            //3.开始备份

            String strDB;
            String strDbPath;
            String sMsg;
            //1.  
            if (cb_数据库_备份还原.Items.Count < 1)
            {
                return;
            }
            if (cb_数据库_备份还原.SelectedIndex < 0)
            {
                return;
            }
            //2.
            if (Directory.Exists(_BackUpPath) == false)
            {
                MessageBoxEx.Show("备份目录不存在。");
                return;
            }
            strDB = _DBPath + cb_数据库_备份还原.Text + ".mdb";
            // The timestamp is at one-second resolution, so two backups of one set in the same
            // second produce the same name; the overwrite prompt below covers that.
            strDbPath = String.Concat(new string[] { _BackUpPath, cb_数据库_备份还原.Text, "_", DateTime.Now.ToString("yyyyMMdd_HHmmss"), ".mdb" });

            if (MessageBoxEx.Show("备份帐套将占用同样大小的磁盘空间。\n确认备份帐套吗?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            if (File.Exists(strDbPath))
            {
                if (MessageBoxEx.Show("备份文件已经存在，确定覆盖吗?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
            }
            //3.  
            sMsg = CopyMdbFile(strDB, strDbPath);
            // CopyMdbFile returns "" on success, so any other text means the copy failed. Its
            // detail is not shown here.
            if (sMsg != "")
            {
                MessageBoxEx.Show("备份帐套失败");
                return;
            }
            MessageBoxEx.Show("备份帐套成功");
            this.Refresh_所有备份();
        }

        /// <summary>
        /// Copies the backup in dgv_所有备份's current row over the set named in cb_数据库_备份还原,
        /// overwriting it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_还原帐套_Click(object sender, EventArgs e)
        {
            /*1.选择还原的备份
             *2.确认还原到cb_数据库_备份还原选中的帐套
             *3.开始还原*/
            String strDB;
            String strPath;
            String sMsg;

            //1.选择还原的备份
            if (dgv_所有备份.RowCount < 1)
            {
                return;
            }
            if (dgv_所有备份.SelectedRows.Count < 1)
            {
                return;
            }
            // The file name is read from CurrentRow, while the guard above checks SelectedRows.
            strPath = _BackUpPath + Convert.ToString(dgv_所有备份.CurrentRow.Cells["文件名"].Value);
            strDB = _DBPath + cb_数据库_备份还原.Text + ".mdb";

            //2.
            if (MessageBoxEx.Show("确定还原帐套吗?", "操作提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }
            //3.开始还原
            sMsg = CopyMdbFile(strPath, strDB);
            if (sMsg != "")
            {
                MessageBoxEx.Show(sMsg);
                return;
            }
            // Restoring the active set ends the process right after the message, so the user must
            // start the program again to use the restored data.
            if (global_Set.sIniDataBase.ToLower() == cb_数据库_备份还原.Text.ToLower())
            {
                //还原的是正在使用的帐套，需要重新启动
                MessageBoxEx.Show("还原帐套成功，请重新启动系统。");
                Process.GetCurrentProcess().Kill();
                return;
            }
            MessageBoxEx.Show("还原帐套成功");
        }

        /// <summary>
        /// Copies with overwrite allowed. It returns "" on success or the exception's message on
        /// failure, which callers test against "".
        /// </summary>
        private static string CopyMdbFile(string srcFile, string destFile)
        {
            try
            {
                File.Copy(srcFile, destFile, true);
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// Returns false only when File.Delete throws. A file that does not exist yields true,
        /// since File.Delete does not throw in that case.
        /// </summary>
        private static bool DeleteMdbFile(string dbFile)
        {
            try
            {
                File.Delete(dbFile);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
