/*
 * A dialog lists outbound orders for a date range, and optionally for one customer, queried
 * through db_Piao_Out_Order. On Load it sets the range to today, drops some columns and hides the
 * filter bar in the 已发货 state, then runs the query. When the user confirms a row, its 订单票ID is
 * re-read through biz_Piao_Out_Order. The dialog closes with OK, and the ID left in _strPiaoID,
 * only if that lookup succeeds. The customer filter is chosen through FrmD_ChooseCustomer and
 * applies on the next query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Frame;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_ChoosePiaoOutOrder : FrmBaseDialog
    {
        /// <summary>
        /// These public fields are set in the constructor but read in Load, which runs at
        /// ShowDialog. A caller can change them in between.
        /// </summary>
        public string _strPiaoType;
        /// <summary>
        /// Load compares this with "已发货" to decide whether to hide the filter bar.
        /// </summary>
        public string _strPiaoState;
        /// <summary>
        /// 已选定的票ID 返回列表选项
        /// </summary>
        public string _strPiaoID;
       
        /// <summary>
        /// Null means no customer filter. btn_选择顾客_Click sets and clears it.
        /// </summary>
        o_Customer _oCustomer;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panel_已收款;
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btn_选择顾客;
        private Frame.MyControls.LableLine txt_顾客;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_票;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单据号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 顾客;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品种数;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 订单金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经办人;

        public FrmD_ChoosePiaoOutOrder(bool Is_允许选中已审核的票)
        {
            // The constructor's argument is not stored; only these defaults decide what the dialog
            // shows.
            _strPiaoType = "出库订单";
            _strPiaoState = "已发货";
            _strPiaoID = "";

            InitializeComponent();
        }

        private void FrmD_ChoosePiaoOut_Load(object sender, EventArgs e)
        {
            // Only the designer columns are shown, bound by DataPropertyName; any other columns in
            // the returned table stay hidden.
            this.dgv_票.AutoGenerateColumns = false;

            this.dtp_日期._BeginDate = DateTime.Now.Date;
            // For any time on day D, this gives the range D 00:00:00 to D 23:59:59.
            this.dtp_日期._EndDate = DateTime.Now.Date.AddDays(1).AddSeconds(-1);

            // In the 已发货 state, the filter panel is hidden, so only the initial date range and no
            // customer apply until the dialog is reopened.
            if (_strPiaoState == "已发货")
            {
                // Remove by name throws when the column is absent, hence the Contains checks. The
                // two 发货出库 columns are not among the designer columns.
                if (dgv_票.Columns.Contains("操作员")) dgv_票.Columns.Remove("操作员");
                if (dgv_票.Columns.Contains("发货出库时间")) dgv_票.Columns.Remove("发货出库时间");
                if (dgv_票.Columns.Contains("发货出库人")) dgv_票.Columns.Remove("发货出库人");

                panel_已收款.Visible = false;
            }

            this.RefreshData_Piao();
        }

        private void FrmD_ChoosePiaoOut_Shown(object sender, EventArgs e)
        {
            dgv_票.Focus();
        }

        /// <summary>
        /// Builds a condition fragment that starts with " and ". SelectPiaoInfoByCond receives only
        /// this fragment. Dates are written as "yyyy-MM-dd HH:mm:ss" text, both ends inclusive.
        /// 出库状态 = 1 rows are always left out.
        /// </summary>
        void RefreshData_Piao()
        {
            string strSql = "";
            db_Piao_Out_Order dbPiao;
            DataSet ds;

            string fstn = strSql;
            string[] s = new string[6];
            s[0] = fstn;
            s[1] = " and (日期>='";
            s[2] = this.dtp_日期._BeginDate.ToString("yyyy-MM-dd HH:mm:ss");
            s[3] = "' and 日期<='";
            s[4] = this.dtp_日期._EndDate.ToString("yyyy-MM-dd HH:mm:ss");
            s[5] = "') ";
            // For day D this yields " and (日期>='D 00:00:00' and 日期<='D 23:59:59') ", and the next
            // line then adds the 出库状态 condition.
            strSql = string.Concat(s);
            strSql = strSql + " and 出库状态<>1";

            // A null customer means no customer filter.
            if (_oCustomer != null)
                strSql = strSql + " and 顾客ID=" + _oCustomer.顾客ID;

            dbPiao = new db_Piao_Out_Order();
            ds = dbPiao.SelectPiaoInfoByCond(strSql);
                 
            // A null result clears the grid instead of leaving the old rows showing.
            if (ds != null && ds.Tables[0] != null)
                dgv_票.DataSource = ds.Tables[0];
            else
                dgv_票.DataSource = null;

            // Focus returns to the grid after every query, including one run from the 查询 button.
            dgv_票.Focus();
        }

        /// <summary>
        /// Picks only when a row is selected, then re-reads the order from the server; the dialog
        /// closes with OK only if that lookup finds it.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {

            if (dgv_票.RowCount < 1) return;

            if (this.dgv_票.SelectedRows.Count < 1) return;

            // This reads the hidden 订单票ID column. MultiSelect is off, so SelectedRows[0] is the
            // only selected row.
            _strPiaoID = dgv_票.SelectedRows[0].Cells["订单票ID"].Value.ToString();

            {
                // The returned order is used only as an existence check and is then discarded.
                var oPiao = biz_Piao_Out_Order.Query_oByID(_strPiaoID);

                if (oPiao == null)
                {
                    System.Windows.Forms.MessageBox.Show("订单票在服务器上找不到,ID=" + _strPiaoID);
                    return;
                }
            }


            // Because btn_Ok's DialogResult is None, this is the only place that closes the dialog
            // with OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Enter and double-click go through btn_Ok so the server check is never skipped.
        /// </summary>
        private void dgv_票_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void dgv_票_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // The query reruns with the current date range and the current customer filter.
            this.RefreshData_Piao();
        }

        private void btn_选择顾客_Click(object sender, EventArgs e)
        {
            // The button text doubles as state: "清除" means a customer filter is set, "选择" means
            // none.
            if (btn_选择顾客.Text == "清除")
            {
                // Clearing does not requery; the grid keeps its rows until 查询 is pressed.
                this._oCustomer = null;
                this.txt_顾客.Text = "";
                btn_选择顾客.Text = "选择";
            }
            else
            {
                var frm = new FrmD_ChooseCustomer();
                // Adding new customers is turned off in this picker.
                frm._Allow_添加顾客 = false;

                // On cancel, the current filter stays as it was.
                if (frm.ShowDialog() != DialogResult.OK)
                    return;

                // After OK, the picker's Set选中 has filled oCustomer. The grid is not requeried
                // here.
                this._oCustomer = frm.oCustomer;
                this.txt_顾客.Text = _oCustomer.顾客名称;
                btn_选择顾客.Text = "清除";
            }
        }

        private void txt_票号_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter reruns the query with the current filters.
            if (e.KeyCode == Keys.Enter) this.RefreshData_Piao();
        }

        /// <summary>
        /// This repeats btn_Ok_Click's checks and is the handler actually wired to the grid. Keep
        /// the two in step.
        /// </summary>
        private void dgv_票_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Parameters.o_Piao_Out_Order oPiao = null;

            if (dgv_票.RowCount < 1) return;

            if (dgv_票.SelectedRows.Count < 1) return;

            // This reads the ID the same way btn_Ok_Click does, from the first selected row's
            // hidden column.
            _strPiaoID = dgv_票.SelectedRows[0].Cells["订单票ID"].Value.ToString();

            oPiao = biz_Piao_Out_Order.Query_oByID(_strPiaoID);

            if (oPiao == null)
            {
                System.Windows.Forms.MessageBox.Show("订单票在服务器上找不到,ID=" + _strPiaoID);
                return;
            }

            // OK is returned only after the server lookup has found the order.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns txt_顾客, which was created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is null, so Enter does not press btn_Ok here. dgv_票 is wired only to
        /// MouseDoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.panel_已收款 = new DevComponents.DotNetBar.PanelEx();
            this.txt_顾客 = new Frame.MyControls.LableLine(this.components);
            this.dtp_日期 = new DateInterval();
            this.btn_选择顾客 = new DevComponents.DotNetBar.ButtonX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dgv_票 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.订单票ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.单据号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.顾客 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.品种数 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.操作员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.订单金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.经办人 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_已收款.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 443);
            this.panel_Bottom.Size = new System.Drawing.Size(834, 51);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(553, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(834, 47);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(721, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 47);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 33);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 33);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(834, 47);
            this.lb_Caption.Text = "出库订单";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_票);
            this.panel_Main.Controls.Add(this.panel_已收款);
            this.panel_Main.Location = new System.Drawing.Point(0, 47);
            this.panel_Main.Size = new System.Drawing.Size(834, 494);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_已收款, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_票, 0);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btn_查询.Location = new System.Drawing.Point(622, 8);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 10;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // panel_已收款
            // 
            this.panel_已收款.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_已收款.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_已收款.Controls.Add(this.txt_顾客);
            this.panel_已收款.Controls.Add(this.dtp_日期);
            this.panel_已收款.Controls.Add(this.btn_选择顾客);
            this.panel_已收款.Controls.Add(this.btn_查询);
            this.panel_已收款.Controls.Add(this.labelX3);
            this.panel_已收款.Controls.Add(this.labelX1);
            this.panel_已收款.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_已收款.Location = new System.Drawing.Point(0, 0);
            this.panel_已收款.Name = "panel_已收款";
            this.panel_已收款.Size = new System.Drawing.Size(834, 35);
            this.panel_已收款.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_已收款.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_已收款.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_已收款.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_已收款.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_已收款.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_已收款.Style.GradientAngle = 90;
            this.panel_已收款.TabIndex = 11;
            // 
            // txt_顾客
            // 
            this.txt_顾客.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_顾客.BackgroundStyle.BorderBottomColor = System.Drawing.Color.Blue;
            this.txt_顾客.BackgroundStyle.BorderBottomWidth = 1;
            this.txt_顾客.BackgroundStyle.Class = "";
            this.txt_顾客.LineColor = System.Drawing.Color.Blue;
            this.txt_顾客.Location = new System.Drawing.Point(413, 3);
            this.txt_顾客.Name = "txt_顾客";
            this.txt_顾客.Size = new System.Drawing.Size(158, 28);
            this.txt_顾客.TabIndex = 15;
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2011, 9, 26, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._EndDate = new System.DateTime(2011, 9, 26, 10, 49, 42, 716);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(42, 7);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 9;
            // 
            // btn_选择顾客
            // 
            this.btn_选择顾客.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择顾客.Location = new System.Drawing.Point(574, 10);
            this.btn_选择顾客.Name = "btn_选择顾客";
            this.btn_选择顾客.Size = new System.Drawing.Size(42, 23);
            this.btn_选择顾客.TabIndex = 14;
            this.btn_选择顾客.Text = "选择";
            this.btn_选择顾客.Click += new System.EventHandler(this.btn_选择顾客_Click);
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.Location = new System.Drawing.Point(376, 12);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(36, 20);
            this.labelX3.TabIndex = 11;
            this.labelX3.Text = "顾客";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(9, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(36, 20);
            this.labelX1.TabIndex = 11;
            this.labelX1.Text = "日期";
            // 
            // dgv_票
            // 
            this.dgv_票.AllowUserToAddRows = false;
            this.dgv_票.AllowUserToDeleteRows = false;
            this.dgv_票.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_票.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_票.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_票.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.订单票ID,
            this.票号,
            this.单据号,
            this.顾客,
            this.品种数,
            this.操作员,
            this.备注,
            this.订单金额,
            this.经办人});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_票.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_票.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_票.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_票.Location = new System.Drawing.Point(0, 35);
            this.dgv_票.MultiSelect = false;
            this.dgv_票.Name = "dgv_票";
            this.dgv_票.ReadOnly = true;
            this.dgv_票.RowHeadersWidth = 25;
            this.dgv_票.RowTemplate.Height = 23;
            this.dgv_票.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_票.ShowCellToolTips = false;
            this.dgv_票.Size = new System.Drawing.Size(834, 408);
            this.dgv_票.TabIndex = 6;
            this.dgv_票.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_票_MouseDoubleClick);
            // 
            // 订单票ID
            // 
            this.订单票ID.DataPropertyName = "订单票ID";
            this.订单票ID.HeaderText = "订单票ID";
            this.订单票ID.Name = "订单票ID";
            this.订单票ID.ReadOnly = true;
            this.订单票ID.Visible = false;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "票号";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            // 
            // 单据号
            // 
            this.单据号.DataPropertyName = "单据号";
            this.单据号.HeaderText = "单据号";
            this.单据号.Name = "单据号";
            this.单据号.ReadOnly = true;
            // 
            // 顾客
            // 
            this.顾客.DataPropertyName = "顾客名称";
            this.顾客.HeaderText = "顾客";
            this.顾客.Name = "顾客";
            this.顾客.ReadOnly = true;
            // 
            // 品种数
            // 
            this.品种数.DataPropertyName = "品种数";
            this.品种数.HeaderText = "品种数";
            this.品种数.Name = "品种数";
            this.品种数.ReadOnly = true;
            // 
            // 操作员
            // 
            this.操作员.DataPropertyName = "操作员";
            this.操作员.HeaderText = "操作员";
            this.操作员.Name = "操作员";
            this.操作员.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // 订单金额
            // 
            this.订单金额.DataPropertyName = "订单金额";
            this.订单金额.HeaderText = "订单金额";
            this.订单金额.Name = "订单金额";
            this.订单金额.ReadOnly = true;
            // 
            // 经办人
            // 
            this.经办人.DataPropertyName = "经办人";
            this.经办人.HeaderText = "经办人";
            this.经办人.Name = "经办人";
            this.经办人.ReadOnly = true;
            // 
            // FrmD_ChoosePiaoOutOrder
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 541);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_ChoosePiaoOutOrder";
            this.Text = "选择出库订单";
            this.Load += new System.EventHandler(this.FrmD_ChoosePiaoOut_Load);
            this.Shown += new System.EventHandler(this.FrmD_ChoosePiaoOut_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_已收款.ResumeLayout(false);
            this.panel_已收款.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_票)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
