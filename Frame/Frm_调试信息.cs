/*
 * Shows the SQL statements held in SaveLog.listSql, listTime and listStack in a read-only grid,
 * newest first, so the user can inspect, copy and re-run them. Load and the 刷新 button build the
 * rows with refresh_Dgv and addRow, label repeats with find重复, band rows by second with
 * SetDgvColor and rewrite the time cells with Set_时间. Selecting a cell copies that row's hidden
 * sql and 跟踪 values into txt_Sql and txt_跟踪信息. The Executesql button stays hidden until a lone
 * Ctrl key press, tracked by ProcessCmdKey, is followed by a right double-click in panel1's
 * corner. Once shown, it sends the text through base_db.dbFunction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame.Database;

namespace Frame
{
    /// <summary>
    /// Of the seven grid columns only 显示时间 and 表名称 are visible. 序号, 时间, 重复组, sql and 跟踪 are hidden
    /// and serve as per-row storage that the other methods read and rewrite.
    /// </summary>
    public class Frm_调试信息 : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Copy;
        private System.Windows.Forms.Label lb_Caption;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.DataGridView dgv_Time;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Editable, so btn_Copy and btn_Executesql use whatever it holds now, which may have been
        /// changed by hand after refresh_SQL_Text filled it.
        /// </summary>
        private System.Windows.Forms.TextBox txt_Sql;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.TextBox txt_跟踪信息;
        private System.Windows.Forms.Button btn_刷新;
        private System.Windows.Forms.Button btn_刷重复;
        private System.Windows.Forms.Button btn_Executesql;
        private System.Windows.Forms.DataGridView dgv_QueryResult;
        private System.Windows.Forms.TabControl tab_执行结果;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 显示时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 重复组;
        private System.Windows.Forms.DataGridViewTextBoxColumn 表名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn sql;
        private System.Windows.Forms.DataGridViewTextBoxColumn 跟踪;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btn_调试信息;
        private System.Windows.Forms.Button btn_复制类名;

        /// <summary>
        /// Text is set after InitializeComponent, which assigns its own default Text. btn_复制类名
        /// later takes the class name from this caption.
        /// </summary>
        public Frm_调试信息(string caption)
        {
            this.InitializeComponent();

            this.Text = caption;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The order matters. find重复 reads 重复组 and 序号, SetDgvColor casts 时间 to DateTime, and Set_时间
        /// then overwrites 时间 with a string, so Set_时间 must run last.
        /// </summary>
        private void Frm_调试信息_Load(object sender, EventArgs e)
        {
            this.refresh_Dgv();

            // Only the first 50 rows, the newest statements, are checked for duplicates.
            this.find重复(50);

            this.SetDgvColor();

            this.Set_时间();

            this.refresh_SQL_Text();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void btn_Copy_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText throws on an empty string, and this check avoids that.
            if (this.txt_Sql.Text.Length < 1) return;

            Clipboard.SetText(this.txt_Sql.Text);
        }

        #region //=========【显示方法】=========================================
        /// <summary>
        /// 刷新
        /// </summary>
        private void refresh_Dgv()
        {
            // If the log is empty the grid is left as it was, not cleared.
            int c = SaveLog.listSql.Count;

            if (c < 1) return;

            // Clearing first means a refresh rebuilds every row from the log, so groups, colours
            // and time strings from earlier passes are dropped.
            this.dgv_Time.Rows.Clear();

            // This walks the log backwards, so row 0 is the newest statement. 序号 keeps the
            // original log index, so row order and 序号 run in opposite directions.
            for (int i = c - 1; i >= 0; i--)
            {
                // listTime and listStack are read with indices taken from listSql.Count, so each
                // must hold at least as many entries as listSql, in matching order.
                this.addRow(i, (DateTime)SaveLog.listTime[i], SaveLog.listSql[i].ToString(), SaveLog.listStack[i].ToString());
            }
        }

        private void addRow(int i序号, DateTime dt时间, string sql, string stack)
        {
            // This is read before Rows.Add. Because AllowUserToAddRows is false there is no
            // placeholder row, so c is the index of the row added below.
            int c = this.dgv_Time.Rows.Count;

            // The original text is kept for display and copying, and the lower-cased copy is used
            // only to classify the statement.
            string sql原文 = sql;

            sql = sql.ToLower();

            string s = "";

            // The length check is on the trimmed text, so six characters are always available
            // below. Only the first six characters after trimming decide the statement
            // kind.
            if (sql.Trim().Length >= 6)
                s = sql.Trim().Substring(0, 6);

            this.dgv_Time.Rows.Add();

            this.dgv_Time.Rows[c].Cells["序号"].Value = i序号;
            this.dgv_Time.Rows[c].Cells["时间"].Value = dt时间;
            this.dgv_Time.Rows[c].Cells["显示时间"].Value = dt时间.ToString("HH:mm:ss.fff");

            int k;
            int m = 0;

            // s holds at most six characters, so at most one of the three keyword branches can
            // match. Other statements, such as delete, keep the default colour and leave 表名称
            // empty.
            if (s.Contains("select"))
            {
                this.dgv_Time.Rows[c].DefaultCellStyle.ForeColor = Color.Red;
                this.dgv_Time.Rows[c].DefaultCellStyle.SelectionForeColor = Color.Red;

                // The "table" cell is whatever lies between the first space after "select" and the
                // first "from". For example, "select * from t" gives k=7 and m=9, so the cell
                // shows "* ".
                k = sql.IndexOf(" ", sql.IndexOf("select")) + 1;
                m = sql.IndexOf("from", 0);

                if (m >= k)
                    this.dgv_Time.Rows[c].Cells["表名称"].Value = sql.Substring(k, m - k);
            }

            if (s.Contains("update"))
            {
                this.dgv_Time.Rows[c].DefaultCellStyle.ForeColor = Color.Blue;
                this.dgv_Time.Rows[c].DefaultCellStyle.SelectionForeColor = Color.Blue;

                // For "update t set x=1", k=7 and m=8, so the cell shows "t".
                k = sql.IndexOf(" ", sql.IndexOf("update")) + 1;
                m = sql.IndexOf(" set ");

                if (m >= k)
                    this.dgv_Time.Rows[c].Cells["表名称"].Value = sql.Substring(k, m - k);
            }

            if (s.Contains("insert"))
            {
                this.dgv_Time.Rows[c].DefaultCellStyle.ForeColor = Color.Green;
                this.dgv_Time.Rows[c].DefaultCellStyle.SelectionForeColor = Color.Green;

                // This assumes the text starts with exactly "insert into ", which is 12
                // characters. For "insert into t values(1)", m=13 and the cell shows "t".
                k = "insert into ".Length;
                // The guard keeps IndexOf from getting a start index past the end of the text,
                // which would throw. In that case m stays -1 and no table name is written.
                m = k <= sql.Length ? sql.IndexOf(" ", k) : -1;

                if (m >= k)
                    this.dgv_Time.Rows[c].Cells["表名称"].Value = sql.Substring(k, m - k);
            }

            // The untouched sql原文 is stored, so find重复 compares and refresh_SQL_Text shows the
            // text in its original case.
            this.dgv_Time.Rows[c].Cells["sql"].Value = sql原文;
            this.dgv_Time.Rows[c].Cells["跟踪"].Value = stack;
        }

        private void dgv_Time_CurrentCellChanged(object sender, EventArgs e)
        {
            // If this fires after addRow has added a row but before its sql and 跟踪 cells are set,
            // the null checks in refresh_SQL_Text make the call do nothing.
            this.refresh_SQL_Text();
        }

        private void refresh_SQL_Text()
        {
            if (this.dgv_Time.CurrentRow == null) return;

            if (this.dgv_Time.CurrentRow.Cells["sql"].Value == null) return;

            if (this.dgv_Time.CurrentRow.Cells["跟踪"].Value == null) return;


            this.txt_Sql.Text = (this.dgv_Time.CurrentRow.Cells["sql"].Value).ToString();
            this.txt_跟踪信息.Text = (this.dgv_Time.CurrentRow.Cells["跟踪"].Value).ToString();
        }

        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Repeats the load sequence without refresh_SQL_Text, so the text boxes change only
            // through dgv_Time_CurrentCellChanged.
            this.refresh_Dgv();
            this.find重复(50);
            this.SetDgvColor();
            this.Set_时间();
        }

        private void btn_刷重复_Click(object sender, EventArgs e)
        {
            // Only rows up to and including the current one are scanned. Without a current row nothing is done.
            if (this.dgv_Time.CurrentRow == null) return;

            // With the current row at index 3, start_or is 4 and rows 0 to 3 are compared.
            int start_or = this.dgv_Time.CurrentRow.Index + 1;

            for (int j = 0; j < this.dgv_Time.Rows.Count; j++)
            {
                // Group cells are reset to "" rather than null. Set_时间 treats "" as grouped and
                // appends " - " to the shown time.
                this.dgv_Time.Rows[j].Cells["重复组"].Value = "";
            }

            // Every group cell was reset to "" just above, so the skip test in find重复 treats no
            // row as labelled and the scan starts from scratch.
            this.find重复(start_or);
        }

        /// <summary>
        /// Compares every pair among the first stop_index rows, so it is O(n²). Each duplicate set
        /// is labelled with the 序号 of the first row in that set. Rows that already have a label are
        /// skipped as the outer row, but they can still be relabelled when they come up as the
        /// inner match.
        /// </summary>
        private void find重复(int stop_index)
        {
            int start_index = this.dgv_Time.Rows.Count;

            // Clamping lets callers pass a fixed limit such as 50 without checking the row count.
            // With fewer rows, every row is scanned.
            if (stop_index > start_index)
                stop_index = start_index;

            for (int now = 0; now < stop_index; now++)
            {
                if (this.dgv_Time.Rows[now].Cells["重复组"].Value != null &&
                    this.dgv_Time.Rows[now].Cells["重复组"].Value.ToString().Length > 0)
                {
                    continue;
                }

                for (int next = 0; next < stop_index; next++)
                {
                    if (now == next)
                    {
                        continue;
                    }

                    // Both cells must be non-null. addRow always fills sql.
                    if (this.dgv_Time.Rows[now].Cells["sql"].Value.ToString() == this.dgv_Time.Rows[next].Cells["sql"].Value.ToString())
                    {
                        // Take rows with 序号 9, 8 and 7 where 9 and 7 hold the same text. now=0
                        // matches next=2 and both get "9". When now reaches row 2 it is skipped
                        // because it is already labelled.
                        this.dgv_Time.Rows[now].Cells["重复组"].Value = this.dgv_Time.Rows[now].Cells["序号"].Value.ToString();
                        this.dgv_Time.Rows[next].Cells["重复组"].Value = this.dgv_Time.Rows[now].Cells["序号"].Value.ToString();
                    }
                }
            }
        }
        #endregion

        private void btn_Executesql_Click(object sender, EventArgs e)
        {
            if (this.txt_Sql.Text.Length < 1)
            {
                return;
            }

            string sql = this.txt_Sql.Text.Trim();

            // A selection of two or more characters is run instead of the whole text.
            if (this.txt_Sql.SelectedText.Length > 1)
            {
                sql = this.txt_Sql.SelectedText.Trim();
            }


            try
            {
                // Only statements starting with "select" go to the result grid, and only the first
                // table of the result is shown. Everything else is executed, and failures come
                // back as exceptions shown in the catch below.
                if (sql.ToLower().StartsWith("select"))
                {
                    // Switches to the 执行结果 page, which holds dgv_QueryResult, before the query
                    // runs.
                    this.tab_执行结果.SelectedIndex = 1;

                    DataSet ds = base_db.dbFunction.GetDataSet_NoSendMessage(sql);

                    // A null DataSet clears the result grid instead of leaving the previous result
                    // in place.
                    if (ds == null)
                        this.dgv_QueryResult.DataSource = null;
                    else
                        this.dgv_QueryResult.DataSource = ds.Tables[0];
                }
                else
                {
                    // The success message appears only when this call returns without throwing.
                    base_db.dbFunction.ExecuteSQL_throw(sql);

                    MessageBox.Show("执行成功");
                }               
            }
            catch (Exception ex)
            {
                // Only the exception message is shown to the user.
                MessageBox.Show(ex.Message);
            }
        }

        private void SetDgvColor()
        {
            // Without this check, the Rows[0] read below would fail on an empty grid.
            if (this.dgv_Time.RowCount <= 0) return;

            Color sqlColor = Color.White;

            // Background bands alternate between Silver and White. A row keeps the band colour
            // while its seconds field equals that of the row that started the band. Only
            // DateTime.Second is compared; minutes and hours are ignored.
            DateTime dt = (DateTime)this.dgv_Time.Rows[0].Cells["时间"].Value;
            for (int i = 0; i <= this.dgv_Time.RowCount - 1; i++)
            {
                DateTime dt行 = (DateTime)this.dgv_Time.Rows[i].Cells["时间"].Value;

                // With rows at seconds 5, 5, 4, 4, rows 0 and 1 stay White, the starting colour.
                // Row 2 differs from 5 and turns Silver. Row 3 matches the new reference second 4
                // and stays Silver.
                if (dt.Second - dt行.Second >= 1 ||
                    dt.Second - dt行.Second < 0)
                {
                    if (sqlColor == Color.White)
                    {
                        this.dgv_Time.Rows[i].DefaultCellStyle.BackColor = Color.Silver;
                    }
                    else
                    {
                        this.dgv_Time.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    }

                    dt = (DateTime)this.dgv_Time.Rows[i].Cells["时间"].Value;

                    sqlColor = this.dgv_Time.Rows[i].DefaultCellStyle.BackColor;
                    continue;
                }

                this.dgv_Time.Rows[i].DefaultCellStyle.BackColor = sqlColor;
            }
        }

        private void Set_时间()
        {
            int index = 0;
            string s;
            
            while (index <= this.dgv_Time.RowCount - 1)
            {
                // This cast requires 时间 to still hold a DateTime, which is why refresh_Dgv must
                // rebuild the rows before this runs again.
                DateTime dt = (DateTime)this.dgv_Time.Rows[index].Cells["时间"].Value;

                // ToLongTimeString follows the current culture, so the text written into 时间
                // depends on the machine's settings.
                s = dt.ToLongTimeString();

                // Rows with no group get 时间 replaced by a long-time string. Grouped rows instead
                // get " - <group>" appended to 显示时间.
                if (this.dgv_Time.Rows[index].Cells["重复组"].Value == null)
                {
                    this.dgv_Time.Rows[index].Cells["时间"].Value = s;
                    index++;
                    continue;
                }

                // For 显示时间 "10:15:30.123" in group "9", the cell becomes "10:15:30.123 - 9".
                this.dgv_Time.Rows[index].Cells["显示时间"].Value = this.dgv_Time.Rows[index].Cells["显示时间"].Value.ToString() + " - " + this.dgv_Time.Rows[index].Cells["重复组"].Value.ToString();
                // Each grouped row's new text is also written to the console output.
                Console.WriteLine(this.dgv_Time.Rows[index].Cells["显示时间"].Value.ToString());

                index++;
            }
        }

        private void btn_调试信息_Click(object sender, EventArgs e)
        {
            FrmD_Dialog frm = new FrmD_Dialog();
            frm.str_msg= SaveLog._debugMsg;

            // Both this form and the dialog are top-most windows. ShowDialog blocks here until the
            // dialog closes.
            frm.TopMost = true;

            frm.ShowDialog();
        }

        /// <summary>
        /// 复制类名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制类名_Click(object sender, EventArgs e)
        {
            // Takes the text after the last '.' in the window caption. If there is no dot, the
            // whole caption is copied.
            string s = this.Text.Substring(this.Text.LastIndexOf(".") + 1);

            // For the caption "Frame.Frm_X", LastIndexOf gives 5 and s is "Frm_X".
            Clipboard.SetDataObject(s);
            MessageBox.Show("类名 " + s + " 已复制");
        }


        /// <summary>
        /// Written by ProcessCmdKey and read by panel1_MouseDoubleClick, and it is the only link
        /// between the two.
        /// </summary>
        public bool _is_ctrl;

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The flag is true only when the key just processed was Ctrl on its own. Any later key
            // clears it. Returning false lets every key continue through normal processing.
            this._is_ctrl = false;

            Keys key = keyData;

            // Ctrl pressed alone arrives as the ControlKey code combined with the Control
            // modifier. Ctrl plus another key does not match.
            if (key == (Keys.ControlKey | Keys.Control))
            {
                this._is_ctrl = true;
            }

            return false;
        }

        /// <summary>
        /// The Executesql button appears only after a right-button double-click inside the top-left
        /// 10×10 pixels of panel1, and only if Ctrl was the last key pressed.
        /// </summary>
        private void panel1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;

            if (e.X >= 10) return;

            if (e.Y >= 10) return;

            // The flag is not cleared here, so the double-click can be repeated until another key
            // is pressed.
            if (!this._is_ctrl) return;


            this.btn_Executesql.Visible = true;
                
        }

        private void Frm_调试信息_Shown(object sender, EventArgs e)
        {
            // The button is hidden each time the form is shown, whatever the designer set.
            this.btn_Executesql.Visible = false;
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Lays out panel1 as a top bar of buttons and panel2 on the left with dgv_Time above the
        /// 调试信息 button. panel3 fills the rest with txt_Sql above a splitter and the 执行结果 tab
        /// control. The form is TopMost and hidden from the taskbar. btn_Close and btn_Executesql
        /// both carry DialogResult.Cancel, which closes the form on click if it was opened with
        /// ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_复制类名 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Executesql = new System.Windows.Forms.Button();
            this.btn_刷重复 = new System.Windows.Forms.Button();
            this.btn_刷新 = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.dgv_Time = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重复组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sql = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.跟踪 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_调试信息 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_Sql = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tab_执行结果 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_跟踪信息 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_QueryResult = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_执行结果.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_复制类名);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Executesql);
            this.panel1.Controls.Add(this.btn_刷重复);
            this.panel1.Controls.Add(this.btn_刷新);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Controls.Add(this.lb_Caption);
            this.panel1.Controls.Add(this.btn_Copy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 31);
            this.panel1.TabIndex = 4;
            this.panel1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseDoubleClick);
            // 
            // btn_复制类名
            // 
            this.btn_复制类名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制类名.Location = new System.Drawing.Point(331, 5);
            this.btn_复制类名.Name = "btn_复制类名";
            this.btn_复制类名.Size = new System.Drawing.Size(75, 23);
            this.btn_复制类名.TabIndex = 12;
            this.btn_复制类名.Text = "复制类名";
            this.btn_复制类名.UseVisualStyleBackColor = true;
            this.btn_复制类名.Click += new System.EventHandler(this.btn_复制类名_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "label1";
            // 
            // btn_Executesql
            // 
            this.btn_Executesql.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Executesql.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Executesql.Location = new System.Drawing.Point(517, 5);
            this.btn_Executesql.Name = "btn_Executesql";
            this.btn_Executesql.Size = new System.Drawing.Size(77, 23);
            this.btn_Executesql.TabIndex = 8;
            this.btn_Executesql.Text = "Executesql";
            this.btn_Executesql.UseVisualStyleBackColor = true;
            this.btn_Executesql.Click += new System.EventHandler(this.btn_Executesql_Click);
            // 
            // btn_刷重复
            // 
            this.btn_刷重复.Location = new System.Drawing.Point(93, 5);
            this.btn_刷重复.Name = "btn_刷重复";
            this.btn_刷重复.Size = new System.Drawing.Size(75, 23);
            this.btn_刷重复.TabIndex = 7;
            this.btn_刷重复.Text = "刷重复";
            this.btn_刷重复.UseVisualStyleBackColor = true;
            this.btn_刷重复.Click += new System.EventHandler(this.btn_刷重复_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(12, 5);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(75, 23);
            this.btn_刷新.TabIndex = 6;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.UseVisualStyleBackColor = true;
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(681, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(77, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "Close";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Location = new System.Drawing.Point(183, 10);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(53, 12);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "Caption";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Copy.Location = new System.Drawing.Point(600, 5);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 0;
            this.btn_Copy.Text = "Copy";
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // dgv_Time
            // 
            this.dgv_Time.AllowUserToAddRows = false;
            this.dgv_Time.AllowUserToDeleteRows = false;
            this.dgv_Time.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Time.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.时间,
            this.显示时间,
            this.重复组,
            this.表名称,
            this.sql,
            this.跟踪});
            this.dgv_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Time.Location = new System.Drawing.Point(0, 0);
            this.dgv_Time.MultiSelect = false;
            this.dgv_Time.Name = "dgv_Time";
            this.dgv_Time.ReadOnly = true;
            this.dgv_Time.RowHeadersVisible = false;
            this.dgv_Time.RowHeadersWidth = 4;
            this.dgv_Time.RowTemplate.Height = 23;
            this.dgv_Time.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Time.Size = new System.Drawing.Size(236, 306);
            this.dgv_Time.TabIndex = 6;
            this.dgv_Time.CurrentCellChanged += new System.EventHandler(this.dgv_Time_CurrentCellChanged);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Visible = false;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            this.时间.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.时间.Visible = false;
            this.时间.Width = 90;
            // 
            // 显示时间
            // 
            this.显示时间.DataPropertyName = "显示时间";
            this.显示时间.HeaderText = "时间";
            this.显示时间.Name = "显示时间";
            this.显示时间.ReadOnly = true;
            this.显示时间.Width = 115;
            // 
            // 重复组
            // 
            this.重复组.DataPropertyName = "重复组";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.重复组.DefaultCellStyle = dataGridViewCellStyle1;
            this.重复组.HeaderText = "时间";
            this.重复组.Name = "重复组";
            this.重复组.ReadOnly = true;
            this.重复组.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.重复组.Visible = false;
            this.重复组.Width = 90;
            // 
            // 表名称
            // 
            this.表名称.DataPropertyName = "表名称";
            this.表名称.HeaderText = "表名称";
            this.表名称.Name = "表名称";
            this.表名称.ReadOnly = true;
            // 
            // sql
            // 
            this.sql.DataPropertyName = "sql";
            this.sql.HeaderText = "sql";
            this.sql.Name = "sql";
            this.sql.ReadOnly = true;
            this.sql.Visible = false;
            // 
            // 跟踪
            // 
            this.跟踪.DataPropertyName = "跟踪";
            this.跟踪.HeaderText = "跟踪";
            this.跟踪.Name = "跟踪";
            this.跟踪.ReadOnly = true;
            this.跟踪.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_Time);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 338);
            this.panel2.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_调试信息);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 306);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 32);
            this.panel4.TabIndex = 7;
            // 
            // btn_调试信息
            // 
            this.btn_调试信息.Location = new System.Drawing.Point(12, 5);
            this.btn_调试信息.Name = "btn_调试信息";
            this.btn_调试信息.Size = new System.Drawing.Size(84, 23);
            this.btn_调试信息.TabIndex = 8;
            this.btn_调试信息.Text = "调试信息";
            this.btn_调试信息.UseVisualStyleBackColor = true;
            this.btn_调试信息.Click += new System.EventHandler(this.btn_调试信息_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_Sql);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.tab_执行结果);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(236, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(534, 338);
            this.panel3.TabIndex = 9;
            // 
            // txt_Sql
            // 
            this.txt_Sql.AcceptsReturn = true;
            this.txt_Sql.AcceptsTab = true;
            this.txt_Sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sql.HideSelection = false;
            this.txt_Sql.Location = new System.Drawing.Point(0, 0);
            this.txt_Sql.Multiline = true;
            this.txt_Sql.Name = "txt_Sql";
            this.txt_Sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Sql.Size = new System.Drawing.Size(534, 194);
            this.txt_Sql.TabIndex = 8;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 194);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(534, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // tab_执行结果
            // 
            this.tab_执行结果.Controls.Add(this.tabPage1);
            this.tab_执行结果.Controls.Add(this.tabPage2);
            this.tab_执行结果.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab_执行结果.Location = new System.Drawing.Point(0, 204);
            this.tab_执行结果.Name = "tab_执行结果";
            this.tab_执行结果.SelectedIndex = 0;
            this.tab_执行结果.Size = new System.Drawing.Size(534, 134);
            this.tab_执行结果.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_跟踪信息);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 108);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "跟踪信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_跟踪信息
            // 
            this.txt_跟踪信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_跟踪信息.Location = new System.Drawing.Point(3, 3);
            this.txt_跟踪信息.Multiline = true;
            this.txt_跟踪信息.Name = "txt_跟踪信息";
            this.txt_跟踪信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_跟踪信息.Size = new System.Drawing.Size(520, 102);
            this.txt_跟踪信息.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_QueryResult);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 108);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "执行结果";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_QueryResult
            // 
            this.dgv_QueryResult.AllowUserToAddRows = false;
            this.dgv_QueryResult.AllowUserToDeleteRows = false;
            this.dgv_QueryResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_QueryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_QueryResult.Location = new System.Drawing.Point(3, 3);
            this.dgv_QueryResult.Name = "dgv_QueryResult";
            this.dgv_QueryResult.ReadOnly = true;
            this.dgv_QueryResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgv_QueryResult.RowTemplate.Height = 23;
            this.dgv_QueryResult.Size = new System.Drawing.Size(520, 103);
            this.dgv_QueryResult.TabIndex = 9;
            // 
            // Frm_调试信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 369);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            this.ShowInTaskbar = false;
            this.Text = "Frm_调试信息";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_调试信息_Load);
            this.Shown += new System.EventHandler(this.Frm_调试信息_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tab_执行结果.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
