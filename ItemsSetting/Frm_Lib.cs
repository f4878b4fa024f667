/*
 * Lists warehouses from biz_Lib.QueryAll in a read-only, single-row grid and lets the user add,
 * edit or delete one. Each action reads the hidden 仓库ID cell of the selected row. Where a dialog
 * needs the full record, it reloads it through biz_Lib.Query_oByID and hands it to FrmD_InputLib
 * with an operation string of "add" or "mod". Whenever a dialog closes with anything but Cancel,
 * or a delete succeeds, RefreshData clears the grid and refills it, so rows are never edited in
 * place. Deletes go through a usage check, a confirmation prompt and then biz_Lib.Delete, in that
 * order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Common;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// Warehouse list screen; rows are filled by hand from biz_Lib, and the add, edit and delete
    /// actions each open a dialog or prompt and then reload the grid.
    /// </summary>
    public class Frm_Lib : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewImageColumn 仓库图片;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        /// <summary>
        /// Object label inserted into the not-found and delete-confirmation messages; the
        /// constructor sets it to "o_Lib".
        /// </summary>
        private string _strObjectName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The rest of the form looks up cells by the column Name values set here (仓库ID, 仓库图片,
        /// 仓库名称, 已停用, 备注), so renaming a column breaks RefreshData and the button handlers. 仓库ID is
        /// hidden but still holds the key that every action reads.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle headerStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.仓库ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库图片 = new System.Windows.Forms.DataGridViewImageColumn();
            this.仓库名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.已停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(519, 0);
            this.panel_Close.Size = new System.Drawing.Size(123, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(115, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "仓库管理";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_删除);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_修改);
            this.panel_Main.Controls.Add(this.btn_新增);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_删除
            // 
            this.btn_删除.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除.Location = new System.Drawing.Point(526, 64);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(100, 23);
            this.btn_删除.TabIndex = 29;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改.Location = new System.Drawing.Point(526, 35);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(100, 23);
            this.btn_修改.TabIndex = 29;
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_新增
            // 
            this.btn_新增.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_新增.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新增.Location = new System.Drawing.Point(526, 6);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(100, 23);
            this.btn_新增.TabIndex = 29;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            headerStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = System.Drawing.SystemColors.Control;
            headerStyle.Font = new System.Drawing.Font("宋体", 10.5F);
            headerStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.仓库ID,
            this.仓库图片,
            this.仓库名称,
            this.已停用,
            this.备注});
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font("宋体", 10.5F);
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = cellStyle;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 50;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(500, 265);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // 仓库ID
            // 
            this.仓库ID.DataPropertyName = "仓库ID";
            this.仓库ID.HeaderText = "仓库ID";
            this.仓库ID.Name = "仓库ID";
            this.仓库ID.ReadOnly = true;
            this.仓库ID.Visible = false;
            // 
            // 仓库图片
            // 
            this.仓库图片.HeaderText = "仓库图片";
            this.仓库图片.Name = "仓库图片";
            this.仓库图片.ReadOnly = true;
            this.仓库图片.Width = 70;
            // 
            // 仓库名称
            // 
            this.仓库名称.DataPropertyName = "仓库名称";
            this.仓库名称.HeaderText = "仓库名称";
            this.仓库名称.Name = "仓库名称";
            this.仓库名称.ReadOnly = true;
            this.仓库名称.Width = 200;
            // 
            // 已停用
            // 
            this.已停用.DataPropertyName = "已停用";
            this.已停用.HeaderText = "已停用";
            this.已停用.Name = "已停用";
            this.已停用.ReadOnly = true;
            this.已停用.Width = 60;
            // 
            // 备注
            // 
            this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // Frm_Lib
            // 
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_Lib";
            this.Text = "仓库管理";
            this.Load += new System.EventHandler(this.FrmQ_Lib_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        public Frm_Lib()
        {
            _strObjectName = "o_Lib";
            InitializeComponent();
        }

        private void FrmQ_Lib_Load(object sender, EventArgs e)
        {
            // Turned off so that only the five designer columns exist; RefreshData adds rows one
            // by one rather than binding them.
            this.dgv_Main.AutoGenerateColumns = false;
            RefreshData();
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }
        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        /// <summary>
        /// With IsCopyNew true, the selected warehouse is loaded as a template, yet the dialog
        /// still opens in "add" mode, so the result is a new record. With false, no selection is
        /// needed.
        /// </summary>
        void Add(bool IsCopyNew)
        {
            // Stays null for a plain add, so the dialog opens empty; only a copy-add preloads the
            // selected warehouse.
            Parameters.o_Lib o = null;
            if (IsCopyNew)
            {
                // No rows or no selection ends the copy silently, without a message.
                if (dgv_Main.RowCount < 1) return;
                if (dgv_Main.SelectedRows.Count < 1) return;
                string stkid = this.dgv_Main.SelectedRows[0].Cells["仓库ID"].Value.ToString();
                o = Parameters.biz_Lib.Query_oByID(stkid);
                // A null result means the ID taken from the grid no longer yields a record; the
                // user is told and no dialog opens.
                if (o == null)
                {
                    MessageBox.Show("所选" + _strObjectName + "不存在！");
                    return;
                }
            }
            FrmD_InputLib window = new FrmD_InputLib();
            window._strOperatorType = "add";
            window._oLib = o;

            // Cancel leaves the grid as it was; any other result reloads it so the new row
            // appears.
            if (window.ShowDialog() == DialogResult.Cancel) return;
            RefreshData();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
        }
        /// <summary>
        /// Edits the selected warehouse. The dialog gets the freshly queried object rather than the
        /// grid's values, with operation "mod".
        /// </summary>
        void Modification()
        {
            if (dgv_Main.RowCount < 1) return;
            if (dgv_Main.SelectedRows.Count < 1) return;
            string stkid = this.dgv_Main.SelectedRows[0].Cells["仓库ID"].Value.ToString();
            Parameters.o_Lib o = Parameters.biz_Lib.Query_oByID(stkid);
            if (o == null)
            {
                MessageBox.Show("所选" + _strObjectName + "不存在！");
                return;
            }
            FrmD_InputLib window = new FrmD_InputLib();
            window._strOperatorType = "mod";
            window._oLib = o;
            if (window.ShowDialog() == DialogResult.Cancel) return;
            RefreshData();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.RowCount < 1) 
                return;
            if (dgv_Main.SelectedRows.Count < 1)
                return;
            string stkid = this.dgv_Main.SelectedRows[0].Cells["仓库ID"].Value.ToString();
            // The binding check runs before the confirmation prompt, so a warehouse still in use
            // is refused without asking; a non-empty string is the message to show.
            string t = Parameters.biz_Lib.is_删除仓库(Frame.DataType.strToInt(stkid));
            if (t != "")
            {
                MessageBox.Show(t);
                return;
            }
            // The grid is single-select with full-row selection, so SelectedRows[0] is the only
            // selected row.
            if (MessageBox.Show("请确认是否要删除" +_strObjectName+ ("(" + this.dgv_Main.SelectedRows[0].Cells["仓库名称"].Value.ToString() + ")"), "请查看！", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            // Delete can still fail after the check passed; the list is reloaded only on success.
            if (!Parameters.biz_Lib.Delete(stkid))
            {

                MessageBox.Show("删除失败！所选【仓库】已用于其他业务中，不能删除！ ");

            }
            else
            {

                RefreshData();

            }

        }
        private void RefreshData()
        {
            Parameters.os_Lib o = biz_Lib.QueryAll();
            // Cleared before the null checks so that an empty or failed query leaves an empty grid
            // instead of stale rows.
            dgv_Main.Rows.Clear();
            if (o == null) return;
            if (o.objs == null) return;
            if (o.objs.Length > 0)
            {
                dgv_Main.Rows.Clear();
            }
            else
            {
                return;
            }

            Parameters.o_Lib[] g = o.objs;
            int n;
            for (int i = 0; i < g.Length; i++)
            {
                Parameters.o_Lib x = g[i];
                // Rows.Add returns the new row's index n, which is used to fill its cells by
                // column name.
                n = dgv_Main.Rows.Add();
                // The picture cell holds whatever GetImageResource returns for the record's 图片编号.
                dgv_Main.Rows[n].Cells["仓库图片"].Value = Common.CommonBiz.GetImageResource(x.图片编号);
                dgv_Main.Rows[n].Cells["仓库ID"].Value = x.仓库ID;
                dgv_Main.Rows[n].Cells["仓库名称"].Value = x.仓库名称;
                // Only the value 1 shows as disabled; any other value, including 0, shows as not
                // disabled.
                dgv_Main.Rows[n].Cells["已停用"].Value = (x.已停用==1)? "是" : "否" ;
                dgv_Main.Rows[n].Cells["备注"].Value = x.备注;
            }
            
        }
        

        /// <summary>
        /// Double-clicking any cell, header included, behaves like the edit button.
        /// </summary>
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            Modification();
        }
    }
}
