/*
 * Declares the fields and disposal logic of Frm_InOrder, a partial form class that derives from
 * FrmBaseFrame. The fields fall into a few groups: a four-member state enum and the field holding
 * the current state, three permission flags that start as true, references to child edit forms and
 * two ticket parameter objects, and a large set of control fields. The controls are tab controls,
 * list views, five DataGridViewX grids with one text column field per grid column, buttons, and a
 * style context menu. Dispose releases the components container before passing control to the base
 * class.
 */
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Common;
using System.Drawing;
using DataQuery;

namespace Stock
{
    public partial class Frm_InOrder : FrmBaseFrame
    {
        /// <summary>
        /// With no explicit values, the members are numbered 0 to 3 in declaration order, so 订单_草稿
        /// is 0 and 未设置 is 3.
        /// </summary>
        private enum State_窗口票状态
        {
            订单_草稿,
            订单_已审核, 
            订单_已完成,
            未设置,
        }
        /// <summary>
        /// All three flags start as true, so any check on them passes until some code assigns
        /// false.
        /// </summary>
        private bool _isHave_单据反审核权 = true;
        private bool _IsHave_进价利润查看权 = true;
        private bool _isHave_表格工具使用权 = true;

        /// <summary>
        /// Like every reference field here without an initializer, this floating window form is
        /// null until assigned, so it must be created or null-checked before use.
        /// </summary>
        FrmD_浮窗显示票账信息 _FrmD_浮窗显示票账信息;

        /// <summary>
        /// The two child edit forms are reference fields with no initializer, so each stays null
        /// until created and assigned.
        /// </summary>
        Frm_InOrder_Edit _FrmInOrderEdit;
        Frm_InLib_Edit _FrmInLibEdit;

        /// <summary>
        /// No initializer is given, so before its first assignment this holds the enum's zero
        /// value, 订单_草稿, not 未设置. Code that needs to tell "not yet set" apart from "draft" must
        /// assign 未设置 explicitly.
        /// </summary>
        State_窗口票状态 _state_窗口票状态;

        /// <summary>
        /// Parameter objects for the current ticket, one of type o_Piao_In_Order and one of type
        /// o_Piao_In; both are null until assigned.
        /// </summary>
        Parameters.o_Piao_In_Order _oPiaoInOrder;
        Parameters.o_Piao_In _oPiaoIn;

        /// <summary>
        /// Unlike the other controls, this tab item is public, so code outside the class can read
        /// or replace it directly.
        /// </summary>
        public TabItem tab_已审核;

        /// <summary>
        /// Point is a value type, so both fields start at (0, 0) rather than null until code stores
        /// a real position.
        /// </summary>
        Point _ClosePoint;
        Point _UserMousePostion;
        /// <summary>
        /// The style field starts at 大图标, so it has that value before anything else writes to it.
        /// </summary>
        private enum_窗体样式_大图标或列表 _Global_窗体样式 = enum_窗体样式_大图标或列表.大图标;
        /// <summary>
        /// This container may never be created, and that is why Dispose checks it for null before
        /// using it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// From here on the fields are control references. A control field stays null until
        /// something creates the control and assigns it.
        /// </summary>
        private DevComponents.DotNetBar.TabControl tabControl2;
        private TabControlPanel tabControlPanel4;
        private PanelEx panel_TopBtns;
        private ButtonX btn_审核;
        private DevComponents.DotNetBar.TabControl tab_订单;
        private TabControlPanel tabControlPanel1;
        private TabItem tab_草稿;
        private TabControlPanel tabControlPanel2;
        private TabControlPanel tabControlPanel3;
        private TabItem tab_完成;
        private System.Windows.Forms.TableLayoutPanel tabPanel_框架;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Panel panel4;
        private ButtonX btn_查看已审核;
        private System.Windows.Forms.Panel panel_right;
        /// <summary>
        /// Five ListView fields are declared in total: lstv_入库单_审核订单, lstv_已完成, lstv_入库单_完成订单,
        /// lstv_草稿 and lstv_已审核, which appears at the end of the field list.
        /// </summary>
        private System.Windows.Forms.ListView lstv_入库单_审核订单;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.ColumnHeader columnHeader21;
        private System.Windows.Forms.Panel panel6;
        private ButtonX btn_打开入库单;
        private PanelEx panel7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.ListView lstv_已完成;
        private System.Windows.Forms.ColumnHeader columnHeader22;
        private System.Windows.Forms.ColumnHeader columnHeader23;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.ColumnHeader columnHeader27;
        private System.Windows.Forms.ColumnHeader columnHeader28;
        private System.Windows.Forms.Panel panel9;
        private ButtonX btn_打开已完成;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.ListView lstv_入库单_完成订单;
        private System.Windows.Forms.ColumnHeader columnHeader29;
        private System.Windows.Forms.ColumnHeader columnHeader30;
        private System.Windows.Forms.ColumnHeader columnHeader31;
        private System.Windows.Forms.ColumnHeader columnHeader32;
        private System.Windows.Forms.ColumnHeader columnHeader33;
        private System.Windows.Forms.ColumnHeader columnHeader34;
        private System.Windows.Forms.ColumnHeader columnHeader35;
        private System.Windows.Forms.Panel panel12;
        private ButtonX btn_查看入库单;
        private ButtonX btn_删除已审核;
        private System.Windows.Forms.Panel panel5;
        private PanelEx panel13;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lstv_草稿;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Draft actions on the draft list: clear, delete and open, each a separate ButtonX.
        /// </summary>
        private ButtonX btn_清空草稿;
        private ButtonX btn_删除草稿;
        private ButtonX btn_打开草稿;
        private System.Windows.Forms.Panel panel14;
        private ButtonX btn_新票;
        private ButtonX btn_新入库票;
        private ButtonX btn_查询已完成;
        private LabelX labelX1;
        /// <summary>
        /// dtp_日期 and dtp_已审核 have the same type, because DateInterval resolves through the using
        /// Common directive to Common.DateInterval.
        /// </summary>
        private DateInterval dtp_日期;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.Panel panel_编辑窗口容器;
        private Frame.MyControls.LableLine txt_供应商;
        private ButtonX btn_供应商;

