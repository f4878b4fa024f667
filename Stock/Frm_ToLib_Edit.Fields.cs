/*
 * Declares the controls that InitializeComponent creates for Frm_ToLib_Edit: the header labels,
 * the dgv_Main columns, the print button and the panels and pictures that frame the bill. The
 * other parts of the class read grid cells by column name strings such as "调库帐ID" and "要保存吗", so
 * these columns must keep those names.
 */
namespace Stock
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.MyControls;
    using System.Windows.Forms;

    // 设计器字段（原设计器文件缺少字段声明）：InitializeComponent 里创建的控件
    partial class Frm_ToLib_Edit
    {
        private System.ComponentModel.IContainer components;
        private Label label5;
        private LableLine lb_到仓库;
        private LableLine lb_从仓库;
        private dgvToolButton dgvToolButton_表格设置;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 帐供应商ID;
        private DataGridViewTextBoxColumn 调库票ID;
        /// <summary>
        /// Holds the saved 调库帐ID. A value of 0 marks a row that Save_PiaoZhang_调库 inserts instead
        /// of updating, and a positive value is queued in deleted_帐 when the row is deleted.
        /// </summary>
        private DataGridViewTextBoxColumn 调库帐ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 仓库ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 副数量;
        private DataGridViewTextBoxColumn 副单位;
        private DataGridViewTextBoxColumn 批号;
        private DataGridViewTextBoxColumn 仓库;
        private DataGridViewTextBoxColumn 时间;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 商品备注;
        /// <summary>
        /// dgv_Main_CellValueChanged sets this to "是" when another cell of the row changes. Only
        /// rows holding "是" are written on save, and rows just read from the database start empty.
        /// </summary>
        private DataGridViewTextBoxColumn 要保存吗;
        private DataGridViewTextBoxColumn 空白;
        /// <summary>
        /// Clicking a cell in this column moves the row into the recycle list instead of discarding
        /// it.
        /// </summary>
        private DataGridViewButtonColumn btn_删除行;
        private ToolStripMenuItem ToolStripMenuItem_序列号;
        private ToolStripMenuItem ToolStripMenuItem_显示图片;
        private ButtonX btn_打印调库单;
        private Label lb_金额;
        private Label label7;
        private Label label6;
        private Panel panel2;
        private Panel ImgPanel_Center;
        private Panel panel_PicTop;
        private Label label10;
        private Label label11;
        private Panel panel10;
        private PictureBox pic_Left;
        private Panel panel7;
        private PictureBox pic_Right;
        private Panel panel14;
        private Label lb_备注;
        private PictureBox pic_LeftBottom;
        private PictureBox pic_RightBottom;
        private PictureBox pic_Bottom;
        private Panel panel13;
        private LableLine lableLine4;
        private LableLine lableLine5;
        private Label lb_PiaoTitle;
        private PictureBox pic_RightTop;
        private PictureBox pic_Top;
        private PictureBox pic_LeftTop;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
    }
}
