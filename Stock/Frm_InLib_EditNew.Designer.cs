namespace Stock
{
    // The designer half of Frm_InLib_EditNew (the new-goods stock-in bill): the controls its pieces declare and use,
    // the grid columns under the names the pieces read (the lines of 入_账_主, o_Zhang_InNew), the handlers they name.
    public partial class Frm_InLib_EditNew : Frame.FrmBaseSizeFrame
    {
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_序列号;
        private System.Windows.Forms.Panel panel_Head;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.panel_Head = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Center = new System.Windows.Forms.Panel();
            this.panel_PicTop = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.ImgPanel_Left2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Left1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.ImgPanel_Right2 = new System.Windows.Forms.Panel();
            this.ImgPanel_Right1 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.ImgPanel_Bottom = new System.Windows.Forms.Panel();
            this.ImgPanel_LeftBottom = new System.Windows.Forms.Panel();
            this.ImgPanel_RightBottom = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.ImgPanel_Top = new System.Windows.Forms.Panel();
            this.ImgPanel_LeftTop = new System.Windows.Forms.Panel();
            this.ImgPanel_RightTop = new System.Windows.Forms.Panel();
            this.contextMenuStrip_回收站 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_设置序列号 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.填充分类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_序列号 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_商品菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lb_PiaoTitle = new System.Windows.Forms.Label();
            this.lableLine2 = new Frame.MyControls.LableLine(this.components);
            this.lableLine1 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_供应商IME = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_票号 = new Frame.MyControls.LableLine(this.components);
            this.lb_采购员 = new System.Windows.Forms.Label();
            this.txt_供应商 = new Frame.MyControls.LableLine(this.components);
            this.lb_供应商 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.btn_供应商 = new DevComponents.DotNetBar.ButtonX();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_采购员 = new Common.MyComboBox();
            this.txt_采购员 = new Frame.MyControls.LableLine(this.components);
            this.txt_仓库 = new Frame.MyControls.LableLine(this.components);
            this.btn_回收站 = new DevComponents.DotNetBar.ButtonX();
            this.btn_删除单据 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印入库单 = new DevComponents.DotNetBar.ButtonX();
            this.btn_审核入库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择商品 = new DevComponents.DotNetBar.ButtonX();
            this.txt_金额 = new Frame.MyControls.LableLine(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_数量 = new Frame.MyControls.LableLine(this.components);
            this.lb_金额 = new System.Windows.Forms.Label();
            this.txt_品种 = new Frame.MyControls.LableLine(this.components);
            this.lb_备注 = new System.Windows.Forms.Label();
            this.cb_备注 = new Common.MyComboBox();
            this.txt_备注 = new Frame.MyControls.LableLine(this.components);
            this.txt_日期 = new Frame.MyControls.LableLine(this.components);
            this.balloonTip_供应商 = new DevComponents.DotNetBar.BalloonTip();
            this.btn_小资料 = new Common.btn_SmallDoc();
            this.txt_单据号 = new Frame.TextNumBox();
            this.lb_单据号标示 = new System.Windows.Forms.Label();
            this.lb_单据号 = new Frame.MyControls.LableLine(this.components);
            this.btn_从Excel导入 = new DevComponents.DotNetBar.ButtonX();
            this.label5 = new System.Windows.Forms.Label();
            this.dgvToolButton_表格设置 = new Frame.MyControls.dgvToolButton(this.components);
            this.btn_商品菜单 = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_重复检测 = new Frame.MyControls.LableLine(this.components);
            this.btn_打印价签 = new DevComponents.DotNetBar.ButtonX();
            this.btn_选择已有商品 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new System.Windows.Forms.DataGridView();
            this.商品ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库帐ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.入库票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.要保存吗 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类编号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.条码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商家编码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.分类 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.规格 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单位 = new Frame.DataGridViewComboEditBoxColumn();
            this.数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副数量 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.副单位 = new Frame.DataGridViewComboEditBoxColumn();
            this.零售价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品牌 = new Frame.DataGridViewComboEditBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.预警下限 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.默认进价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.参考售价3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.最低限价 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品资料 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.商品备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.空白 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_删除行 = new System.Windows.Forms.DataGridViewButtonColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_Bottom.SuspendLayout();
            this.panel_Head.SuspendLayout();
            this.SuspendLayout();
            //
            // panel_Head
            //
            this.panel_Head.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Head.Name = "panel_Head";
            this.panel_Head.Size = new System.Drawing.Size(960, 100);
            this.lb_PiaoTitle.Location = new System.Drawing.Point(8, 4);
            this.lb_PiaoTitle.Name = "lb_PiaoTitle";
            this.lb_PiaoTitle.Size = new System.Drawing.Size(300, 20);
            this.lb_PiaoTitle.Text = "新商品入库单";
            this.panel_Head.Controls.Add(this.lb_PiaoTitle);
            this.lb_单据号标示.Location = new System.Drawing.Point(8, 31);
            this.lb_单据号标示.Name = "lb_单据号标示";
            this.lb_单据号标示.Size = new System.Drawing.Size(60, 20);
            this.lb_单据号标示.Text = "单据号";
            this.txt_单据号.Location = new System.Drawing.Point(72, 28);
            this.txt_单据号.Name = "txt_单据号";
            this.txt_单据号.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.lb_单据号标示);
            this.panel_Head.Controls.Add(this.txt_单据号);
            this.label4.Location = new System.Drawing.Point(268, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 20);
            this.label4.Text = "票号";
            this.txt_票号.Location = new System.Drawing.Point(332, 28);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.label4);
            this.panel_Head.Controls.Add(this.txt_票号);
            this.lb_供应商.Location = new System.Drawing.Point(528, 31);
            this.lb_供应商.Name = "lb_供应商";
            this.lb_供应商.Size = new System.Drawing.Size(60, 20);
            this.lb_供应商.Text = "供应商";
            this.txt_供应商IME.Location = new System.Drawing.Point(592, 28);
            this.txt_供应商IME.Name = "txt_供应商IME";
            this.txt_供应商IME.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.lb_供应商);
            this.panel_Head.Controls.Add(this.txt_供应商IME);
            this.label1.Location = new System.Drawing.Point(788, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "仓库";
            this.cb_仓库.Location = new System.Drawing.Point(852, 28);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.label1);
            this.panel_Head.Controls.Add(this.cb_仓库);
            this.lb_采购员.Location = new System.Drawing.Point(8, 65);
            this.lb_采购员.Name = "lb_采购员";
            this.lb_采购员.Size = new System.Drawing.Size(60, 20);
            this.lb_采购员.Text = "采购员";
            this.cb_采购员.Location = new System.Drawing.Point(72, 62);
            this.cb_采购员.Name = "cb_采购员";
            this.cb_采购员.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.lb_采购员);
            this.panel_Head.Controls.Add(this.cb_采购员);
            this.label2.Location = new System.Drawing.Point(268, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "日期";
            this.dtp_日期.Location = new System.Drawing.Point(332, 62);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.label2);
            this.panel_Head.Controls.Add(this.dtp_日期);
            this.lb_备注.Location = new System.Drawing.Point(528, 65);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(60, 20);
            this.lb_备注.Text = "备注";
            this.cb_备注.Location = new System.Drawing.Point(592, 62);
            this.cb_备注.Name = "cb_备注";
            this.cb_备注.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.lb_备注);
            this.panel_Head.Controls.Add(this.cb_备注);
            this.label8.Location = new System.Drawing.Point(788, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 20);
            this.label8.Text = "重复检测";
            this.txt_重复检测.Location = new System.Drawing.Point(852, 62);
            this.txt_重复检测.Name = "txt_重复检测";
            this.txt_重复检测.Size = new System.Drawing.Size(150, 21);
            this.panel_Head.Controls.Add(this.label8);
            this.panel_Head.Controls.Add(this.txt_重复检测);
            this.lb_单据号.Location = new System.Drawing.Point(this.txt_单据号.Left, this.txt_单据号.Top + 22);
            this.lb_单据号.Name = "lb_单据号";
            this.lb_单据号.Size = new System.Drawing.Size(150, 10);
            this.panel_Head.Controls.Add(this.lb_单据号);
            this.txt_供应商.Location = new System.Drawing.Point(this.txt_供应商IME.Left, this.txt_供应商IME.Top + 22);
            this.txt_供应商.Name = "txt_供应商";
            this.txt_供应商.Size = new System.Drawing.Size(150, 10);
            this.panel_Head.Controls.Add(this.txt_供应商);
            this.txt_仓库.Location = new System.Drawing.Point(this.cb_仓库.Left, this.cb_仓库.Top + 22);
            this.txt_仓库.Name = "txt_仓库";
            this.txt_仓库.Size = new System.Drawing.Size(150, 10);
            this.panel_Head.Controls.Add(this.txt_仓库);
            this.txt_采购员.Location = new System.Drawing.Point(this.cb_采购员.Left, this.cb_采购员.Top + 22);
            this.txt_采购员.Name = "txt_采购员";
            this.txt_采购员.Size = new System.Drawing.Size(150, 10);
            this.panel_Head.Controls.Add(this.txt_采购员);
            this.txt_日期.Location = new System.Drawing.Point(this.dtp_日期.Left, this.dtp_日期.Top + 22);
            this.txt_日期.Name = "txt_日期";
            this.txt_日期.Size = new System.Drawing.Size(150, 10);
            this.panel_Head.Controls.Add(this.txt_日期);
            this.txt_备注.Location = new System.Drawing.Point(this.cb_备注.Left, this.cb_备注.Top + 22);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(150, 10);
            this.panel_Head.Controls.Add(this.txt_备注);
            this.btn_供应商.Location = new System.Drawing.Point(this.txt_供应商IME.Right + 2, this.txt_供应商IME.Top);
            this.btn_供应商.Name = "btn_供应商";
            this.btn_供应商.Size = new System.Drawing.Size(24, 21);
            this.btn_供应商.Text = "...";
            this.btn_供应商.Click += new System.EventHandler(this.btn_供应商_Click);
            this.panel_Head.Controls.Add(this.btn_供应商);
            this.btn_小资料.Location = new System.Drawing.Point(this.cb_备注.Right + 2, this.cb_备注.Top);
            this.btn_小资料.Name = "btn_小资料";
            this.btn_小资料.Size = new System.Drawing.Size(24, 21);
            this.panel_Head.Controls.Add(this.btn_小资料);
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_采购员.ContentType = Common.EnumContentType.员工;
            this.cb_备注.ContentType = Common.EnumContentType.小资料;
            this.lableLine1.Name = "lableLine1";
            this.lableLine1.Visible = false;
            this.panel_Head.Controls.Add(this.lableLine1);
            this.lableLine2.Name = "lableLine2";
            this.lableLine2.Visible = false;
            this.panel_Head.Controls.Add(this.lableLine2);
            //
            // dgv_Main
            //
            this.dgv_Main.AllowUserToAddRows = true;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.商品ID,
            this.入库帐ID,
            this.入库票ID,
            this.序号,
            this.要保存吗,
            this.分类编号,
            this.条码,
            this.商家编码,
            this.品名,
            this.分类,
            this.规格,
            this.单位,
            this.数量,
            this.进价,
            this.金额,
            this.副数量,
            this.副单位,
            this.零售价,
            this.品牌,
            this.批号,
            this.序列号,
            this.有效期,
            this.预警下限,
            this.默认进价,
            this.参考售价1,
            this.参考售价2,
            this.参考售价3,
            this.最低限价,
            this.商品资料,
            this.商品备注,
            this.备注,
            this.空白,
            this.btn_删除行});
            this.dgv_Main.ContextMenuStrip = this.contextMenuStrip_设置序列号;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.Size = new System.Drawing.Size(960, 400);
            this.dgv_Main.TabIndex = 0;
            this.dgv_Main.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellLeave);
            this.dgv_Main.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDoubleClick);
            this.dgv_Main.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseDown);
            this.dgv_Main.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_Main_CellMouseUp);
            this.dgv_Main.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Main_CellValidated);
            this.dgv_Main.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Main_DataError);
            this.dgv_Main.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Main_EditingControlShowing);
            //
            // 商品ID
            //
            this.商品ID.HeaderText = "商品ID";
            this.商品ID.Name = "商品ID";
            this.商品ID.Visible = false;
            //
            // 入库帐ID
            //
            this.入库帐ID.HeaderText = "入库帐ID";
            this.入库帐ID.Name = "入库帐ID";
            this.入库帐ID.Visible = false;
            //
            // 入库票ID
            //
            this.入库票ID.HeaderText = "入库票ID";
            this.入库票ID.Name = "入库票ID";
            this.入库票ID.Visible = false;
            //
            // 序号
            //
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.Visible = false;
            //
            // 要保存吗
            //
            this.要保存吗.HeaderText = "要保存吗";
            this.要保存吗.Name = "要保存吗";
            this.要保存吗.Visible = false;
            //
            // 分类编号
            //
            this.分类编号.HeaderText = "分类编号";
            this.分类编号.Name = "分类编号";
            this.分类编号.Visible = false;
            //
            // 条码
            //
            this.条码.HeaderText = "条码";
            this.条码.Name = "条码";
            //
            // 商家编码
            //
            this.商家编码.HeaderText = "商家编码";
            this.商家编码.Name = "商家编码";
            //
            // 品名
            //
            this.品名.HeaderText = "品名";
            this.品名.Name = "品名";
            //
            // 分类
            //
            this.分类.HeaderText = "分类";
            this.分类.Name = "分类";
            //
            // 规格
            //
            this.规格.HeaderText = "规格";
            this.规格.Name = "规格";
            //
            // 单位
            //
            this.单位.HeaderText = "单位";
            this.单位.Name = "单位";
            //
            // 数量
            //
            this.数量.HeaderText = "数量";
            this.数量.Name = "数量";
            //
            // 进价
            //
            this.进价.HeaderText = "进价";
            this.进价.Name = "进价";
            //
            // 金额
            //
            this.金额.HeaderText = "金额";
            this.金额.Name = "金额";
            //
            // 副数量
            //
            this.副数量.HeaderText = "副数量";
            this.副数量.Name = "副数量";
            //
            // 副单位
            //
            this.副单位.HeaderText = "副单位";
            this.副单位.Name = "副单位";
            //
            // 零售价
            //
            this.零售价.HeaderText = "零售价";
            this.零售价.Name = "零售价";
            //
            // 品牌
            //
            this.品牌.HeaderText = "品牌";
            this.品牌.Name = "品牌";
            //
            // 批号
            //
            this.批号.HeaderText = "批号";
            this.批号.Name = "批号";
            //
            // 序列号
            //
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            //
            // 有效期
            //
            this.有效期.HeaderText = "有效期";
            this.有效期.Name = "有效期";
            //
            // 预警下限
            //
            this.预警下限.HeaderText = "预警下限";
            this.预警下限.Name = "预警下限";
            //
            // 默认进价
            //
            this.默认进价.HeaderText = "默认进价";
            this.默认进价.Name = "默认进价";
            //
            // 参考售价1
            //
            this.参考售价1.HeaderText = "参考售价1";
            this.参考售价1.Name = "参考售价1";
            //
            // 参考售价2
            //
            this.参考售价2.HeaderText = "参考售价2";
            this.参考售价2.Name = "参考售价2";
            //
            // 参考售价3
            //
            this.参考售价3.HeaderText = "参考售价3";
            this.参考售价3.Name = "参考售价3";
            //
            // 最低限价
            //
            this.最低限价.HeaderText = "最低限价";
            this.最低限价.Name = "最低限价";
            //
            // 商品资料
            //
            this.商品资料.HeaderText = "新商品";
            this.商品资料.Name = "商品资料";
            this.商品资料.ReadOnly = true;
            //
            // 商品备注
            //
            this.商品备注.HeaderText = "商品备注";
            this.商品备注.Name = "商品备注";
            //
            // 备注
            //
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            //
            // 空白
            //
            this.空白.HeaderText = "";
            this.空白.Name = "";
            //
            // btn_删除行
            //
            this.btn_删除行.Text = "删";
            this.btn_删除行.UseColumnTextForButtonValue = true;
            this.btn_删除行.Width = 40;
            this.btn_删除行.HeaderText = "删除";
            this.btn_删除行.Name = "删除";
            //
            // panel_Bottom
            //
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(960, 60);
            this.btn_审核入库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_审核入库.Location = new System.Drawing.Point(8, 4);
            this.btn_审核入库.Name = "btn_审核入库";
            this.btn_审核入库.Size = new System.Drawing.Size(90, 50);
            this.btn_审核入库.Text = "审核入库";
            this.btn_审核入库.Click += new System.EventHandler(this.btn_审核入库_Click);
            this.panel_Bottom.Controls.Add(this.btn_审核入库);
            this.btn_打印入库单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印入库单.Location = new System.Drawing.Point(104, 4);
            this.btn_打印入库单.Name = "btn_打印入库单";
            this.btn_打印入库单.Size = new System.Drawing.Size(90, 50);
            this.btn_打印入库单.Text = "打印入库单";
            this.btn_打印入库单.Click += new System.EventHandler(this.btn_打印入库单_Click);
            this.panel_Bottom.Controls.Add(this.btn_打印入库单);
            this.btn_删除单据.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_删除单据.Location = new System.Drawing.Point(200, 4);
            this.btn_删除单据.Name = "btn_删除单据";
            this.btn_删除单据.Size = new System.Drawing.Size(90, 50);
            this.btn_删除单据.Text = "删除单据";
            this.btn_删除单据.Click += new System.EventHandler(this.btn_删除单据_Click);
            this.panel_Bottom.Controls.Add(this.btn_删除单据);
            this.btn_从Excel导入.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_从Excel导入.Location = new System.Drawing.Point(296, 4);
            this.btn_从Excel导入.Name = "btn_从Excel导入";
            this.btn_从Excel导入.Size = new System.Drawing.Size(90, 50);
            this.btn_从Excel导入.Text = "从Excel导入";
            this.btn_从Excel导入.Click += new System.EventHandler(this.btn_从Excel导入_Click);
            this.panel_Bottom.Controls.Add(this.btn_从Excel导入);
            this.btn_选择商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择商品.Location = new System.Drawing.Point(392, 4);
            this.btn_选择商品.Name = "btn_选择商品";
            this.btn_选择商品.Size = new System.Drawing.Size(90, 50);
            this.btn_选择商品.Text = "选择分类";
            this.btn_选择商品.Click += new System.EventHandler(this.btn_选择商品_Click);
            this.panel_Bottom.Controls.Add(this.btn_选择商品);
            this.btn_选择已有商品.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择已有商品.Location = new System.Drawing.Point(488, 4);
            this.btn_选择已有商品.Name = "btn_选择已有商品";
            this.btn_选择已有商品.Size = new System.Drawing.Size(90, 50);
            this.btn_选择已有商品.Text = "选择已有商品";
            this.panel_Bottom.Controls.Add(this.btn_选择已有商品);
            this.btn_打印价签.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印价签.Location = new System.Drawing.Point(584, 4);
            this.btn_打印价签.Name = "btn_打印价签";
            this.btn_打印价签.Size = new System.Drawing.Size(90, 50);
            this.btn_打印价签.Text = "打印价签";
            this.panel_Bottom.Controls.Add(this.btn_打印价签);
            this.btn_商品菜单.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_商品菜单.Location = new System.Drawing.Point(680, 4);
            this.btn_商品菜单.Name = "btn_商品菜单";
            this.btn_商品菜单.Size = new System.Drawing.Size(90, 50);
            this.btn_商品菜单.Text = "商品菜单";
            this.btn_商品菜单.Click += new System.EventHandler(this.btn_商品菜单_Click);
            this.panel_Bottom.Controls.Add(this.btn_商品菜单);
            this.btn_回收站.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_回收站.Location = new System.Drawing.Point(776, 4);
            this.btn_回收站.Name = "btn_回收站";
            this.btn_回收站.Size = new System.Drawing.Size(90, 50);
            this.btn_回收站.Text = "";
            this.btn_回收站.Click += new System.EventHandler(this.btn_回收站_Click);
            this.panel_Bottom.Controls.Add(this.btn_回收站);
            this.dgvToolButton_表格设置.dgv_Using = this.dgv_Main;
            this.dgvToolButton_表格设置.Location = new System.Drawing.Point(870, 20);
            this.dgvToolButton_表格设置.Name = "dgvToolButton_表格设置";
            this.dgvToolButton_表格设置.Size = new System.Drawing.Size(80, 23);
            this.dgvToolButton_表格设置.Text = "表格设置";
            this.panel_Bottom.Controls.Add(this.dgvToolButton_表格设置);
            this.label6.Location = new System.Drawing.Point(600, 6);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 20);
            this.label6.Text = "品种";
            this.txt_品种.Location = new System.Drawing.Point(600, 30);
            this.txt_品种.Name = "txt_品种";
            this.txt_品种.Size = new System.Drawing.Size(80, 20);
            this.panel_Bottom.Controls.Add(this.label6);
            this.panel_Bottom.Controls.Add(this.txt_品种);
            this.label7.Location = new System.Drawing.Point(690, 6);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 20);
            this.label7.Text = "数量";
            this.txt_数量.Location = new System.Drawing.Point(690, 30);
            this.txt_数量.Name = "txt_数量";
            this.txt_数量.Size = new System.Drawing.Size(80, 20);
            this.panel_Bottom.Controls.Add(this.label7);
            this.panel_Bottom.Controls.Add(this.txt_数量);
            this.lb_金额.Location = new System.Drawing.Point(780, 6);
            this.lb_金额.Name = "lb_金额";
            this.lb_金额.Size = new System.Drawing.Size(40, 20);
            this.lb_金额.Text = "金额";
            this.txt_金额.Location = new System.Drawing.Point(780, 30);
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(80, 20);
            this.panel_Bottom.Controls.Add(this.lb_金额);
            this.panel_Bottom.Controls.Add(this.txt_金额);
            this.label3.Name = "label3";
            this.label3.Visible = false;
            this.panel_Bottom.Controls.Add(this.label3);
            this.label5.Name = "label5";
            this.label5.Visible = false;
            this.panel_Bottom.Controls.Add(this.label5);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.contextMenuStrip_回收站.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.contextMenuStrip_回收站.Name = "contextMenuStrip_回收站";
            this.填充分类ToolStripMenuItem.Name = "填充分类ToolStripMenuItem";
            this.填充分类ToolStripMenuItem.Text = "填充分类";
            this.填充分类ToolStripMenuItem.Click += new System.EventHandler(this.填充分类ToolStripMenuItem_Click);
            this.ToolStripMenuItem_序列号.Name = "ToolStripMenuItem_序列号";
            this.ToolStripMenuItem_序列号.Text = "序列号";
            this.ToolStripMenuItem_序列号.Click += new System.EventHandler(this.ToolStripMenuItem_序列号_Click);
            this.contextMenuStrip_设置序列号.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.填充分类ToolStripMenuItem, this.ToolStripMenuItem_序列号 });
            this.contextMenuStrip_设置序列号.Name = "contextMenuStrip_设置序列号";
            this.contextMenuStrip_设置序列号.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_设置序列号_Opening);
            this.contextMenuStrip_商品菜单.Name = "contextMenuStrip_商品菜单";
            this.panel2.Name = "panel2";
            this.panel2.Visible = false;
            this.ImgPanel_Center.Name = "ImgPanel_Center";
            this.ImgPanel_Center.Visible = false;
            this.panel_PicTop.Name = "panel_PicTop";
            this.panel_PicTop.Visible = false;
            this.panel10.Name = "panel10";
            this.panel10.Visible = false;
            this.ImgPanel_Left2.Name = "ImgPanel_Left2";
            this.ImgPanel_Left2.Visible = false;
            this.ImgPanel_Left1.Name = "ImgPanel_Left1";
            this.ImgPanel_Left1.Visible = false;
            this.panel7.Name = "panel7";
            this.panel7.Visible = false;
            this.ImgPanel_Right2.Name = "ImgPanel_Right2";
            this.ImgPanel_Right2.Visible = false;
            this.ImgPanel_Right1.Name = "ImgPanel_Right1";
            this.ImgPanel_Right1.Visible = false;
            this.panel14.Name = "panel14";
            this.panel14.Visible = false;
            this.ImgPanel_Bottom.Name = "ImgPanel_Bottom";
            this.ImgPanel_Bottom.Visible = false;
            this.ImgPanel_LeftBottom.Name = "ImgPanel_LeftBottom";
            this.ImgPanel_LeftBottom.Visible = false;
            this.ImgPanel_RightBottom.Name = "ImgPanel_RightBottom";
            this.ImgPanel_RightBottom.Visible = false;
            this.panel13.Name = "panel13";
            this.panel13.Visible = false;
            this.ImgPanel_Top.Name = "ImgPanel_Top";
            this.ImgPanel_Top.Visible = false;
            this.ImgPanel_LeftTop.Name = "ImgPanel_LeftTop";
            this.ImgPanel_LeftTop.Visible = false;
            this.ImgPanel_RightTop.Name = "ImgPanel_RightTop";
            this.ImgPanel_RightTop.Visible = false;
            //
            // Frm_InLib_EditNew
            //
            this.ClientSize = new System.Drawing.Size(960, 560);
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_Head);
            this.panel_Main.Controls.Add(this.panel_Bottom);
            this.Name = "Frm_InLib_EditNew";
            this.Text = "新商品入库";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_InLib_EditNew_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_InLib_EditNew_FormClosed);
            this.Load += new System.EventHandler(this.Frm_InLib_EditNew_Load);
            this.Shown += new System.EventHandler(this.Frm_InLib_EditNew_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Head.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
