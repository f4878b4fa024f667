/*
 * Shows one ticket-and-ledger record in a floating window with its own drag caption, resize grip,
 * opacity buttons and maximise toggle. Callers pass a record to Show_票账信息, which keeps it in _票账信息
 * and fills the header labels and the detail grid, with grid columns and label wording chosen by
 * the ticket type. Window size is read through CommonX.LoadReg when the form loads. Size, position
 * and opacity are written through CommonX.SaveReg when the form closes, both keyed by _groupName.
 * The drag and resize handlers share IsMouseDown and mouseOffset.
 */
using Frame;
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_浮窗显示票账信息 : FrmBaseFrame
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmD_浮窗显示票账信息()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The record last passed to Show_票账信息; Refresh_票账信息 reads every displayed value from it.
        /// </summary>
        private o_票账信息 _票账信息;
        /// <summary>
        /// Settings group name; set it before the form loads so ReadSetting uses it, and keep it
        /// non-empty or SaveSetting writes nothing.
        /// </summary>
        public string _groupName = "";

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_浮窗显示票账信息_Load(object sender, EventArgs e)
        {
            // Restores size before the grid is set up, passing the designer size as the fallback
            // for each value.
            ReadSetting();

            gc_RowHeader.InitDataGridView(dgv_Main, false);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Show_票账信息(o_票账信息 o票账信息)
        {
            // The record must not be null, because Refresh_票账信息 dereferences it at once; calling
            // this again on a hidden form reuses the same window.
            _票账信息 = o票账信息;

            Refresh_票账信息();
        }

        // 刷新票账信息
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Refresh_票账信息()
        {
            txt_日期.Text = _票账信息._日期;

            // An empty or null warehouse string shows the 未指定仓库 placeholder instead of a blank
            // after the prefix.
            lb_仓库信息.Text = "来自仓库：" + (string.IsNullOrEmpty(_票账信息._仓库信息) ? "未指定仓库" : _票账信息._仓库信息);

            txt_备注信息.Text = _票账信息._备注信息;

            // Only the two purchase types and the two sales types change column and label
            // visibility; any other type keeps whatever layout the previous record left.
            switch (_票账信息._票账类型)
            {
                case enum_浮窗显示票账类型.采购退货票:
                case enum_浮窗显示票账类型.采购票:
                #region

                    // Purchase tickets show received quantity and hide the outgoing, unfinished
                    // and stock columns; columns are looked up by their name strings.
                    dgv_Main.Columns["未入库数量"].Visible = false;
                    dgv_Main.Columns["出库数量"].Visible = false;
                    dgv_Main.Columns["未完成数量"].Visible = false;
                    dgv_Main.Columns["库存数量"].Visible = false;
                    dgv_Main.Columns["入库数量"].Visible = true;

                    lb_交货日期.Visible = true;
                    txt_交货日期.Visible = true;
                    lb_仓库信息.Visible = true;

                    lb_采购员或业务员.Text = "采购员";
                    lb_客户或供应商.Text = "供应商";

                    break;              
                #endregion

                case enum_浮窗显示票账类型.销售订单:
                case enum_浮窗显示票账类型.销售票:
                #region
                    // Sales tickets show outgoing and unfinished quantities, hide the receiving
                    // and stock columns and hide the warehouse label.
                    dgv_Main.Columns["入库数量"].Visible = false;
                    dgv_Main.Columns["未入库数量"].Visible = false;

                    dgv_Main.Columns["入库数量"].Visible = false;
                    dgv_Main.Columns["库存数量"].Visible = false;
                    dgv_Main.Columns["出库数量"].Visible = true;
                    dgv_Main.Columns["未完成数量"].Visible = true;
                    lb_仓库信息.Visible = false;
                    lb_采购员或业务员.Text = "业务员";
                    lb_客户或供应商.Text = "客户";

                    txt_交货日期.Visible = true;
                    lb_交货日期.Visible = true;
                    break;              
                #endregion
            }

            // The enum member's name is used as the window text, the caption and the title.
            Text = _票账信息._票账类型.ToString();
            lb_Caption.Text = _票账信息._票账类型.ToString();
            lb_标题.Text = _票账信息._票账类型.ToString();

            txt_票号.Text = _票账信息._票号;
            txt_票ID.Text = _票账信息._票ID;
            txt_客户或供应商.Text = _票账信息._客户或供应商;
            txt_单据号.Text = _票账信息._单据号;
            txt_采购员或业务员.Text = _票账信息._采购员或业务员;
            txt_交货日期.Text = _票账信息._交货日期;

            txt_合计品种.Text = _票账信息._合计品种;
            txt_合计数量.Text = _票账信息._合计数量;

            txt_合计金额.Text = _票账信息._合计金额;    

            // The detail rows are bound directly, so the grid shows the record's own data source
            // rather than a copy built here.
            dgv_Main.DataSource = _票账信息._账明细数据;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_浮窗显示票账信息_DoubleClick(object sender, EventArgs e)
        {
            // Toggles only between Normal and Maximized; a minimised window is left unchanged.
            if (WindowState == FormWindowState.Maximized)
            {
                WindowState = FormWindowState.Normal;
            }
            else if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
            }  
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hides instead of closing, so FormClosing does not fire here and settings are not
            // saved on this path.
            Visible = false;
        }

        //透明度在0.4至1.0之间，每次0.1
        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Steps down by 0.1 only while above 0.4. For example, 0.5 becomes 0.4, and the next
            // click does nothing.
            if (this.Opacity > 0.4)
            {
                this.Opacity = this.Opacity - 0.1;
            }
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            // Steps up by 0.1 while below 1. For example, 0.9 becomes 1.0, and further clicks
            // stop.
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }

        //保存窗口布局
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool SaveSetting()
        {
            // Returns false without writing when no group name is set, and stops at the first
            // failed write, so later keys keep their old values.
            if (_groupName == "")
                return false;
            if (!CommonX.SaveReg(_groupName, gc_Frame.F窗口高, "Numeric", this.Size.Height))
                return false;
            if (!CommonX.SaveReg(_groupName, gc_Frame.F窗口宽, "Numeric", this.Size.Width))
                return false;
            if (!CommonX.SaveReg(_groupName, gc_Frame.F窗口位置X键, "Numeric", Location.X))
                return false;
            if (!CommonX.SaveReg(_groupName, gc_Frame.F窗口位置Y键, "Numeric", Location.Y))
                return false;
            // Opacity is stored as whole tenths, truncated. For example, 0.8 × 10 is saved as 8.
            if (!CommonX.SaveReg(_groupName, gc_Frame.F窗口透明度, "Numeric", (int)(this.Opacity * 10)))
                return false;
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadSetting()
        {
            this.Width = CommonX.LoadReg(_groupName, gc_Frame.F窗口宽, "Numeric", this.Size.Width);
            this.Height = CommonX.LoadReg(_groupName, gc_Frame.F窗口高, "Numeric", this.Size.Height);
            // Passes the current opacity in tenths as the fallback.
            CommonX.LoadReg(_groupName, gc_Frame.F窗口透明度, "Numeric", (int)(this.Opacity * 10));
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving is the only reaction to closing; its true/false result is ignored.
            SaveSetting();
        }

        #region
        /// <summary>
        /// True while a left-button drag or any-button resize is in progress; set by the MouseDown
        /// handlers and cleared by the MouseUp handlers.
        /// </summary>
        private bool IsMouseDown;
        /// <summary>
        /// For dragging it holds the negated press point, and for resizing it holds the press point
        /// inside panel_Size.
        /// </summary>
        private Point mouseOffset;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag, but the offset below is recorded for any button.
            if (e.Button == MouseButtons.Left )
            {
                IsMouseDown = true;
            }
            // Negating the press point lets MouseMove place the form so that point stays under the
            // cursor.
            mouseOffset = new Point(-e.X, -e.Y);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            // Screen coordinates are read on every move, even when no drag is active.
            Point mousePos = Control.MousePosition;

            if (IsMouseDown)
            {
                // Example: pressing at client (30,10) stores (-30,-10). With the cursor at screen
                // (500,300), the form moves to (470,290).
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_Caption_MouseDown(object sender, MouseEventArgs e)
        {
            // Same drag start as the form handler, but e.X and e.Y are relative to the caption
            // label, so the stored offset is measured from the label's corner.
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            mouseOffset = new Point(-e.X, -e.Y);
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_Caption_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void lb_Caption_MouseMove(object sender, MouseEventArgs e)
        {
            Point mousePos = Control.MousePosition;

            if (IsMouseDown)
            {
                // Places the form by adding the stored offset to the cursor's screen position.
                mousePos.Offset(mouseOffset.X, mouseOffset.Y);
                Location = mousePos;
            }
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            // Resizing starts on any mouse button, with no button check.
            IsMouseDown = true;
            mouseOffset = new Point(e.X, e.Y);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                // Adds the distance moved since the press point to the size. Example: press at
                // (5,5) and move to (12,9), and width grows by 7 and height by 4.
                this.Size = new Size(this.Size.Width + (e.X - mouseOffset.X), this.Size.Height + (e.Y - mouseOffset.Y));
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            // Clears the flag shared with dragging, so any move events that follow neither drag
            // nor resize the form.
            IsMouseDown = false;
        }
        #endregion

        #region
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_关闭;
        private Panel panel_Size;
        private Panel panel_Max;
        private DevComponents.DotNetBar.ButtonX btn_不透明;
        private DevComponents.DotNetBar.ButtonX btn_更透明;
        private Panel panel_Full;
        private Panel panel_合计;
        private Panel panel_票信息;
        private Panel panel_标题;
        private Label lb_标题;
        private Label lb_票号;
        private Label txt_日期;
        private Label txt_票号;
        private Label lb_日期;
        private Label txt_客户或供应商;
        private Label lb_客户或供应商;
        private Label txt_采购员或业务员;
        private Label txt_单据号;
        private Label lb_采购员或业务员;
        private Label lb_单据号;
        private Label lb_仓库信息;
        private Label txt_合计品种;
        private Label txt_合计数量;
        private Label txt_合计金额;
        private Label lb_合计品种;
        private Label lb_合计数量;
        private Label lb_合计金额;
        private Label txt_备注信息;
        private Label lb_备注信息;
        private DataGridView dgv_Main;
        private Label txt_票ID;
        private Label lb_票ID;
        private Label txt_交货日期;
        private Label lb_交货日期;
        /// <summary>
        /// The grid column fields follow; Refresh_票账信息 refers to several columns by name strings
        /// such as 入库数量 and 库存数量.
        /// </summary>
        private DataGridViewTextBoxColumn 票ID;
        private DataGridViewTextBoxColumn 帐ID;
        private DataGridViewTextBoxColumn 商品ID;
        private DataGridViewTextBoxColumn 商家编码;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 多单位;
        private DataGridViewTextBoxColumn 数量;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 进价;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 单价;
        private DataGridViewTextBoxColumn 金额;
        private DataGridViewTextBoxColumn 入库数量;
        private DataGridViewTextBoxColumn 未入库数量;
        private DataGridViewTextBoxColumn 出库数量;
        private DataGridViewTextBoxColumn 未完成数量;
        private DataGridViewTextBoxColumn 库存数量;
        private DataGridViewTextBoxColumn 备注;
        #endregion
    }
}
