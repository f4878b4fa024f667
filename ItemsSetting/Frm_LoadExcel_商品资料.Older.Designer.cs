using Frame;
namespace ItemsSetting
{
    partial class Frm_LoadExcel_商品资料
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
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new DevComponents.DotNetBar.PanelEx();
            this.myPanelEx1 = new Frame.myPanelEx();
            this.l_数据表名 = new System.Windows.Forms.Label();
            this.cBox_表列表 = new System.Windows.Forms.ComboBox();
            this.btn_Open = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new DevComponents.DotNetBar.PanelEx();
            this.richtBox_Pass = new System.Windows.Forms.RichTextBox();
            this.ltxtbox_FileName = new Frame.TextBoxLine();
            this.l_保存Excel到 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtb_FileName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.dgView = new System.Windows.Forms.DataGridView();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel3.SuspendLayout();
            this.myPanelEx1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel3.Controls.Add(this.myPanelEx1);
            this.panel3.Controls.Add(this.panel2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 43);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1008, 115);
            this.panel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(240, 242, 253);
            this.panel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(145, 155, 200);
            this.panel3.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.panel3.Style.GradientAngle = 90;
            this.panel3.TabIndex = 1;
            this.myPanelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.myPanelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.myPanelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(145, 155, 200);
            this.myPanelEx1.Style.GradientAngle = 90;
            this.myPanelEx1.TabIndex = 2;
            // 
            // myPanelEx1
            // 
            this.myPanelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanelEx1.Controls.Add(this.l_数据表名);
            this.myPanelEx1.Controls.Add(this.cBox_表列表);
            this.myPanelEx1.Controls.Add(this.btn_Open);
            this.myPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanelEx1.Location = new System.Drawing.Point(0, 0);
            this.myPanelEx1.Name = "myPanelEx1";
            this.myPanelEx1.Size = new System.Drawing.Size(1008, 59);
            this.myPanelEx1.TabIndex = 1;
            // 
            // l_数据表名
            // 
            this.l_数据表名.AutoSize = true;
            this.l_数据表名.Location = new System.Drawing.Point(3, 102);
            this.l_数据表名.Name = "l_数据表名";
            this.l_数据表名.Size = new System.Drawing.Size(65, 12);
            this.l_数据表名.TabIndex = 3;
            this.l_数据表名.Text = "数据表名：";
            this.l_数据表名.Visible = false;
            // 
            // cBox_表列表
            // 
            this.cBox_表列表.DisplayMember = "t_name";
            this.cBox_表列表.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cBox_表列表.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBox_表列表.FormattingEnabled = true;
            this.cBox_表列表.ItemHeight = 15;
            this.cBox_表列表.Location = new System.Drawing.Point(74, 98);
            this.cBox_表列表.Name = "cBox_表列表";
            this.cBox_表列表.Size = new System.Drawing.Size(308, 21);
            this.cBox_表列表.TabIndex = 2;
            this.cBox_表列表.Visible = false;
            // 
            // btn_Open
            // 
            this.btn_Open.AutoSize = true;
            this.btn_Open.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btn_Open.Location = new System.Drawing.Point(383, 4);
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.Size = new System.Drawing.Size(140, 47);
            this.btn_Open.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btn_Open.TabIndex = 1;
            this.btn_Open.Text = "打开文件";
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // panel2
            // 
            this.panel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel2.Controls.Add(this.richtBox_Pass);
            this.panel2.Controls.Add(this.ltxtbox_FileName);
            this.panel2.Controls.Add(this.l_保存Excel到);
            this.panel2.Controls.Add(this.txtb_FileName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1008, 43);
            this.panel2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(240, 242, 253);
            this.panel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(145, 155, 200);
            this.panel2.Style.ForeColor.Color = System.Drawing.SystemColors.ControlText;
            this.panel2.Style.GradientAngle = 90;
            this.panel2.TabIndex = 0;
            this.panel2.Visible = false;
            // 
            // richtBox_Pass
            // 
            this.richtBox_Pass.Location = new System.Drawing.Point(0, 0);
            this.richtBox_Pass.Name = "richtBox_Pass";
            this.richtBox_Pass.Size = new System.Drawing.Size(1009, 43);
            this.richtBox_Pass.TabIndex = 3;
            this.richtBox_Pass.Text = "";
            // 
            // ltxtbox_FileName
            // 
            this.ltxtbox_FileName.Border.Class = "TextBoxBorder";
            this.ltxtbox_FileName.LineColor = System.Drawing.Color.Blue;
            this.ltxtbox_FileName.Location = new System.Drawing.Point(560, 91);
            this.ltxtbox_FileName.Name = "ltxtbox_FileName";
            this.ltxtbox_FileName.ReadOnly = true;
            this.ltxtbox_FileName.Size = new System.Drawing.Size(261, 21);
            this.ltxtbox_FileName.TabIndex = 1;
            this.ltxtbox_FileName.Visible = false;
            // 
            // l_保存Excel到
            // 
            this.l_保存Excel到.BackColor = System.Drawing.Color.Transparent;
            this.l_保存Excel到.Border.Class = "TextBoxBorder";
            this.l_保存Excel到.Location = new System.Drawing.Point(473, 91);
            this.l_保存Excel到.Name = "l_保存Excel到";
            this.l_保存Excel到.ReadOnly = true;
            this.l_保存Excel到.Size = new System.Drawing.Size(84, 21);
            this.l_保存Excel到.TabIndex = 1;
            this.l_保存Excel到.Text = "导入Excel到";
            this.l_保存Excel到.Visible = false;
            // 
            // txtb_FileName
            // 
            this.txtb_FileName.BackColor = System.Drawing.Color.Transparent;
            this.txtb_FileName.Border.Class = "TextBoxBorder";
            this.txtb_FileName.Location = new System.Drawing.Point(424, 91);
            this.txtb_FileName.Name = "txtb_FileName";
            this.txtb_FileName.ReadOnly = true;
            this.txtb_FileName.Size = new System.Drawing.Size(56, 21);
            this.txtb_FileName.TabIndex = 2;
            this.txtb_FileName.Text = "成功：";
            this.txtb_FileName.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.panel3);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.FixedTabSize = new System.Drawing.Size(0, 40);
            this.tabControl1.Location = new System.Drawing.Point(0, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1008, 158);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.OneNote;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Text = "导入商品资料";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.dgView);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 40);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1008, 118);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(187, 217, 252);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(145, 155, 200);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
                        | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem1;
            // 
            // dgView
            // 
            this.dgView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.dgView.AllowUserToAddRows = false;
            this.dgView.AllowUserToDeleteRows = false;
            this.dgView.AllowUserToOrderColumns = true;
            this.dgView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dgView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgView.Location = new System.Drawing.Point(1, 1);
            this.dgView.Name = "dgView";
            this.dgView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgView.RowTemplate.Height = 12;
            this.dgView.Size = new System.Drawing.Size(1006, 116);
            this.dgView.TabIndex = 3;
            this.dgView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgView_MouseDown);
            this.dgView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgView_RowPostPaint);
            this.dgView.SelectionChanged += new System.EventHandler(this.dgView_SelectionChanged);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel1;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "导入商品资料";
            // 
            // Frm_LoadExcel_商品资料
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1008, 531);
            this.Controls.Add(this.tabControl1);
            this.Name = "Frm_LoadExcel_商品资料";
            this.Text = "Frm_导入资料";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_LoadExcel_商品资料_Load);
            this.panel3.ResumeLayout(false);
            this.myPanelEx1.ResumeLayout(false);
            this.myPanelEx1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cBox_表列表;
        private DevComponents.DotNetBar.PanelEx panel3;
        private DevComponents.DotNetBar.PanelEx panel2;
        private System.Windows.Forms.Label l_数据表名;
        private TextBoxLine ltxtbox_FileName;
        private DevComponents.DotNetBar.Controls.TextBoxX l_保存Excel到;
        private DevComponents.DotNetBar.Controls.TextBoxX txtb_FileName;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private System.Windows.Forms.DataGridView dgView;
        private myPanelEx myPanelEx1;
        private System.Windows.Forms.RichTextBox richtBox_Pass;
        private DevComponents.DotNetBar.ButtonX btn_Open;
    }
}
