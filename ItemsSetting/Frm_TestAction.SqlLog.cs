/*
 * Shows encrypted log files from the folder in Frame.global_Set.save_log_Path, and also runs SQL
 * typed into the form against the base database. Each log method builds the file path from the
 * item selected in a list box, decrypts each line with a Rijndael SymmetryCrypt, and either
 * appends the text to txt_显示日志 or writes it to an export file. show_日志() and Show_只列库存变化 also
 * refill the shared Sql_Log list. They use the shared _frm_进度条 field, which is created for files
 * of more than 100 lines and is closed and set back to null at the end.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Frame;
using System.IO;
using DevComponents.DotNetBar;


namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        #region 方法
        private void show_日志(bool isWriteNewLog)
        {
            SymmetryCrypt SC = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);
            string msave = null;
            string log_path;

            // With nothing selected the display is emptied. A missing file below returns without
            // clearing, so the old text stays.
            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }

            msave = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();

            log_path = Frame.global_Set.save_log_Path + msave;

            if (File.Exists(log_path) == false)
            {
                return;
            }

            MyFile_Write mf = null;
            if (isWriteNewLog)
            {
                mf = new MyFile_Write(log_path + "_export.txt", false);
            }
            else
            {
                txt_显示日志.Clear();
            }

            try
            {
                // The text box stays hidden while it is filled and is shown again on both the
                // success path and the error path.
                txt_显示日志.Visible = false;
                this.Cursor = Cursors.WaitCursor;

                // The whole file is read at once with the system default code page before any line
                // is decrypted.
                string[] strAll = File.ReadAllLines(log_path, Encoding.Default);
                this.Cursor = Cursors.Default;

                string showStr = "";
                for (int i = 0; i < strAll.Length; i++)
                {
                    showStr += SC.DecryptString(strAll[i]);
                    if (i % 100 == 0)
                    {
                        if (isWriteNewLog)
                        {
                            mf.Write(showStr);
                        }
                        else
                        {
                            txt_显示日志.AppendText(showStr);
                        }
                        showStr = "";
                        lb_进度.Text = i + "/" + strAll.Length;
                        lb_进度.Update();
                        // DoEvents lets the form repaint the progress label while the loop is
                        // still running on the UI thread.
                        Application.DoEvents();
                    }
                }

                if (isWriteNewLog)
                {
                    mf.Write(showStr);
                    mf.Close();
                    MessageBox.Show("导出完成");
                }
                else
                {
                    txt_显示日志.AppendText(showStr);
                }
                txt_显示日志.Visible = true;
                // The label is set to total/total because the batch updates inside the loop only
                // show the index of the last flushed line.
                lb_进度.Text = strAll.Length + "/" + strAll.Length;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);

                this.Cursor = Cursors.Default;

                txt_显示日志.Visible = true;
            }
        }





        /// <summary>
        /// Reads the selected log one line at a time through MyFile_Read and shows every decrypted
        /// line. It also keeps each decrypted line in Sql_Log. A separate progress form appears
        /// only when the file has more than 100 lines.
        /// </summary>
        private void show_日志()
        {
            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);
            string msave = null;
            string log_path;

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            msave = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            log_path = Frame.global_Set.save_log_Path + msave;

            if (File.Exists(log_path) == false)
            {

                return;
            }

            MyFile_Read mf;
            string ss = "";

            txt_显示日志.Clear();
            Sql_Log.Clear();
            mf = new MyFile_Read(log_path);

            if (mf.linesCount > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Update();
            }

            int poy = 0;
            while (true)
            {
                ss = mf.ReadLine();

                // Reading stops at the first empty line as well as at end of file, so any lines
                // after a blank one are not shown.
                if (ss == "")
                {
                    break;

                }


                if (ss == null)
                {
                    break;
                }

                Sql_Log.Add(sc.DecryptString(ss));

                // The line is decrypted again here, separately from the copy added to Sql_Log.
                txt_显示日志.AppendText(sc.DecryptString(ss));

                poy++;

                // For files of 100 lines or fewer no progress form was created, so this null check
                // skips reporting.
                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(mf.linesCount, poy);
                }
            }

            mf.Close();

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                // Resetting the field to null matters because the next call only creates a new
                // form for large files. A small file would otherwise report to this closed form.
                _frm_进度条 = null;
            }
        }




        /// <summary>
        /// Same line-by-line decrypt as show_日志(), but the file name comes from the program-log
        /// list. It does not touch Sql_Log or the progress form.
        /// </summary>
        private void show_程序日志()
        {

            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);
            string msave = null;
            string log_path;

            if (lst_显示程序日志列表.SelectedIndex < 0)
            {

                txt_显示日志.Text = "";

                return;
            }
            msave = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
            log_path = Frame.global_Set.save_log_Path + msave;

            if (File.Exists(log_path) == false)
            {
                return;
            }

            MyFile_Read mf;
            string ss = "";

            txt_显示日志.Clear();
            mf = new MyFile_Read(log_path);
            while (true)
            {

                ss = mf.ReadLine();

                if (ss == "")
                {
                    break;

                }


                if (ss == null)
                {
                    break;
                }

                txt_显示日志.AppendText(sc.DecryptString(ss));
            }

            mf.Close();
        }
        #endregion

        #region 事件

        private void radio_SQL日志_CheckedChanged(object sender, EventArgs e)
        {
       
        }

        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            string msave;
            string log_path;

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要删除的日志");
                return;
            }
            // The confirmation uses No as the default button, so pressing Enter does not delete
            // the file.
            if (DialogResult.Yes ==　MessageBox.Show("确定要删除日志吗？","警告这个操作不可挽回",MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk,MessageBoxDefaultButton.Button2))
            {
                msave = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
                log_path = Frame.global_Set.save_log_Path + msave;
                // The file is deleted and its list entry removed only if the file still exists.
                // Otherwise the dialog simply does nothing.
                if (File.Exists(log_path))
                {
                    txt_显示日志.Text = "";
                    File.Delete(log_path);
                    lst_显示日志列表.Items.RemoveAt(lst_显示日志列表.SelectedIndex);
                }
            }

        }
        private void btn_执行SQL_Click(object sender, EventArgs e)
        {
            string txt_sql;

            txt_sql = txt_SQL.Text;
            // Non-blank selected text takes precedence, so only the highlighted statement runs
            // instead of the whole editor contents.
            if (txt_SQL.SelectedText.Trim() != "")
            {
                txt_sql = txt_SQL.SelectedText;
            }

            try
            {

                DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet_throw(txt_sql);
                if (ds == null)
                {
                    dgv_sql_result.DataSource = null;
                }
                else
                {
                    // Only the first table of the result is bound. A DataSet with no tables throws
                    // here and the catch clears the grid.
                    dgv_sql_result.DataSource = ds.Tables[0];
                }

            }
            catch (Exception ex)
            {

                dgv_sql_result.DataSource=null;

                MessageBox.Show(ex.Message);
            }
        }

        private void txt_SQL_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.F5)
            {
                
                // F5 reuses the query button's handler, so it follows the same selected-text rule.
                this.btn_执行SQL.PerformClick(); 
            }
        }


        /// <summary>
        /// Runs the SQL as a non-query with the same selected-text rule. The grid is cleared first
        /// so that earlier query results are not mistaken for output of this statement.
        /// </summary>
        private void btn_执行Execute_Click(object sender, EventArgs e)
        {
            string sql="";

            dgv_sql_result.DataSource = null;

            sql = txt_SQL.Text;
            if (txt_SQL.SelectedText.Trim() != "")
            {

                sql = txt_SQL.SelectedText;
            }

            try
            {
                Frame.Database.base_db.dbFunction.ExecuteSQL_throw(sql);

                MessageBox.Show("执行成功");

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Works like show_日志(), but only decrypted lines that, after trimming, start with one of
        /// three fixed prefixes are shown and stored in Sql_Log.
        /// </summary>
        private void Show_只列库存变化()
        {
            SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.Rijndael);
            string msave = null;
            string log_path;

            if (lst_显示日志列表.SelectedIndex < 0)
            {
                txt_显示日志.Clear();
                return;
            }
            msave = lst_显示日志列表.Items[lst_显示日志列表.SelectedIndex].ToString();
            log_path = Frame.global_Set.save_log_Path + msave;

            if (File.Exists(log_path) == false)
            {

                return;
            }

            MyFile_Read mf;
            string ss = "";

            txt_显示日志.Clear();
            Sql_Log.Clear();
            mf = new MyFile_Read(log_path);

            if (mf.linesCount > 100)
            {
                _frm_进度条 = new Frame.Frm_进度条();
                _frm_进度条.Show();
                _frm_进度条.Update();
            }

            int poy = 0;
            while (true)
            {
                ss = mf.ReadLine();

                if (ss == "")
                {
                    break;

                }


                if (ss == null)
                {
                    break;
                }

                string logShow = sc.DecryptString(ss);
                // Trimming only affects the prefix test. The text appended below is decrypted
                // again and keeps its original whitespace.
                logShow = logShow.Trim();

                if (logShow.StartsWith("Updateservice") || logShow.StartsWith("关键字二") || logShow.StartsWith("关键字三"))
                {
                    txt_显示日志.AppendText(sc.DecryptString(ss));

                    Sql_Log.Add(sc.DecryptString(ss));
                }

                // poy counts every line read, not only the matches, so the progress form follows
                // the position in the file.
                poy++;

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(mf.linesCount, poy);
                }
            }

            mf.Close();

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }
        }

        private void btn_只列库存变化_Click(object sender, EventArgs e)
        {
            Show_只列库存变化();

            // The filtered view is filled first, then the combo box is initialised and the
            // classification controls are made visible.
            Init_cb_窗口名称();

            this.lb_分类.Visible = this.cb_分类.Visible = true;
        }
    }

}
