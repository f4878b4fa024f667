/*
 * Runs the cloud backup screen: it uploads one chosen database, or all of them, to the cloud,
 * lists the uploaded backup files, and downloads, restores or deletes a selected file. init_卡号列表
 * fills both account combos with "card;database" strings and maps each one to its backup plan ID
 * in _list. Each per-account action turns the combo text back into a card, database and plan ID
 * through the get_ helpers; the list, download, restore and delete actions then fetch the server
 * details for that plan. Backup and list refresh run on the designer's BackgroundWorkers, while
 * download and restore use workers created here on first use. Button Enabled changes drive panel
 * visibility, and the download panel's visibility in turn locks the tab control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using service_Manage.com.norvovan.www;
namespace service_Manage
{
    public partial class Frm_备份管理_租用服务器 : Form
    {
        /// <summary>
        /// Error text from the last list refresh. DoWork sets it on the worker thread, and
        /// RunWorkerCompleted shows it when it is non-empty.
        /// </summary>
        string _Err_刷新备份文件列表 = "";
        /// <summary>
        /// Raw backup list from the last refresh, before date filtering. It stays null when the
        /// server lookup fails.
        /// </summary>
        DataTable _Dt_备份列表;
        /// <summary>
        /// Result text shared by download and restore. An empty string means success, and the
        /// restore path overwrites it with the restore result.
        /// </summary>
        string _err_下载 = "";
        /// <summary>
        /// Created on the first manual download and reused afterwards, so its handlers are attached
        /// only once.
        /// </summary>
        BackgroundWorker _backWork_下载进度;
        /// <summary>
        /// Created on the first restore and reused afterwards; FormClosing checks it to block
        /// closing mid-download.
        /// </summary>
        BackgroundWorker _backWorker_还原;
        /// <summary>
        /// Maps each combo item text ("CardName;DBName") to that account's backup plan ID. A
        /// duplicate pair makes Dictionary.Add throw inside init_卡号列表.
        /// </summary>
        Dictionary<string, string> _list;
        public Frm_备份管理_租用服务器()
        {
            //初始化
            InitializeComponent();
            // Lets the DoWork handlers read the combo text and write to the log box from worker
            // threads without a cross-thread exception.
            CheckForIllegalCrossThreadCalls = false;
            _err_下载 = "";
            _list = new Dictionary<string, string>();
        }
        private void Frm_备份管理_租用服务器_Shown(object sender, EventArgs e)
        {
            dgv_云文件列表.AutoGenerateColumns = false;
            // Fills the date filter combo from enum_日期条件; retrun_过滤云文件列表 later compares the combo
            // text against the enum names.
            biz_Enum.DataBindings(cb_日期条件, typeof(enum_日期条件));

            // An empty account list leaves nothing to back up or restore, so the form closes right
            // after being shown.
            if (!init_卡号列表(""))
                this.Close();
        }
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #region 备份

        //异步备份云数据
        private void btn_备份到互联网_Click(object sender, EventArgs e)
        {
            // The button stays disabled until the worker's completed handler re-enables it. A
            // click while the worker is busy only disables it again.
            btn_备份到互联网.Enabled = false;
            if (!backgroundWorker_备份到云.IsBusy)
            {
                backgroundWorker_备份到云.RunWorkerAsync();
            }
        }
        private void backgroundWorker_备份到云_DoWork(object sender, DoWorkEventArgs e)
        {
            bool is_全部帐套 = false;
            // init_卡号列表 appends this placeholder to the backup combo only. Selecting it means
            // "back up every account" rather than one account.
            if (cb_卡号列表_备份.Text == "请选择卡号....")
                is_全部帐套 = true;

            CommonX.Write_显示信息_换行(txt_日志_云备份, "正在查找数据库帐套名....");

            if (is_全部帐套)
            {
                // The all-accounts path uses only the rented-server ID from global settings; no
                // card or plan lookup is done.
                Class_云备份管理.do_云备份_租用服务器(txt_日志_云备份, global_Set.int_ServerRentID);//自动异地备份
                return;
            }

            string str_卡号 = get_卡号(cb_卡号列表_备份.Text);

            string str_备份方案ID = get_备份方案ID(cb_卡号列表_备份.Text);

            string str_帐套名 = get_帐套名(cb_卡号列表_备份.Text);
            // The placeholder has no ';', so get_卡号 returns "". An item missing from _list gives
            // an empty plan ID. Either case stops before any upload.
            if (str_卡号 == "" || str_备份方案ID == "")
            {
                CommonX.Write_显示信息_换行(txt_日志_云备份, "未查找到你所选择的卡号的[备份计划]，请检查你是否已经购买了空间？");
                return;
            }

            Class_云备份管理.do_云备份_单人手动(txt_日志_云备份, str_卡号, str_备份方案ID, global_Set.sServerName, global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, str_帐套名);//手工备份
        }

        private void backgroundWorker_备份到云_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btn_备份到互联网.Enabled = true;
        }
        #endregion 
        #region 列出云备份
        //刷新云备份
        private void btn_刷新云备份列表_Click(object sender, EventArgs e)
        {
            btn_刷新列表.Enabled = false;
            if (!backgroundWorker_刷新云备份.IsBusy)
            {
                backgroundWorker_刷新云备份.RunWorkerAsync();
            }
        }
        private void backgroundWorker_刷新云备份_DoWork(object sender, DoWorkEventArgs e)
        {
            // Both results are cleared first, so a failed lookup cannot leave the previous card's
            // list for the completed handler to show.
            _Err_刷新备份文件列表 = "";
            this._Dt_备份列表 = null;
            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            string str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            string str_错误 = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp信息 = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_错误);
            // On a lookup error the table stays null, and the completed handler then binds null,
            // which empties the grid.
            if (str_错误 != "")
            {
                _Err_刷新备份文件列表 = str_错误;
                return;
            }

            this._Dt_备份列表 = Class_云还原功能函数.Cloud_查看(str_卡号, ftp信息, ref _Err_刷新备份文件列表, "");
        }
        private void backgroundWorker_刷新云备份_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Applies the date combo's filter and newest-first sort before binding. A null or
            // empty result clears the grid.
            DataTable dt = retrun_过滤云文件列表(_Dt_备份列表);
            dgv_云文件列表.DataSource = dt;
            btn_刷新列表.Enabled = true;

            if (_Err_刷新备份文件列表 != "")
            {
                MessageBox.Show(_Err_刷新备份文件列表);
            }
        }
        private void cb_卡号列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Download, restore and delete take the file from the grid but the card and plan from
            // this combo, so clearing the grid stops rows of the previous card from being used
            // with the new card.
            dgv_云文件列表.DataSource = null;

        }
        #endregion 

        #region 下载
        private void btn_下载备份文件_Click(object sender, EventArgs e)
        {
            // Download, restore and delete each need a selected row with a valid server ID; a
            // value below 1 means the row cannot be acted on.
            if (dgv_云文件列表.RowCount < 1)
                return;
            if (dgv_云文件列表.SelectedRows.Count < 1)
                return;
            string str_这道行的文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);//获取卡号
            int int_这道行的备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);
            if (int_这道行的备份服务器ID < 1)
            {
                MessageBox.Show("选中的备份记录无效。");
                return;
            }

            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.Filter = "Database Files(*.bak)|*.bak|All files(*.*)|*.*";
            fdlg.FilterIndex = 1;
            fdlg.RestoreDirectory = true;

            if (fdlg.ShowDialog() != DialogResult.OK)
                return;
            string str_保存文件名 = fdlg.FileName;

            // Disabling the button shows the download panel through btn_手工下载备份_EnabledChanged,
            // which in turn locks the tabs.
            btn_手工下载备份.Enabled = false;
            //初始化进度条
            if (_backWork_下载进度 == null)
            {
                _backWork_下载进度 = new BackgroundWorker();
                _backWork_下载进度.ProgressChanged += _backWork_下载进度_ProgressChanged;//进度发生改变
                _backWork_下载进度.RunWorkerCompleted += _backWork_下载进度_RunWorkerCompleted;//结束
            }

            string str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);//获取配置id
            string str_错误 = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_错误);


            if (str_错误 != "")
            {
                MessageBox.Show(str_错误);
                btn_手工下载备份.Enabled = true;
                panel_下载进度.Visible = false;
                return;
            }
            // Cloud_下载 is handed the worker whose progress and completion handlers are attached
            // above. The completed handler reports _err_下载 and restores the button and panel.
            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, ftp, int_这道行的备份服务器ID,
              str_这道行的文件名, str_保存文件名, ref _backWork_下载进度);
        }
        private void _backWork_下载进度_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // ProgressPercentage is assigned directly, so it has to stay within the progress bar's
            // default 0–100 range.
            progressBar_进度.Value = e.ProgressPercentage;
        }
        private void _backWork_下载进度_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
            }
            else
            {
                MessageBox.Show("下载对于本地互联网备份文件成功。");
            }
            panel_下载进度.Visible = false;
            btn_手工下载备份.Enabled = true;
        }
        private void btn_手工下载备份_EnabledChanged(object sender, EventArgs e)
        {
            // The chain runs from this button's enabled state to the panel's visibility (here) and
            // on to the tab control's enabled state (panel_下载进度_VisibleChanged). The tabs are
            // locked while a download is shown; re-enabling this button alone does not unlock them
            // (the disabled tabs keep it disabled), so every end of a download hides the panel too.
            panel_下载进度.Visible = !btn_手工下载备份.Enabled;
        }
        #endregion

        #region 还原
        private void btn_从互联网还原_Click(object sender, EventArgs e)
        {
            if (dgv_云文件列表.RowCount < 1)
                return;
            if (dgv_云文件列表.SelectedRows.Count < 1)
                return;
            string str_这道行的文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            string str_帐套名 = get_帐套名(cb_卡号列表_还原.Text);
            int int_这道行的备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);
            if (int_这道行的备份服务器ID < 1)
            {
                MessageBox.Show("选中的备份记录无效。");
                return;
            }

            // Restore proceeds only after the user confirms, because it downloads the file again
            // and replaces the database data.
            if (DialogResult.Cancel == MessageBox.Show("将重新从互联网下载备份文件进行还原数据。\r\n确定要立即从互联网选择的备份文件进行还原数据？", "提示", MessageBoxButtons.OKCancel))
                return;
            btn_从互联网还原.Enabled = false;
            //初始化进度条
            if (_backWorker_还原 == null)
            {
                _backWorker_还原 = new BackgroundWorker();
                _backWorker_还原.ProgressChanged += _backWorker_还原_ProgressChanged;//进度发生改变
                _backWorker_还原.RunWorkerCompleted += _backWorker_还原_RunWorkerCompleted;//结束
            }
            string str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            string str_错误 = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_错误);
            if (str_错误 != "")
            {
                MessageBox.Show(str_错误);
                panel_下载进度.Visible = false;
                btn_从互联网还原.Enabled = true;
                return;
            }
            // The download always goes to one fixed file name inside the configured backup folder,
            // so each restore overwrites the previous download.
            string str_本地备份路径 = global_Set.DB_备份目录 + "\\Cloud_backUp.bak";//保存到本地的备份路径
            _err_下载 = Class_云还原功能函数.Cloud_下载(str_卡号, ftp, int_这道行的备份服务器ID,
                str_这道行的文件名, str_本地备份路径, ref _backWorker_还原);
            //等待下载完成
            do
            {
                // The do-while pumps UI messages at least once and keeps going while the worker is
                // busy. This lets progress updates and the completed handler run before the
                // download result is checked.
                Application.DoEvents();
            } while (_backWorker_还原.IsBusy);
            if (_err_下载 != "")
            {
                MessageBox.Show(_err_下载);
                panel_下载进度.Visible = false;
                btn_从互联网还原.Enabled = true;
                return;
            }

            // This reuses _err_下载 for the restore result once the download has succeeded.
            _err_下载 = Class_云还原功能函数.Cloud_还原(str_卡号, ftp, int_这道行的备份服务器ID, str_这道行的文件名,
                global_Set.Cloud_用户安全密码, global_Set.sServerName, global_Set.str_实例名或端口号,
                global_Set.sLoginName, global_Set.sPassword, str_帐套名);
            if (_err_下载 != "")
                MessageBox.Show(_err_下载);
            else
                MessageBox.Show("还原成功。");
            // Re-enabling the button does not hide the panel for restore, so the next line hides
            // it explicitly.
            btn_从互联网还原.Enabled = true;
            panel_下载进度.Visible = false;
        }
        private void _backWorker_还原_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_进度.Value = e.ProgressPercentage;
        }
        private void _backWorker_还原_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hides the panel as soon as the download part ends, before the restore step in the
            // click handler runs.
            panel_下载进度.Visible = false;
        }
        private void btn_从互联网还原_EnabledChanged(object sender, EventArgs e)
        {
            if (!btn_从互联网还原.Enabled)
            {
                // Only shows the panel. It is hidden by the worker's completed handler or at either
                // end of the click handler.
                panel_下载进度.Visible = true;
            }

        }
        #endregion

        #region 删除操作
        private void btn_删除备份_Click(object sender, EventArgs e)
        {
            if (dgv_云文件列表.RowCount < 1)
                return;
            if (dgv_云文件列表.SelectedRows.Count < 1)
                return;
            string str_这道行的文件名 = DataType.string_from_obj(dgv_云文件列表.CurrentRow.Cells["文件名"].Value);
            string str_卡号 = get_卡号(cb_卡号列表_还原.Text);
            int int_这道行的备份服务器ID = DataType.int_from_obj(dgv_云文件列表.CurrentRow.Cells["备份服务器ID"].Value);
            if (int_这道行的备份服务器ID < 1)
            {
                MessageBox.Show("选中的备份记录无效。");
                return;
            }

            // AllowUserToAddRows is false, so this counts real backup rows: with three or fewer
            // visible after filtering, deletion is refused.
            if (dgv_云文件列表.Rows.Count < 4)
            {
                MessageBox.Show("当前只有1份云备份数据，请勿删除。\r\n\r\n请确认所有的备份任务计划都已经完成了才尝试还原或删除？！");
                return;
            }
            if (MessageBox.Show("确定要删除选中的备份？", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;

            btn_删除备份.Enabled = false;
            string str_备份方案ID = get_备份方案ID(cb_卡号列表_还原.Text);
            string str_结果 = "";
            service_Manage.com.norvovan.www.os_CloudServer ftp信息 = Class_云备份功能函数.GetFtp信息By_备份方案ID(str_备份方案ID, ref str_结果);
            if (str_结果 != "")
            {
                MessageBox.Show(str_结果);
                btn_删除备份.Enabled = true;
                return;
            }

            // An empty result from Cloud_删除 means success, in the same convention as the other
            // cloud calls here.
            str_结果 = Class_云还原功能函数.Cloud_删除(str_卡号, ftp信息, int_这道行的备份服务器ID,
                str_这道行的文件名);

            if (str_结果 == "")
            {
                // On success the row is removed from the grid locally rather than by a new
                // refresh, so the grid matches the server without another round trip.
                if (dgv_云文件列表.CurrentRow.Index >= 0)
                    dgv_云文件列表.Rows.RemoveAt(dgv_云文件列表.CurrentRow.Index);//移除选中的行
                MessageBox.Show("删除成功，已释放1个互联网空间。");
            }
            else
            {
                MessageBox.Show("删除备份出错：" + str_结果);
            }
            btn_删除备份.Enabled = true;
        }
        #endregion 

        #region 帐套及卡号列表
        //初始化帐套及卡号列表
        private bool init_卡号列表(string like_卡号条件)
        {
            // Both combos and _list are rebuilt together, so their items and the keys of _list
            // always stay in step.
            cb_卡号列表_备份.Items.Clear();
            cb_卡号列表_还原.Items.Clear();
            _list.Clear();
            List<o_ServerRentInfo> li_数据库帐套列表 = Biz_Common.Query_租用外网服务器_数据库帐套名列表(global_Set.int_ServerRentID);//共用列表
            string str_ci = "";

            // An empty or null list from the server returns false without touching the filter.
            // Callers treat false as "no accounts".
            if (li_数据库帐套列表 == null || li_数据库帐套列表.Count < 1)
            {
                str_ci = "没有找到你的卡号，请检查你是否已经购买了空间？";
                CommonX.Write_出错信息(txt_日志_云备份, str_ci, "");
                MessageBox.Show(str_ci);
                return false;
            }

            foreach (o_ServerRentInfo ci in li_数据库帐套列表)
            {
                // A non-blank filter keeps only cards whose name contains the trimmed text. For
                // example, "12" keeps the card names that contain "12" and drops the rest.
                if (like_卡号条件 != null && like_卡号条件.Trim().Length > 0)
                {
                    if (!ci.CardName.Contains(like_卡号条件.Trim()))
                        continue;
                }

                string str_item = ci.CardName + ";" + ci.DBName;
                cb_卡号列表_备份.Items.Add(str_item);
                cb_卡号列表_还原.Items.Add(str_item);
                _list.Add(str_item, ci.备份方案ID);
            }
            // The placeholder goes last, so index 0 below selects the first real account when one
            // exists. If the filter matched none, the backup combo holds only the placeholder and
            // the restore combo stays empty.
            cb_卡号列表_备份.Items.Add("请选择卡号....");

            if (cb_卡号列表_备份.Items.Count > 0)
                cb_卡号列表_备份.SelectedIndex = 0;

            if (cb_卡号列表_还原.Items.Count > 0)
                cb_卡号列表_还原.SelectedIndex = 0;

            return true;
        }

        /// <summary>
        /// Returns "" when the text is not a key, which includes the placeholder and an empty
        /// combo.
        /// </summary>
        private string get_备份方案ID(string str_卡号及帐套名)
        {
            string str_结果 = "";
            this._list.TryGetValue(str_卡号及帐套名, out str_结果);
            return str_结果;
        }

        /// <summary>
        /// For an item text of the form "Card;DB", part 0 is the card and part 1 is the database
        /// name.
        /// </summary>
        private string get_帐套名(string str_卡号及帐套名)
        {
            if (!str_卡号及帐套名.Contains(";"))
                return "";
            string[] res = str_卡号及帐套名.Split(new char[] { ';' });
            string str_卡号 = res[0];
            string str_帐套名 = res[1];
            return str_帐套名;
        }
        private string get_卡号(string str_卡号及数据库名称)
        {
            string str_卡号 = "";
            if (!str_卡号及数据库名称.Contains(";"))
                return "";
            string[] res = str_卡号及数据库名称.Split(new char[] { ';' });
            str_卡号 = res[0];
            return str_卡号;
        }

        #endregion

        private void btn_刷新列表_EnabledChanged(object sender, EventArgs e)
        {
            // Shows the "please wait" panel while the list refresh runs; re-enabling the button in
            // the completed handler hides it again.
            panel_进度条_查看.Visible = !btn_刷新列表.Enabled;
        }

        private void txt_日志_云备份_TextChanged(object sender, EventArgs e)
        {
            // 设置光标的位置到文本尾  
            txt_日志_云备份.Select(txt_日志_云备份.Text.Length, 0);
            // 滚动到控件光标处  
            txt_日志_云备份.ScrollToCaret();
        }

        //终止互联网数据库连接
        private void btn_终止所有的数据库连接_Click(object sender, EventArgs e)
        {
            // Ends the connections to the selected database so that a later restore is not blocked
            // by open sessions.
            if (MessageBox.Show("此操作用于还原之前，避免你的数据库在还原过程中有连接问题没有恢复数据库。", "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            string str_帐套名 = get_帐套名(cb_卡号列表_还原.Text);
            // The server name and the instance-or-port setting are joined with no separator, so
            // the stored instance value has to carry its own prefix.
            string str_结果 = CommonX.Do_终止所有的数据库连接(global_Set.sServerName + global_Set.str_实例名或端口号, global_Set.sLoginName, global_Set.sPassword, str_帐套名);
            if (str_结果 != "")
            {
                MessageBox.Show("终止数据库连接" + str_帐套名 + "," + str_结果);
                return;
            }
            MessageBox.Show("终止数据库连接" + str_帐套名 + "，成功。");
        }

        /// <summary>
        /// Closing is cancelled while either transfer worker is busy. The close button is the
        /// form's CancelButton, so Esc also reaches this check.
        /// </summary>
        private void Frm_管理互联网备份_FormClosing(object sender, FormClosingEventArgs e)
        {
            //若正在下载或者还原则阻止关闭窗口
            if (_backWork_下载进度 != null && _backWork_下载进度.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show("下载进度将中断...");
                return;
            }
            if (_backWorker_还原 != null && _backWorker_还原.IsBusy)
            {
                e.Cancel = true;
                MessageBox.Show("下载进度将中断...");
            }
        }

        private void panel_下载进度_VisibleChanged(object sender, EventArgs e)
        {
            // Locks both tabs while the download panel shows, so no other action can start during
            // a transfer.
            tabControl_Main.Enabled = !panel_下载进度.Visible;
        }

        private void lb__DoubleClick(object sender, EventArgs e)
        {

        }

        private void btn_清空本地配置_已备份日期_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("您确定要清空已配置的云备份信息？","提示",MessageBoxButtons.OKCancel) != DialogResult.OK)
                return;

            // Clears the stored date of the last successful cloud backup; SaveAll_LocalSetting
            // then writes it to the local settings.
            global_Set.Cloud_最新成功云备份日期 = "";

            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("清空云备份信息出现问题，请联系客服。");
                return;
            }

            MessageBox.Show("已清空已配置的云备份信息。");
        }

        public void openDirectory(string path)
        {
            // Opens an existing folder through the shell with Process.Start; a missing path only
            // shows a message.
            if (Directory.Exists(path))
            {
                Process.Start(path);
                return;
            }
            MessageBox.Show("目标备份目录不存在。");
        }

        DataTable retrun_过滤云文件列表(DataTable dt)
        {
            if (dt == null)
                return null;

            DataView dv = new DataView(dt);
            DateTime dat_起始日期 = DateTime.MinValue;

            // The start dates used for the filter are now minus 8, 15 and 30 days. A text that
            // matches none of these and is not 全部 leaves the start at DateTime.MinValue.
            if (cb_日期条件.Text == enum_日期条件.最近7天.ToString())
            {
                dat_起始日期 = DateTime.Now.AddDays(-8);
            }
            else if (cb_日期条件.Text == enum_日期条件.最近15天.ToString())
            {
                dat_起始日期 = DateTime.Now.AddDays(-15);
            }
            else if (cb_日期条件.Text == enum_日期条件.最近30天.ToString())
            {
                dat_起始日期 = DateTime.Now.AddDays(-30);
            }

            if (cb_日期条件.Text != enum_日期条件.全部.ToString())
            {
                // Dates are compared as yyyy-MM-dd strings. With 最近15天, rows are kept from the day
                // fifteen days ago through the end of today, because the upper bound is tomorrow's
                // date.
                string str_filter = "备份日期 >= '" + dat_起始日期.ToString("yyyy-MM-dd") + "'";
                str_filter = str_filter + " and 备份日期 < '" + DateTime.Now.AddDays(1.0).ToString("yyyy-MM-dd") + "'";
                dv.RowFilter = str_filter;
            }

            dv.Sort = "备份日期 DESC";

            // Returns null rather than an empty table, so the grid is unbound when nothing
            // matches.
            if (dv.Count >= 1)
                return dv.ToTable();
            else
                return null;
        }

        private void btn_查找卡号_Click(object sender, EventArgs e)
        {
            // Rebuilds both combos limited to cards whose name contains the search text. When the
            // first call returns false, a second call with the same text is made.
            if (!init_卡号列表(txt_待查找的卡号.Text))
                init_卡号列表(txt_待查找的卡号.Text);

        }

    }
}
