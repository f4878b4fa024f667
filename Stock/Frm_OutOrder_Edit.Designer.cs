namespace Stock
{
    public partial class Frm_OutOrder_Edit : Frame.FrmBaseSizeFrame
    {
        #region Windows 窗体设计器生成的代码
        void InitializeComponent()
        {
            this.cb_备注 = new Common.MyComboBox();
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_OutOrder_Edit));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.btn_顾客 = new DevComponents.DotNetBar.ButtonX();
            this.txt_顾客IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_顾客预收款 = new DevComponents.DotNetBar.ButtonX();
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.拼音码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.折扣 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.普通限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赠品标志 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.未出库数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.库存数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印销售单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_销售收款 = new DevComponents.DotNetBar.ButtonX();
            this.txt_销售金额 = new Frame.MyControls.LableLine(this.components);
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.btn_业务员 = new DevComponents.DotNetBar.ButtonX();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
            this.dtp_交货日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_交货日期 = new Frame.MyControls.LableLine(this.components);
            this.cb_业务员 = new Common.MyComboBox();
            this.txt_业务员 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_NewPiao = new System.Windows.Forms.Panel();
            this.panel_NewMain = new System.Windows.Forms.Panel();
            this.pic_Right = new System.Windows.Forms.PictureBox();
            this.pic_Left = new System.Windows.Forms.PictureBox();
            this.panel_PicBottom = new System.Windows.Forms.Panel();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.pic_Bottom = new System.Windows.Forms.PictureBox();
            this.pic_RightBottom = new System.Windows.Forms.PictureBox();
            this.pic_LeftBottom = new System.Windows.Forms.PictureBox();
            this.panel_PicCaption = new System.Windows.Forms.Panel();
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine(this.components);
            this.lableLine1 = new Frame.MyControls.LableLine(this.components);
            this.pic_Top = new System.Windows.Forms.PictureBox();
            this.pic_RightTop = new System.Windows.Forms.PictureBox();
            this.pic_LeftTop = new System.Windows.Forms.PictureBox();
            this.balloonTip_顾客 = new DevComponents.DotNetBar.BalloonTip();
            this.splitter_Product = new System.Windows.Forms.Splitter();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_PicCaption.SuspendLayout();
            this.panel_NewMain.SuspendLayout();
            this.panel_PicTop.SuspendLayout();
            this.panel_PicBottom.SuspendLayout();
            this.ImgPanel_Center.SuspendLayout();
            this.panel_NewPiao.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_交货日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Right)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Left)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Top)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftTop)).BeginInit();
            this.contextMenuStrip_回收站.SuspendLayout();
            this.SuspendLayout();
            // (added: the hidden columns the code fills with the goods' cost and member price)
            this.dgv_Main.Columns.Add("进价", "进价");
            this.dgv_Main.Columns.Add("会员价", "会员价");
            this.dgv_Main.Columns["进价"].Visible = false;
            this.dgv_Main.Columns["会员价"].Visible = false;
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(994, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(904, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(994, 40);
            this.lb_Caption.Text = "销售订单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_NewPiao);
            this.panel_Main.Controls.Add(this.splitter_Product);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.panel_Main.Size = new System.Drawing.Size(994, 466);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "票号";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(804, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "日期";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label3.Location = new System.Drawing.Point(22, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "备注";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "顾客";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(461, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 14);
            this.label5.TabIndex = 0;
            this.label5.Text = "业务员";
            // 
            // txt_票号
            // 
            this.txt_票号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_票号.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_票号.BackgroundStyle.Class = "";
            this.txt_票号.ForeColor = System.Drawing.Color.Empty;
            this.txt_票号.Location = new System.Drawing.Point(53, 10);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(116, 18);
            this.txt_票号.TabIndex = 8;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.ForeColor = System.Drawing.Color.Blue;
            this.txt_顾客.Location = new System.Drawing.Point(122, 41);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(158, 19);
            this.txt_顾客.TabIndex = 6;
            this.txt_顾客.MouseEnter += new System.EventHandler(this.txt_顾客_MouseEnter);
            // 
            // btn_顾客
            // 
            this.btn_顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客.Location = new System.Drawing.Point(86, 39);
            this.btn_顾客.Name = "btn_顾客";
            this.btn_顾客.Size = new System.Drawing.Size(36, 23);
            this.btn_顾客.TabIndex = 2;
            this.btn_顾客.Text = "...";
            this.btn_顾客.Visible = false;
            this.btn_顾客.Click += new System.EventHandler(this.btn_顾客_Click);
            // 
            // txt_顾客IME
            // 
            this.txt_顾客IME.BackColor = System.Drawing.Color.White;
            this.txt_顾客IME.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客IME.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.txt_顾客IME.Border.BorderBottomWidth = 1;
            this.txt_顾客IME.Border.Class = "";
            this.txt_顾客IME.FocusHighlightEnabled = true;
            this.txt_顾客IME.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_顾客IME.Location = new System.Drawing.Point(55, 43);
            this.txt_顾客IME.Name = "txt_顾客IME";
            this.txt_顾客IME.Size = new System.Drawing.Size(67, 17);
            this.txt_顾客IME.TabIndex = 1;
            this.txt_顾客IME.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_供应商IME_KeyDown);
            this.txt_顾客IME.MouseEnter += new System.EventHandler(this.txt_顾客IME_MouseEnter);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.btn_顾客预收款);
            this.panel_Bottom.Controls.Add(this.btn_从Excel导入);
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.panel_Bottom.Controls.Add(this.btn_回收站);
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            this.panel_Bottom.Controls.Add(this.btn_打印销售单);
            this.panel_Bottom.Controls.Add(this.btn_销售收款);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 403);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(994, 63);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_顾客预收款
            // 
            this.btn_顾客预收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_顾客预收款.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_顾客预收款.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_顾客预收款.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_顾客预收款.Location = new System.Drawing.Point(681, 21);
            this.btn_顾客预收款.Name = "btn_顾客预收款";
            this.btn_顾客预收款.Size = new System.Drawing.Size(91, 23);
            this.btn_顾客预收款.TabIndex = 57;
            this.btn_顾客预收款.Text = "顾客预收款";
            this.btn_顾客预收款.Click += new System.EventHandler(this.btn_顾客预收款_Click);
            // 
            // btn_从Excel导入
            // 
            this.btn_从Excel导入.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从Excel导入.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_从Excel导入.Location = new System.Drawing.Point(325, 22);
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.btn_从Excel导入.Size = new System.Drawing.Size(122, 23);
            this.btn_从Excel导入.TabIndex = 54;
            this.btn_从Excel导入.Text = "从Excel导入";
            this.btn_从Excel导入.Click += new System.EventHandler(this.btn_从Excel导入_Click);
            // 
            // dgvToolButton_表格设置
            // 
            this.dgvToolButton_表格设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.dgvToolButton_表格设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvToolButton_表格设置.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.dgvToolButton_表格设置.NoShowColumns = null;
            this.dgvToolButton_表格设置.IsMenu = true;
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(784, 21);
            this.dgvToolButton_表格设置.menuLocation = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.SaveName = "";
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(105, 23);
            this.dgvToolButton_表格设置.TabIndex = 49;
            this.dgvToolButton_表格设置.Text = "表格设置";
            this.dgvToolButton_表格设置.Tooltip = "";
            this.dgvToolButton_表格设置.Tag = "";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowDrop = true;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeight = 25;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.拼音码,
            this.订单票ID,
            this.订单帐ID,
            this.商品ID,
            this.商家编码,
            this.品名,
            this.分类,
            this.规格,
            this.单位,
            this.条码,
            this.零售价,
            this.数量,
            this.售价,
            this.折扣,
            this.金额,
            this.备注,
            this.最低限价,
            this.普通限价,
            this.赠品标志,
            this.出库数量,
            this.未出库数量,
            this.库存数量,
            this.品牌,
            this.商品备注,
            this.空白,
            this.btn_删除行,
            this.要保存吗});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgv_Main.Location = new System.Drawing.Point(0, 66);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_Main.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.Size = new System.Drawing.Size(950, 209);
            this.dgv_Main.TabIndex = 3;
            this.dgv_Main.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEndEdit);
            this.dgv_Main.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellEnter);
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgv_Main_CellValidating);
            this.dgv_Main.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValueChanged);
            this.dgv_Main.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgv_Main_ColumnWidthChanged);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            this.dgv_Main.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgv_Main_Scroll);
            // 
            // 拼音码
            // 
            this.拼音码.DataPropertyName = "拼音码";
            this.拼音码.HeaderText = "拼音码";
            this.拼音码.MaxInputLength = 100;
            this.拼音码.Name = "拼音码";
            this.拼音码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.拼音码.Width = 150;
            // 
            // 订单票ID
            // 
            this.订单票ID.DataPropertyName = "订单票ID";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.订单票ID.DefaultCellStyle = dataGridViewCellStyle4;
            this.订单票ID.HeaderText = "订单票ID";
            this.订单票ID.Name = "订单票ID";
            this.订单票ID.ReadOnly = true;
            this.订单票ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.订单票ID.Visible = false;
            // 
            // 订单帐ID
            // 
            this.订单帐ID.DataPropertyName = "订单帐ID";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.订单帐ID.DefaultCellStyle = dataGridViewCellStyle5;
            this.订单帐ID.HeaderText = "订单帐ID";
            this.订单帐ID.Name = "订单帐ID";
            this.订单帐ID.ReadOnly = true;
            this.订单帐ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.订单帐ID.Visible = false;
            // 
            // 商品ID
            // 
            this.商品ID.DataPropertyName = "商品ID";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品ID.DefaultCellStyle = dataGridViewCellStyle6;
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.ReadOnly = true;
            this.商品ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品ID.Visible = false;
            // 
            // 商家编码
            // 
            this.商家编码.DataPropertyName = "商家编码";
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商家编码.DefaultCellStyle = dataGridViewCellStyle7;
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            this.商家编码.ReadOnly = true;
            this.商家编码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商家编码.Visible = false;
            // 
            // 品名
            // 
            this.品名.DataPropertyName = "品名";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.品名.DefaultCellStyle = dataGridViewCellStyle8;
            this.品名.HeaderText = "品名";
            this.品名.MinimumWidth = 120;
            this.品名.Name = "品名";
            this.品名.ReadOnly = true;
            this.品名.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品名.Width = 200;
            // 
            // 分类
            // 
            this.分类.DataPropertyName = "分类";
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.分类.DefaultCellStyle = dataGridViewCellStyle9;
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            this.分类.ReadOnly = true;
            // 
            // 规格
            // 
            this.规格.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.规格.DataPropertyName = "规格";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.规格.DefaultCellStyle = dataGridViewCellStyle10;
            this.规格.FillWeight = 70F;
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            this.规格.ReadOnly = true;
            this.规格.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.规格.Width = 90;
            // 
            // 单位
            // 
            this.单位.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.单位.DataPropertyName = "单位";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.单位.DefaultCellStyle = dataGridViewCellStyle11;
            this.单位.FillWeight = 50F;
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            this.单位.ReadOnly = true;
            this.单位.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.单位.Width = 50;
            // 
            // 条码
            // 
            this.条码.DataPropertyName = "条码";
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.条码.DefaultCellStyle = dataGridViewCellStyle12;
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            this.条码.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 零售价
            // 
            this.零售价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.零售价.DataPropertyName = "零售价";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle13.Format = "0.00";
            this.零售价.DefaultCellStyle = dataGridViewCellStyle13;
            this.零售价.FillWeight = 55F;
            this.零售价.HeaderText = "售价";
            this.零售价.Name = "零售价";
            this.零售价.ReadOnly = true;
            this.零售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.零售价.Width = 60;
            // 
            // 数量
            // 
            this.数量.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.数量.DataPropertyName = "数量";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "0.00";
            this.数量.DefaultCellStyle = dataGridViewCellStyle14;
            this.数量.FillWeight = 50F;
            this.数量.HeaderText = "数量";
            this.数量.MaxInputLength = 10;
            this.数量.Name = "数量";
            this.数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.数量.Width = 60;
            // 
            // 售价
            // 
            this.售价.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.售价.DataPropertyName = "售价";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "0.00";
            this.售价.DefaultCellStyle = dataGridViewCellStyle15;
            this.售价.FillWeight = 55F;
            this.售价.HeaderText = "单价";
            this.售价.MaxInputLength = 12;
            this.售价.Name = "售价";
            this.售价.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.售价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.售价.Width = 60;
            // 
            // 折扣
            // 
            this.折扣.DataPropertyName = "折扣";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "";
            this.折扣.DefaultCellStyle = dataGridViewCellStyle16;
            this.折扣.HeaderText = "折扣";
            this.折扣.Name = "折扣";
            this.折扣.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.折扣.Visible = false;
            this.折扣.Width = 60;
            // 
            // 金额
            // 
            this.金额.DataPropertyName = "金额";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle17.Format = "N2";
            this.金额.DefaultCellStyle = dataGridViewCellStyle17;
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            this.金额.ReadOnly = true;
            this.金额.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.金额.Width = 80;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "";
            this.备注.HeaderText = "备注";
            this.备注.MaxInputLength = 100;
            this.备注.Name = "备注";
            this.备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // 最低限价
            // 
            this.最低限价.DataPropertyName = "最低限价";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle18.Format = "0.00";
            this.最低限价.DefaultCellStyle = dataGridViewCellStyle18;
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            this.最低限价.ReadOnly = true;
            this.最低限价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.最低限价.Visible = false;
            this.最低限价.Width = 70;
            // 
            // 普通限价
            // 
            this.普通限价.DataPropertyName = "普通限价";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle19.Format = "0.00";
            this.普通限价.DefaultCellStyle = dataGridViewCellStyle19;
            this.普通限价.HeaderText = "普通限价";
            this.普通限价.Name = "普通限价";
            this.普通限价.ReadOnly = true;
            this.普通限价.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.普通限价.Visible = false;
            this.普通限价.Width = 70;
            // 
            // 赠品标志
            // 
            this.赠品标志.DataPropertyName = "赠品标志";
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.赠品标志.DefaultCellStyle = dataGridViewCellStyle20;
            this.赠品标志.HeaderText = "赠品标志";
            this.赠品标志.Name = "赠品标志";
            this.赠品标志.ReadOnly = true;
            this.赠品标志.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.赠品标志.Visible = false;
            // 
            // 出库数量
            // 
            this.出库数量.DataPropertyName = "出库数量";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle21.Format = "0.00";
            this.出库数量.DefaultCellStyle = dataGridViewCellStyle21;
            this.出库数量.HeaderText = "出库数量";
            this.出库数量.Name = "出库数量";
            this.出库数量.ReadOnly = true;
            this.出库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.出库数量.Width = 80;
            // 
            // 未出库数量
            // 
            this.未出库数量.DataPropertyName = "未出库数量";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle22.Format = "0.00";
            this.未出库数量.DefaultCellStyle = dataGridViewCellStyle22;
            this.未出库数量.HeaderText = "未出库数量";
            this.未出库数量.Name = "未出库数量";
            this.未出库数量.ReadOnly = true;
            this.未出库数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.未出库数量.Width = 90;
            // 
            // 库存数量
            // 
            this.库存数量.DataPropertyName = "库存数量";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle23.Format = "0.00";
            this.库存数量.DefaultCellStyle = dataGridViewCellStyle23;
            this.库存数量.HeaderText = "库存数量";
            this.库存数量.Name = "库存数量";
            this.库存数量.ReadOnly = true;
            this.库存数量.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.库存数量.Width = 75;
            // 
            // 品牌
            // 
            this.品牌.DataPropertyName = "品牌";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.品牌.DefaultCellStyle = dataGridViewCellStyle24;
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            this.品牌.ReadOnly = true;
            this.品牌.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.品牌.Visible = false;
            this.品牌.Width = 90;
            // 
            // 商品备注
            // 
            this.商品备注.DataPropertyName = "商品备注";
            dataGridViewCellStyle25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.商品备注.DefaultCellStyle = dataGridViewCellStyle25;
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            this.商品备注.ReadOnly = true;
            this.商品备注.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.商品备注.Visible = false;
            this.商品备注.Width = 90;
            // 
            // 空白
            // 
            this.空白.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.空白.DefaultCellStyle = dataGridViewCellStyle26;
            this.空白.HeaderText = "";
            this.空白.Name = "空白";
            this.空白.ReadOnly = true;
            this.空白.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btn_删除行
            // 
            this.btn_删除行.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.btn_删除行.DataPropertyName = "";
            this.btn_删除行.HeaderText = "";
            this.btn_删除行.Name = "btn_删除行";
            this.btn_删除行.ReadOnly = true;
            this.btn_删除行.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.btn_删除行.Text = "删除";
            this.btn_删除行.ToolTipText = "";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.Width = 41;
            // 
            // 要保存吗
            // 
            this.要保存吗.DataPropertyName = "要保存吗";
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.Visible = false;
            // 
            // btn_回收站
            // 
            this.btn_回收站.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_回收站.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_回收站.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_回收站.Location = new System.Drawing.Point(935, 4);
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Size = new System.Drawing.Size(47, 54);
            this.btn_回收站.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_回收站.TabIndex = 13;
            this.btn_回收站.Tooltip = "";
            this.btn_回收站.Click += new System.EventHandler(this.btn_回收站_Click);
            // 
            // btn_删除单据
            // 
            this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除单据.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_删除单据.Location = new System.Drawing.Point(226, 22);
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Size = new System.Drawing.Size(93, 23);
            this.btn_删除单据.TabIndex = 1;
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            // 
            // btn_打印销售单
            // 
            this.btn_打印销售单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印销售单.Location = new System.Drawing.Point(116, 4);
            this.btn_打印销售单.Name = "btn_打印销售单";
            this.btn_打印销售单.Size = new System.Drawing.Size(103, 54);
            this.btn_打印销售单.TabIndex = 1;
            this.btn_打印销售单.Text = "打印";
            this.btn_打印销售单.Click += new System.EventHandler(this.btn_打印销售单_Click);
            // 
            // btn_销售收款
            // 
            this.btn_销售收款.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_销售收款.Location = new System.Drawing.Point(7, 4);
            this.btn_销售收款.Name = "btn_销售收款";
            this.btn_销售收款.Size = new System.Drawing.Size(103, 54);
            this.btn_销售收款.TabIndex = 1;
            this.btn_销售收款.Text = "审核";
            this.btn_销售收款.Click += new System.EventHandler(this.btn_审核_Click);
            // 
            // txt_销售金额
            // 
            this.txt_销售金额.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_销售金额.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_销售金额.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_销售金额.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_销售金额.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_销售金额.BackgroundStyle.Class = "";
            this.txt_销售金额.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_销售金额.Location = new System.Drawing.Point(871, 11);
            this.txt_销售金额.Name = "txt_销售金额";
            this.txt_销售金额.Size = new System.Drawing.Size(85, 19);
            this.txt_销售金额.TabIndex = 3;
            // 
            // txt_数量
            // 
            this.txt_数量.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_数量.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_数量.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_数量.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_数量.BackgroundStyle.Class = "";
            this.txt_数量.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_数量.Location = new System.Drawing.Point(766, 11);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(58, 19);
            this.txt_数量.TabIndex = 3;
            // 
            // txt_品种
            // 
            this.txt_品种.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_品种.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_品种.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_品种.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_品种.BackgroundStyle.Class = "";
            this.txt_品种.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_品种.Location = new System.Drawing.Point(679, 11);
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Size = new System.Drawing.Size(40, 19);
            this.txt_品种.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label8.Location = new System.Drawing.Point(834, 13);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "金额";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label7.Location = new System.Drawing.Point(729, 13);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 0;
            this.label7.Text = "数量";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.label6.Location = new System.Drawing.Point(614, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 0;
            this.label6.Text = "品种";
            // 
            // ImgPanel_Center
            // 
            this.ImgPanel_Center.BackColor = System.Drawing.Color.Transparent;
            this.ImgPanel_Center.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ImgPanel_Center.BackgroundImage")));
            this.ImgPanel_Center.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImgPanel_Center.Controls.Add(this.btn_选择商品);
            this.ImgPanel_Center.Controls.Add(this.dgv_Main);
            this.ImgPanel_Center.Controls.Add(this.panel_PicTop);
            this.ImgPanel_Center.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImgPanel_Center.Location = new System.Drawing.Point(17, 0);
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Size = new System.Drawing.Size(950, 275);
            this.ImgPanel_Center.TabIndex = 0;
            // 
            // btn_选择商品
            // 
            this.btn_选择商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择商品.Location = new System.Drawing.Point(118, 91);
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Size = new System.Drawing.Size(56, 24);
            this.btn_选择商品.TabIndex = 5;
            this.btn_选择商品.Text = "选择商品";
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            // 
            // panel_PicTop
            // 
            this.panel_PicTop.BackColor = System.Drawing.Color.Transparent;
            this.panel_PicTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel_PicTop.Controls.Add(this.btn_业务员);
            this.panel_PicTop.Controls.Add(this.txt_单据号);
            this.panel_PicTop.Controls.Add(this.lb_单据号标示);
            this.panel_PicTop.Controls.Add(this.lb_单据号);
            this.panel_PicTop.Controls.Add(this.dtp_交货日期);
            this.panel_PicTop.Controls.Add(this.label9);
            this.panel_PicTop.Controls.Add(this.txt_交货日期);
            this.panel_PicTop.Controls.Add(this.cb_业务员);
            this.panel_PicTop.Controls.Add(this.btn_顾客);
            this.panel_PicTop.Controls.Add(this.txt_业务员);
            this.panel_PicTop.Controls.Add(this.dtp_日期);
            this.panel_PicTop.Controls.Add(this.txt_日期);
            this.panel_PicTop.Controls.Add(this.txt_顾客);
            this.panel_PicTop.Controls.Add(this.txt_顾客IME);
            this.panel_PicTop.Controls.Add(this.label1);
            this.panel_PicTop.Controls.Add(this.label4);
            this.panel_PicTop.Controls.Add(this.txt_票号);
            this.panel_PicTop.Controls.Add(this.label2);
            this.panel_PicTop.Controls.Add(this.label5);
            this.panel_PicTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicTop.Location = new System.Drawing.Point(0, 0);
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Size = new System.Drawing.Size(950, 66);
            this.panel_PicTop.TabIndex = 8;
            this.panel_PicTop.MouseLeave += new System.EventHandler(this.panel_PicTop_MouseLeave);
            // 
            // btn_业务员
            // 
            this.btn_业务员.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_业务员.BackColor = System.Drawing.Color.Transparent;
            this.btn_业务员.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_业务员.Location = new System.Drawing.Point(584, 38);
            this.btn_业务员.Name = "btn_业务员";
            this.btn_业务员.Size = new System.Drawing.Size(36, 23);
            this.btn_业务员.TabIndex = 57;
            this.btn_业务员.Text = "...";
            this.btn_业务员.Click += new System.EventHandler(this.btn_业务员_Click);
            // 
            // txt_单据号
            // 
            this.txt_单据号.AllowDecimal = true;
            this.txt_单据号.AllowEmpty = true;
            this.txt_单据号.AllowLetter = true;
            this.txt_单据号.AllowNegative = true;
            this.txt_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_单据号.Border.Class = "";
            this.txt_单据号.DecimalPlaces = 0;
            this.txt_单据号.FocusHighlightEnabled = true;
            this.txt_单据号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_单据号.Input字符控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_单据号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_单据号.Location = new System.Drawing.Point(337, 37);
            this.txt_单据号.MaxLength = 40;
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Size = new System.Drawing.Size(118, 23);
            this.txt_单据号.TabIndex = 42;
            this.txt_单据号.Visible = false;
            this.txt_单据号.TextChanged += new System.EventHandler(this.txt_单据号_TextChanged);
            this.txt_单据号.Leave += new System.EventHandler(this.txt_单据号_Leave);
            this.txt_单据号.MouseLeave += new System.EventHandler(this.txt_单据号_MouseLeave);
            // 
            // lb_单据号标示
            // 
            this.lb_单据号标示.AutoSize = true;
            this.lb_单据号标示.Location = new System.Drawing.Point(288, 44);
            this.lb_单据号标示.Name = "lb_单据号标示";
            this.lb_单据号标示.Size = new System.Drawing.Size(49, 14);
            this.lb_单据号标示.TabIndex = 41;
            this.lb_单据号标示.Text = "单据号";
            // 
            // lb_单据号
            // 
            this.lb_单据号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_单据号.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lb_单据号.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.lb_单据号.BackgroundStyle.BorderBottomWidth = 1;
            this.lb_单据号.BackgroundStyle.Class = "";
            this.lb_单据号.ForeColor = System.Drawing.Color.Blue;
            this.lb_单据号.Location = new System.Drawing.Point(338, 37);
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Size = new System.Drawing.Size(117, 23);
            this.lb_单据号.TabIndex = 40;
            this.lb_单据号.MouseEnter += new System.EventHandler(this.lb_单据号_MouseEnter);
            // 
            // dtp_交货日期
            // 
            this.dtp_交货日期.AllowEmptyState = false;
            this.dtp_交货日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_交货日期.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.dtp_交货日期.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.dtp_交货日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_交货日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dtp_交货日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_交货日期.BackgroundStyle.Class = "";
            this.dtp_交货日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_交货日期.CustomFormat = "";
            this.dtp_交货日期.FocusHighlightEnabled = true;
            this.dtp_交货日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_交货日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_交货日期.Location = new System.Drawing.Point(687, 36);
            // 
            // 
            // 
            this.dtp_交货日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_交货日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_交货日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_交货日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_交货日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_交货日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_交货日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_交货日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_交货日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_交货日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_交货日期.Name = "dtp_交货日期";
            this.dtp_交货日期.Size = new System.Drawing.Size(112, 23);
            this.dtp_交货日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_交货日期.TabIndex = 5;
            this.dtp_交货日期.TextChanged += new System.EventHandler(this.dtp_交货日期_TextChanged);
            this.dtp_交货日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtp_交货日期_KeyDown);
            this.dtp_交货日期.MouseEnter += new System.EventHandler(this.dtp_交货日期_MouseEnter);
            this.dtp_交货日期.MouseLeave += new System.EventHandler(this.dtp_交货日期_MouseLeave);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(618, 42);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 38;
            this.label9.Text = "交货日期";
            // 
            // txt_交货日期
            // 
            this.txt_交货日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_交货日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_交货日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_交货日期.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_交货日期.BackgroundStyle.Class = "";
            this.txt_交货日期.ForeColor = System.Drawing.Color.Blue;
            this.txt_交货日期.Location = new System.Drawing.Point(687, 38);
            this.txt_交货日期.Name = "txt_交货日期";
            this.txt_交货日期.Size = new System.Drawing.Size(112, 19);
            this.txt_交货日期.TabIndex = 39;
            this.txt_交货日期.MouseEnter += new System.EventHandler(this.dtp_交货日期_MouseEnter);
            // 
            // cb_业务员
            // 
            this.cb_业务员.Add_Space = false;
            this.cb_业务员.AllowEdit = true;
            this.cb_业务员.AllowFilter = true;
            this.cb_业务员.AllowInput = true;
            this.cb_业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_业务员.ContentType = Common.EnumContentType.员工;
            this.cb_业务员.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_业务员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_业务员.FormattingEnabled = true;
            this.cb_业务员.ItemHeight = 17;
            this.cb_业务员.Location = new System.Drawing.Point(509, 37);
            this.cb_业务员.Name = "cb_业务员";
            this.cb_业务员.Prompt = "";
            this.cb_业务员.Size = new System.Drawing.Size(75, 23);
            this.cb_业务员.TabIndex = 4;
            this.cb_业务员.Visible = false;
            this.cb_业务员.SelectedIndexChanged += new System.EventHandler(this.cb_业务员_SelectedIndexChanged);
            this.cb_业务员.TextChanged += new System.EventHandler(this.cb_业务员_SelectedIndexChanged);
            this.cb_业务员.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cb_业务员_KeyDown);
            this.cb_业务员.MouseLeave += new System.EventHandler(this.cb_业务员_MouseLeave);
            // 
            // txt_业务员
            // 
            this.txt_业务员.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_业务员.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_业务员.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_业务员.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_业务员.BackgroundStyle.Class = "";
            this.txt_业务员.ForeColor = System.Drawing.Color.Blue;
            this.txt_业务员.Location = new System.Drawing.Point(512, 40);
            this.txt_业务员.Name = "txt_业务员";
            this.txt_业务员.Size = new System.Drawing.Size(72, 19);
            this.txt_业务员.TabIndex = 0;
            this.txt_业务员.Text = "";
            this.txt_业务员.MouseEnter += new System.EventHandler(this.lb_业务员_MouseEnter);
            // 
            // dtp_日期
            // 
            this.dtp_日期.AllowEmptyState = false;
            this.dtp_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.dtp_日期.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.dtp_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.dtp_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.dtp_日期.BackgroundStyle.Class = "";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.CustomFormat = "";
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(842, 37);
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            // 
            // 
            // 
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(114, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 7;
            this.dtp_日期.Visible = false;
            this.dtp_日期.TextChanged += new System.EventHandler(this.dtp_日期_TextChanged);
            this.dtp_日期.MouseEnter += new System.EventHandler(this.dtp_日期_MouseEnter);
            this.dtp_日期.MouseLeave += new System.EventHandler(this.dtp_日期_MouseLeave);
            // 
            // txt_日期
            // 
            this.txt_日期.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日期.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_日期.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_日期.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_日期.BackgroundStyle.Class = "";
            this.txt_日期.ForeColor = System.Drawing.Color.Blue;
            this.txt_日期.Location = new System.Drawing.Point(842, 39);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(114, 19);
            this.txt_日期.TabIndex = 10;
            this.txt_日期.MouseEnter += new System.EventHandler(this.txt_日期_MouseEnter);
            // 
            // txt_备注
            // 
            this.txt_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_备注.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.txt_备注.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_备注.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_备注.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_备注.BackgroundStyle.Class = "";
            this.txt_备注.ForeColor = System.Drawing.Color.Blue;
            this.txt_备注.Location = new System.Drawing.Point(61, 11);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(510, 19);
            this.txt_备注.TabIndex = 3;
            this.txt_备注.MouseEnter += new System.EventHandler(this.txt_备注_MouseEnter);
            // 
            // contextMenuStrip_回收站
            // 
            this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem2});
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            this.contextMenuStrip_回收站.Size = new System.Drawing.Size(193, 48);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem1.Text = "";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem2.Text = "";
            // 
            // panel_NewPiao
            // 
            this.panel_NewPiao.Controls.Add(this.panel_NewMain);
            this.panel_NewPiao.Controls.Add(this.panel_PicBottom);
            this.panel_NewPiao.Controls.Add(this.panel_PicCaption);
            this.panel_NewPiao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_NewPiao.Location = new System.Drawing.Point(4, 0);
            this.panel_NewPiao.Name = "panel_NewPiao";
            this.panel_NewPiao.Size = new System.Drawing.Size(990, 403);
            this.panel_NewPiao.TabIndex = 36;
            // 
            // panel_NewMain
            // 
            this.panel_NewMain.Controls.Add(this.ImgPanel_Center);
            this.panel_NewMain.Controls.Add(this.pic_Right);
            this.panel_NewMain.Controls.Add(this.pic_Left);
            this.panel_NewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_NewMain.Location = new System.Drawing.Point(0, 60);
            this.panel_NewMain.Name = "panel_NewMain";
            this.panel_NewMain.Size = new System.Drawing.Size(990, 275);
            this.panel_NewMain.TabIndex = 3;
            // 
            // pic_Right
            // 
            this.pic_Right.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Right.BackgroundImage")));
            this.pic_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_Right.Location = new System.Drawing.Point(967, 0);
            this.pic_Right.Name = "pic_Right";
            this.pic_Right.Size = new System.Drawing.Size(23, 275);
            this.pic_Right.TabIndex = 6;
            this.pic_Right.TabStop = false;
            // 
            // pic_Left
            // 
            this.pic_Left.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Left.BackgroundImage")));
            this.pic_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_Left.Location = new System.Drawing.Point(0, 0);
            this.pic_Left.Name = "pic_Left";
            this.pic_Left.Size = new System.Drawing.Size(17, 275);
            this.pic_Left.TabIndex = 2;
            this.pic_Left.TabStop = false;
            // 
            // panel_PicBottom
            // 
            this.panel_PicBottom.Controls.Add(this.btn_小资料);
            this.panel_PicBottom.Controls.Add(this.cb_备注);
            this.panel_PicBottom.Controls.Add(this.txt_销售金额);
            this.panel_PicBottom.Controls.Add(this.label6);
            this.panel_PicBottom.Controls.Add(this.label3);
            this.panel_PicBottom.Controls.Add(this.txt_备注);
            this.panel_PicBottom.Controls.Add(this.label7);
            this.panel_PicBottom.Controls.Add(this.label8);
            this.panel_PicBottom.Controls.Add(this.txt_数量);
            this.panel_PicBottom.Controls.Add(this.txt_品种);
            this.panel_PicBottom.Controls.Add(this.pic_Bottom);
            this.panel_PicBottom.Controls.Add(this.pic_RightBottom);
            this.panel_PicBottom.Controls.Add(this.pic_LeftBottom);
            this.panel_PicBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_PicBottom.Location = new System.Drawing.Point(0, 335);
            this.panel_PicBottom.Name = "panel_PicBottom";
            this.panel_PicBottom.Size = new System.Drawing.Size(990, 68);
            this.panel_PicBottom.TabIndex = 2;
            // 
            // btn_小资料
            // 
            this.btn_小资料.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btn_小资料.BackColor = System.Drawing.Color.White;
            this.btn_小资料.Location = new System.Drawing.Point(581, 8);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Set_绑定MyComboBox = this.cb_备注;
            this.btn_小资料.Set_资料分类 = Common.Small_Class.备注;
            this.btn_小资料.Size = new System.Drawing.Size(28, 23);
            this.btn_小资料.TabIndex = 79;
            // 
            // cb_备注
            // 
            this.cb_备注.Add_Space = false;
            this.cb_备注.AllowEdit = true;
            this.cb_备注.AllowFilter = true;
            this.cb_备注.AllowInput = true;
            this.cb_备注.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_备注.ContentType = Common.EnumContentType.小资料;
            this.cb_备注.DisplayMember = "";
            this.cb_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_备注.FormattingEnabled = true;
            this.cb_备注.ItemHeight = 17;
            this.cb_备注.Location = new System.Drawing.Point(61, 9);
            this.cb_备注.MaxLength = 160;
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Prompt = "";
            this.cb_备注.Size = new System.Drawing.Size(510, 23);
            this.cb_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_备注.TabIndex = 78;
            this.cb_备注.Visible = false;
            this.cb_备注.MouseLeave += new System.EventHandler(this.cb_备注_MouseLeave);
            this.cb_备注.TextChanged += new System.EventHandler(this.cb_备注_TextChanged);
            this.cb_备注.Leave += new System.EventHandler(this.cb_备注_Leave);
            // 
            // pic_Bottom
            // 
            this.pic_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Bottom.BackgroundImage")));
            this.pic_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Bottom.Location = new System.Drawing.Point(60, 0);
            this.pic_Bottom.Name = "pic_Bottom";
            this.pic_Bottom.Size = new System.Drawing.Size(855, 68);
            this.pic_Bottom.TabIndex = 80;
            this.pic_Bottom.TabStop = false;
            // 
            // pic_RightBottom
            // 
            this.pic_RightBottom.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_RightBottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_RightBottom.Image")));
            this.pic_RightBottom.Location = new System.Drawing.Point(915, 0);
            this.pic_RightBottom.Name = "pic_RightBottom";
            this.pic_RightBottom.Size = new System.Drawing.Size(75, 68);
            this.pic_RightBottom.TabIndex = 5;
            this.pic_RightBottom.TabStop = false;
            // 
            // pic_LeftBottom
            // 
            this.pic_LeftBottom.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LeftBottom.Image = ((System.Drawing.Image)(resources.GetObject("pic_LeftBottom.Image")));
            this.pic_LeftBottom.Location = new System.Drawing.Point(0, 0);
            this.pic_LeftBottom.Name = "pic_LeftBottom";
            this.pic_LeftBottom.Size = new System.Drawing.Size(60, 68);
            this.pic_LeftBottom.TabIndex = 4;
            this.pic_LeftBottom.TabStop = false;
            // 
            // panel_PicCaption
            // 
            this.panel_PicCaption.Controls.Add(this.lb_PiaoTitle);
            this.panel_PicCaption.Controls.Add(this.lableLine2);
            this.panel_PicCaption.Controls.Add(this.lableLine1);
            this.panel_PicCaption.Controls.Add(this.pic_Top);
            this.panel_PicCaption.Controls.Add(this.pic_RightTop);
            this.panel_PicCaption.Controls.Add(this.pic_LeftTop);
            this.panel_PicCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_PicCaption.Location = new System.Drawing.Point(0, 0);
            this.panel_PicCaption.Name = "panel_PicCaption";
            this.panel_PicCaption.Size = new System.Drawing.Size(990, 60);
            this.panel_PicCaption.TabIndex = 1;
            // 
            // lb_PiaoTitle
            // 
            this.lb_PiaoTitle.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lb_PiaoTitle.AutoSize = true;
            this.lb_PiaoTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.lb_PiaoTitle.Font = new System.Drawing.Font("", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_PiaoTitle.Location = new System.Drawing.Point(440, 25);
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Size = new System.Drawing.Size(89, 20);
            this.lb_PiaoTitle.TabIndex = 13;
            this.lb_PiaoTitle.Text = "销售订单";
            // 
            // lableLine2
            // 
            this.lableLine2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lableLine2.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lableLine2.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine2.BackgroundStyle.BorderBottomWidth = 1;
            this.lableLine2.BackgroundStyle.Class = "";
            this.lableLine2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine2.Location = new System.Drawing.Point(432, 50);
            this.lableLine2.Name = "lableLine2";
            this.lableLine2.Size = new System.Drawing.Size(127, 2);
            this.lableLine2.TabIndex = 15;
            // 
            // lableLine1
            // 
            this.lableLine1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lableLine1.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.lableLine1.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine1.BackgroundStyle.BorderBottomWidth = 1;
            this.lableLine1.BackgroundStyle.Class = "";
            this.lableLine1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lableLine1.Location = new System.Drawing.Point(432, 47);
            this.lableLine1.Name = "lableLine1";
            this.lableLine1.Size = new System.Drawing.Size(127, 2);
            this.lableLine1.TabIndex = 14;
            // 
            // pic_Top
            // 
            this.pic_Top.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic_Top.BackgroundImage")));
            this.pic_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_Top.Location = new System.Drawing.Point(60, 0);
            this.pic_Top.Name = "pic_Top";
            this.pic_Top.Size = new System.Drawing.Size(855, 60);
            this.pic_Top.TabIndex = 3;
            this.pic_Top.TabStop = false;
            // 
            // pic_RightTop
            // 
            this.pic_RightTop.Dock = System.Windows.Forms.DockStyle.Right;
            this.pic_RightTop.Image = ((System.Drawing.Image)(resources.GetObject("pic_RightTop.Image")));
            this.pic_RightTop.Location = new System.Drawing.Point(915, 0);
            this.pic_RightTop.Name = "pic_RightTop";
            this.pic_RightTop.Size = new System.Drawing.Size(75, 60);
            this.pic_RightTop.TabIndex = 2;
            this.pic_RightTop.TabStop = false;
            // 
            // pic_LeftTop
            // 
            this.pic_LeftTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.pic_LeftTop.Image = ((System.Drawing.Image)(resources.GetObject("pic_LeftTop.Image")));
            this.pic_LeftTop.Location = new System.Drawing.Point(0, 0);
            this.pic_LeftTop.Name = "pic_LeftTop";
            this.pic_LeftTop.Size = new System.Drawing.Size(60, 60);
            this.pic_LeftTop.TabIndex = 1;
            this.pic_LeftTop.TabStop = false;
            // 
            // balloonTip_顾客
            // 
            this.balloonTip_顾客.AlertAnimationDuration = 1000;
            this.balloonTip_顾客.ShowCloseButton = false;
            // 
            // splitter_Product
            // 
            this.splitter_Product.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(235)))), ((int)(((byte)(252)))));
            this.splitter_Product.Location = new System.Drawing.Point(0, 0);
            this.splitter_Product.Name = "splitter_Product";
            this.splitter_Product.Size = new System.Drawing.Size(4, 403);
            this.splitter_Product.TabIndex = 32;
            this.splitter_Product.TabStop = false;
            // 
            // Frm_OutOrder_Edit
            // 
            this.ClientSize = new System.Drawing.Size(994, 506);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_OutOrder_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "销售订单";
            this.Shown += new System.EventHandler(this.Frm_OutLib_Edit_Shown);
            this.Load += new System.EventHandler(this.Frm_OutLib_Edit_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_OutLib_Edit_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_OutLib_Edit_FormClosed);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_PicCaption.ResumeLayout(false);
            this.panel_PicCaption.PerformLayout();
            this.panel_NewMain.ResumeLayout(false);
            this.panel_PicTop.ResumeLayout(false);
            this.panel_PicTop.PerformLayout();
            this.panel_PicBottom.ResumeLayout(false);
            this.panel_PicBottom.PerformLayout();
            this.ImgPanel_Center.ResumeLayout(false);
            this.panel_NewPiao.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_交货日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Right)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Left)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Top)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RightTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_LeftTop)).EndInit();
            this.contextMenuStrip_回收站.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
