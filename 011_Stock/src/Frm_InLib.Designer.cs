namespace Stock
{
    public partial class Frm_InLib : Frame.FrmBaseFrame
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

        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.ButtonX btn_新票;
        private System.Windows.Forms.Panel panel_A2;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel_A1;
        private System.Windows.Forms.Panel panel_A3;
        private System.Windows.Forms.Panel panel_A4;
        private DevComponents.DotNetBar.ButtonX btn_查看;
        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ListView lstv_已入库;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ImageList imageListMain;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.RadioButton rb_指定日期;
        private System.Windows.Forms.RadioButton rb_昨天;
        private System.Windows.Forms.RadioButton rb_今天;
        private DevComponents.DotNetBar.ButtonX btn_整单退货;
        private DevComponents.DotNetBar.ButtonX btn_新商品入库;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private DevComponents.DotNetBar.ButtonX btn_复制采购票;
        private DevComponents.DotNetBar.ButtonX btn_指定日期加;
        private DevComponents.DotNetBar.ButtonX btn_指定日期减;
        private DevComponents.DotNetBar.ButtonX btn_反审核;
        private DevComponents.DotNetBar.ButtonX btn_入库查询;
        private DevComponents.DotNetBar.ButtonX btn_清空;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_草稿;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_已入库;
        private Frame.MyControls.dgvToolButton dgvToolButton_草稿;
        private Frame.MyControls.dgvToolButton dgvToolButton_已入库;
        private DevComponents.DotNetBar.ButtonX btn_样式;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_样式;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_样式;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_大图标;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_详细信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_草稿;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_已入库;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_保存布局;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 草稿_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_付款方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_付款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已审核_仓库ID;
        private DevComponents.DotNetBar.ButtonX btn_从采购订单生成入库单;

        private Parameters.My_System.BusyState_功能 _myBusyState;
        private bool _IsHave单据反审核权;
        private bool _isHave_表格工具使用权;
        private Parameters.o_Piao_In _oPiaoIn;
        private Frm_InLib_Edit _FrmInLibEdit;
        private Frm_InLib_EditNew _FrmInLibEditNew;
        private System.Drawing.Point _ClosePoint;
        private Frm_InLib.State_窗口票状态 _state_窗口票状态;
        private System.Drawing.Point _UserMousePostion;
        private enum_窗体样式_大图标或列表 _Global_窗体样式;
    }
}
