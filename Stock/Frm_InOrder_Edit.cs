/*
 * Declares the controls and working state of an editing form for a stock-in order document. The
 * form has a central grid, dgv_Main, whose typed columns are declared as fields. Around it sit
 * header inputs: combo boxes, date pickers, a supplier text box and lookup button, and command
 * buttons. Fields after the controls keep per-form state, such as an order object, a supplier
 * object, flags and the grid row being edited. Dispose releases the component container before
 * handing off to the base form.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using System.ComponentModel;
using DataQuery;
using Finance;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// Container for components owned by the form; it stays null unless something assigns it,
        /// and Dispose checks for that before using it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_回收站;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.Panel panel_PicTop;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel ImgPanel_Left2;
        private System.Windows.Forms.Panel ImgPanel_Left1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel ImgPanel_Right2;
        private System.Windows.Forms.Panel ImgPanel_Right1;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel ImgPanel_Bottom;
        private System.Windows.Forms.Panel ImgPanel_LeftBottom;
        private System.Windows.Forms.Panel ImgPanel_RightBottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel ImgPanel_Top;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.Panel ImgPanel_LeftTop;
        private System.Windows.Forms.Panel ImgPanel_RightTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private System.Windows.Forms.Label lb_经办人;
        private Frame.MyControls.LableLine txt_供应商;
        private System.Windows.Forms.Label lb_供应商;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_供应商;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Common.MyComboBox cb_经办人;
        private Frame.MyControls.LableLine txt_经办人;
        private Frame.MyControls.LableLine txt_仓库;
        private DevComponents.DotNetBar.ButtonX btn_回收站;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private DevComponents.DotNetBar.ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_金额;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private Frame.MyControls.LableLine txt_数量;
        private System.Windows.Forms.Label lb_金额;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label label3;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private DevComponents.DotNetBar.BalloonTip balloonTip_供应商;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_交货日期;
        private Frame.MyControls.LableLine txt_交货日期;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// Main item grid; the DataGridView column fields declared below belong to it.
        /// </summary>
        private System.Windows.Forms.DataGridView dgv_Main;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private DevComponents.DotNetBar.ButtonX btn_供应商预付款;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 未入库数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// A button column, so every grid row carries its own button cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Declared like the other text columns; nothing shown here sets its contents.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;

        /// <summary>
        /// Untyped list, created empty with the form, so entries can be added without a null check.
        /// </summary>
        private ArrayList deleted_帐 = new ArrayList();
        /// <summary>
        /// These three strings are public so code outside the form can set them; they start as
        /// empty strings rather than null.
        /// </summary>
        public string _PiaoType = "";
        public string _WindowState = "";
        public string _PiaoInOrderID = "";//单据ID(SQL查询使用)
        /// <summary>
        /// The order object and the supplier object on the next line are null until assigned, so
        /// code that reads them must check for null first.
        /// </summary>
        private o_Piao_In_Order _oPiaoInOrder = null;
        private o_Supplier _oSupplier = null;
        /// <summary>
        /// The flags here and on the next two lines all start false when the form is constructed.
        /// </summary>
        private bool _isDel = false;
        private bool _Is_InitOk = false;
        private bool _Is加载票时发生异常 = false;
        /// <summary>
        /// -1 means no row is being edited, since DataGridView row indexes start at 0.
        /// </summary>
        private int _iCurrentEditRowIndex = -1;//当前正在编辑的行
        /// <summary>
        /// Unlike deleted_帐 this list starts as null, so it must be created before any row is added
        /// to it.
        /// </summary>
        private List<DataGridViewRow> lst_回收项 = null;
        /// <summary>
        /// disposing is true on an explicit Dispose call, where managed components may be released;
        /// it is false on the finalizer path, where they are left alone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in both cases and after the container, so the base form always finishes its own
            // cleanup.
            base.Dispose(disposing);
        }
    }
}
