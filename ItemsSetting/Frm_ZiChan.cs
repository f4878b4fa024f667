/*
 * A WinForms screen that lists asset records in a read-only grid and lets the user add, copy-add,
 * edit or delete them. On load, RefreshData queries Parameters.biz_Finance_ZiChan with a SQL
 * condition and fills the grid row by row. Add and Modification both read the record ID from the
 * hidden 资产分类ID column of the selected row and open Common.FrmD_InputZiChan. They refresh the grid
 * only when that dialog is not cancelled. Delete asks for confirmation and then passes the ID to
 * Parameters.biz_FinanceRecord.is_删除某一资产, refreshing only when that returns an empty string. The
 * form-wide _strObjectName supplies the wording of the not-found and confirmation messages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;

namespace ItemsSetting
{
    public partial class Frm_ZiChan : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产分类ID;
        private System.Windows.Forms.DataGridViewImageColumn 资产分类图片;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;

        /// <summary>
        /// 当前的物品的类型
        /// </summary> 
        string _strObjectName;

        public Frm_ZiChan()
        {
            InitializeComponent();
            // _strObjectName is set once here and prefixed to user messages, so a failed lookup
            // shows "未找到全局资产记录！".
            _strObjectName = "全局资产";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, allows one full-row selection and blocks user row add/delete, so
        /// every change goes through the buttons and the input dialog. The three buttons are
        /// anchored top-right at x=530 and stacked 29 pixels apart (y 6, 35, 64). Row height 50
        /// leaves room for the 70-wide image column.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_删除 = new DevComponents.DotNetBar.ButtonX();
            this.btn_修改 = new DevComponents.DotNetBar.ButtonX();
            this.btn_新增 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.资产分类ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.资产分类图片 = new System.Windows.Forms.DataGridViewImageColumn();
            this.名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.停用 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            this.panel_Close.Size = new System.Drawing.Size(134, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(126, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "资产设置";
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
            this.btn_删除.Location = new System.Drawing.Point(530, 64);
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
            this.btn_修改.Location = new System.Drawing.Point(530, 35);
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
            this.btn_新增.Location = new System.Drawing.Point(530, 6);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.资产分类ID,
            this.资产分类图片,
            this.名称,
            this.金额,
            this.停用,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 50;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(508, 265);
            this.dgv_Main.TabIndex = 1;
            this.dgv_Main.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            this.dgv_Main.SelectionChanged += new System.EventHandler(this.dgv_Main_SelectionChanged);
            // 
            // 资产分类ID
            // 
            this.资产分类ID.DataPropertyName = "资产分类ID";
            this.资产分类ID.HeaderText = "资产分类ID";
            this.资产分类ID.Name = "资产分类ID";
            this.资产分类ID.ReadOnly = true;
            this.资产分类ID.Visible = false;
            // 
            // 资产分类图片
            // 
            this.资产分类图片.HeaderText = "图片";
            this.资产分类图片.Name = "资产分类图片";
            this.资产分类图片.ReadOnly = true;
            this.资产分类图片.Width = 70;
            // 
            // 名称
            // 
            this.名称.DataPropertyName = "名称";
            this.名称.HeaderText = "名称";
            this.名称.Name = "名称";
            this.名称.ReadOnly = true;
            this.名称.Width = 150;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.Width = 80;
            // 
            // 停用
            // 
            this.停用.DataPropertyName = "停用";
            this.停用.HeaderText = "停用";
            this.停用.Name = "停用";
            this.停用.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // Frm_ZiChan
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_ZiChan";
            this.Text = "资产设置";
            this.Load += new System.EventHandler(this.Frm_ZiChan_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private void Frm_ZiChan_Load(object sender, EventArgs e)
        {
            // Turning off column generation keeps the grid to the six designer columns that
            // RefreshData fills by name.
            this.dgv_Main.AutoGenerateColumns = false;
            this.RefreshData();
            // Focus is put on the grid after loading so arrow keys move the selection straight
            // away.
            this.dgv_Main.Select();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Querying simply reloads the grid with the same fixed condition; no user filter is
            // read.
            this.RefreshData();
        }
        /// <summary>
        /// 单击新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新增_Click(object sender, EventArgs e)
        {
            this.Add(false);
            this.dgv_Main.Select();
        }
        /// <summary>
        /// 单击复制并新增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            // Passing true makes Add load the selected record and hand it to the dialog as the
            // starting values.
            this.Add(true);
            this.dgv_Main.Select();
        }
        /// <summary>
        /// 打开数据录入窗口
        /// </summary>
        /// <param name="IsCopyNew"></param>
        private void Add(bool IsCopyNew)
        {
            // o stays null for a plain add; only the copy path fills it from the selected row's
            // record.
            Parameters.o_Finance_ZiChan o = null;
            if (IsCopyNew)
            {
                // With an empty grid or no selected row the method returns silently, without any
                // message.
                if (dgv_Main.RowCount < 1) { return; }
                if (dgv_Main.SelectedRows.Count < 1) { return; }
                string _strPrimary_ID = this.dgv_Main.SelectedRows[0].Cells["资产分类ID"].Value.ToString();
                // The ID cell value is passed as a string to Query_oByID; a null result is
                // reported with the form's object name.
                o = Parameters.biz_Finance_ZiChan.Query_oByID(_strPrimary_ID);
                if (o == null) { System.Windows.Forms.MessageBox.Show("未找到" + _strObjectName + "记录！"); return; }
            }
            // Copy and plain add both open the dialog in "新增" mode; for a plain add the object
            // passed in stays null.
            Common.FrmD_InputZiChan F = new Common.FrmD_InputZiChan();
            F._oFinance_ZiChan = o;
            F._strOperatorType = "新增";
            // Cancelling the dialog skips the refresh, so the grid reloads only after a confirmed
            // save.
            if (F.ShowDialog() == DialogResult.Cancel) { return; }
            RefreshData();
        }
        /// <summary>
        /// 首先是要先判断是否选择修改的数据
        /// 先获取ID号，打开窗口，再获取对应的对象，以备更改界面
        /// 最后更新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改_Click(object sender, EventArgs e)
        {
            Modification();
            this.dgv_Main.Select();
        }
        /// <summary>
        /// 执行修改方法
        /// </summary>
        private void Modification()
        {
            if (dgv_Main.RowCount < 1) { return; }
            if (dgv_Main.SelectedRows.Count < 1) { return; }
            // The edit path looks up the record by the same hidden-column ID as the copy path in
            // Add.
            string _strPrimary_ID = this.dgv_Main.SelectedRows[0].Cells["资产分类ID"].Value.ToString();
            Parameters.o_Finance_ZiChan o = Parameters.biz_Finance_ZiChan.Query_oByID(_strPrimary_ID);
            if (o == null) { System.Windows.Forms.MessageBox.Show("未找到" + _strObjectName + "记录！"); return; }
            // Records whose 资产类别 is "商品" or "服务" are refused here with a message, so only the
            // remaining categories ever reach the input dialog in edit mode.
            if (o.资产类别 == "商品" || o.资产类别 == "服务") { System.Windows.Forms.MessageBox.Show("当前的编辑功能只限“机械”，请在销售软件中编辑操作！"); return; }
            Common.FrmD_InputZiChan F = new Common.FrmD_InputZiChan();
            F._oFinance_ZiChan = o;
            // The same dialog class is reused in "修改" mode, receiving the loaded record to edit.
            F._strOperatorType = "修改";
            // As in Add, a Cancel result leaves the grid as it was; any other result triggers a
            // full reload.
            if (F.ShowDialog() == DialogResult.Cancel) { return; }
            RefreshData();
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            // Focus returns to the grid first, so every exit path below leaves it focused.
            this.dgv_Main.Select();
            if (dgv_Main.RowCount < 1) { return; }
            if (dgv_Main.SelectedRows.Count < 1) { return; }
            // The confirmation text is built from the visible 名称 cell, so a row named 挖掘机 asks
            // about 【全局资产挖掘机】.
            string _strCaption = this.dgv_Main.SelectedRows[0].Cells["名称"].Value.ToString();
            if (System.Windows.Forms.MessageBox.Show("【" + _strObjectName + _strCaption + "】将从系统中彻底清除，请确认是否继续？", "信息提示", System.Windows.Forms.MessageBoxButtons.OKCancel) == DialogResult.Cancel) { return; }
            // The ID is read from the hidden 资产分类ID column and converted through the Frame
            // helpers.
            int _intPrimary_ID = Frame.DataType.strToInt(Frame.DataType.string_from_obj(this.dgv_Main.SelectedRows[0].Cells["资产分类ID"].Value));
            // The result string drives the outcome: an empty string means success and any other
            // text is the reason shown to the user.
            string _s_check = Parameters.biz_FinanceRecord.is_删除某一资产(_intPrimary_ID);
            // An empty string from the check means the delete may proceed; any other text is shown
            // to the user as the reason and the grid is left unrefreshed.
            if (_s_check != "") { System.Windows.Forms.MessageBox.Show(_s_check); return; }
            RefreshData();
        }
        /// <summary>
        /// 刷新界面数据
        /// </summary>
        private void RefreshData()
        {
            // The filter is a raw SQL condition fragment; each payment flag appends the same
            // clause, so with both enabled the condition appears twice, which leaves the result
            // unchanged.
            string _strSQL = " window_id in(10301,10421)";
            if (Frame.global_Set.payment.wx_启用微信支付)
            { _strSQL = _strSQL + " and 移动端隐藏<>1"; }
            if (Frame.global_Set.payment.ali_启用支付宝支付)
            { _strSQL = _strSQL + " and 移动端隐藏<>1"; }

            // Rows are cleared before querying, so a null or empty result leaves the grid empty
            // rather than showing stale rows.
            this.dgv_Main.Rows.Clear();
            // Query_osByCond returns a container whose objs array holds the matching records; a
            // null container, a null array or a zero-length array each leave the grid empty.
            Parameters.os_Finance_ZiChan _o = Parameters.biz_Finance_ZiChan.Query_osByCond(_strSQL);
            if (_o == null) { return; }
            if (_o.objs == null) { return; }
            if (_o.objs.Length <= 0) { return; }
            foreach (Parameters.o_Finance_ZiChan _o_temp in _o.objs)
            {
                // Rows.Add() appends an empty row and returns its index. Its cells are then
                // addressed by column Name, so these strings must match the designer names.
                int _intRowIndex = this.dgv_Main.Rows.Add();
                this.dgv_Main.Rows[_intRowIndex].Cells["资产分类ID"].Value = _o_temp.资产分类ID;
                // The image column has no DataPropertyName and every cell is set by hand, since
                // AutoGenerateColumns is off and the grid is filled row by row.
                this.dgv_Main.Rows[_intRowIndex].Cells["资产分类图片"].Value = Common.CommonBiz.GetImageResource(_o_temp.图片编号);
                this.dgv_Main.Rows[_intRowIndex].Cells["名称"].Value = _o_temp.名称;
                this.dgv_Main.Rows[_intRowIndex].Cells["备注"].Value = _o_temp.备注;
                this.dgv_Main.Rows[_intRowIndex].Cells["金额"].Value = _o_temp.金额;
                // 停用 equal to 1 shows "已停用"; every other value shows "正常".
                this.dgv_Main.Rows[_intRowIndex].Cells["停用"].Value = (_o_temp.停用 == 1 ? "已停用" : "正常");
            }
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking runs the same edit path as the 修改 button. Modification reads the
            // selected row rather than e.RowIndex, so a double-click on a header still edits
            // whichever row is selected.
            this.Modification();
        }

    }
}
