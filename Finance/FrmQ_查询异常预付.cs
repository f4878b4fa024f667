/*
 * Checks every supplier returned by CheckData.Get_所有供应商 with CheckData.Check_预付 and lists those
 * whose stored prepayment fails the check in the upper grid, with the total the check computed.
 * One button drives the whole flow, and its own text holds the state: start prepares the tables,
 * the scan runs on the UI thread and calls DoEvents so the same button can pause it, resume
 * carries on from the saved index, and stop clears everything. Selecting a listed supplier loads
 * its prepayment records into the lower grid. The scan index, pause flag and both tables are
 * shared between these handlers, and _当前数组下标 is reset only by Clear_变量.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

using Frame;

using Common;
using Parameters;

namespace Finance
{
    /// <summary>
    /// 功能：查询出异常的预付记录
    /// </summary>
    public class FrmQ_查询异常预付 : Frame.FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        DevComponents.DotNetBar.PanelEx pl_进度条;
        DevComponents.DotNetBar.LabelX lb_检索位置;
        Button btn_控制进度条;
        Label label1;
        DevComponents.DotNetBar.Controls.TextBoxX txt_顾客ID;
        DevComponents.DotNetBar.Controls.ProgressBarX progressBar;
        DevComponents.DotNetBar.Controls.DataGridViewX dgv_往来;
        DataGridViewTextBoxColumn 记录ID;
        DataGridViewTextBoxColumn 来往单位ID;
        DataGridViewTextBoxColumn 日期_往来记录;
        DataGridViewTextBoxColumn 票号;
        DataGridViewTextBoxColumn 票据来源;
        DataGridViewTextBoxColumn 记录类型;
        DataGridViewTextBoxColumn 付款额;
        DataGridViewTextBoxColumn 收款额;
        DataGridViewTextBoxColumn 操作员_往来记录;
        DevComponents.DotNetBar.Controls.DataGridViewX dgv_预付差异;
        DataGridViewTextBoxColumn 供应商ID;
        DataGridViewTextBoxColumn 供应商名称;
        DataGridViewTextBoxColumn 预付款;
        DataGridViewTextBoxColumn 期初预付额;
        DataGridViewTextBoxColumn 统计预付款;
        /// <summary>
        /// Index of the next supplier row to check. It survives a pause so a resumed scan does not
        /// repeat rows.
        /// </summary>
        int _当前数组下标 = 0;
        /// <summary>
        /// Supplier rows read by the scan through the columns 供应商ID, 名称, 预付款 and 期初预付额. It is null
        /// before the first start and after a stop.
        /// </summary>
        DataTable _dt_供应商预付;
        /// <summary>
        /// Mismatch rows bound to dgv_预付差异, so each added row shows up in the grid at once.
        /// </summary>
        DataTable _dt_预付差异;
        /// <summary>
        /// Pause flag, read once per loop pass in Check_应付与统计应付.
        /// </summary>
        bool _bl_执行 = true;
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_往来 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.记录ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.来往单位ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.日期_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票据来源 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.记录类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.付款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员_往来记录 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_预付差异 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pl_进度条 = new DevComponents.DotNetBar.PanelEx();
            this.lb_检索位置 = new DevComponents.DotNetBar.LabelX();
            this.btn_控制进度条 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_顾客ID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.progressBar = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.供应商ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.期初预付额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.统计预付款 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预付差异)).BeginInit();
            this.pl_进度条.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(658, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(568, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(658, 40);
            this.lb_Caption.Text = "检索异常预付";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_往来);
            this.panel_Main.Controls.Add(this.dgv_预付差异);
            this.panel_Main.Controls.Add(this.pl_进度条);
            this.panel_Main.Size = new System.Drawing.Size(658, 393);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // dgv_往来
            // 
            this.dgv_往来.AllowUserToAddRows = false;
            this.dgv_往来.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_往来.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_往来.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.记录ID,
            this.来往单位ID,
            this.日期_往来记录,
            this.票号,
            this.票据来源,
            this.记录类型,
            this.付款额,
            this.收款额,
            this.操作员_往来记录});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_往来.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_往来.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_往来.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_往来.Location = new System.Drawing.Point(0, 204);
            this.dgv_往来.MultiSelect = false;
            this.dgv_往来.Name = "dgv_往来";
            this.dgv_往来.ReadOnly = true;
            this.dgv_往来.RowHeadersWidth = 25;
            this.dgv_往来.RowTemplate.Height = 23;
            this.dgv_往来.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_往来.Size = new System.Drawing.Size(658, 189);
            this.dgv_往来.TabIndex = 101;
            // 
            // 记录ID
            // 
            this.记录ID.DataPropertyName = "记录ID";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.记录ID.DefaultCellStyle = dataGridViewCellStyle3;
            this.记录ID.HeaderText = "记录ID";
            this.记录ID.Name = "记录ID";
            this.记录ID.ReadOnly = true;
            this.记录ID.Visible = false;
            // 
            // 来往单位ID
            // 
            this.来往单位ID.DataPropertyName = "来往单位";
            this.来往单位ID.HeaderText = "来往单位";
            this.来往单位ID.Name = "来往单位ID";
            this.来往单位ID.ReadOnly = true;
            this.来往单位ID.Visible = false;
            // 
            // 日期_往来记录
            // 
            this.日期_往来记录.DataPropertyName = "日期";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd";
            this.日期_往来记录.DefaultCellStyle = dataGridViewCellStyle4;
            this.日期_往来记录.HeaderText = "日期";
            this.日期_往来记录.Name = "日期_往来记录";
            this.日期_往来记录.ReadOnly = true;
            this.日期_往来记录.Width = 80;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.票号.DefaultCellStyle = dataGridViewCellStyle5;
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 票据来源
            // 
            this.票据来源.DataPropertyName = "票据来源";
            this.票据来源.HeaderText = "票据来源";
            this.票据来源.Name = "票据来源";
            this.票据来源.ReadOnly = true;
            this.票据来源.Visible = false;
            this.票据来源.Width = 70;
            // 
            // 记录类型
            // 
            this.记录类型.DataPropertyName = "记录类型";
            this.记录类型.HeaderText = "记录类型";
            this.记录类型.Name = "记录类型";
            this.记录类型.ReadOnly = true;
            this.记录类型.Width = 70;
            // 
            // 付款额
            // 
            this.付款额.DataPropertyName = "付款额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "#,##0.00";
            this.付款额.DefaultCellStyle = dataGridViewCellStyle6;
            this.付款额.HeaderText = "增加预付";
            this.付款额.Name = "付款额";
            this.付款额.ReadOnly = true;
            // 
            // 收款额
            // 
            this.收款额.DataPropertyName = "收款额";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "#,##0.00";
            this.收款额.DefaultCellStyle = dataGridViewCellStyle7;
            this.收款额.HeaderText = "预付减少";
            this.收款额.Name = "收款额";
            this.收款额.ReadOnly = true;
            // 
            // 操作员_往来记录
            // 
            this.操作员_往来记录.DataPropertyName = "操作员";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.操作员_往来记录.DefaultCellStyle = dataGridViewCellStyle8;
            this.操作员_往来记录.HeaderText = "操作员";
            this.操作员_往来记录.Name = "操作员_往来记录";
            this.操作员_往来记录.ReadOnly = true;
            this.操作员_往来记录.Width = 70;
            // 
            // dgv_预付差异
            // 
            this.dgv_预付差异.AllowUserToAddRows = false;
            this.dgv_预付差异.AllowUserToDeleteRows = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预付差异.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_预付差异.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_预付差异.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.供应商ID,
            this.供应商名称,
            this.预付款,
            this.期初预付额,
            this.统计预付款});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_预付差异.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgv_预付差异.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_预付差异.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_预付差异.Location = new System.Drawing.Point(0, 35);
            this.dgv_预付差异.MultiSelect = false;
            this.dgv_预付差异.Name = "dgv_预付差异";
            this.dgv_预付差异.ReadOnly = true;
            this.dgv_预付差异.RowHeadersWidth = 25;
            this.dgv_预付差异.RowTemplate.Height = 23;
            this.dgv_预付差异.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_预付差异.Size = new System.Drawing.Size(658, 169);
            this.dgv_预付差异.TabIndex = 100;
            this.dgv_预付差异.SelectionChanged += new System.EventHandler(this.dgv_应收差异_SelectionChanged);
            // 
            // pl_进度条
            // 
            this.pl_进度条.CanvasColor = System.Drawing.SystemColors.Control;
            this.pl_进度条.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pl_进度条.Controls.Add(this.lb_检索位置);
            this.pl_进度条.Controls.Add(this.btn_控制进度条);
            this.pl_进度条.Controls.Add(this.label1);
            this.pl_进度条.Controls.Add(this.txt_顾客ID);
            this.pl_进度条.Controls.Add(this.progressBar);
            this.pl_进度条.Dock = System.Windows.Forms.DockStyle.Top;
            this.pl_进度条.Location = new System.Drawing.Point(0, 0);
            this.pl_进度条.Name = "pl_进度条";
            this.pl_进度条.Size = new System.Drawing.Size(658, 35);
            this.pl_进度条.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pl_进度条.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pl_进度条.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pl_进度条.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pl_进度条.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pl_进度条.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pl_进度条.Style.GradientAngle = 90;
            this.pl_进度条.TabIndex = 99;
            // 
            // lb_检索位置
            // 
            this.lb_检索位置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.lb_检索位置.BackgroundStyle.Class = "";
            this.lb_检索位置.Location = new System.Drawing.Point(473, 7);
            this.lb_检索位置.Name = "lb_检索位置";
            this.lb_检索位置.Size = new System.Drawing.Size(185, 23);
            this.lb_检索位置.TabIndex = 2;
            // 
            // btn_控制进度条
            // 
            this.btn_控制进度条.Location = new System.Drawing.Point(235, 8);
            this.btn_控制进度条.Name = "btn_控制进度条";
            this.btn_控制进度条.Size = new System.Drawing.Size(91, 23);
            this.btn_控制进度条.TabIndex = 1;
            this.btn_控制进度条.Text = "异常检索";
            this.btn_控制进度条.UseVisualStyleBackColor = true;
            this.btn_控制进度条.Click += new System.EventHandler(this.btn_控制进度条_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 14);
            this.label1.TabIndex = 110;
            this.label1.Text = "当前检索ID：";
            // 
            // txt_顾客ID
            // 
            this.txt_顾客ID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // 
            // 
            this.txt_顾客ID.Border.Class = "TextBoxBorder";
            this.txt_顾客ID.FocusHighlightEnabled = true;
            this.txt_顾客ID.Location = new System.Drawing.Point(85, 7);
            this.txt_顾客ID.Name = "txt_顾客ID";
            this.txt_顾客ID.Size = new System.Drawing.Size(144, 23);
            this.txt_顾客ID.TabIndex = 109;
            this.txt_顾客ID.WatermarkText = "无需检索，请勿关闭";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // 
            // 
            this.progressBar.BackgroundStyle.Class = "";
            this.progressBar.Location = new System.Drawing.Point(332, 5);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(135, 26);
            this.progressBar.TabIndex = 0;
            // 
            // 供应商ID
            // 
            this.供应商ID.DataPropertyName = "供应商ID";
            this.供应商ID.HeaderText = "供应商ID";
            this.供应商ID.Name = "供应商ID";
            this.供应商ID.ReadOnly = true;
            // 
            // 供应商名称
            // 
            this.供应商名称.DataPropertyName = "供应商名称";
            this.供应商名称.HeaderText = "供应商名称";
            this.供应商名称.Name = "供应商名称";
            this.供应商名称.ReadOnly = true;
            // 
            // 预付款
            // 
            this.预付款.DataPropertyName = "预付款";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.预付款.DefaultCellStyle = dataGridViewCellStyle11;
            this.预付款.HeaderText = "预付款";
            this.预付款.Name = "预付款";
            this.预付款.ReadOnly = true;
            // 
            // 期初预付额
            // 
            this.期初预付额.DataPropertyName = "期初预付额";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "0.00";
            this.期初预付额.DefaultCellStyle = dataGridViewCellStyle12;
            this.期初预付额.HeaderText = "期初预付额";
            this.期初预付额.Name = "期初预付额";
            this.期初预付额.ReadOnly = true;
            this.期初预付额.Width = 90;
            // 
            // 统计预付款
            // 
            this.统计预付款.DataPropertyName = "统计预付款";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.统计预付款.DefaultCellStyle = dataGridViewCellStyle13;
            this.统计预付款.HeaderText = "统计预付款";
            this.统计预付款.Name = "统计预付款";
            this.统计预付款.ReadOnly = true;
            // 
            // FrmQ_查询异常预付
            // 
            this.ClientSize = new System.Drawing.Size(658, 433);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Name = "FrmQ_查询异常预付";
            this.Text = "检索异常预付";
            this.Load += new System.EventHandler(this.FrmQ_查询异常预付_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_往来)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_预付差异)).EndInit();
            this.pl_进度条.ResumeLayout(false);
            this.pl_进度条.PerformLayout();
            this.ResumeLayout(false);

        }
        public FrmQ_查询异常预付()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 加载异常预付查询窗体
        /// </summary>
        private void FrmQ_查询异常预付_Load(object sender, EventArgs e)
        {
            // Both grids use their designer columns, bound through DataPropertyName.
            dgv_往来.AutoGenerateColumns = dgv_预付差异.AutoGenerateColumns = false;
        }
        /// <summary>
        /// 启动检索异常应付
        /// </summary>
        private void Star_搜素异常应付()
        {
            // Text that is not blank but does not convert to a positive number blocks the start.
            // Blank means scan from the first supplier.
            if (txt_顾客ID.Text.Trim() != "" && Frame.DataType.strToInt(txt_顾客ID.Text.Trim()) <= 0)
            {
                // Returning here leaves the button on its start text, so the user can correct the
                // ID and click again.
                System.Windows.Forms.MessageBox.Show("暂无应收账款记录");
                return;
            }
            // The box stays disabled so the start ID cannot change between pause and resume.
            // Clear_变量 enables it again.
            txt_顾客ID.Enabled = false;
            _dt_供应商预付 = Common.CheckData.Get_所有供应商();
            if (_dt_供应商预付 == null)
            {
                // The click handler also sees the null table and does not enter the scan loop.
                return;
            }
            progressBar.Minimum = 0;
            // Maximum equals the row count, so Value reaching Maximum means a full pass; with 250
            // suppliers the bar ends at 250 after the row at index 249.
            progressBar.Maximum = _dt_供应商预付.Rows.Count;
            progressBar.Step = 1;
            // A new result table on every start means earlier mismatches are not carried over.
            _dt_预付差异 = new DataTable();
            _dt_预付差异.Columns.Add("供应商名称");
            _dt_预付差异.Columns.Add("供应商ID");
            _dt_预付差异.Columns.Add("预付款", Type.GetType("System.Decimal"));
            _dt_预付差异.Columns.Add("统计预付款", Type.GetType("System.Decimal"));
            dgv_预付差异.DataSource = _dt_预付差异;
        }
        /// <summary>
        /// 检查应付统计金额与准确应付金额
        /// </summary>
        private void Check_应付与统计应付()
        {
            int int_截止到 = 0;//从该供应商ID开始检索
            decimal deci_统计应付额 = 0;//统计应付额
            decimal deci_预付款 = 0;
            decimal deci_期初预付额 = 0;
            // The box is disabled during a scan, so a resumed run reads the same start ID as the
            // first run.
            int_截止到 = Frame.DataType.strToInt(txt_顾客ID.Text.Trim());
            if (_dt_供应商预付 == null)
            {
                return;
            }
            for (int i = _当前数组下标; i < _dt_供应商预付.Rows.Count; i++)
            {
                // DoEvents lets the button click run mid-loop, so a pause sets _bl_执行 false and
                // the loop exits on its next pass.
                Application.DoEvents();
                if (!_bl_执行)
                {
                    break;
                }
                // The start-ID filter applies only while _当前数组下标 is still below 1, before any row
                // has been checked. Rows whose 供应商ID is below the typed ID are skipped, and the
                // bar jumps to the first checked row.
                if (int_截止到 > 0 && _当前数组下标 < 1)
                {
                    if (Frame.DataType.int_from_obj(_dt_供应商预付.Rows[i]["供应商ID"]) < int_截止到)
                    {
                        continue;
                    }
                    // Example: typed ID 100, and the first row with ID 100 or more is at index 40,
                    // so the bar jumps to 40 and then moves to 41 after that row is checked.
                    progressBar.Value = i;
                }
                lb_检索位置.Text = "正在检索：" + _dt_供应商预付.Rows[i]["供应商ID"].ToString();
                deci_预付款 = Frame.DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["预付款"]);
                deci_期初预付额 = Frame.DataType.decimal_from_obj(_dt_供应商预付.Rows[i]["期初预付额"]);
                // A false result is listed as a mismatch, using the total Check_预付 hands back
                // through the ref argument.
                if (!Common.CheckData.Check_预付(_dt_供应商预付.Rows[i]["供应商ID"].ToString(), deci_预付款, deci_期初预付额, ref deci_统计应付额))
                {
                    // The row index is passed so that the name, ID and stored 预付款 come from the
                    // same supplier row that was checked.
                    Add_异常应付(i, deci_统计应付额);
                }
                progressBar.Value = i + 1;
                // The stored index is where a resumed scan starts its loop.
                _当前数组下标 = i + 1;//更新检索位置
            }
            // A paused scan exits with the bar below Maximum, so only a full pass switches the
            // button to the stop state.
            if (progressBar.Value == progressBar.Maximum)
            {
                btn_控制进度条.Text = "停止检索";
                lb_检索位置.Text = "检索完成...";
            }
        }
        /// <summary>
        /// 将异常应付记录加入数据源
        /// </summary>
        private void Add_异常应付(int i, decimal deci_统计应付额)
        {
            // Relies on Star_搜素异常应付 having created _dt_预付差异 for this scan.
            DataRow dr = _dt_预付差异.NewRow();
            dr["供应商名称"] = _dt_供应商预付.Rows[i]["名称"];
            dr["供应商ID"] = _dt_供应商预付.Rows[i]["供应商ID"];
            dr["预付款"] = _dt_供应商预付.Rows[i]["预付款"];
            dr["统计预付款"] = deci_统计应付额;

            _dt_预付差异.Rows.Add(dr);
        }
        /// <summary>
        /// 按钮控制检索的开始、暂停、继续与停止
        /// </summary>
        private void btn_控制进度条_Click(object sender, EventArgs e)
        {
            // The four button texts set in this method and in Check_应付与统计应付 must match exactly, or
            // a click falls through every branch and does nothing.
            if (btn_控制进度条.Text.Equals("异常检索"))
            {
                Star_搜素异常应付();
                // With no supplier rows, Maximum and Value are both 0, so the scan returns here
                // and the button keeps its start text.
                if (_dt_供应商预付 == null || progressBar.Value == progressBar.Maximum)
                {
                    return;
                }
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                // The scan runs synchronously, so this click returns only when the loop finishes
                // or is paused.
                Check_应付与统计应付();
            }
            else if (btn_控制进度条.Text.Equals("暂停"))
            {
                // This click is handled inside the running loop's DoEvents call, and the loop
                // checks the flag right after that call.
                _bl_执行 = false;
                btn_控制进度条.Text = "继续检索";
            }
            else if (btn_控制进度条.Text.Equals("继续检索"))
            {
                _bl_执行 = true;
                btn_控制进度条.Text = "暂停";
                // Resumes at _当前数组下标. The start-ID filter stays off unless the pause came before
                // any row was checked.
                Check_应付与统计应付();
            }
            else if(btn_控制进度条.Text.Equals("停止检索"))
            {
                // Resets all scan state so the next click starts a fresh scan.
                Clear_变量();
                btn_控制进度条.Text = "异常检索";
            }
        }
        /// <summary>
        /// 控制方法过程中的遗留变量
        /// </summary>
        private void Clear_变量()
        {
            // Dropping the supplier table makes a later start reload the supplier list.
            _dt_供应商预付 = null;
            _当前数组下标 = 0;//更新检索位置
            // Setting the value back to 0 lets the next start's Value == Maximum test in the click
            // handler hold only for an empty supplier list.
            progressBar.Value = 0;
            _bl_执行 = true;
            if (txt_顾客ID.Enabled == false)
            {
                txt_顾客ID.Enabled = true;
            }
            lb_检索位置.Text = "";
            _dt_预付差异 = null;
            // Clearing the mismatch grid's source raises SelectionChanged, which the null
            // CurrentRow guard handles.
            dgv_往来.DataSource = dgv_预付差异.DataSource = null;//如果有数据先清空数据
        }
        /// <summary>
        /// 根据异常预付记录，查询往来记录
        /// </summary>
        private void dgv_应收差异_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow is null once the grid's source is cleared.
            if (dgv_预付差异.CurrentRow == null)
            {
                return;
            }
            // The cell is looked up by the column name 供应商ID set in the designer.
            string str_供应商ID = Frame.DataType.string_from_obj(dgv_预付差异.CurrentRow.Cells["供应商ID"].Value);
            ReFresh_顾客应收明细(str_供应商ID);
        }
        /// <summary>
        /// 根据用户点击后的供应商ID，重新刷新往来记录
        /// </summary>
        /// <param name="str_供应商ID"></param>
        private void ReFresh_顾客应收明细(string str_供应商ID)
        {
            DataSet ds;
            DataTable dt;
            // An empty ID clears the record grid. Otherwise the ID is converted to an integer
            // before it is joined into the filter text, so only a number goes into the condition.
            if (str_供应商ID == "")
            {
                dgv_往来.DataSource = null;
                return;
            }
            else
            { ds = new Parameters.db_YingSF_rec().Select_预付往来记录(" and  db_YingSF_rec.来往单位ID = " + Frame.DataType.strToInt(str_供应商ID));
            // With no result set, the record grid is emptied rather than left showing another
            // supplier.
            if (ds == null)
            {
                dgv_往来.DataSource = null;
                return;
            }
            // Only the first table of the returned set is shown.
            dt = ds.Tables[0];
            dgv_往来.DataSource = dt;
            }
            
        }


    }
}
