namespace Stock
{
    partial class Frm_分批盘点
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_分批盘点));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.columnHeader1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_goods_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bar_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_goods_type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_goods_stock_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_goods_stock_num_old = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.balloonTip1 = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.中心显示ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabStrip1 = new DevComponents.DotNetBar.TabStrip();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Reset = new DevComponents.DotNetBar.ButtonX();
            this.btn_ok = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdo_MixinSingle = new System.Windows.Forms.RadioButton();
            this.rdo_Single = new System.Windows.Forms.RadioButton();
            this.label2 = new DevComponents.DotNetBar.LabelX();
            this.label1 = new DevComponents.DotNetBar.LabelX();
            this.btnDeleteRow = new DevComponents.DotNetBar.ButtonX();
            this.btnRecordSave = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Save = new System.Windows.Forms.DataGridView();
            this.f_mEmp_name = new Frame.TextBoxLine();
            this.mEmp_Code = new Frame.TextBoxLine();
            this.m_bar_code = new Frame.TextBoxLine();
            this.m_goods_num = new Frame.TextBoxLine();
            this.mgoods_name = new Frame.TextBoxLine();
            this.mgoods_stock_num_old = new Frame.TextBoxLine();
            this.c_goods_code = new Frame.TextBoxLine();
            this.c_goods_name = new Frame.TextBoxLine();
            this.c_bar_code = new Frame.TextBoxLine();
            this.c_goodsNum = new Frame.TextBoxLine();
            this.c_nowGoodsNum = new Frame.TextBoxLine();
            this.c_stockPrice = new Frame.TextBoxLine();
            this.dgvToolButton1 = new Frame.MyControls.dgvToolButton();
            this.columnHeaderX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_goods_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label4 = new DevComponents.DotNetBar.LabelX();
            this.label3 = new DevComponents.DotNetBar.LabelX();
            this.label6 = new DevComponents.DotNetBar.LabelX();
            this.label5 = new DevComponents.DotNetBar.LabelX();
            this.label7 = new DevComponents.DotNetBar.LabelX();
            this.margin_List_View_Panel = new DevComponents.DotNetBar.ExpandableSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.tabStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Save)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToOrderColumns = true;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnHeader1,
            this.f_goods_name,
            this.f_bar_code,
            this.f_goods_type,
            this.f_goods_stock_price,
            this.f_goods_stock_num_old});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgv.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv.GridColor = System.Drawing.Color.Black;
            this.dgv.HorizontalScrollingOffset = 1;
            this.dgv.Location = new System.Drawing.Point(173, 168);
            this.dgv.Name = "dgv";
            this.dgv.RowTemplate.Height = 30;
            this.dgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.Size = new System.Drawing.Size(632, 132);
            this.dgv.TabIndex = 14;
            this.dgv.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.GridR_RowPostPaint);
            this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.DataPropertyName = "m_goods_code";
            this.columnHeader1.HeaderText = "商品编号";
            this.columnHeader1.Name = "columnHeader1";
            // 
            // f_goods_name
            // 
            this.f_goods_name.DataPropertyName = "f_goods_name";
            this.f_goods_name.HeaderText = "商品名称";
            this.f_goods_name.Name = "f_goods_name";
            // 
            // f_bar_code
            // 
            this.f_bar_code.DataPropertyName = "f_bar_code";
            this.f_bar_code.HeaderText = "商品条码";
            this.f_bar_code.Name = "f_bar_code";
            // 
            // f_goods_type
            // 
            this.f_goods_type.DataPropertyName = "f_goods_type";
            this.f_goods_type.HeaderText = "规格";
            this.f_goods_type.Name = "f_goods_type";
            this.f_goods_type.Width = 70;
            // 
            // f_goods_stock_price
            // 
            this.f_goods_stock_price.DataPropertyName = "f_goods_stock_price";
            this.f_goods_stock_price.HeaderText = "库存价";
            this.f_goods_stock_price.Name = "f_goods_stock_price";
            // 
            // f_goods_stock_num_old
            // 
            this.f_goods_stock_num_old.DataPropertyName = "f_goods_stock_num_old";
            this.f_goods_stock_num_old.HeaderText = "库存数";
            this.f_goods_stock_num_old.Name = "f_goods_stock_num_old";
            // 
            // balloonTip1
            // 
            this.balloonTip1.AlertAnimation = DevComponents.DotNetBar.eAlertAnimation.BottomToTop;
            this.balloonTip1.AlertAnimationDuration = 100;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.panelEx1.Controls.Add(this.tabStrip1);
            this.panelEx1.Location = new System.Drawing.Point(3, 4);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(198, 351);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(175)))), ((int)(((byte)(210)))), ((int)(((byte)(246)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 20;
            // 
            // 中心显示ToolStripMenuItem1
            // 
            this.中心显示ToolStripMenuItem1.Name = "中心显示ToolStripMenuItem1";
            this.中心显示ToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.中心显示ToolStripMenuItem1.Text = "中心显示";
            // 
            // tabStrip1
            // 
            this.tabStrip1.AutoSelectAttachedControl = true;
            this.tabStrip1.CanReorderTabs = true;
            this.tabStrip1.CloseButtonVisible = false;
            this.tabStrip1.Cursor = System.Windows.Forms.Cursors.Default;
            this.tabStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabStrip1.Location = new System.Drawing.Point(0, 0);
            this.tabStrip1.Name = "tabStrip1";
            this.tabStrip1.SelectedTab = this.tabItem1;
            this.tabStrip1.SelectedTabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold);
            this.tabStrip1.Size = new System.Drawing.Size(198, 350);
            this.tabStrip1.Style = DevComponents.DotNetBar.eTabStripStyle.SimulatedTheme;
            this.tabStrip1.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.tabStrip1.TabIndex = 20;
            this.tabStrip1.Tabs.Add(this.tabItem1);
            this.tabStrip1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabStrip1.Text = "tabStrip1";
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = null;
            this.tabItem1.BackColor = System.Drawing.Color.Lavender;
            this.tabItem1.BackColor2 = System.Drawing.Color.Transparent;
            this.tabItem1.GlobalItem = false;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "分批盘点";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btn_Reset);
            this.panel1.Controls.Add(this.btn_ok);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(831, 110);
            this.panel1.TabIndex = 21;
            // 
            // btn_Reset
            // 
            this.btn_Reset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Reset.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Reset.ImageFixedSize = new System.Drawing.Size(35, 35);
            this.btn_Reset.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_Reset.ImageTextSpacing = 0;
            this.btn_Reset.Location = new System.Drawing.Point(694, 15);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btn_Reset.Size = new System.Drawing.Size(88, 83);
            this.btn_Reset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Reset.TabIndex = 16;
            this.btn_Reset.Text = "清除录入";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_ok
            // 
            this.btn_ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_ok.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_ok.ImageFixedSize = new System.Drawing.Size(35, 35);
            this.btn_ok.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btn_ok.ImageTextSpacing = 0;
            this.btn_ok.Location = new System.Drawing.Point(600, 15);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btn_ok.Size = new System.Drawing.Size(88, 83);
            this.btn_ok.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_ok.TabIndex = 15;
            this.btn_ok.Text = "退回";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.f_mEmp_name);
            this.panel2.Controls.Add(this.mEmp_Code);
            this.panel2.Location = new System.Drawing.Point(34, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(550, 86);
            this.panel2.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox1.Controls.Add(this.rdo_MixinSingle);
            this.groupBox1.Controls.Add(this.rdo_Single);
            this.groupBox1.Location = new System.Drawing.Point(227, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(287, 62);
            this.groupBox1.TabIndex = 100;
            this.groupBox1.TabStop = false;
            // 
            // rdo_MixinSingle
            // 
            this.rdo_MixinSingle.AutoSize = true;
            this.rdo_MixinSingle.Checked = true;
            this.rdo_MixinSingle.Location = new System.Drawing.Point(19, 29);
            this.rdo_MixinSingle.Name = "rdo_MixinSingle";
            this.rdo_MixinSingle.Size = new System.Drawing.Size(131, 20);
            this.rdo_MixinSingle.TabIndex = 2;
            this.rdo_MixinSingle.TabStop = true;
            this.rdo_MixinSingle.Text = "绝对比对库存数";
            this.rdo_MixinSingle.UseVisualStyleBackColor = true;
            // 
            // rdo_Single
            // 
            this.rdo_Single.AutoSize = true;
            this.rdo_Single.Location = new System.Drawing.Point(160, 29);
            this.rdo_Single.Name = "rdo_Single";
            this.rdo_Single.Size = new System.Drawing.Size(104, 20);
            this.rdo_Single.TabIndex = 3;
            this.rdo_Single.Text = "单项修改库存";
            this.rdo_Single.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(88, 24);
            this.label2.Name = "label2";
            this.label2.TabIndex = 26;
            this.label2.Text = "盘点员";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(13, 24);
            this.label1.Name = "label1";
            this.label1.TabIndex = 24;
            this.label1.Text = "盘点条码";
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteRow.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnDeleteRow.ImageFixedSize = new System.Drawing.Size(35, 35);
            this.btnDeleteRow.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnDeleteRow.Location = new System.Drawing.Point(1167, 504);
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnDeleteRow.Size = new System.Drawing.Size(88, 83);
            this.btnDeleteRow.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteRow.TabIndex = 26;
            this.btnDeleteRow.Text = "删除行";
            this.btnDeleteRow.Visible = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnRecordSave
            // 
            this.btnRecordSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnRecordSave.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnRecordSave.ImageFixedSize = new System.Drawing.Size(35, 35);
            this.btnRecordSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.btnRecordSave.Location = new System.Drawing.Point(1073, 504);
            this.btnRecordSave.Name = "btnRecordSave";
            this.btnRecordSave.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.btnRecordSave.Size = new System.Drawing.Size(88, 83);
            this.btnRecordSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnRecordSave.TabIndex = 25;
            this.btnRecordSave.Text = "保存退出";
            this.btnRecordSave.Visible = false;
            this.btnRecordSave.Click += new System.EventHandler(this.btnRecordSave_Click);
            // 
            // dgv_Save
            // 
            this.dgv_Save.AllowUserToAddRows = false;
            this.dgv_Save.AllowUserToOrderColumns = true;
            this.dgv_Save.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Save.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnHeaderX,
            this.f_goods_code});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Save.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Save.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Save.GridColor = System.Drawing.Color.Black;
            this.dgv_Save.HorizontalScrollingOffset = 1;
            this.dgv_Save.Location = new System.Drawing.Point(173, 336);
            this.dgv_Save.Name = "dgv_Save";
            this.dgv_Save.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Save.RowTemplate.Height = 30;
            this.dgv_Save.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Save.Size = new System.Drawing.Size(882, 263);
            this.dgv_Save.TabIndex = 16;
            this.dgv_Save.Visible = false;
            this.dgv_Save.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.GridR_RowPostPaint);
            this.dgv_Save.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
            // 
            // f_mEmp_name
            // 
            this.f_mEmp_name.BackColor = System.Drawing.Color.LightYellow;
            this.f_mEmp_name.LineColor = System.Drawing.Color.LightYellow;
            this.f_mEmp_name.Location = new System.Drawing.Point(129, 18);
            this.f_mEmp_name.Name = "f_mEmp_name";
            this.f_mEmp_name.ReadOnly = true;
            this.f_mEmp_name.Size = new System.Drawing.Size(74, 26);
            this.f_mEmp_name.TabIndex = 110;
            this.f_mEmp_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mEmp_Code
            // 
            this.mEmp_Code.BackColor = System.Drawing.Color.LightYellow;
            this.mEmp_Code.LineColor = System.Drawing.Color.LightYellow;
            this.mEmp_Code.Location = new System.Drawing.Point(53, 18);
            this.mEmp_Code.Name = "mEmp_Code";
            this.mEmp_Code.Size = new System.Drawing.Size(74, 26);
            this.mEmp_Code.TabIndex = 108;
            this.mEmp_Code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mEmp_Code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mEmp_Code_KeyDown);
            // 
            // m_bar_code
            // 
            this.m_bar_code.BackColor = System.Drawing.Color.LightYellow;
            this.m_bar_code.LineColor = System.Drawing.Color.LightYellow;
            this.m_bar_code.Location = new System.Drawing.Point(53, 40);
            this.m_bar_code.Name = "m_bar_code";
            this.m_bar_code.Size = new System.Drawing.Size(158, 26);
            this.m_bar_code.TabIndex = 23;
            this.m_bar_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_bar_code.KeyDown += new System.Windows.Forms.KeyEventHandler(this.m_bar_code_KeyDown);
            // 
            // m_goods_num
            // 
            this.m_goods_num.BackColor = System.Drawing.Color.LightYellow;
            this.m_goods_num.LineColor = System.Drawing.Color.LightYellow;
            this.m_goods_num.Location = new System.Drawing.Point(53, 63);
            this.m_goods_num.Name = "m_goods_num";
            this.m_goods_num.Size = new System.Drawing.Size(74, 26);
            this.m_goods_num.TabIndex = 24;
            this.m_goods_num.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.m_goods_num.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLine15_KeyDown);
            // 
            // mgoods_name
            // 
            this.mgoods_name.BackColor = System.Drawing.Color.LightYellow;
            this.mgoods_name.LineColor = System.Drawing.Color.LightYellow;
            this.mgoods_name.Location = new System.Drawing.Point(127, 63);
            this.mgoods_name.Name = "mgoods_name";
            this.mgoods_name.Size = new System.Drawing.Size(84, 26);
            this.mgoods_name.TabIndex = 26;
            this.mgoods_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // mgoods_stock_num_old
            // 
            this.mgoods_stock_num_old.BackColor = System.Drawing.Color.LightYellow;
            this.mgoods_stock_num_old.LineColor = System.Drawing.Color.LightYellow;
            this.mgoods_stock_num_old.Location = new System.Drawing.Point(137, 40);
            this.mgoods_stock_num_old.Name = "mgoods_stock_num_old";
            this.mgoods_stock_num_old.Size = new System.Drawing.Size(74, 26);
            this.mgoods_stock_num_old.TabIndex = 25;
            this.mgoods_stock_num_old.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mgoods_stock_num_old.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLine17_KeyDown);
            // 
            // c_goods_code
            // 
            this.c_goods_code.BackColor = System.Drawing.Color.LightYellow;
            this.c_goods_code.LineColor = System.Drawing.Color.LightYellow;
            this.c_goods_code.Location = new System.Drawing.Point(49, 14);
            this.c_goods_code.Name = "c_goods_code";
            this.c_goods_code.Size = new System.Drawing.Size(75, 26);
            this.c_goods_code.TabIndex = 27;
            this.c_goods_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // c_goods_name
            // 
            this.c_goods_name.BackColor = System.Drawing.Color.LightYellow;
            this.c_goods_name.LineColor = System.Drawing.Color.LightYellow;
            this.c_goods_name.Location = new System.Drawing.Point(123, 14);
            this.c_goods_name.Name = "c_goods_name";
            this.c_goods_name.Size = new System.Drawing.Size(84, 26);
            this.c_goods_name.TabIndex = 28;
            this.c_goods_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // c_bar_code
            // 
            this.c_bar_code.BackColor = System.Drawing.Color.LightYellow;
            this.c_bar_code.LineColor = System.Drawing.Color.LightYellow;
            this.c_bar_code.Location = new System.Drawing.Point(49, 37);
            this.c_bar_code.Name = "c_bar_code";
            this.c_bar_code.Size = new System.Drawing.Size(158, 26);
            this.c_bar_code.TabIndex = 29;
            this.c_bar_code.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // c_goodsNum
            // 
            this.c_goodsNum.BackColor = System.Drawing.Color.LightYellow;
            this.c_goodsNum.LineColor = System.Drawing.Color.LightYellow;
            this.c_goodsNum.Location = new System.Drawing.Point(49, 60);
            this.c_goodsNum.Name = "c_goodsNum";
            this.c_goodsNum.Size = new System.Drawing.Size(75, 26);
            this.c_goodsNum.TabIndex = 30;
            this.c_goodsNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // c_nowGoodsNum
            // 
            this.c_nowGoodsNum.BackColor = System.Drawing.Color.LightYellow;
            this.c_nowGoodsNum.LineColor = System.Drawing.Color.LightYellow;
            this.c_nowGoodsNum.Location = new System.Drawing.Point(123, 60);
            this.c_nowGoodsNum.Name = "c_nowGoodsNum";
            this.c_nowGoodsNum.Size = new System.Drawing.Size(84, 26);
            this.c_nowGoodsNum.TabIndex = 31;
            this.c_nowGoodsNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // c_stockPrice
            // 
            this.c_stockPrice.BackColor = System.Drawing.Color.LightYellow;
            this.c_stockPrice.LineColor = System.Drawing.Color.LightYellow;
            this.c_stockPrice.Location = new System.Drawing.Point(51, 83);
            this.c_stockPrice.Name = "c_stockPrice";
            this.c_stockPrice.Size = new System.Drawing.Size(74, 26);
            this.c_stockPrice.TabIndex = 32;
            this.c_stockPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dgvToolButton1
            // 
            this.dgvToolButton1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.dgvToolButton1.dgv_Using = this.dgv;
            this.dgvToolButton1.ExcelCaption = null;
            this.dgvToolButton1.Image = ((System.Drawing.Image)(resources.GetObject("dgvToolButton1.Image")));
            this.dgvToolButton1.ImageFixedSize = new System.Drawing.Size(35, 35);
            this.dgvToolButton1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.dgvToolButton1.isToExcelAndPrint = false;
            this.dgvToolButton1.Location = new System.Drawing.Point(814, 458);
            this.dgvToolButton1.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton1.Name = "dgvToolButton1";
            this.dgvToolButton1.NoShowColumns = "header";
            this.dgvToolButton1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.dgvToolButton1.Size = new System.Drawing.Size(96, 85);
            this.dgvToolButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dgvToolButton1.TabIndex = 28;
            this.dgvToolButton1.TheEndText = "总结1";
            this.dgvToolButton1.TheHeaderText = "第1页";
            this.dgvToolButton1.Text = "打印";
            // 
            // columnHeaderX
            // 
            this.columnHeaderX.DataPropertyName = "m_goods_code";
            this.columnHeaderX.HeaderText = "商品编号";
            this.columnHeaderX.Name = "columnHeaderX";
            // 
            // f_goods_code
            // 
            this.f_goods_code.DataPropertyName = "f_goods_code";
            this.f_goods_code.HeaderText = "商品代码";
            this.f_goods_code.Name = "f_goods_code";
            this.f_goods_code.ReadOnly = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(12, 39);
            this.label4.Name = "label4";
            this.label4.TabIndex = 40;
            this.label4.Text = "盘点总件数";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.TabIndex = 36;
            this.label3.Text = "盘点数量";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(12, 17);
            this.label6.Name = "label6";
            this.label6.TabIndex = 41;
            this.label6.Text = "编  号";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(12, 85);
            this.label5.Name = "label5";
            this.label5.TabIndex = 39;
            this.label5.Text = "盘点条码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(12, 16);
            this.label7.Name = "label7";
            this.label7.TabIndex = 38;
            this.label7.Text = "商品编号";
            // 
            // margin_List_View_Panel
            // 
            this.margin_List_View_Panel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.margin_List_View_Panel.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.margin_List_View_Panel.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.margin_List_View_Panel.ExpandableControl = this.panel1;
            this.margin_List_View_Panel.Expanded = false;
            this.margin_List_View_Panel.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.margin_List_View_Panel.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.margin_List_View_Panel.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.margin_List_View_Panel.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(145)))), ((int)(((byte)(189)))), ((int)(((byte)(249)))));
            this.margin_List_View_Panel.GripLightColor = System.Drawing.Color.White;
            this.margin_List_View_Panel.GripStyle = DevComponents.DotNetBar.eSplitterGripStyle.Custom;
            this.margin_List_View_Panel.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(242)))), ((int)(((byte)(192)))));
            this.margin_List_View_Panel.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(219)))), ((int)(((byte)(120)))));
            this.margin_List_View_Panel.HotExpandFillColor = System.Drawing.SystemColors.HotTrack;
            this.margin_List_View_Panel.HotExpandLineColor = System.Drawing.SystemColors.HotTrack;
            this.margin_List_View_Panel.Location = new System.Drawing.Point(0, 109);
            this.margin_List_View_Panel.Name = "margin_List_View_Panel";
            this.margin_List_View_Panel.Size = new System.Drawing.Size(3, 1);
            this.margin_List_View_Panel.TabIndex = 22;
            this.margin_List_View_Panel.TabStop = false;
            // 
            // Frm_分批盘点
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 375);
            this.Controls.Add(this.dgvToolButton1);
            this.Controls.Add(this.btnDeleteRow);
            this.Controls.Add(this.btnRecordSave);
            this.Controls.Add(this.margin_List_View_Panel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dgv_Save);
            this.CornerRadius = 8;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsResizable = false;
            this.MaximizeBox = false;
            this.Name = "Frm_分批盘点";
            this.Load += new System.EventHandler(this.Frm_分批盘点_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.tabStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Save)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.DataGridView dgv;
        private DevComponents.DotNetBar.BalloonTip balloonTip1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem 中心显示ToolStripMenuItem1;
        private DevComponents.DotNetBar.ExpandableSplitter margin_List_View_Panel;
        private Frame.TextBoxLine c_stockPrice;
        private Frame.TextBoxLine c_nowGoodsNum;
        private Frame.TextBoxLine c_goodsNum;
        private Frame.TextBoxLine c_bar_code;
        private Frame.TextBoxLine c_goods_name;
        private Frame.TextBoxLine c_goods_code;
        private Frame.TextBoxLine mgoods_stock_num_old;
        private Frame.TextBoxLine mgoods_name;
        private Frame.TextBoxLine m_goods_num;
        private Frame.TextBoxLine m_bar_code;
        private DevComponents.DotNetBar.ButtonX btn_Reset;
        private DevComponents.DotNetBar.ButtonX btn_ok;
        private DevComponents.DotNetBar.TabStrip tabStrip1;
        private DevComponents.DotNetBar.ButtonX btnRecordSave;
        private DevComponents.DotNetBar.ButtonX btnDeleteRow;
        private DevComponents.DotNetBar.LabelX label2;
        private DevComponents.DotNetBar.LabelX label4;
        private DevComponents.DotNetBar.LabelX label3;
        private DevComponents.DotNetBar.LabelX label6;
        private DevComponents.DotNetBar.LabelX label5;
        private DevComponents.DotNetBar.LabelX label7;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdo_MixinSingle;
        private System.Windows.Forms.RadioButton rdo_Single;
        private Frame.TextBoxLine f_mEmp_name;
        private Frame.TextBoxLine mEmp_Code;
        private System.Windows.Forms.DataGridView dgv_Save;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHeader1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_goods_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bar_code;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_goods_type;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_goods_stock_price;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_goods_stock_num_old;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnHeaderX;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_goods_code;
    }
}