        /// <summary>
        /// Despite the btn_ prefix, btn_草稿, btn_已完成 and btn_已审核 are PanelEx fields and not ButtonX,
        /// so they do not carry ButtonX behaviour.
        /// </summary>
        private PanelEx btn_草稿;
        private System.Windows.Forms.PictureBox pictureBox1;
        private PanelEx btn_已完成;
        private PanelEx btn_已审核;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private ButtonX btn_完成;
        private ButtonX btn_反完成;
        private ButtonX btn_删除草稿入库单;
        private ButtonX btn_已全部转化的订单;
        private ButtonX btn_反审核;
        /// <summary>
        /// txt_票号 is a DevComponents TextBoxX and not a standard TextBox.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.Label label8;
        private ButtonX btn_已审核订单查询;
        private System.Windows.Forms.Label label6;
        private Common.DateInterval dtp_已审核;
        private ButtonX btn_样式;
        /// <summary>
        /// The style context menu holds MenuItem_样式, MenuItem_大图标 and MenuItem_详细信息. Grid menu
        /// entries come in groups of three: a parent item, a 隐藏列 child and a 保存布局 child.
        /// </summary>
        private ContextMenuStrip contextMenuStrip_样式;
        private ToolStripMenuItem MenuItem_样式;
        private ToolStripMenuItem MenuItem_大图标;
        private ToolStripMenuItem MenuItem_详细信息;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单草稿;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单草稿_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单草稿_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单审核;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单审核_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单审核_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单生成销售单_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单完成;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单完成_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单完成_保存布局;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_隐藏列;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_订单对应的销售单_保存布局;
        /// <summary>
        /// Five dgvToolButton fields, each with the same suffix as one of the five menu groups
        /// above.
        /// </summary>
        private Frame.MyControls.dgvToolButton dgvToolButton_订单草稿;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单审核;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单生成销售单;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单完成;
        private Frame.MyControls.dgvToolButton dgvToolButton_订单对应的销售单;
        /// <summary>
        /// Five DataGridViewX grids. The column fields that follow are named by grid prefix plus
        /// column, which keeps each column's owner visible in its name.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单完成;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单对应的入库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单审核;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单生成入库单;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_订单草稿;
        /// <summary>
        /// The 订单完成, 订单审核 and 订单草稿 prefixes each have 14 columns with the same column names. The
        /// two 入库单 grids have 16 columns each.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单完成_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单审核_状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_录入日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_交货日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_门店ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单草稿_状态;
        /// <summary>
        /// These two 16-column sets share names such as 草稿或审核, 入库票ID, 入库金额 and 税额, which the
        /// 14-column order sets lack.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_税额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单生成入库单_票状态;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_草稿或审核;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_入库金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_税额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_供应商名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_采购员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_仓库名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单对应的入库单_票状态;
        /// <summary>
        /// btn_浮窗显示 and lstv_已审核 are declared after all the grid column fields rather than with the
        /// other buttons and list views.
        /// </summary>
        private ButtonX btn_浮窗显示;
        private System.Windows.Forms.ListView lstv_已审核;

        /// <summary>
        /// Follows the standard dispose pattern. The disposing flag is true for an explicit Dispose
        /// call and false when called from a finalizer, when other managed objects may already be
        /// gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed. Without the null check, a form whose container was never
            // created would throw NullReferenceException here. Without the disposing check, the
            // finalizer path would touch managed objects.
            if (disposing && components != null)
            {
                // Disposing the container also disposes every component that was added to it.
                components.Dispose();
            }
            // This runs on both paths and after the container cleanup, so FrmBaseFrame and Form
            // still release their own resources even when there is no container.
            base.Dispose(disposing);
        }
    }
}
