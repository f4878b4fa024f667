/*
 * Shows and searches the SQL log entries held in Sql_Log in the RichTextBox txt_显示日志. Each entry
 * is classified by the window name between its first "]" and "[sql]". Init_cb_窗口名称 counts entries
 * per name and fills cb_分类, whose item order must match 分类窗口名称 so that a selection can filter the
 * display. Entries can also be filtered by a "field=value" condition or searched, either step by
 * step with RichTextBox.Find or with a LIKE-style pattern turned into a regex whose matching lines
 * open in a dialog. Program log files can be deleted from disk.
 */
using Frame;
using RightManage;
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_TestAction : FrmBaseFrame
    {
        private void Init_cb_窗口名称()
        {
            // One counter per category; an entry whose window name is non-empty but matches none
            // of the listed names is counted nowhere.
            int int_msgbox = 0, int_shortcut = 0, int_系统 = 0, int_数据维护 = 0, int_修改单据 = 0, int_数据查询 = 0, int_报表 = 0, int_其他 = 0;

            // Clearing first keeps repeated calls from appending a second set of category items.
            cb_分类.Items.Clear();
            cb_分类.Text = "";
            for (int m = 0; m < Sql_Log.Count; m++)
            {
                if (Get_窗口名称(Sql_Log[m].ToString()) == "System.Windows.Forms.MessageBox.Show(显示事件)")
                {
                    int_msgbox++;
                }
                if (Get_窗口名称(Sql_Log[m].ToString()) == "Frame.System_快捷键.Set_快捷键(窗口创建时注册)")
                {
                    int_shortcut++;
                }
                if (Get_窗口名称(Sql_Log[m].ToString()) == "系统")
                {
                    int_系统++;
                }
                if (Get_窗口名称(Sql_Log[m].ToString()) == "数据维护")
                {
                    int_数据维护++;
                }
                if (Get_窗口名称(Sql_Log[m].ToString()) == "创建修改窗口")
                {
                    int_修改单据++;
                }
                if (Get_窗口名称(Sql_Log[m].ToString()) == "数据查询")
                {
                    int_数据查询++;
                }
                if (Get_窗口名称(Sql_Log[m].ToString()) == "报表设计器.取数处理事件")
                {
                    int_报表++;
                }
                // An empty name means nothing stood between "]" and "[sql]"; such entries form the
                // 其他 category.
                if (Get_窗口名称(Sql_Log[m].ToString()) == "")
                {
                    int_其他++;
                }
            }
            // Index 0 shows the total entry count, indexes 1 to 7 line up with 分类窗口名称, and index 8
            // (其他) falls outside that array and is matched by its text instead.
            cb_分类.Items.Add("仅库存变化相关(SELECT)【" + Sql_Log.Count.ToString() + "】");
            cb_分类.Items.Add("MSG_" + int_msgbox.ToString() + "_举例消息框(有提示显示)");
            cb_分类.Items.Add("SC_" + int_shortcut.ToString() + "_快捷键设置");
            cb_分类.Items.Add("系统_" + int_系统.ToString() + "_系统参数、系统设置");
            cb_分类.Items.Add("数据维护_" + int_数据维护.ToString() + "_'任意字符串'");
            cb_分类.Items.Add("修改单据_" + int_修改单据.ToString() + "_单据流水号");
            cb_分类.Items.Add("数据查询_" + int_数据查询.ToString() + "_单据流水号");
            cb_分类.Items.Add("报表_" + int_报表.ToString() + "_报表文件全路径&&参数");
            cb_分类.Items.Add("其他_" + int_其他.ToString() + "_其他");
        }

        /// <summary>
        /// Requires a "]" before a "[sql]" in the entry; otherwise the computed length is negative
        /// and Substring throws. Example: "[12:00]系统[sql]select" gives start 7 and length 11 - 6 -
        /// 1 = 4, returning "系统".
        /// </summary>
        private string Get_窗口名称(string log)
        {

            string f = log.Substring(log.IndexOf("]") + 1, log.IndexOf("[sql]") - log.IndexOf("]") - 1);

            return f;
        }

        private void btn_读全部_Click(object sender, EventArgs e)
        {
            show_日志(chk_写解密日志.Checked);
            lb_分类.Visible = false;
            cb_分类.Visible = false;
        }

        // Window names in the same order as the items added in Init_cb_窗口名称.
        private static readonly string[] 分类窗口名称 = { "", "System.Windows.Forms.MessageBox.Show(显示事件)", "Frame.System_快捷键.Set_快捷键(窗口创建时注册)", "系统", "数据维护", "创建修改窗口", "数据查询", "报表设计器.取数处理事件" };

        private void cb_分类_SelectedIndexChanged(object sender, EventArgs e)
        {
            string per_win = "";
            if (Sql_Log.Count < 1)
            {
                return;
            }
            txt_显示日志.Clear();
            // Item 0 is not a window name, so it is handled by a separate listing instead of the
            // name match below.
            if (cb_分类.SelectedIndex == 0)
            {
                Show_只列库存变化();
                return;
            }
            for (int m = 0; m < Sql_Log.Count; m++)
            {
                per_win = Get_窗口名称(Sql_Log[m].ToString());
                // The selected index picks the window name to match, in the order the items were
                // added.
                if (cb_分类.Text.Contains("其他") && per_win == "")
                {
                    txt_显示日志.AppendText(Sql_Log[m].ToString());
                }
                else if (cb_分类.SelectedIndex >= 0 && cb_分类.SelectedIndex < 分类窗口名称.Length && per_win == 分类窗口名称[cb_分类.SelectedIndex] && per_win != "")
                {
                    txt_显示日志.AppendText(Sql_Log[m].ToString());
                }
            }
        }

        private void btn_读取程序日志_Click(object sender, EventArgs e)
        {
            show_程序日志();
        }

        private void btn_删除程序日志_Click(object sender, EventArgs e)
        {
            if (lst_显示程序日志列表.SelectedIndex >= 0)
            {
                // Button2 makes No the default, so pressing Enter does not delete.
                if (System.Windows.Forms.MessageBox.Show("清空程序日志文件确认", "程序日志", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
                {
                    string str_sleted = lst_显示程序日志列表.Items[lst_显示程序日志列表.SelectedIndex].ToString();
                    // The selected file name is appended directly to save_log_Path, with no
                    // separator added here.
                    string str_path = global_Set.save_log_Path + str_sleted;
                    if (File.Exists(str_path))
                    {
                        txt_显示日志.Clear();
                        File.Delete(str_path);
                        // The list item is removed only when the file existed and was deleted;
                        // otherwise the list is left unchanged.
                        lst_显示程序日志列表.Items.RemoveAt(lst_显示程序日志列表.SelectedIndex);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                MessageBox.Show("程序日志");
                return;
            }
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (cb_条件.Text == "")
            {
                MessageBox.Show("打开日志开关后才可使用此功能");
                return;
            }
            else if (Sql_Log.Count < 1)
            {
                return;
            }
            txt_显示日志.Clear();
            for (int i = 0; i < Sql_Log.Count; i++)
            {
                // Plain substring test: with cb_条件 "ID" and value "5", entries containing "ID=5"
                // match, and so do entries containing "ID=55".
                if (Sql_Log[i].ToString().Contains(cb_条件.Text + "=" + txt_条件值.Text))
                {
                    txt_显示日志.AppendText(Sql_Log[i].ToString());
                }
            }
        }

        private void btn_搜索_Click(object sender, EventArgs e)
        {
            if (cb_通配符搜索.Checked)
            {
                if (txt_定位条件.Text == "")
                {
                    MessageBox.Show("打开日志开关后才可使用此功能");
                    return;
                }
                try
                {
                    filter(txt_显示日志.Text, txt_定位条件.Text);
                }
                catch (Exception eee)
                {
                    MessageBox.Show(eee.Message.ToString());
                }
            }
            else
            {
                if (txt_显示日志.Text == "")
                {
                    return;
                }
                txt_显示日志.Focus();
                // Once the current selection reaches the last character, the search stops instead
                // of wrapping around; clicking again repeats this message until the caret is
                // moved.
                if (txt_显示日志.SelectionStart + txt_显示日志.SelectionLength > txt_显示日志.Text.Length - 1)
                {
                    MessageBox.Show("检索结束,重新从头开始检索");
                    return;
                }
                // Searching from the end of the current selection lets each click continue past
                // the previous hit, because Find selects the text it matches.
                int int_定位 = txt_显示日志.Find(txt_定位条件.Text, txt_显示日志.SelectionStart + txt_显示日志.SelectionLength, RichTextBoxFinds.None);
                if (int_定位 == -1)
                {
                    MessageBox.Show("无更多匹配指定内容的项目");
                }
                else
                {
                    txt_显示日志.SelectionStart = int_定位;
                }

            }

        }

        /// <summary>
        /// Turns a LIKE-style pattern into a regex: regex metacharacters become literals, "_"
        /// matches one character from the class, and "%" matches any run of them. Example: "a.b_%"
        /// becomes "a\.b[_a-zA-Z@#$¥0-9][_a-zA-Z@#$¥0-9]*".
        /// </summary>
        private string filterPartten(string partten)
        {
            // Backslashes are escaped first so that the backslashes added by the later
            // replacements are not doubled.
            partten = partten.Replace(@"\", @"\\").Replace(".", @"\.");
            partten = partten.Replace("[", @"\[").Replace("]", @"\]");
            partten = partten.Replace("?", @"\?").Replace("*", @"\*");
            partten = partten.Replace("{", @"\{").Replace("}", @"\}");
            partten = partten.Replace("|", @"\|").Replace("(", @"\(").Replace(")", @"\)");
            // This runs after the bracket escaping, so the brackets it introduces stay regex
            // character classes.
            partten = partten.Replace("_", @"[_a-zA-Z@#$¥0-9]").Replace("%", @"[_a-zA-Z@#$¥0-9]*");
            partten = partten.Trim();
            return partten;
        }

        private void filter(string log_Content, string partten)
        {
            partten = filterPartten(partten);
            // The "~分隔~" token cannot be searched for literally; it is swapped for this text just
            // before matching.
            string partten_MAC = partten.Replace("~分隔~", "0-9A-Z-_='′δχ");//分割符不可作为条件，匹配前替换
            string[] splited = Regex.Split(log_Content, "\r?\n");
            MatchCollection matL = Regex.Matches(log_Content, "\r?\n");
            Frm_进度条 frm_bar = new Frm_进度条();
            frm_bar.lb_Caption.Text = "搜索中";
            frm_bar.Show();
            frm_bar.Refresh();
            string f = "";
            int num_max = 0;
            for (int k = 0; k < matL.Count; k++)
            {
                frm_bar.AddValue(matL.Count, k);
                // Each line break match is paired with the text after it, so the first segment
                // before any line break is never tested, and matL.Count equals splited.Length - 1
                // and keeps k + 1 in range.
                string line = matL[k].Value + splited[k + 1];
                // Matching is done on the trimmed line, but the untrimmed line, including its
                // leading line break, is stored in the result.
                if (Regex.IsMatch(line.Trim(), partten_MAC))
                {
                    f = f + line + "\r\n";
                    num_max++;
                }

            }
            frm_bar.Hide();
            frm_bar.Dispose();
            // Results go to a dialog along with the escaped pattern (without the separator
            // substitution) and the match count; an empty result only reports that the search
            // ended.
            if (f.ToString() != "")
            {
                FrmD_TestActionLog ftal = new FrmD_TestActionLog();
                ftal.str_partten = partten;
                ftal.str_搜索结果 = f;
                ftal.int_结果数 = num_max;
                ftal.ShowDialog();
                ftal.Dispose();
            }
            else
            {
                MessageBox.Show("搜索结束");
            }
        }

    }
}
