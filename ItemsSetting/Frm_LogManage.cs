/*
 * Lists the monthly log files found in the configured log folder, shows a selected one decrypted
 * and condensed in a read-only text box, and deletes a file on request. On load, the folder is
 * probed for one file name per month, and each list entry records that month and the file's size.
 * getLogName turns an entry back into the file name for both reading and deleting. Selecting an
 * entry reads the whole file, decrypts each line, extracts a prefix and the marked fields, drops
 * repeats and appends the text in batches. While a file is read, window messages keep being pumped
 * so that the stop button can set is_停止, and a flag pins the list selection until the read
 * finishes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Frame;
using System.IO;
namespace ItemsSetting
{
    public class Frm_LogManage : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_日志;
        private System.Windows.Forms.RichTextBox txt_日志内容;
        private System.Windows.Forms.ListBox lst_日志列表;
        private DevComponents.DotNetBar.ButtonX btn_删除日志;
        private System.Windows.Forms.Label lb_读日志进度;
        private DevComponents.DotNetBar.ButtonX btn_停止;
        /// <summary>
        /// Set to an empty string in the constructor and compared in have重复的功能名称.
        /// </summary>
        private string LastFuctionName;
        /// <summary>
        /// Starts true so that the first selection change is accepted. It stays false only while
        /// show_日志 runs from the selection handler.
        /// </summary>
        private bool is_切换日志文件 = true;
        /// <summary>
        /// The list index being read, restored if the user clicks another entry mid-read.
        /// </summary>
        private int int_当前日志索引;
        /// <summary>
        /// Checked once per line in show_日志 and reset to false before each read.
        /// </summary>
        private bool is_停止;

        public Frm_LogManage()
        {
            LastFuctionName = "";
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lb_日志 = new System.Windows.Forms.Label();
            this.txt_日志内容 = new System.Windows.Forms.RichTextBox();
            this.lst_日志列表 = new System.Windows.Forms.ListBox();
            this.btn_删除日志 = new DevComponents.DotNetBar.ButtonX();
            this.lb_读日志进度 = new System.Windows.Forms.Label();
            this.btn_停止 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(897, 40);
            this.lb_Caption.Text = "日志管理";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(800, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(897, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_停止);
            this.panel_Main.Controls.Add(this.lb_读日志进度);
            this.panel_Main.Controls.Add(this.btn_删除日志);
            this.panel_Main.Controls.Add(this.lb_日志);
            this.panel_Main.Controls.Add(this.txt_日志内容);
            this.panel_Main.Controls.Add(this.lst_日志列表);
            this.panel_Main.Size = new System.Drawing.Size(897, 402);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_日志
            // 
            this.lb_日志.AutoSize = true;
            this.lb_日志.Location = new System.Drawing.Point(168, 25);
            this.lb_日志.Name = "lb_日志";
            this.lb_日志.Size = new System.Drawing.Size(63, 14);
            this.lb_日志.TabIndex = 33;
            this.lb_日志.Text = "日志内容";
            // 
            // txt_日志内容
            // 
            this.txt_日志内容.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志内容.AutoWordSelection = true;
            this.txt_日志内容.BackColor = System.Drawing.Color.White;
            this.txt_日志内容.Location = new System.Drawing.Point(171, 44);
            this.txt_日志内容.Name = "txt_日志内容";
            this.txt_日志内容.ReadOnly = true;  //控件内容只读   true为只读
            this.txt_日志内容.Size = new System.Drawing.Size(724, 355);
            this.txt_日志内容.TabIndex = 34;
            this.txt_日志内容.Text = "";
            // 
            // lst_日志列表
            // 
            this.lst_日志列表.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lst_日志列表.FormattingEnabled = true;
            this.lst_日志列表.ItemHeight = 14;
            this.lst_日志列表.Location = new System.Drawing.Point(4, 44);
            this.lst_日志列表.Name = "lst_日志列表";
            this.lst_日志列表.Size = new System.Drawing.Size(161, 270);
            this.lst_日志列表.TabIndex = 32;
            this.lst_日志列表.SelectedIndexChanged += new System.EventHandler(this.lst_日志列表_SelectedIndexChanged);
            // 
            // btn_删除日志
            // 
            this.btn_删除日志.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除日志.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_删除日志.Location = new System.Drawing.Point(32, 320);
            this.btn_删除日志.Name = "btn_删除日志";
            this.btn_删除日志.Size = new System.Drawing.Size(100, 24);
            this.btn_删除日志.TabIndex = 35;
            this.btn_删除日志.Text = "删除日志";
            this.btn_删除日志.Click += new System.EventHandler(this.btn_删除日志_Click);
            // 
            // lb_读日志进度
            // 
            this.lb_读日志进度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_读日志进度.AutoSize = true;
            this.lb_读日志进度.Location = new System.Drawing.Point(802, 27);
            this.lb_读日志进度.Name = "lb_读日志进度";
            this.lb_读日志进度.Size = new System.Drawing.Size(63, 14);
            this.lb_读日志进度.TabIndex = 36;
            this.lb_读日志进度.Text = "日志内容";
            // 
            // btn_停止
            // 
            this.btn_停止.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_停止.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_停止.Location = new System.Drawing.Point(699, 17);
            this.btn_停止.Name = "btn_停止";
            this.btn_停止.Size = new System.Drawing.Size(64, 24);
            this.btn_停止.TabIndex = 38;
            this.btn_停止.Text = "停止";
            this.btn_停止.Visible = false;
            this.btn_停止.Click += new System.EventHandler(this.btn_停止_Click);
            // 
            // Frm_LogManage
            // 
            this.ClientSize = new System.Drawing.Size(897, 442);
            this.Name = "Frm_LogManage";
            this.Load += new System.EventHandler(this.Frm_LogManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Fills the list first, then blanks the progress label, whose designer text is a
        /// placeholder.
        /// </summary>
        private void Frm_LogManage_Load(object sender, EventArgs e)
        {
            this.show_日志列表();
            lb_读日志进度.Text = "";
        }
        /// <summary>
        /// Probes every month of a fixed year range for a file named year plus two-digit month plus
        /// ".log", so files outside that range or named differently never appear. Entries are added
        /// in chronological order.
        /// </summary>
        private void show_日志列表()
        {
            lst_日志列表.Items.Clear();
            string str_month = "";
            for (int int_year = 2009; int_year < 2050; int_year++)
            {
                for (int i = 1; i <= 12; i++)
                {
                    string str_logFile = int_year.ToString();
                    if (i < 10)
                    {
                        str_logFile = str_logFile + "0" + i.ToString();
                        // str_month is kept separately because the displayed entry puts a dash
                        // between year and month, while the file name does not.
                        str_month = "0" + i.ToString();
                    }
                    else
                    {
                        str_logFile = str_logFile + i.ToString();
                        str_month = i.ToString();
                    }
                    str_logFile = str_logFile + ".log";
                    string str_logPath = global_Set.save_log_Path + str_logFile;
                    FileInfo fi = new FileInfo(str_logPath);
                    if (!fi.Exists) continue;
                    // Converts bytes to MB as a double. For example, 1,572,864 bytes gives 1.5,
                    // shown as "1.5MB".
                    double int_length_MB = fi.Length / (1024 * 1024.0);
                    // Small files show at least 0.1, so a 52,428-byte file (0.05 MB) is listed as
                    // 0.1MB rather than 0.0MB.
                    if (int_length_MB < 0.1) int_length_MB = 0.1;
                    lst_日志列表.Items.Add(int_year.ToString() + "-" + str_month + " (" + int_length_MB.ToString("#0.0") + "MB)");
                }
            }
        }
        /// <summary>
        /// Rebuilds the text box from the selected file. It returns early with the box cleared when
        /// nothing is selected or the file is gone, and it returns without reading when isUsed
        /// reports the file busy.
        /// </summary>
        private void show_日志()
        {
            // Each stored line is decrypted separately with this DES instance.
            Frame.SymmetryCrypt m_DES = new Frame.SymmetryCrypt(Frame.SymmetryCrypt.SymmetryProvEnum.DES);//实例化 SymmetryCrypt DES
            if (lst_日志列表.SelectedIndex < 0)
            {
                txt_日志内容.Clear();
                return;
            }
            string _str_FileName = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();
            _str_FileName = getLogName(_str_FileName);
            if (!File.Exists(global_Set.save_log_Path + _str_FileName))
            {
                txt_日志内容.Clear();
                return;
            }
            string str_logPath = global_Set.save_log_Path + _str_FileName;
            if (!File.Exists(str_logPath)) return;
            this.lb_日志.Text = "日志内容：" + lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();
            txt_日志内容.Clear();
            if (new Frame.LPTControl().isUsed(str_logPath))
            {
                MessageBox.Show("日志文件正在被使用，请稍后再试");
                return;
            }
            // The box is hidden while it is filled and shown again at the end. An early return
            // does not come back here, but no return exists after this point.
            txt_日志内容.Visible = false;
            string str_fuctionName = "";
            List<string> paragraph = new List<string>(); // 已读出的日志段落
            // The whole file is read at once using the system default code page, so memory use
            // grows with file size.
            string[] allLogs = File.ReadAllLines(str_logPath, Encoding.Default);
            for (int i = 0; i < allLogs.Length; i++)
            {
                // A stop request ends reading, but the lines collected so far are still displayed
                // below.
                if (is_停止) break;
                str_fuctionName = allLogs[i];
                // The first empty line ends the read, and any later lines are ignored.
                if (str_fuctionName == "" || str_fuctionName == null) break;
                str_fuctionName = m_DES.DecryptString(str_fuctionName);

                // The prefix delimiter defaults to "#". If the line contains "<{", that delimiter
                // is used instead, and "■□" overrides both because it is checked last. The brace
                // is escaped because it is a regex metacharacter.
                string str_时间结束 = "#";
                if (str_fuctionName.Contains("<{"))
                {
                    str_时间结束 = "<\\{";
                }
                if (str_fuctionName.Contains("■□"))
                {
                    str_时间结束 = "■□";
                }
                // The lazy match takes the text from the start of the line up to the first
                // occurrence of the chosen delimiter. The delimiter, with the escape removed, is
                // then stripped. If no delimiter occurs, the match is empty and only "\r\n"
                // remains.
                string str_logLine = Regex.Match(str_fuctionName, "^.*?" + str_时间结束).Value.Replace(str_时间结束.Replace("\\", ""), "") + "\r\n";
                if (str_fuctionName.Contains("@bnwww@"))  //日志内容分行
                {
                    // Each marker field takes the text after its marker up to the next "@" or the
                    // end of the line. Only the first occurrence of each marker is used.
                    str_logLine = str_logLine + "  " + Regex.Match(str_fuctionName, "(?<=@bnwww@)[^@]*").Value + "\r\n";
                }
                if (str_fuctionName.Contains("@wnnpp@"))  //判断功能名称
                {
                    str_logLine = str_logLine + "  " + Regex.Match(str_fuctionName, "(?<=@wnnpp@)[^@]*").Value + "\r\n";
                }
                if (str_fuctionName.Contains("@bnnmm@"))  //消息
                {
                    str_logLine = str_logLine + "  " + Regex.Match(str_fuctionName, "(?<=@bnnmm@)[^@]*").Value + "\r\n";
                }
                this.lb_读日志进度.Text = (i + 1).ToString() + "/" + allLogs.Length.ToString();
                lb_读日志进度.Refresh();  //显示进度
                // Pumping messages lets the progress label repaint and the stop button's click run
                // during the loop. It also lets list clicks through, which the selection handler
                // snaps back.
                Application.DoEvents();

                // A line is skipped if any earlier kept line matches it with all spaces removed.
                // This compares against every kept line, so the cost grows quadratically with the
                // number of lines.
                bool is_重复 = false;
                foreach (string line in paragraph)
                {
                    if (line.Replace(" ", "") == str_logLine.Replace(" ", "")) is_重复 = true;
                }
                if (is_重复) continue;
                // str_logLine always ends in "\r\n", so this check never rejects a line.
                if (str_logLine != "") paragraph.Add(str_logLine);
            }
            string str_text = "";
            for (int i_deleteDay = 0; i_deleteDay < paragraph.Count; i_deleteDay++)
            {
                str_text = str_text + paragraph[i_deleteDay];
                // Flushes after paragraph indexes 0, 100, 200 and so on. With 250 lines, the
                // appends hold 1, 100, 100 and 49 lines, and the last batch is written after the
                // loop.
                if (i_deleteDay % 100 != 0) continue;
                txt_日志内容.AppendText(str_text);
                str_text = "";
            }
            txt_日志内容.AppendText(str_text);
            txt_日志内容.Visible = true;
        }
        void AppendText(string str_LogLine)  //String转string
        {
            if (have重复的功能名称(str_LogLine) == true)
            {
                return;
            }

            this.AppendTo日志内容(str_LogLine);
        }
        /// <summary>
        /// 判断有没有重复的功能名称
        /// </summary>
        /// <param name="str_LogLine"></param>
        /// <returns></returns>
        bool have重复的功能名称(string str_LogLine)
        {
            string str_FuncName = getFuctionName(str_LogLine);
            if (str_FuncName == "装置系统信息")
            {
                return true;
            }
            if (LastFuctionName == "")
            {
                return false;
            }
            if (str_FuncName != LastFuctionName)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 取出功能名
        /// </summary>
        /// <param name="str_LogLine"></param>
        /// <returns></returns>
        string getFuctionName(string str_LogLine)
        {
            int index;
            int index1;
            index1 = str_LogLine.IndexOf("#");
            if (index1 <= -1)
                return "";
            str_LogLine = str_LogLine.Substring(index1);
            index = str_LogLine.IndexOf("<{");
            if (index > -1)
                return str_LogLine.Substring(0, index + 1);
            return "";
        }
        /// <summary>
        /// 添加日志内容
        /// </summary>
        /// <param name="LogLine"></param>
        void AppendTo日志内容(string LogLine)
        {
            bool is_logInfo = false;
            int index;
            int index1;
            string str;
            string str_日志时间;
            string str_功能;
            string str_行为;
            string str_结束;
            string str_结果;

            index1 = LogLine.IndexOf("#");
            if (index1 > -1)
            {
                LogLine = LogLine.Substring(index1);
                index = LogLine.IndexOf("<");
                if (index > -1)
                {
                    str_日志时间 = LogLine.Substring(0, index);
                    this.txt_日志内容.AppendText(str_日志时间 + "\r\n");
                    LogLine = LogLine.Substring(str_日志时间.Length);   //取出信息
                    is_logInfo = true;
                }
                index = LogLine.IndexOf("■□");
                if (index > -1)
                {
                    str_结果 = LogLine.Substring(0, index);
                    this.txt_日志内容.AppendText(str_结果 + "\r\n");
                    LogLine = LogLine.Substring(str_结果.Length); //取出信息
                    is_logInfo = true;
                }
                index = LogLine.IndexOf(">");
                if (index > -1)
                {
                    str_结束 = LogLine.Substring(0, index);
                    this.txt_日志内容.AppendText(str_结束 + "\r\n");
                    LogLine = LogLine.Substring(str_结束.Length);//取出信息
                    is_logInfo = true;
                }
            }

            index1 = LogLine.IndexOf("@bnnmm@");     //消息
            if (index1 > -1)
            {
                LogLine = LogLine.Substring(index1);
                index = LogLine.IndexOf("\r\n");
                if (index > -1)
                {
                    str_功能 = LogLine.Substring(0, index);
                    this.txt_日志内容.AppendText(str_功能 + "\r\n");
                    LogLine = LogLine.Substring(str_功能.Length);   //取出信息
                    is_logInfo = true;
                }
            }
            index1 = LogLine.IndexOf("@wnnpp@");     //功能名称
            if (index1 > -1)
            {
                LogLine = LogLine.Substring(index1);
                index = LogLine.IndexOf("\r\n");
                if (index > -1)
                {
                    str = LogLine.Substring(0, index);
                    this.txt_日志内容.AppendText(str + "\r\n");
                    LogLine = LogLine.Substring(str.Length);   //取出信息
                    is_logInfo = true;
                }
            }
            index1 = LogLine.IndexOf("@bnwww@");     //日志内容
            if (index1 > -1)
            {
                LogLine = LogLine.Substring(index1);
                index = LogLine.IndexOf("\r\n");
                if (index > -1)
                {
                    str_行为 = LogLine.Substring(0, index);
                    this.txt_日志内容.AppendText("    " + str_行为 + "\r\n");
                    LogLine = LogLine.Substring(str_行为.Length);   //取出信息
                    is_logInfo = true;
                }
            }

            if (is_logInfo)
            {
                AppendTo日志内容(LogLine);
            }
        }
        /// <summary>
        /// Expects an entry shaped "YYYY-MM (…)". Characters 0–3 and 5–6 are joined and ".log" is
        /// added, so an entry shorter than seven characters throws.
        /// </summary>
        string getLogName(string str_date)
        {
            string str = "";
            str = str_date.Substring(0, 4);
            str = str   + str_date.Substring(5, 2);
            str = str + ".log";
            return str;
        }
        /// <summary>
        /// Requires a selection and an explicit Yes. The default button is No, so pressing Enter
        /// cancels.
        /// </summary>
        private void btn_删除日志_Click(object sender, EventArgs e)
        {
            if (lst_日志列表.SelectedIndex < 0)
            {
                MessageBox.Show("请先选择要删除的日志");
                return;
            }
            if (MessageBox.Show("删除后不能恢复，确定要删除？", "删除日志", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            string str_去文件名;
            string str_filePath;
            str_去文件名 = lst_日志列表.Items[lst_日志列表.SelectedIndex].ToString();
            str_去文件名 = getLogName(str_去文件名);
            str_filePath = global_Set.save_log_Path + str_去文件名;
            // The entry is removed from the list only when the file existed and was deleted. If
            // the file is already missing, the entry stays.
            if(File.Exists(str_filePath))
            {
                txt_日志内容.Clear();
                File.Delete(str_filePath);
                lst_日志列表.Items.RemoveAt(lst_日志列表.SelectedIndex);
            }
        }
        /// <summary>
        /// Entered again whenever the selection changes during a read, including from DoEvents in
        /// show_日志. Restoring the saved index re-raises nothing once the index is unchanged, so
        /// this does not recurse.
        /// </summary>
        private void lst_日志列表_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!is_切换日志文件)
            {
                lst_日志列表.SelectedIndex = int_当前日志索引;
                return;
            }
            // The flag is lowered before reading and raised after it. Because show_日志 has no
            // try/finally, an exception while reading leaves the flag false and the stop button
            // visible.
            is_切换日志文件 = false;
            int_当前日志索引 = lst_日志列表.SelectedIndex;
            this.btn_停止.Visible = true;
            this.is_停止 = false;
            show_日志();
            is_切换日志文件 = true;
            this.btn_停止.Visible = false;
        }
        /// <summary>
        /// Only sets the flag; show_日志 notices it on its next line and stops.
        /// </summary>
        private void btn_停止_Click(object sender, EventArgs e)
        {
            this.is_停止 = true;
        }
    }
}
