/*
 * Backs up, lists and restores local database files for a form with two modes. The Load handler
 * compares FunctionName with a resolved string to pick the mode. One mode hides the management tab
 * and fills the database and backup lists, the USB drive list and the cloud settings. The other
 * mode shows only the account-set grid. _DBPath and _BackUpPath are read by every listing and
 * backup method, and the Shown handler disables all tabs unless global_Set.isAccessDatabase is
 * true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DevComponents.DotNetBar;

namespace Frame.Database
{
    /// <summary>
    /// 功能: 数据库备份/还原总窗体<p></p>
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        #region 变量

        /// <summary>
        /// These are the Win32 values of WM_DEVICECHANGE and of its device-arrival and
        /// removal-complete event codes, written in decimal.
        /// </summary>
        public const int WM_DEVICECHANGE = 537;
        public const int DBT_DEVICEARRIVAL = 32768;
        public const int DBT_DEVICEREMOVECOMPLETE = 32772;

        #region 本地备份

        /// <summary>
        /// bakDb_备份数据库 joins this directly with the database name and a resolved suffix, so it has
        /// to end with a path separator.
        /// </summary>
        private string _DBPath;     //数据库路径
        /// <summary>
        /// delOld_删除旧数据库备份 and bakDb_备份数据库 return early when this folder does not exist.
        /// bakDb_备份数据库 also joins it directly with the file name, so it needs a trailing separator
        /// too.
        /// </summary>
        private string _BackUpPath; //备份路径
        private List<string> _list_U盘列表;
        private bool _isShow;     //是否需要切换到《备份到U盘》选项面板
        private bool _is备份还原成功;     //用于一键还原后，刷新数据库列表
        private string _SourcePath;     //临时，拷贝：源地址
        private string _TargetPath;     //临时，拷贝：目标地址
        private string _str_RefreshErr;   //临时，刷新数据错误信息 

        #endregion

        #region 云备份

        private DataTable _dt_云备份列表;
        private string _str_SendErr;   //临时，上传数据错误信息 
        private string _str_ReceiveErr;   //临时，下载数据错误信息 

        #endregion

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_还原帐套;
        private DevComponents.DotNetBar.ButtonX btn_新建数据库;
        private DevComponents.DotNetBar.ButtonX btn_备份帐套;
        private DevComponents.DotNetBar.ButtonX btn_压缩数据库;
        private DevComponents.DotNetBar.ButtonX btn_删除数据库;
        private DevComponents.DotNetBar.ButtonX btn_设为当前帐套;
        private DevComponents.DotNetBar.ButtonX btn_删除备份;
        private DevComponents.DotNetBar.ButtonX btn_打开备份目录;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_帐套;
        private DevComponents.DotNetBar.TabControl tab_数据库管理;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_数据库备份还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_数据库管理;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份还原;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_所有备份;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_DB_BakPath;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 创建时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 日期;
        private DevComponents.DotNetBar.TabControlPanel Panel_备份到U盘;
        private DevComponents.DotNetBar.TabItem tabItem_U盘一键备份还原;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_U盘备份还原;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private DevComponents.DotNetBar.ButtonX btn_一键还原;
        private DevComponents.DotNetBar.ButtonX btn_一键备份;
        private DevComponents.DotNetBar.ButtonX btn_刷新U盘列表;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_U盘列表;
        private System.Windows.Forms.PictureBox image_U盘;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘备份;
        private System.ComponentModel.BackgroundWorker backgroundWorker_U盘还原;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_备份到云;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_删除云备份;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_备份到云;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Subject;
        private System.Windows.Forms.DataGridViewTextBoxColumn size;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_数据库_备份到云;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private DevComponents.DotNetBar.ButtonX btn_从云还原;
        private DevComponents.DotNetBar.ButtonX btn_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_备份到云;
        private System.ComponentModel.BackgroundWorker backgroundWorker_从云还原;
        private System.ComponentModel.BackgroundWorker backgroundWorker_刷新云备份;
        private DevComponents.DotNetBar.ButtonX btn_手工还原_备份到U盘;

        #endregion

        #region 设置数据库路径     

        /// <summary>
        /// 功能: 设置新的当前备份文件的路径<p></p>
        /// </summary>
        /// <returns></returns>
        private bool do_设置新备份路径()
        {
            // The five resolved candidate folders are tried in array order, and the first one that
            // exists becomes the backup path.
            string[] candidates = new string[]
            {
                (string)ResolveString(3456),
                (string)ResolveString(183950),
                (string)ResolveString(183978),
                (string)ResolveString(184006),
                (string)ResolveString(184034)
            };

            foreach (string tem in candidates)
            {
                // Missing folders are skipped. If none of the five exist, the method returns false
                // and leaves _BackUpPath as it was.
                if (!Directory.Exists(tem))
                    continue;

                // The field is set and then also passed to SetBackupPath and SaveServerSettings,
                // so the chosen folder is stored as well as used at once.
                _BackUpPath = tem;
                SetBackupPath(tem);
                SaveServerSettings();
                return true;
            }

            return false;
        }

        #endregion

        #region 帐套管理

        /// <summary>
        /// 功能：窗体_Load
        /// </summary>
        private void Frm_MdbManage_Load(object sender, EventArgs e)
        {
            #region 加载帐套

            // The mode depends only on FunctionName equal to one resolved string; any other value
            // gives the account-set mode.
            if (FunctionName == (string)ResolveString(184062))
            {
                tabItem_数据库管理.Visible = false;

                Refresh_数据库列表();
                Refresh_所有备份();

                // PerformClick runs the refresh button's Click handler, so the USB drive list
                // fills as if the user had clicked it.
                btn_刷新U盘列表.PerformClick();
                Get_云备份参数();
                tabItem_备份到云.Visible = global_Set.Cloud_Enable_云备份;//如果不启用云备份，则隐藏tabItem_备份到云
            }
            else
            {
                tabItem_数据库备份还原.Visible = false;
                tabItem_U盘一键备份还原.Visible = false;
                tabItem_备份到云.Visible = false;

                // This mode fills only dgv_帐套, so the backup grids stay empty.
                Refresh_帐套();
            }

            // The caption shows FunctionName in both modes.
            lb_Caption.Text = FunctionName;

            #endregion
        }

        /// <summary>
        /// 功能：窗体_显示时
        /// </summary>
        private void Frm_MdbManage_Shown(object sender, EventArgs e)
        {
            if (global_Set.isAccessDatabase)
            {
                return;
            }

            // Disabling the whole tab control blocks every tab at once. The message puts
            // FunctionName between two resolved strings.
            tab_数据库管理.Enabled = false;
            MessageBox.Show((string)ResolveString(184080) + FunctionName + (string)ResolveString(184122));
        }

        #endregion

        #region 本地备份

        #region 参数处理

        /// <summary>
        /// 功能 : 删除旧的数据库备份<p></p>
        /// </summary>
        public void delOld_删除旧数据库备份()
        {
            if (!Directory.Exists(_BackUpPath))
            {
                return;
            }
            DirectoryInfo di = new DirectoryInfo(_BackUpPath);
            FileInfo[] files = di.GetFiles(global_Set.sIniDataBase + (string)ResolveString(184130));
            // Nothing is pruned until at least 35 matching backups exist. With 34 files, even very
            // old ones are kept.
            if (files.Length < 35)
            {
                return;
            }
            // The cutoff is the database name plus the date 35 days ago in a resolved format.
            string dateStr = global_Set.sIniDataBase + DateTime.Now.AddDays(-35).ToString((string)ResolveString(184146));
            string subStr = "";
            for (int i = 0; i < files.Length; i++)
            {
                // Each file name's leading part, the same length as the cutoff, is compared as a
                // string, and the file is deleted when it sorts before the cutoff. This follows
                // date order only if the format sorts that way. A file name shorter than the
                // cutoff makes Substring throw.
                subStr = files[i].Name.Substring(0, dateStr.Length);
                if (string.Compare(subStr, dateStr) < 0)
                {
                    files[i].Delete();
                }
            }
        }

        /// <summary>
        /// 功能：备份窗体数据库
        /// </summary>
        /// <returns></returns>
        public bool bakDb_备份数据库()
        {
            if (!Directory.Exists(_BackUpPath))
            {
                return false;
            }

            // The source file is _DBPath + database name + a resolved suffix.
            string dbFile = _DBPath + global_Set.sIniDataBase + (string)ResolveString(184166);

            //执行备份
            try
            {
                #region 当日已有备份则不再备份

                // If a file already matches name + separator + today's date + extension, the
                // method returns true without copying. Repeated calls on one day therefore make at
                // most one backup.
                if (Directory.GetFiles(_BackUpPath, global_Set.sIniDataBase + (string)ResolveString(171282) + DateTime.Now.ToString((string)ResolveString(173766)) + (string)ResolveString(173786)).Length > 0)
                {
                    return true;
                }

                #endregion

                // The new file name joins folder, database name, separator, the current time in a
                // second resolved format and the extension. The day check above uses a different
                // format, so the two formats have to agree on the date part.
                string[] arg = new string[5];
                arg[0] = _BackUpPath;
                arg[1] = global_Set.sIniDataBase;
                arg[2] = (string)ResolveString(171282);
                arg[3] = DateTime.Now.ToString((string)ResolveString(173798));
                arg[4] = (string)ResolveString(173786);
                string newDb = string.Concat(arg);
                // BackupAccess returns error text. Any non-empty text means failure, and
                // exceptions are logged and also return false.
                string str_err = (string)BackupAccess(dbFile, newDb);
                if (str_err != "")
                {
                    return false;
                }

                return true;
            }
            catch (Exception err)
            {
                WriteSqlLog((string)ResolveString(173828) + err.Message, SqlLogType.Error);
            }

            return false;
        }

        #endregion

        #region 数据库处理 - 刷新

        /// <summary>
        /// 功能：刷新帐套
        /// </summary>
        private void Refresh_帐套()
        {
            // Clearing first keeps repeated refreshes from adding duplicate rows.
            dgv_帐套.Rows.Clear();

            //获取所有帐套
            string[] str = Directory.GetFiles(_DBPath);
            if (str == null)
            {
                return;
            }
            if (str.Length <= 0)
            {
                return;
            }
            {
                string name = string.Empty;
                FileInfo fi;
                DateTime edittime;
                int ri;
                for (int i = 0; i < str.Length; i++)
                {
                    string path = str[i];//str存的是文件的路径
                    fi = new FileInfo(path);
                    edittime = fi.LastWriteTime;
                    // The name is taken after the last backslash. Names with no dot are skipped
                    // before the extension test, which is case-insensitive because of ToLower.
                    name = path.Substring(path.LastIndexOf('\\') + 1);
                    if (name.LastIndexOf('.') < 0)
                    {
                        continue;
                    }
                    //不显示非数据库文件
                    if (name.Substring(name.LastIndexOf('.')).ToLower() != (string)ResolveString(184178))
                    {
                        continue;
                    }
                    ri = dgv_帐套.Rows.Add();
                    // The extension is stripped, so a file named A.B shows as A.
                    string showName = name.Substring(0, name.LastIndexOf('.'));
                    dgv_帐套.Rows[ri].Cells[(string)ResolveString(67934)].Value = showName;
                    // A row is marked current when its shown name equals global_Set.sIniDataBase,
                    // ignoring case. Otherwise the cell is empty, so at most one name can match.
                    dgv_帐套.Rows[ri].Cells[(string)ResolveString(68114)].Value = showName.ToLower() == global_Set.sIniDataBase.ToLower() ? (string)ResolveString(68792) : "";
                    dgv_帐套.Rows[ri].Cells[(string)ResolveString(184190)].Value = edittime.ToString((string)ResolveString(148));
                }
            }
        }

        /// <summary>
        /// 功能：刷新所选数据库的所有备份
        /// </summary>
        private void Refresh_所有备份()
        {
            // This also clears the grid when the combo box is empty, because the loop below then
            // skips every file.
            dgv_所有备份.Rows.Clear();

            //获取所有备份
            string[] str = Directory.GetFiles(_BackUpPath);
            if (str == null)
            {
                return;
            }
            if (str.Length <= 0)
            {
                return;
            }
            {
                string name = string.Empty;
                FileInfo fi;
                DateTime edittime;
                int ri;
                for (int i = 0; i < str.Length; i++)
                {
                    string path = str[i];//str存的是文件的路径
                    fi = new FileInfo(path);
                    edittime = fi.LastWriteTime;
                    name = path.Substring(path.LastIndexOf('\\') + 1);
                    // This check sits inside the loop, so an empty database combo gives an empty
                    // grid, but the files are still enumerated.
                    if (cb_数据库_备份还原.Items.Count <= 0)
                    {
                        continue;
                    }
                    if (name.LastIndexOf('.') < 0)
                    {
                        continue;
                    }
                    //不显示非备份文件
                    if (name.Substring(name.LastIndexOf('.')).ToLower() != (string)ResolveString(173786))
                    {
                        continue;
                    }
                    //只显示所选数据库的备份
                    if (name.IndexOf(cb_数据库_备份还原.Text + (string)ResolveString(171282)) != 0)
                    {
                        continue;
                    }
                    ri = dgv_所有备份.Rows.Add();
                    string showName = name.Substring(0, name.LastIndexOf('.'));
                    // The shown name is rebuilt with the resolved extension, so a file whose
                    // extension differs only in case is listed with that string's casing.
                    dgv_所有备份.Rows[ri].Cells[(string)ResolveString(184202)].Value = showName + (string)ResolveString(173786);
                    dgv_所有备份.Rows[ri].Cells[(string)ResolveString(10784)].Value = edittime.ToString((string)ResolveString(148));
                }
            }
        }

        #endregion

        #endregion
    }
}
