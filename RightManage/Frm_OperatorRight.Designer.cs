namespace RightManage
{
    partial class Frm_OperatorRight
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OperatorRight));
            this.check_All5 = new Frame.Check_All();
            this.check_All6 = new Frame.Check_All();
            this.check_All7 = new Frame.Check_All();
            this.check_All4 = new Frame.Check_All();
            this.check_All3 = new Frame.Check_All();
            this.check_All1 = new Frame.Check_All();
            this.check_All2 = new Frame.Check_All();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel_Left = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.label1 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX4 = new DevComponents.DotNetBar.ButtonX();
            this.操作员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.姓名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel_Left.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // check_All5
            // 
            this.check_All5.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All5.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All5.dgv_ColumnName = "met_OpiName";
            this.check_All5.dgv_Using = this.dataGridView1;
            this.check_All5.Location = new System.Drawing.Point(194, 3);
            this.check_All5.Margin = new System.Windows.Forms.Padding(4);
            this.check_All5.Name = "check_All5";
            this.check_All5.Size = new System.Drawing.Size(67, 20);
            this.check_All5.TabIndex = 11;
            // 
            // check_All6
            // 
            this.check_All6.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All6.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All6.dgv_ColumnName = "监控";
            this.check_All6.dgv_Using = this.dataGridView1;
            this.check_All6.Location = new System.Drawing.Point(194, 3);
            this.check_All6.Margin = new System.Windows.Forms.Padding(4);
            this.check_All6.Name = "check_All6";
            this.check_All6.Size = new System.Drawing.Size(67, 20);
            this.check_All6.TabIndex = 11;
            // 
            // check_All7
            // 
            this.check_All7.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All7.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All7.dgv_ColumnName = "map_Photo";
            this.check_All7.dgv_Using = this.dataGridView1;
            this.check_All7.Location = new System.Drawing.Point(194, 3);
            this.check_All7.Margin = new System.Windows.Forms.Padding(4);
            this.check_All7.Name = "check_All7";
            this.check_All7.Size = new System.Drawing.Size(67, 20);
            this.check_All7.TabIndex = 11;
            // 
            // check_All4
            // 
            this.check_All4.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All4.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All4.dgv_ColumnName = "map_Record";
            this.check_All4.dgv_Using = this.dataGridView1;
            this.check_All4.Location = new System.Drawing.Point(194, 3);
            this.check_All4.Margin = new System.Windows.Forms.Padding(4);
            this.check_All4.Name = "check_All4";
            this.check_All4.Size = new System.Drawing.Size(67, 20);
            this.check_All4.TabIndex = 11;
            // 
            // check_All3
            // 
            this.check_All3.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All3.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All3.dgv_ColumnName = "map_Delete";
            this.check_All3.dgv_Using = this.dataGridView1;
            this.check_All3.Location = new System.Drawing.Point(194, 3);
            this.check_All3.Margin = new System.Windows.Forms.Padding(4);
            this.check_All3.Name = "check_All3";
            this.check_All3.Size = new System.Drawing.Size(67, 20);
            this.check_All3.TabIndex = 11;
            // 
            // check_All1
            // 
            this.check_All1.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All1.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All1.dgv_ColumnName = "map_Edit";
            this.check_All1.dgv_Using = this.dataGridView1;
            this.check_All1.Location = new System.Drawing.Point(194, 3);
            this.check_All1.Margin = new System.Windows.Forms.Padding(4);
            this.check_All1.Name = "check_All1";
            this.check_All1.Size = new System.Drawing.Size(67, 20);
            this.check_All1.TabIndex = 11;
            // 
            // check_All2
            // 
            this.check_All2.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.check_All2.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.check_All2.dgv_ColumnName = "map_Add";
            this.check_All2.dgv_Using = this.dataGridView1;
            this.check_All2.Location = new System.Drawing.Point(194, 3);
            this.check_All2.Margin = new System.Windows.Forms.Padding(4);
            this.check_All2.Name = "check_All2";
            this.check_All2.Size = new System.Drawing.Size(67, 20);
            this.check_All2.TabIndex = 11;
            // 
            // panel_Left
            // 
            this.panel_Left.Controls.Add(this.label1);
            this.panel_Left.Controls.Add(this.treeView1);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Location = new System.Drawing.Point(0, 0);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(192, 477);
            this.panel_Left.TabIndex = 12;
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.Location = new System.Drawing.Point(40, 99);
            this.listView1.Name = "listView1";
            this.listView1.ShowItemToolTips = true;
            this.listView1.Size = new System.Drawing.Size(121, 97);
            this.listView1.TabIndex = 1;
            this.listView1.TileSize = new System.Drawing.Size(72, 26);
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "操作员ID";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "操作员ID";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Width = 110;
            // 
            // label1
            // 
            this.label1.AutoEllipsis = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(192, 43);
            this.label1.TabIndex = 1;
            this.label1.Text = "用户视图";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // treeView1
            // 
            this.treeView1.Location = new System.Drawing.Point(28, 138);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(121, 97);
            this.treeView1.TabIndex = 0;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(192, 79);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1002, 398);
            this.dataGridView1.TabIndex = 2;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "操作员ID";
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "操作员ID";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonX4
            // 
            this.buttonX4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX4.Image = global::RightManage.Properties.Resources.表格;
            this.buttonX4.Location = new System.Drawing.Point(235, 11);
            this.buttonX4.Name = "buttonX4";
            this.buttonX4.Size = new System.Drawing.Size(88, 53);
            this.buttonX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX4.TabIndex = 1;
            this.buttonX4.Text = "保存";
            // 
            // 操作员ID
            // 
            this.操作员ID.Frozen = true;
            this.操作员ID.HeaderText = "操作员ID";
            this.操作员ID.Name = "操作员ID";
            this.操作员ID.ReadOnly = true;
            this.操作员ID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.操作员ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 姓名
            // 
            this.姓名.Frozen = true;
            this.姓名.HeaderText = "姓名";
            this.姓名.Name = "姓名";
            this.姓名.ReadOnly = true;
            this.姓名.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.姓名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 性别
            // 
            this.性别.Frozen = true;
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.性别.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Image = global::RightManage.Properties.Resources.表格;
            this.buttonX1.Location = new System.Drawing.Point(235, 78);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(88, 23);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 1;
            this.buttonX1.Text = "清空设置";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Image = global::RightManage.Properties.Resources.表格;
            this.buttonX2.Location = new System.Drawing.Point(194, 11);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(35, 33);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 1;
            this.buttonX2.Text = "刷新";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            this.buttonX2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.all_MouseDown);
            this.buttonX2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.all_MouseUp);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(22, 22);
            this.imageList1.Images.Add("recentlyfiles", ((System.Drawing.Image)(RightManage.Properties.Resources.ResourceManager.GetObject("recentlyfiles"))));
            this.imageList1.Images.Add("java_project", ((System.Drawing.Image)(RightManage.Properties.Resources.ResourceManager.GetObject("java_project"))));
            this.imageList1.Images.Add("folder_file", ((System.Drawing.Image)(RightManage.Properties.Resources.ResourceManager.GetObject("folder_file"))));
            this.imageList1.Images.Add("rename2", ((System.Drawing.Image)(RightManage.Properties.Resources.ResourceManager.GetObject("rename2"))));
            this.imageList1.Images.Add("referencedlibrarie", ((System.Drawing.Image)(RightManage.Properties.Resources.ResourceManager.GetObject("referencedlibrarie"))));
            // 
            // Frm_OperatorRight
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1194, 477);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel_Left);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "Frm_OperatorRight";
            this.Text = "操作员权限";
            this.Load += new System.EventHandler(this.Frm_OperatorRight_Load);
            this.Shown += new System.EventHandler(this.Frm_OperatorRight_Shown);
            this.panel_Left.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Frame.Check_All check_All5;
        private Frame.Check_All check_All6;
        private Frame.Check_All check_All7;
        private Frame.Check_All check_All4;
        private Frame.Check_All check_All3;
        private Frame.Check_All check_All1;
        private Frame.Check_All check_All2;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Panel panel_Left;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private DevComponents.DotNetBar.ButtonX buttonX4;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.ImageList imageList1;
    }
}
