namespace RightManage
{
    partial class FrmD_报表查看权
    {
        private System.ComponentModel.IContainer components = null;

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
            this.lb_提示 = new DevComponents.DotNetBar.LabelX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ReportID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.报表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_全选 = new DevComponents.DotNetBar.ButtonX();
            this.btn_全不选 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_全不选);
            this.panel_Bottom.Controls.Add(this.btn_全选);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 274);
            this.panel_Bottom.Size = new System.Drawing.Size(494, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_全选, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_全不选, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(253, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(494, 40);
            this.lb_Caption.Text = "选择可以查看的报表";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(397, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(494, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.lb_提示);
            this.panel_Main.Size = new System.Drawing.Size(494, 318);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_提示, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // lb_提示
            // 
            this.lb_提示.AutoSize = true;
            this.lb_提示.BackgroundStyle.Class = "";
            this.lb_提示.Location = new System.Drawing.Point(17, 23);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(180, 20);
            this.lb_提示.TabIndex = 6;
            this.lb_提示.Text = "请勾选可以查看的报表";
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
            this.选中,
            this.ReportID,
            this.报表名称});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(12, 45);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(470, 219);
            this.dgv_Main.StandardTab = true;
            this.dgv_Main.TabIndex = 7;
            this.dgv_Main.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellClick);
            // 
            // 选中
            // 
            this.选中.DataPropertyName = "选中";
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.Width = 45;
            // 
            // ReportID
            // 
            this.ReportID.DataPropertyName = "ReportID";
            this.ReportID.HeaderText = "ReportID";
            this.ReportID.Name = "ReportID";
            this.ReportID.ReadOnly = true;
            this.ReportID.Visible = false;
            // 
            // 报表名称
            // 
            this.报表名称.DataPropertyName = "报表名称";
            this.报表名称.HeaderText = "报表名称";
            this.报表名称.Name = "报表名称";
            this.报表名称.ReadOnly = true;
            this.报表名称.Width = 330;
            // 
            // btn_全选
            // 
            this.btn_全选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全选.Location = new System.Drawing.Point(13, 8);
            this.btn_全选.Name = "btn_全选";
            this.btn_全选.Size = new System.Drawing.Size(57, 26);
            this.btn_全选.TabIndex = 58;
            this.btn_全选.Text = "全选";
            this.btn_全选.Click += new System.EventHandler(this.btn_全选_Click);
            // 
            // btn_全不选
            // 
            this.btn_全不选.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_全不选.Location = new System.Drawing.Point(76, 8);
            this.btn_全不选.Name = "btn_全不选";
            this.btn_全不选.Size = new System.Drawing.Size(57, 26);
            this.btn_全不选.TabIndex = 58;
            this.btn_全不选.Text = "全不选";
            this.btn_全不选.Click += new System.EventHandler(this.btn_全不选_Click);
            // 
            // FrmD_报表查看权
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(494, 358);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.MaximizeBox = true;
            this.Name = "FrmD_报表查看权";
            this.Text = "报表";
            this.Load += new System.EventHandler(this.FrmD_报表查看权_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.LabelX lb_提示;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_全不选;
        private DevComponents.DotNetBar.ButtonX btn_全选;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReportID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 报表名称;
    }
}
