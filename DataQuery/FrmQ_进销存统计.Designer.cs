using Common;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.Editors.DateTimeAdv;
using DevComponents.DotNetBar;

namespace DataQuery
{
    partial class FrmQ_进销存统计
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewEx = new Frame.DataGridViewEx();
            this._Number = new DataGridViewTextBoxColumn();
            this.clm仓库名称 = new DataGridViewTextBoxColumn();
            this.clm数量进 = new DataGridViewTextBoxColumn();
            this.clm金额进 = new DataGridViewTextBoxColumn();
            this.clm数量销 = new DataGridViewTextBoxColumn();
            this.clm金额销 = new DataGridViewTextBoxColumn();
            this.clmID = new DataGridViewTextBoxColumn();
            this.clmName = new DataGridViewTextBoxColumn();
            this.radioButton按供应商 = new System.Windows.Forms.RadioButton();
            this.radioButton按客户 = new System.Windows.Forms.RadioButton();
            this.cmb_货品分类 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.radioButton按货品 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonItem查询员工 = new System.Windows.Forms.Button();
            this.radioButton挂失 = new System.Windows.Forms.RadioButton();
            this.datetime开始 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.datetime结束 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.radioButton日 = new System.Windows.Forms.RadioButton();
            this.radioButton要件 = new System.Windows.Forms.RadioButton();
            this.radioButton月 = new System.Windows.Forms.RadioButton();
            this.radioButton会员 = new System.Windows.Forms.RadioButton();
            this.panelEx_SearchControl = new DevComponents.DotNetBar.PanelEx();
            this.labelX_性质 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx)).BeginInit();
            this.panelEx_SearchControl.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewEx
            // 
            this.dataGridViewEx.AllowUserToAddRows = false;
            this.dataGridViewEx.AllowUserToDeleteRows = false;
            this.dataGridViewEx.AutoGenerateColumns = false;
            this.dataGridViewEx.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataGridViewEx.ColumnHeadersHeight = 40;
            this.dataGridViewEx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._Number,
            this.clm仓库名称,
            this.clm数量进,
            this.clm金额进,
            this.clm数量销,
            this.clm金额销,
            this.clmID,
            this.clmName});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.2F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.Format = "C4";
            dataGridViewCellStyle1.NullValue = null;
            this.dataGridViewEx.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewEx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewEx.Name = "dataGridViewEx";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.2F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Format = "C4";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewEx.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewEx.RowHeadersWidth = 20;
            this.dataGridViewEx.RowTemplate.Height = 23;
            this.dataGridViewEx.Size = new System.Drawing.Size(1043, 597);
            this.dataGridViewEx.TabIndex = 11;
            // 
            // _Number
            // 
            this._Number.HeaderText = "编号";
            this._Number.Name = "_Number";
            this._Number.ReadOnly = true;
            this._Number.Width = 80;
            // 
            // clm仓库名称
            // 
            this.clm仓库名称.HeaderText = "仓库名称";
            this.clm仓库名称.Name = "clm仓库名称";
            this.clm仓库名称.ReadOnly = true;
            this.clm仓库名称.Width = 170;
            // 
            // clm数量进
            // 
            this.clm数量进.HeaderText = "入库数量";
            this.clm数量进.Name = "clm数量进";
            this.clm数量进.ReadOnly = true;
            this.clm数量进.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm数量进.Width = 80;
            // 
            // clm金额进
            // 
            this.clm金额进.HeaderText = "入库金额";
            this.clm金额进.Name = "clm金额进";
            this.clm金额进.ReadOnly = true;
            this.clm金额进.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm金额进.Width = 100;
            // 
            // clm数量销
            // 
            this.clm数量销.HeaderText = "出库数量";
            this.clm数量销.Name = "clm数量销";
            this.clm数量销.ReadOnly = true;
            this.clm数量销.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm数量销.Width = 80;
            // 
            // clm金额销
            // 
            this.clm金额销.HeaderText = "出库金额";
            this.clm金额销.Name = "clm金额销";
            this.clm金额销.ReadOnly = true;
            this.clm金额销.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.clm金额销.Width = 100;
            // 
            // clmID
            // 
            this.clmID.HeaderText = "编号";
            this.clmID.Name = "clmID";
            this.clmID.ReadOnly = true;
            this.clmID.Visible = false;
            this.clmID.Width = 80;
            // 
            // clmName
            // 
            this.clmName.HeaderText = "名称";
            this.clmName.Name = "clmName";
            this.clmName.ReadOnly = true;
            this.clmName.Visible = false;
            this.clmName.Width = 170;
            // 
            // radioButton按供应商
            // 
            this.radioButton按供应商.AutoSize = true;
            this.radioButton按供应商.BackColor = System.Drawing.Color.Transparent;
            this.radioButton按供应商.Location = new System.Drawing.Point(3, 48);
            this.radioButton按供应商.Name = "radioButton按供应商";
            this.radioButton按供应商.Size = new System.Drawing.Size(87, 21);
            this.radioButton按供应商.TabIndex = 14;
            this.radioButton按供应商.Text = "按供应商";
            this.radioButton按供应商.UseVisualStyleBackColor = false;
            // 
            // radioButton按客户
            // 
            this.radioButton按客户.AutoSize = true;
            this.radioButton按客户.BackColor = System.Drawing.Color.Transparent;
            this.radioButton按客户.Location = new System.Drawing.Point(96, 26);
            this.radioButton按客户.Name = "radioButton按客户";
            this.radioButton按客户.Size = new System.Drawing.Size(72, 21);
            this.radioButton按客户.TabIndex = 17;
            this.radioButton按客户.Text = "按客户";
            this.radioButton按客户.UseVisualStyleBackColor = false;
            // 
            // cmb_货品分类
            // 
            this.cmb_货品分类.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.cmb_货品分类.DisplayMember = "Text";
            this.cmb_货品分类.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmb_货品分类.Font = new System.Drawing.Font("Microsoft YaHei UI", 9.2F);
            this.cmb_货品分类.ForeColor = System.Drawing.Color.Black;
            this.cmb_货品分类.FormattingEnabled = true;
            this.cmb_货品分类.Location = new System.Drawing.Point(10, 10);
            this.cmb_货品分类.Name = "cmb_货品分类";
            this.cmb_货品分类.PopupWidth = 120;
            this.cmb_货品分类.SelectedValue = "0";
            this.cmb_货品分类.Size = new System.Drawing.Size(144, 25);
            this.cmb_货品分类.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmb_货品分类.TabIndex = 15;
            this.cmb_货品分类.Tag = "11";
            // 
            // radioButton按货品
            // 
            this.radioButton按货品.AutoSize = true;
            this.radioButton按货品.BackColor = System.Drawing.Color.Transparent;
            this.radioButton按货品.Checked = true;
            this.radioButton按货品.Location = new System.Drawing.Point(6, 29);
            this.radioButton按货品.Name = "radioButton按货品";
            this.radioButton按货品.Size = new System.Drawing.Size(87, 21);
            this.radioButton按货品.TabIndex = 16;
            this.radioButton按货品.TabStop = true;
            this.radioButton按货品.Text = "按货品";
            this.radioButton按货品.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(292, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 15);
            this.label2.TabIndex = 123;
            this.label2.Text = "至";
            // 
            // buttonItem查询员工
            // 
            this.buttonItem查询员工.Enabled = false;
            this.buttonItem查询员工.FlatAppearance.BorderSize = 0;
            this.buttonItem查询员工.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem查询员工.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.buttonItem查询员工.Location = new System.Drawing.Point(748, 34);
            this.buttonItem查询员工.Name = "buttonItem查询员工";
            this.buttonItem查询员工.Size = new System.Drawing.Size(178, 23);
            this.buttonItem查询员工.TabIndex = 117;
            this.buttonItem查询员工.UseVisualStyleBackColor = true;
            // 
            // radioButton挂失
            // 
            this.radioButton挂失.AutoSize = true;
            this.radioButton挂失.BackColor = System.Drawing.Color.Transparent;
            this.radioButton挂失.Location = new System.Drawing.Point(174, 48);
            this.radioButton挂失.Name = "radioButton挂失";
            this.radioButton挂失.Size = new System.Drawing.Size(72, 21);
            this.radioButton挂失.TabIndex = 18;
            this.radioButton挂失.Text = "按领取";
            this.radioButton挂失.UseVisualStyleBackColor = false;
            // 
            // datetime开始
            // 
            this.datetime开始.AllowEmptyState = true;
            this.datetime开始.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetime开始.ButtonDropDown.ShortcutText = "";
            this.datetime开始.CustomFormat = "yyyy-MM-dd";
            this.datetime开始.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.datetime开始.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.datetime开始.IsPopupCalendarOpen = false;
            this.datetime开始.Location = new System.Drawing.Point(178, 36);
            this.datetime开始.MonthCalendar.BackgroundStyle.Class = "";
            this.datetime开始.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datetime开始.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.datetime开始.Name = "datetime开始";
            this.datetime开始.ShowUpDown = true;
            this.datetime开始.Size = new System.Drawing.Size(112, 25);
            this.datetime开始.TabIndex = 25;
            this.datetime开始.Value = System.DateTime.Today;
            // 
            // datetime结束
            // 
            this.datetime结束.AllowEmptyState = true;
            this.datetime结束.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datetime结束.ButtonDropDown.ShortcutText = "";
            this.datetime结束.CustomFormat = "yyyy-MM-dd";
            this.datetime结束.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.datetime结束.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.datetime结束.IsPopupCalendarOpen = false;
            this.datetime结束.Location = new System.Drawing.Point(314, 36);
            this.datetime结束.MonthCalendar.BackgroundStyle.Class = "";
            this.datetime结束.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datetime结束.MonthCalendar.DisplayMonth = new System.DateTime(2011, 11, 1, 0, 0, 0, 0);
            this.datetime结束.Name = "datetime结束";
            this.datetime结束.ShowUpDown = true;
            this.datetime结束.Size = new System.Drawing.Size(120, 25);
            this.datetime结束.TabIndex = 25;
            this.datetime结束.Value = System.DateTime.Today;
            // 
            // radioButton日
            // 
            this.radioButton日.AutoSize = true;
            this.radioButton日.BackColor = System.Drawing.Color.Transparent;
            this.radioButton日.Checked = true;
            this.radioButton日.Font = new System.Drawing.Font("张海山锐体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton日.Location = new System.Drawing.Point(178, 5);
            this.radioButton日.Name = "radioButton日";
            this.radioButton日.Size = new System.Drawing.Size(45, 25);
            this.radioButton日.TabIndex = 119;
            this.radioButton日.TabStop = true;
            this.radioButton日.Text = "日";
            this.radioButton日.UseVisualStyleBackColor = false;
            this.radioButton日.CheckedChanged += new System.EventHandler(this.radioButton查询方式_CheckedChanged);
            // 
            // radioButton要件
            // 
            this.radioButton要件.AutoSize = true;
            this.radioButton要件.BackColor = System.Drawing.Color.Transparent;
            this.radioButton要件.Font = new System.Drawing.Font("张海山锐体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton要件.Location = new System.Drawing.Point(313, 5);
            this.radioButton要件.Name = "radioButton要件";
            this.radioButton要件.Size = new System.Drawing.Size(59, 25);
            this.radioButton要件.TabIndex = 119;
            this.radioButton要件.Text = "要件";
            this.radioButton要件.UseVisualStyleBackColor = false;
            this.radioButton要件.CheckedChanged += new System.EventHandler(this.radioButton查询方式_CheckedChanged);
            // 
            // radioButton月
            // 
            this.radioButton月.AutoSize = true;
            this.radioButton月.BackColor = System.Drawing.Color.Transparent;
            this.radioButton月.Font = new System.Drawing.Font("张海山锐体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.radioButton月.Location = new System.Drawing.Point(240, 5);
            this.radioButton月.Name = "radioButton月";
            this.radioButton月.Size = new System.Drawing.Size(45, 25);
            this.radioButton月.TabIndex = 119;
            this.radioButton月.Text = "月";
            this.radioButton月.UseVisualStyleBackColor = false;
            this.radioButton月.CheckedChanged += new System.EventHandler(this.radioButton查询方式_CheckedChanged);
            // 
            // radioButton会员
            // 
            this.radioButton会员.AutoSize = true;
            this.radioButton会员.BackColor = System.Drawing.Color.Transparent;
            this.radioButton会员.Location = new System.Drawing.Point(96, 48);
            this.radioButton会员.Name = "radioButton会员";
            this.radioButton会员.Size = new System.Drawing.Size(72, 21);
            this.radioButton会员.TabIndex = 17;
            this.radioButton会员.Text = "按会员";
            this.radioButton会员.UseVisualStyleBackColor = false;
            // 
            // panelEx_SearchControl
            // 
            this.panelEx_SearchControl.AutoScroll = true;
            this.panelEx_SearchControl.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx_SearchControl.Controls.Add(this.cmb_货品分类);
            this.panelEx_SearchControl.Controls.Add(this.radioButton按货品);
            this.panelEx_SearchControl.Controls.Add(this.radioButton会员);
            this.panelEx_SearchControl.Controls.Add(this.radioButton按供应商);
            this.panelEx_SearchControl.Controls.Add(this.radioButton按客户);
            this.panelEx_SearchControl.Controls.Add(this.radioButton挂失);
            this.panelEx_SearchControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx_SearchControl.Location = new System.Drawing.Point(0, 70);
            this.panelEx_SearchControl.Name = "panelEx_SearchControl";
            this.panelEx_SearchControl.Size = new System.Drawing.Size(254, 98);
            this.panelEx_SearchControl.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx_SearchControl.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx_SearchControl.Style.BackColor2.Color = System.Drawing.Color.LightCyan;
            this.panelEx_SearchControl.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx_SearchControl.Style.BackColorGradientAngle = 90;
            this.panelEx_SearchControl.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx_SearchControl.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx_SearchControl.Style.BorderBottomWidth = 1;
            this.panelEx_SearchControl.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx_SearchControl.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx_SearchControl.Style.BorderLeftWidth = 1;
            this.panelEx_SearchControl.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx_SearchControl.Style.BorderRightWidth = 1;
            this.panelEx_SearchControl.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx_SearchControl.Style.BorderTopWidth = 1;
            this.panelEx_SearchControl.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx_SearchControl.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx_SearchControl.Style.GradientAngle = 90;
            this.panelEx_SearchControl.TabIndex = 10;
            // 
            // labelX_性质
            // 
            this.labelX_性质.AutoSize = true;
            this.labelX_性质.Font = new System.Drawing.Font("Microsoft YaHei UI", 10F);
            this.labelX_性质.Location = new System.Drawing.Point(548, 39);
            this.labelX_性质.Name = "labelX_性质";
            this.labelX_性质.Size = new System.Drawing.Size(99, 17);
            this.labelX_性质.TabIndex = 22;
            this.labelX_性质.Text = "进销存统计";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.labelX_性质);
            this.panelEx2.Controls.Add(this.datetime结束);
            this.panelEx2.Controls.Add(this.datetime开始);
            this.panelEx2.Controls.Add(this.radioButton要件);
            this.panelEx2.Controls.Add(this.radioButton月);
            this.panelEx2.Controls.Add(this.radioButton日);
            this.panelEx2.Controls.Add(this.label2);
            this.panelEx2.Controls.Add(this.buttonItem查询员工);
            this.panelEx2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(928, 70);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.SystemColors.Control;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.LightCyan;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx2.Style.BackColorGradientAngle = 90;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.None;
            this.panelEx2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderBottomWidth = 1;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderLeftWidth = 1;
            this.panelEx2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderRightWidth = 1;
            this.panelEx2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.panelEx2.Style.BorderTopWidth = 1;
            this.panelEx2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 11;
            // 
            // FrmQ_进销存统计
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1182, 667);
            this.Controls.Add(this.dataGridViewEx);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx_SearchControl);
            this.Name = "FrmQ_进销存统计";
            this.Text = "FrmQ_返回单标签统计";
            this.Controls.SetChildIndex(this.panelEx_SearchControl, 0);
            this.Controls.SetChildIndex(this.panelEx2, 0);
            this.Controls.SetChildIndex(this.dataGridViewEx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewEx)).EndInit();
            this.panelEx_SearchControl.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.panelEx2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Frame.DataGridViewEx dataGridViewEx;
        private System.Windows.Forms.RadioButton radioButton按供应商;
        private System.Windows.Forms.RadioButton radioButton按客户;
        private System.Windows.Forms.RadioButton radioButton按货品;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmb_货品分类;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonItem查询员工;
        private System.Windows.Forms.RadioButton radioButton挂失;
        private System.Windows.Forms.RadioButton radioButton日;
        private System.Windows.Forms.RadioButton radioButton要件;
        private System.Windows.Forms.RadioButton radioButton月;
        private System.Windows.Forms.RadioButton radioButton会员;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm数量进;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm金额进;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm数量销;
        private System.Windows.Forms.DataGridViewTextBoxColumn clm金额销;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmName;
        private DevComponents.DotNetBar.PanelEx panelEx_SearchControl;
        private System.Windows.Forms.Label labelX_性质;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetime结束;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datetime开始;
        private DevComponents.DotNetBar.PanelEx panelEx2;

    }
}
