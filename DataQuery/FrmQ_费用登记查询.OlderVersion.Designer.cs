namespace DataQuery
{
    partial class FrmQ_费用登记查询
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQ_费用登记查询));
            this.ImageList_tv = new System.Windows.Forms.ImageList(this.components);
            this.MQ_InAccount = new Common.MagicQuery(this.components);
            this.dtip_DateInterval = new Common.DateInterval();
            this.panel_MainArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).BeginInit();
            this.mlsFrame.SuspendLayout();
            this.sideNavPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_MainArea
            // 
            this.panel_MainArea.AutoSize = true;
            this.panel_MainArea.Location = new System.Drawing.Point(166, 0);
            this.panel_MainArea.Size = new System.Drawing.Size(769, 534);
            // 
            // Grid
            // 
            this.Grid.AutoGenerateColumns = false;
            this.Grid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // Column_合计备注
            // 
            this.Column_合计备注.DataPropertyName = "合计备注";
            this.Column_合计备注.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_合计备注.Visible = false;
            // 
            // Column_合计类型
            // 
            this.Column_合计类型.DataPropertyName = "合计类型";
            this.Column_合计类型.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_合计类型.Visible = false;
            // 
            // Column_合计类型ID
            // 
            this.Column_合计类型ID.DataPropertyName = "合计类型ID";
            this.Column_合计类型ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_合计类型ID.Visible = false;
            // 
            // Column_支出方式
            // 
            this.Column_支出方式.DataPropertyName = "支出方式";
            this.Column_支出方式.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_支出方式.Visible = false;
            // 
            // Column_支出方式ID
            // 
            this.Column_支出方式ID.DataPropertyName = "支出方式ID";
            this.Column_支出方式ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_支出方式ID.Visible = false;
            // 
            // Column_支出买主
            // 
            this.Column_支出买主.DataPropertyName = "支出买主";
            this.Column_支出买主.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_支出买主.Visible = false;
            // 
            // Column_支出买主ID
            // 
            this.Column_支出买主ID.DataPropertyName = "支出买主ID";
            this.Column_支出买主ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_支出买主ID.Visible = false;
            // 
            // Column_支出资产
            // 
            this.Column_支出资产.DataPropertyName = "支出资产";
            this.Column_支出资产.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_支出资产.Visible = false;
            // 
            // Column_支出资产ID
            // 
            this.Column_支出资产ID.DataPropertyName = "支出资产ID";
            this.Column_支出资产ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_支出资产ID.Visible = false;
            // 
            // Column_押金金额
            // 
            this.Column_押金金额.DataPropertyName = "押金金额";
            this.Column_押金金额.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_押金金额.Visible = false;
            // 
            // Column_押金往来科目ID
            // 
            this.Column_押金往来科目ID.DataPropertyName = "押金往来科目ID";
            this.Column_押金往来科目ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_押金往来科目ID.Visible = false;
            // 
            // Column_押金往来科目
            // 
            this.Column_押金往来科目.DataPropertyName = "押金往来科目";
            this.Column_押金往来科目.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_押金往来科目.Visible = false;
            // 
            // Column_收入方式
            // 
            this.Column_收入方式.DataPropertyName = "收入方式";
            this.Column_收入方式.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_收入方式.Visible = false;
            // 
            // Column_收入方式ID
            // 
            this.Column_收入方式ID.DataPropertyName = "收入方式ID";
            this.Column_收入方式ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_收入方式ID.Visible = false;
            // 
            // Column_收入买主
            // 
            this.Column_收入买主.DataPropertyName = "收入买主";
            this.Column_收入买主.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_收入买主.Visible = false;
            // 
            // Column_收入买主ID
            // 
            this.Column_收入买主ID.DataPropertyName = "收入买主ID";
            this.Column_收入买主ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_收入买主ID.Visible = false;
            // 
            // Column_收入用途
            // 
            this.Column_收入用途.DataPropertyName = "收入用途";
            this.Column_收入用途.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_收入用途.Visible = false;
            // 
            // Column_收入用途ID
            // 
            this.Column_收入用途ID.DataPropertyName = "收入用途ID";
            this.Column_收入用途ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_收入用途ID.Visible = false;
            // 
            // Column_操作提示
            // 
            this.Column_操作提示.DataPropertyName = "操作提示";
            this.Column_操作提示.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_操作提示.Visible = false;
            // 
            // Column_结清
            // 
            this.Column_结清.HeaderText = "结清?";
            this.Column_结清.Name = "Column_结清";
            this.Column_结清.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_结转年份
            // 
            this.Column_结转年份.DataPropertyName = "结转年份";
            this.Column_结转年份.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_结转年份.Visible = false;
            // 
            // Column_结转批次
            // 
            this.Column_结转批次.DataPropertyName = "结转批次";
            this.Column_结转批次.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_结转批次.Visible = false;
            // 
            // Column_结转期间
            // 
            this.Column_结转期间.DataPropertyName = "结转期间";
            this.Column_结转期间.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_结转期间.Visible = false;
            // 
            // Column_资产类型
            // 
            this.Column_资产类型.DataPropertyName = "资产类型";
            this.Column_资产类型.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_资产类型.Visible = false;
            // 
            // Column_资产类型ID
            // 
            this.Column_资产类型ID.DataPropertyName = "资产类型ID";
            this.Column_资产类型ID.ReadOnly = true;
            this.Column_资产类型ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_资产类型ID.Visible = false;
            // 
            // mlsFrame
            // 
            this.mlsFrame.Controls.Add(this.tV_Classify);
            this.mlsFrame.Controls.Add(this.dtip_DateInterval);
            this.mlsFrame.Controls.Add(this.label2);
            this.mlsFrame.Controls.Add(this.chb_IsIncludeHistory);
            this.mlsFrame.Controls.Add(this.label6);
            this.mlsFrame.Controls.Add(this.div三者结构);
            this.mlsFrame.Controls.Add(this.TxInAccount);
            this.mlsFrame.Controls.Add(this.btnRunQuery);
            this.mlsFrame.Controls.Add(this.btnSetQueryCol);
            this.mlsFrame.Controls.Add(this.btnShowOrg);
            this.mlsFrame.Controls.Add(this.btnShowBase);
            this.mlsFrame.Controls.Add(this.label3);
            this.mlsFrame.Controls.Add(this.tlDetail);
            this.mlsFrame.Size = new System.Drawing.Size(935, 534);
            // 
            // tlDetail
            // 
            this.tlDetail.AttachedControl = this.supBaseTabCtrl1.Current_Panel;
            // 
            // dtip_DateInterval
            // 
            this.dtip_DateInterval.Name = "dtip_DateInterval";
            // 
            // MQ_InAccount
            // 
            this.MQ_InAccount.DataName = null;
            this.MQ_InAccount.ID = "编号";
            this.MQ_InAccount.LocalDT = null;
            this.MQ_InAccount.Name_or = null;
            this.MQ_InAccount.OpMore = false;
            this.MQ_InAccount.Text_shown = "入账单位";
            this.MQ_InAccount.Visible = false;
            // 
            // Column_矩阵ID
            // 
            this.Column_矩阵ID.DataPropertyName = "矩阵ID";
            this.Column_矩阵ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column_矩阵ID.Visible = false;
            // 
            // cka_指标ID
            // 
            this.cka_指标ID.DataPropertyName = "指标ID";
            this.cka_指标ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cka_指标ID.Visible = false;
            // 
            // FrmQ_费用登记查询
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(935, 534);
            this.Load += new System.EventHandler(this.FrmQ_费用登记查询_Load);
            this.panel_MainArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid)).EndInit();
            this.mlsFrame.ResumeLayout(false);
            this.mlsFrame.PerformLayout();
            this.supBaseTabCtrl1.ResumeLayout(false);
            this.tp_Org.ResumeLayout(false);
            this.tpLayout.ResumeLayout(false);
            this.sideNavPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Common.DateInterval dtip_DateInterval;
        private System.Windows.Forms.ImageList ImageList_tv;
        private Common.MagicQuery MQ_InAccount;
    }
}
