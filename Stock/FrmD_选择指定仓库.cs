/*
 * Shows every warehouse in a grid, lets the user tick rows and change their order, and on OK hands
 * the ticked warehouse ids back through the public 仓库List in grid order. Load fills the grid once
 * from the library query. The move buttons swap the current row with its neighbour and then
 * restore the current cell by name. OK reads the tick and hidden id columns of each row, and if
 * nothing is ticked it shows a message and stays open. Cancel closes without touching the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Stock
{
    public class FrmD_选择指定仓库 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The constructor sets this to an empty list, and btn_Ok_Click replaces it rather than
        /// adding to it, so after Cancel it still holds its earlier contents.
        /// </summary>
        public List<int> 仓库List;
        public FrmD_选择指定仓库()
        {
            InitializeComponent();

            仓库List = new List<int>();
        }

        private void FrmD_选择指定仓库_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            // The always-true condition "1=1" asks for all warehouses; a null result or null objs
            // leaves the grid with no rows.
            var os = Parameters.biz_Lib.Query_osByCond("1=1");

            if (os != null && os.objs != null)
            {
                // An empty result leaves the grid with no rows, and both move buttons then do
                // nothing.
                if (os.objs.Length == 0)
                {
                    return;
                }

                foreach (var o in os.objs)
                {
                    // Rows.Add returns the new row's index, which is used to fill its cells by
                    // column name; the hidden 仓库ID column carries the id that OK reads back.
                    int i = dgv_Main.Rows.Add();
                    dgv_Main.Rows[i].Cells["仓库"].Value = o.仓库名称;
                    dgv_Main.Rows[i].Cells["仓库ID"].Value = o.仓库ID;
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting None keeps the dialog open if the check below fails. The Ok button itself is
            // also set to None.
            this.DialogResult = DialogResult.None;

            // This local shadows the field, which is why the assignment below uses this. to write
            // the field.
            List<int> 仓库List = new List<int>();

            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // The tick column stores "1" and "0" as strings (TrueValue/FalseValue), so ticked
                // rows are found by converting the cell to 1.
                if (Frame.DataType.int_from_obj(row.Cells["选中"].Value) == 1)
                {
                    仓库List.Add(Frame.DataType.int_from_obj(row.Cells["仓库ID"].Value));
                }
            }

            if (仓库List.Count == 0)
            {
                MessageBox.Show("请选择要合并的仓库");
                return;
            }

            // The public list is replaced only when at least one row is ticked, and ids keep the
            // grid order set with the move buttons.
            this.仓库List = 仓库List;

            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btn_上移_Click(object sender, EventArgs e)
        {
            int index;
            DataGridViewRow row;
            DataGridViewRow prevRow;

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // The top row has no previous row to swap with, so nothing moves.
            if (dgv_Main.CurrentRow.Index == 0)
            {
                return;
            }

            // The index is read before the removals, because CurrentRow no longer points at this
            // row once it is removed.
            index = dgv_Main.CurrentRow.Index;
            row = dgv_Main.CurrentRow;
            prevRow = dgv_Main.Rows[index - 1];

            dgv_Main.Rows.Remove(row);
            dgv_Main.Rows.Remove(prevRow);

            // Both rows are taken out before either goes back in, so index - 1 and index are
            // counted from the list with both gone. For example, with rows A,B,C and B current
            // (index 1), removing B and A leaves C, then B goes to 0 and A goes to 1, giving
            // B,A,C.
            dgv_Main.Rows.Insert(index - 1, row);
            dgv_Main.Rows.Insert(index, prevRow);

            // Removing and inserting the row loses the current cell, so it is found again by name.
            // If two warehouses share a name, the last match wins.
            setSelectRow(row.Cells["仓库"].Value.ToString());
        }

        /// <summary>
        /// 设置表格的当前位置
        /// </summary>
        private void setSelectRow(string title)
        {
            if (dgv_Main.Rows.Count == 0)
                return;

            // The loop does not stop at a match. Setting CurrentCell also highlights the whole
            // row, because the grid uses full-row selection with MultiSelect off.
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                if (row.Cells["仓库"].Value.ToString() == title)
                    dgv_Main.CurrentCell = row.Cells["仓库"];
            }
        }

        private void btn_下移_Click(object sender, EventArgs e)
        {
            int index;
            DataGridViewRow row;
            DataGridViewRow nextRow;

            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            // The last row, at Count - 1, has no next row to swap with.
            if (dgv_Main.CurrentRow.Index == dgv_Main.Rows.Count - 1)
            {
                return;
            }

            index = dgv_Main.CurrentRow.Index;
            row = dgv_Main.CurrentRow;
            nextRow = dgv_Main.Rows[index + 1];

            dgv_Main.Rows.Remove(row);
            dgv_Main.Rows.Remove(nextRow);

            // Same remove-both-then-insert pattern as moving up: with A,B,C and B current (index
            // 1), C goes to 1 and B to 2, giving A,C,B.
            dgv_Main.Rows.Insert(index, nextRow);
            dgv_Main.Rows.Insert(index + 1, row);

            setSelectRow(row.Cells["仓库"].Value.ToString());
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            // 仓库List is left as it was, so callers can tell Cancel apart only through
            // DialogResult.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// This disposes the components container created in InitializeComponent, which chk_选中 was
        /// constructed with, before the base dialog disposes its own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_下移);
            this.panel_Main.Controls.Add(this.btn_上移);
            this.panel_Main.Controls.Add(this.chk_选中);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Size = new System.Drawing.Size(402, 333);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_选中, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_上移, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_下移, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // panel_Close
            // 
            this.panel_Close.Visible = false;
            this.panel_Close.Location = new System.Drawing.Point(312, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            this.lb_Caption.Text = "选择指定仓库";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 289);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.仓库ID,
            this.仓库});
            this.dgv_Main.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.Location = new System.Drawing.Point(8, 8);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(298, 275);
            this.dgv_Main.TabIndex = 34;
            // 
            // chk_选中
            // 
            this.chk_选中.AutoSize = true;
            this.chk_选中.dgv_ColumnName = "选中";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.Location = new System.Drawing.Point(45, 12);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(15, 14);
            this.chk_选中.TabIndex = 35;
            this.chk_选中.UseVisualStyleBackColor = true;
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_上移.Location = new System.Drawing.Point(312, 12);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(72, 28);
            this.btn_上移.TabIndex = 36;
            this.btn_上移.Text = "上&移";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btn_下移.Location = new System.Drawing.Point(312, 46);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(72, 28);
            this.btn_下移.TabIndex = 37;
            this.btn_下移.Text = "下&移";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库
            // 
            this.仓库.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.仓库.DataPropertyName = "仓库";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // FrmD_选择指定仓库
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(402, 373);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_选择指定仓库";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择指定仓库_Load);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DataGridViewX dgv_Main;
        private Frame.Check_All chk_选中;
        private ButtonX btn_上移;
        private ButtonX btn_下移;
        /// <summary>
        /// The tick column is read-only, with TrueValue "1" and FalseValue "0". chk_选中 is tied to
        /// it through dgv_ColumnName "选中" and dgv_Using, so renaming this column breaks both that
        /// link and the lookups in btn_Ok_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
    }
}
