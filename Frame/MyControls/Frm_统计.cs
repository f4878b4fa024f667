/*
 * Builds a statistics-setup dialog over a DataGridView supplied by the caller. On load it reads
 * the grid's columns to fill two checked lists: numeric columns that can be totalled, and every
 * visible column as a grouping condition. It also copies every grid row as text into a private
 * DataTable. On OK it gathers the checked names from each list into string arrays. It then hands
 * those arrays and the table to Frm_统计结果, which is shown modally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;



namespace Frame.MyControls
{
    /// <summary>
    /// Dialog that copies dgv_Main into a string-only DataTable and passes the checked column names
    /// to Frm_统计结果. dgv_Main must be assigned before the form loads.
    /// </summary>
    public class Frm_统计 : FrmBaseDialog
    {
        public Frm_统计()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Source grid set by the caller; when it is null, Load returns early, both lists stay
        /// empty and OK only shows the prompt.
        /// </summary>
        public DataGridView dgv_Main;
        /// <summary>
        /// Filled once in Load, then handed by reference to the result form, so that form reads
        /// this same instance.
        /// </summary>
        private DataTable dt = new DataTable();

        private void Frm_统计_Load(object sender, EventArgs e)
        {
            if (dgv_Main == null)
            {
                return;
            }
            for (int i = 0; i < dgv_Main.Columns.Count; i++)
            {
                string name = dgv_Main.Columns[i].HeaderText;
                // If any other header contains this header text, the column's Name is used
                // instead, so a header "Qty" beside "Qty Total" lists as its Name. This keeps list
                // entries and table columns distinct.
                for (int j = 0; j < dgv_Main.Columns.Count; j++)
                {
                    // Once name has switched to the column's Name, later passes compare that Name
                    // against other headers. With headers "Qty" and "Qty Total", column 0 matches
                    // at j=1, so column 0 is listed under its Name.
                    if (j != i && dgv_Main.Columns[j].HeaderText.Contains(name))
                    {
                        name = dgv_Main.Columns[i].Name;
                    }
                }
                if (dgv_Main.Columns[i].Visible)
                {
                    // Only int, decimal and Single columns can be totalled. Other numeric types
                    // such as double are not offered.
                    if (dgv_Main.Columns[i].ValueType == typeof(int) || dgv_Main.Columns[i].ValueType == typeof(decimal) || dgv_Main.Columns[i].ValueType == typeof(Single))
                    {
                        this.clst_统计项目.Items.Add(name, false);
                    }
                    this.clst_统计条件.Items.Add(name, false);
                }
                // Every column, hidden ones too, gets a table column, so the table's column j
                // lines up with grid column j in the copy below.
                this.dt.Columns.Add(name);
            }
            // Rows.Count also counts the grid's new-row placeholder when one is shown; its null
            // cells become empty strings.
            for (int i = 0; i < this.dgv_Main.Rows.Count; i++)
            {
                DataRow row = this.dt.NewRow();
                for (int j = 0; j < this.dt.Columns.Count; j++)
                {
                    try
                    {
                        // A null cell throws on ToString and is stored as an empty string. All
                        // values are copied as text.
                        row[this.dt.Columns[j].ColumnName] = this.dgv_Main.Rows[i].Cells[this.dgv_Main.Columns[j].Name].Value.ToString();
                    }
                    catch
                    {
                        row[this.dt.Columns[j].ColumnName] = "";
                    }
                }
                this.dt.Rows.Add(row);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Each list's checked texts are joined with commas in list order, for example "A,B".
            // They are later split back on commas into arrays.
            string colName = "";
            string condition = "";
            for (int i = 0; i < this.clst_统计项目.Items.Count; i++)
            {
                string vsColRowStr = this.clst_统计项目.Items[i].ToString();
                // Matching by text means two items with the same text are both taken if either is
                // checked.
                if (this.clst_统计项目.CheckedItems.Contains(vsColRowStr))
                {
                    if (colName == "")
                    {
                        colName = colName + vsColRowStr;
                    }
                    else
                    {
                        colName = colName + "," + vsColRowStr;
                    }
                }
            }
            for (int i = 0; i < this.clst_统计条件.Items.Count; i++)
            {
                string vsColRowStr = this.clst_统计条件.Items[i].ToString();
                if (this.clst_统计条件.CheckedItems.Contains(vsColRowStr))
                {
                    if (condition == "")
                    {
                        condition = condition + vsColRowStr;
                    }
                    else
                    {
                        condition = condition + "," + vsColRowStr;
                    }
                }
            }
            // This is checked after the joins, so nothing opens unless both lists have at least
            // one checked item.
            if (this.clst_统计条件.CheckedItems.Count == 0 || this.clst_统计项目.CheckedItems.Count == 0)
            {
                MessageBox.Show("请选择统计内容！");
                return;
            }
            string[] strArray = colName.Split(new char[] { ',' });
            string[] strArray2 = condition.Split(new char[] { ',' });
            Frm_统计结果 frm = new Frm_统计结果();
            frm._dt_源 = this.dt;
            frm._str_统计条件 = strArray2;
            frm._str_统计项目 = strArray;
            // Blocks until the result form closes; this dialog then stays open, so the user can
            // choose again over the same table.
            frm.ShowDialog();
        }

        /// <summary>
        /// components is disposed only when it is non-null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the two checked lists side by side, each 291×364. The left list is anchored to
        /// the left edge and the right list to the right edge, and both stretch vertically when the
        /// sizable form is resized.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.clst_统计条件 = new System.Windows.Forms.CheckedListBox();
            this.clst_统计项目 = new System.Windows.Forms.CheckedListBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 401);
            this.panel_Bottom.Size = new System.Drawing.Size(679, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(438, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(679, 40);
            this.lb_Caption.Text = "统计";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(582, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(679, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.clst_统计项目);
            this.panel_Main.Controls.Add(this.clst_统计条件);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(679, 445);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_统计条件, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_统计项目, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "统计项目";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(373, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 7;
            this.label2.Text = "统计条件";
            // 
            // clst_统计条件
            // 
            this.clst_统计条件.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.clst_统计条件.CheckOnClick = true;
            this.clst_统计条件.FormattingEnabled = true;
            this.clst_统计条件.Location = new System.Drawing.Point(26, 23);
            this.clst_统计条件.Name = "clst_统计条件";
            this.clst_统计条件.Size = new System.Drawing.Size(291, 364);
            this.clst_统计条件.TabIndex = 8;
            // 
            // clst_统计项目
            // 
            this.clst_统计项目.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.clst_统计项目.CheckOnClick = true;
            this.clst_统计项目.FormattingEnabled = true;
            this.clst_统计项目.Location = new System.Drawing.Point(367, 23);
            this.clst_统计项目.Name = "clst_统计项目";
            this.clst_统计项目.Size = new System.Drawing.Size(291, 364);
            this.clst_统计项目.TabIndex = 9;
            // 
            // Frm_统计
            // 
            this.ClientSize = new System.Drawing.Size(679, 485);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "Frm_统计";
            this.Text = "统计";
            this.Load += new System.EventHandler(this.Frm_统计_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        private IContainer components;


        private Label label2;
        private Label label1;
        private CheckedListBox clst_统计项目;
        private CheckedListBox clst_统计条件;
    }
}
