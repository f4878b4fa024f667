namespace Stock
{
    partial class Frm_OutLib_EditX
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewX1 = new System.Windows.Forms.DataGridView();
            this.buttonX_导入出库前的库存数据 = new System.Windows.Forms.Button();
            this.panelEx1 = new System.Windows.Forms.Panel();
            this.buttonX_确定 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX_保存 = new DevComponents.DotNetBar.ButtonX();
            this.datagridviewX1Copy原版放在那里换列 = new System.Windows.Forms.DataGridView();
            this.outBillDetail_useridDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.col_序号1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_物品编码1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_物品名称 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.col_备注 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.col_单价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_重量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_尺码 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.col_金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ID号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_物品编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_唯一编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_备注2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_物品编码隐藏 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewX1Copy原版放在那里换列)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewX1
            // 
            this.dataGridViewX1.AllowUserToAddRows = false;
            this.dataGridViewX1.AllowUserToDeleteRows = false;
            this.dataGridViewX1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("宋体", 11.08361F);
            this.dataGridViewX1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle22;
            this.dataGridViewX1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewX1.ColumnHeadersHeight = 23;
            this.dataGridViewX1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.outBillDetail_useridDataGridViewTextBoxColumn1,
            this.col_序号1,
            this.col_物品编码1,
            this.col_物品名称,
            this.col_备注,
            this.col_单价,
            this.col_数量,
            this.col_重量,
            this.col_尺码,
            this.col_金额,
            this.col_ID号,
            this.col_物品编码,
            this.col_唯一编码,
            this.col_备注2,
            this.col_物品编码隐藏});
            this.dataGridViewX1.Location = new System.Drawing.Point(1, -3);
            this.dataGridViewX1.Name = "dataGridViewX1";
            this.dataGridViewX1.RowHeadersVisible = false;
            this.dataGridViewX1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewX1.Size = new System.Drawing.Size(781, 449);
            this.dataGridViewX1.TabIndex = 0;
            // 
            // buttonX_导入出库前的库存数据
            // 
            this.buttonX_导入出库前的库存数据.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonX_导入出库前的库存数据.Location = new System.Drawing.Point(3, 7);
            this.buttonX_导入出库前的库存数据.Name = "buttonX_导入出库前的库存数据";
            this.buttonX_导入出库前的库存数据.Size = new System.Drawing.Size(98, 30);
            this.buttonX_导入出库前的库存数据.TabIndex = 2;
            this.buttonX_导入出库前的库存数据.Text = "导入出库前的库存数据";
            this.buttonX_导入出库前的库存数据.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonX_导入出库前的库存数据.UseVisualStyleBackColor = true;
            // 
            // panelEx1
            // 
            this.panelEx1.Controls.Add(this.buttonX_确定);
            this.panelEx1.Controls.Add(this.buttonX_导入出库前的库存数据);
            this.panelEx1.Controls.Add(this.buttonX_保存);
            this.panelEx1.Location = new System.Drawing.Point(2, 445);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(777, 42);
            this.panelEx1.TabIndex = 3;
            // 
            // buttonX_确定
            // 
            this.buttonX_确定.Location = new System.Drawing.Point(698, 7);
            this.buttonX_确定.Name = "buttonX_确定";
            this.buttonX_确定.Size = new System.Drawing.Size(71, 30);
            this.buttonX_确定.TabIndex = 3;
            this.buttonX_确定.Text = "确定(&Y)";
            // 
            // buttonX_保存
            // 
            this.buttonX_保存.Location = new System.Drawing.Point(626, 7);
            this.buttonX_保存.Name = "buttonX_保存";
            this.buttonX_保存.Size = new System.Drawing.Size(66, 30);
            this.buttonX_保存.TabIndex = 2;
            this.buttonX_保存.Text = "保存(&S)";
            // 
            // datagridviewX1Copy原版放在那里换列
            // 
            this.datagridviewX1Copy原版放在那里换列.AllowUserToDeleteRows = false;
            this.datagridviewX1Copy原版放在那里换列.BackgroundColor = System.Drawing.Color.White;
            this.datagridviewX1Copy原版放在那里换列.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("宋体", 11.08361F);
            this.datagridviewX1Copy原版放在那里换列.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle23;
            this.datagridviewX1Copy原版放在那里换列.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.datagridviewX1Copy原版放在那里换列.ColumnHeadersHeight = 23;
            this.datagridviewX1Copy原版放在那里换列.Location = new System.Drawing.Point(1, -3);
            this.datagridviewX1Copy原版放在那里换列.Name = "datagridviewX1Copy原版放在那里换列";
            this.datagridviewX1Copy原版放在那里换列.RowHeadersVisible = false;
            this.datagridviewX1Copy原版放在那里换列.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.datagridviewX1Copy原版放在那里换列.Size = new System.Drawing.Size(781, 449);
            this.datagridviewX1Copy原版放在那里换列.TabIndex = 4;
            this.datagridviewX1Copy原版放在那里换列.Visible = false;
            // 
            // outBillDetail_useridDataGridViewTextBoxColumn1
            // 
            this.outBillDetail_useridDataGridViewTextBoxColumn1.HeaderText = "柜台号";
            this.outBillDetail_useridDataGridViewTextBoxColumn1.LinkColor = System.Drawing.Color.Black;
            this.outBillDetail_useridDataGridViewTextBoxColumn1.Name = "outBillDetail_useridDataGridViewTextBoxColumn1";
            this.outBillDetail_useridDataGridViewTextBoxColumn1.ReadOnly = true;
            this.outBillDetail_useridDataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.outBillDetail_useridDataGridViewTextBoxColumn1.Width = 80;
            // 
            // col_序号1
            // 
            this.col_序号1.HeaderText = "序号";
            this.col_序号1.MaxInputLength = 30;
            this.col_序号1.Name = "col_序号1";
            this.col_序号1.ReadOnly = true;
            // 
            // col_物品编码1
            // 
            this.col_物品编码1.HeaderText = "物品编码";
            this.col_物品编码1.MaxInputLength = 20;
            this.col_物品编码1.Name = "col_物品编码1";
            this.col_物品编码1.ReadOnly = true;
            this.col_物品编码1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_物品名称
            // 
            this.col_物品名称.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_物品名称.FillWeight = 97.64583F;
            this.col_物品名称.HeaderText = "物品名称";
            this.col_物品名称.Name = "col_物品名称";
            this.col_物品名称.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_物品名称.Text = "";
            this.col_物品名称.UseColumnTextForButtonValue = true;
            // 
            // col_备注
            // 
            this.col_备注.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.col_备注.HeaderText = "备注";
            this.col_备注.MinimumWidth = 25;
            this.col_备注.Name = "col_备注";
            this.col_备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_备注.Text = "...";
            this.col_备注.UseColumnTextForButtonValue = true;
            this.col_备注.Width = 50;
            // 
            // col_单价
            // 
            this.col_单价.DefaultCellStyle = dataGridViewCellStyle24;
            this.col_单价.HeaderText = "单价";
            this.col_单价.Name = "col_单价";
            this.col_单价.ReadOnly = true;
            // 
            // col_数量
            // 
            this.col_数量.DefaultCellStyle = dataGridViewCellStyle25;
            this.col_数量.FillWeight = 75.7764F;
            this.col_数量.HeaderText = "数量";
            this.col_数量.Name = "col_数量";
            this.col_数量.ReadOnly = true;
            this.col_数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_重量
            // 
            this.col_重量.DefaultCellStyle = dataGridViewCellStyle26;
            this.col_重量.FillWeight = 75.7764F;
            this.col_重量.HeaderText = "重量";
            this.col_重量.MinimumWidth = 10;
            this.col_重量.Name = "col_重量";
            this.col_重量.ReadOnly = true;
            this.col_重量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_尺码
            // 
            this.col_尺码.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.col_尺码.HeaderText = "尺码";
            this.col_尺码.MinimumWidth = 25;
            this.col_尺码.Name = "col_尺码";
            this.col_尺码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.col_尺码.Text = "...";
            this.col_尺码.UseColumnTextForButtonValue = true;
            this.col_尺码.Width = 50;
            // 
            // col_金额
            // 
            this.col_金额.DefaultCellStyle = dataGridViewCellStyle27;
            this.col_金额.FillWeight = 75.7764F;
            this.col_金额.HeaderText = "金额";
            this.col_金额.Name = "col_金额";
            this.col_金额.ReadOnly = true;
            this.col_金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // col_ID号
            // 
            this.col_ID号.HeaderText = "ID号";
            this.col_ID号.Name = "col_ID号";
            this.col_ID号.ReadOnly = true;
            this.col_ID号.ToolTipText = "鼠标移到该单元格，鼠标形状会变，点一下弹出kindeditor ";
            // 
            // col_物品编码
            // 
            this.col_物品编码.HeaderText = "物品编码";
            this.col_物品编码.Name = "col_物品编码";
            this.col_物品编码.ReadOnly = true;
            // 
            // col_唯一编码
            // 
            this.col_唯一编码.HeaderText = "唯一编码";
            this.col_唯一编码.Name = "col_唯一编码";
            this.col_唯一编码.ReadOnly = true;
            // 
            // col_备注2
            // 
            this.col_备注2.HeaderText = "备注2";
            this.col_备注2.Name = "col_备注2";
            this.col_备注2.ReadOnly = true;
            // 
            // col_物品编码隐藏
            // 
            this.col_物品编码隐藏.HeaderText = "物品编码隐藏";
            this.col_物品编码隐藏.Name = "col_物品编码隐藏";
            this.col_物品编码隐藏.ReadOnly = true;
            // 
            // Frm_OutLib_EditX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(778, 488);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dataGridViewX1);
            this.Controls.Add(this.datagridviewX1Copy原版放在那里换列);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "Frm_OutLib_EditX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewX1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datagridviewX1Copy原版放在那里换列)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonX_导入出库前的库存数据;
        private System.Windows.Forms.Panel panelEx1;
        private DevComponents.DotNetBar.ButtonX buttonX_确定;
        public System.Windows.Forms.DataGridView dataGridViewX1;
        private DevComponents.DotNetBar.ButtonX buttonX_保存;
        private System.Windows.Forms.DataGridView datagridviewX1Copy原版放在那里换列;
        private System.Windows.Forms.DataGridViewLinkColumn outBillDetail_useridDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_序号1;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_物品编码1;
        private System.Windows.Forms.DataGridViewButtonColumn col_物品名称;
        private System.Windows.Forms.DataGridViewButtonColumn col_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_重量;
        private System.Windows.Forms.DataGridViewButtonColumn col_尺码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ID号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_物品编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_唯一编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_备注2;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_物品编码隐藏;
    }
}
