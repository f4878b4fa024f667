/*
 * Declares the controls of the sales-order edit window: header fields shown as display/editor
 * pairs, the goods grid and its columns, the total boxes, the recycle-bin menu and the framing
 * panels. It also declares the window's own state, a set of alias properties and a set of
 * column-name constants. The caller sets _WindowState and _PiaoOutID before the window opens.
 * _oPiaoOutOrder, _oCustomer and _oCustomerType then hold the order being edited and feed the
 * save, totals and discount text. The alias properties resolve to the same grid columns, so every
 * part of the window reads and writes the same cells.
 */
namespace Stock
{
    // 设计器字段（原设计器文件缺少字段声明）：InitializeComponent 里创建的控件
    partial class Frm_OutOrder_Edit
    {
        /// <summary>
        /// Combo box that replaces txt_备注 while the mouse is over the remark field. Its text is
        /// copied back into txt_备注 on change and on leave, and SavePiaoZhangData reads the remark
        /// from here.
        /// </summary>
        private Common.MyComboBox cb_备注;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.ButtonX btn_顾客;
        /// <summary>
        /// Customer input box. When the order is editable, txt_顾客IME_MouseEnter reveals btn_顾客, and
        /// pressing Enter in the box runs btn_顾客_Click.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_顾客IME;
        private DevComponents.DotNetBar.ButtonX btn_顾客预收款;
        /// <summary>
        /// Disabled by setControlsReadOnly together with the other editing buttons.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btn_从Excel导入;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        /// <summary>
        /// Goods grid, addressed everywhere by column Name strings, so a renamed column breaks
        /// those lookups. Saving, totals and printing skip the new-row placeholder and any row
        /// whose 商品ID is below 1.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        /// <summary>
        /// A value above 0 means the row already exists in the database, so saving uses "edit" for
        /// it; otherwise it uses "add". 订单票ID is filled from the header on every save.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 零售价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 售价;
        /// <summary>
        /// Always derived as 数量 × 售价 rounded to 2 places: on cell edit, on load and on Excel
        /// import. The header 订单金额 is the sum of this column.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 最低限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 普通限价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赠品标志;
        private System.Windows.Forms.DataGridViewTextBoxColumn 出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未出库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Set to "1" by CellValueChanged once _IsInitOk is true, so values written while loading
        /// do not mark rows.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印销售单;
        private DevComponents.DotNetBar.ButtonX btn_销售收款;
        /// <summary>
        /// These three boxes are written only by set_刷新合计.
        /// </summary>
        private Frame.MyControls.LableLine txt_销售金额;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private System.Windows.Forms.Panel panel_PicTop;
        private DevComponents.DotNetBar.ButtonX btn_业务员;
        /// <summary>
        /// Editor paired with lb_单据号. Its text mirrors into the label on every change, and the
        /// editor hides again on leave.
        /// </summary>
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        /// <summary>
        /// Its value is saved as the delivery date only when txt_交货日期 shows non-empty text.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private System.Windows.Forms.Label label9;
        private Frame.MyControls.LableLine txt_交货日期;
        private Common.MyComboBox cb_业务员;
        private Frame.MyControls.LableLine txt_业务员;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private Frame.MyControls.LableLine txt_日期;
        private Frame.MyControls.LableLine txt_备注;
        /// <summary>
        /// Recycle-bin menu. Items whose Tag holds a removed grid row are handled by
        /// toolStripMenuItem_Click, which puts that row back.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Panel panel_NewPiao;
        private System.Windows.Forms.Panel panel_NewMain;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel_PicBottom;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private System.Windows.Forms.Panel panel_PicCaption;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_Top;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private DevComponents.DotNetBar.BalloonTip balloonTip_顾客;
        private System.Windows.Forms.Splitter splitter_Product;
        private System.Windows.Forms.Panel panel_Bottom;
        /// <summary>
        /// Set to 售价 / 零售价 after editing. For example, 售价 8 and 零售价 10 give 0.8; a 零售价 of 0 gives
        /// 1.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 折扣;

        // 窗口自己的字段：打开方式（FrmStock_Manager.ShowStatus_Add/Revise/Audit）和要打开的订单票ID由调用方给
        public string _WindowState = FrmStock_Manager.ShowStatus_Add;
        /// <summary>
        /// Kept as a string. After the first save of a new order it holds the newly inserted 订单票ID.
        /// </summary>
        public string _PiaoOutID = "";
        /// <summary>
        /// Header being edited. A 订单票ID below 1 means it has not been inserted yet, so
        /// SavePiaoZhangData adds it instead of modifying it.
        /// </summary>
        private Parameters.o_Piao_Out_Order _oPiaoOutOrder;
        private Parameters.o_Customer _oCustomer;
        /// <summary>
        /// A 折扣 of 0 or 1 counts as no discount in GetCustomerZheKou.
        /// </summary>
        private Parameters.o_CustomerType _oCustomerType;
        private bool _Is加载票时发生异常;
        private bool _isHave_修改销售价权;
        /// <summary>
        /// Stays false while the grid is being filled, so value changes during that time do not
        /// mark rows as changed.
        /// </summary>
        private bool _IsInitOk;
        /// <summary>
        /// 订单帐ID values of removed rows. They are deleted inside the save transaction and cleared
        /// afterwards; restoring a row takes its id back out.
        /// </summary>
        private System.Collections.ArrayList deleted_帐;
        /// <summary>
        /// Removed rows kept so the recycle-bin menu can restore them.
        /// </summary>
        private System.Collections.Generic.List<System.Windows.Forms.DataGridViewRow> _lst_回收项;
        private bool _isDel;
        private bool isDGV折扣输入;
        private int _iCurrentEditRowIndex = -1;

        // 各部分对表格列的叫法（都指设计器里的列）
        private System.Windows.Forms.DataGridViewColumn Clm_商品名称 { get { return 品名; } }
        private System.Windows.Forms.DataGridViewColumn Clm_Num { get { return 数量; } }
        private System.Windows.Forms.DataGridViewColumn Clm_单价 { get { return 售价; } }
        private System.Windows.Forms.DataGridViewColumn Clm_规格 { get { return 规格; } }
        private System.Windows.Forms.DataGridViewColumn Clm_最低限价 { get { return 最低限价; } }
        private System.Windows.Forms.DataGridViewColumn Clm_普通限价 { get { return 普通限价; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列描述 { get { return 品名; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列描述_1 { get { return 数量; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列描述_2 { get { return 售价; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列备注 { get { return 品名; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列颜色 { get { return 规格; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列删除_ { get { return btn_删除行; } }
        private System.Windows.Forms.DataGridViewColumn dgv_Main_列ID { get { return 订单帐ID; } }
        /// <summary>
        /// Column Names used as string keys. colIndex_price2start and colIndex_price1 both name
        /// 零售价.
        /// </summary>
        private const string colIndex_price2 = "售价";
        private const string colIndex_price2start = "零售价";
        private const string colIndex_price1 = "零售价";
        private const string colIndex_lowsalecost = "最低限价";
        private const string colIndex_purch = "普通限价";
        private const string colIndex_inorderdetailid = "订单帐ID";
        private const string colIndex_wheel_yh = "折扣";
    }
}
