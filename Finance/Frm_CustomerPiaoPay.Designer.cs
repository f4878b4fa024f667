// 设计器部分缺失：最简单的布局，代码用到的控件（查询条件、票列表、期初收款）；票列表的列名是代码读的名字
namespace Finance
{
    partial class Frm_CustomerPiaoPay
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_查询;
        private System.Windows.Forms.Panel panel_期初;
        private System.Windows.Forms.CheckBox chk_日期;
        private Common.DateInterval dtp_日期;
        private System.Windows.Forms.Label lb_销售方式;
        private System.Windows.Forms.ComboBox cb_销售方式;
        private System.Windows.Forms.Label lb_票号;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_票号;
        private System.Windows.Forms.CheckBox chk_显示完全付款的票;
        private DevComponents.DotNetBar.ButtonX btn_查询票;
        private DevComponents.DotNetBar.ButtonX btn_对所有票付款;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.TextBoxLine txt_合计PayFor;
        private System.Windows.Forms.Label lb_期初应收额;
        private Frame.MyControls.LableLine txt_期初应收额;
        private System.Windows.Forms.Label lb_期初已收额;
        private Frame.MyControls.LableLine txt_期初已收额;
        private System.Windows.Forms.Label lb_期初优惠额;
        private Frame.MyControls.LableLine txt_期初优惠额;
        private System.Windows.Forms.Label lb_期初欠款额;
        private Frame.MyControls.LableLine txt_期初欠款额;
        private DevComponents.DotNetBar.ButtonX btn_对期初收款;
        private System.Windows.Forms.DataGridViewCheckBoxColumn _ck;
        private System.Windows.Forms.DataGridViewTextBoxColumn _id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_票号;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_销售方式;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_销售金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_收款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_优惠额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn _cb_票状态v;
        private System.Windows.Forms.DataGridViewTextBoxColumn _cb_利润率v;
        private System.Windows.Forms.DataGridViewTextBoxColumn XW金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn BC金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn SX金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 橱柜金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_业务员;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_备注;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel_查询 = new System.Windows.Forms.Panel();
            this.panel_期初 = new System.Windows.Forms.Panel();
            this.chk_日期 = new System.Windows.Forms.CheckBox();
            this.dtp_日期 = new Common.DateInterval();
            this.lb_销售方式 = new System.Windows.Forms.Label();
            this.cb_销售方式 = new System.Windows.Forms.ComboBox();
            this.lb_票号 = new System.Windows.Forms.Label();
            this.txt_票号 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_显示完全付款的票 = new System.Windows.Forms.CheckBox();
            this.btn_查询票 = new DevComponents.DotNetBar.ButtonX();
            this.btn_对所有票付款 = new DevComponents.DotNetBar.ButtonX();
            this.dgvToolButton2 = new Frame.MyControls.dgvToolButton();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计PayFor = new Frame.TextBoxLine();
            this.lb_期初应收额 = new System.Windows.Forms.Label();
            this.txt_期初应收额 = new Frame.MyControls.LableLine();
            this.lb_期初已收额 = new System.Windows.Forms.Label();
            this.txt_期初已收额 = new Frame.MyControls.LableLine();
            this.lb_期初优惠额 = new System.Windows.Forms.Label();
            this.txt_期初优惠额 = new Frame.MyControls.LableLine();
            this.lb_期初欠款额 = new System.Windows.Forms.Label();
            this.txt_期初欠款额 = new Frame.MyControls.LableLine();
            this.btn_对期初收款 = new DevComponents.DotNetBar.ButtonX();
            this._ck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this._id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_销售方式 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_销售金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_收款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_优惠额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._cb_票状态v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._cb_利润率v = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.XW金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BC金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SX金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.橱柜金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_业务员 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.panel_查询.SuspendLayout();
            this.panel_期初.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // chk_日期 / dtp_日期
            // 
            this.chk_日期.Location = new System.Drawing.Point(8, 8);
            this.chk_日期.Name = "chk_日期";
            this.chk_日期.Size = new System.Drawing.Size(60, 22);
            this.chk_日期.Text = "日期";
            this.chk_日期.Checked = true;
            this.chk_日期.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            this.dtp_日期.Location = new System.Drawing.Point(70, 4);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(410, 28);
            // 
            // lb_销售方式 / cb_销售方式
            // 
            this.lb_销售方式.Location = new System.Drawing.Point(490, 10);
            this.lb_销售方式.Name = "lb_销售方式";
            this.lb_销售方式.Size = new System.Drawing.Size(55, 20);
            this.lb_销售方式.Text = "销售方式";
            this.cb_销售方式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_销售方式.Items.AddRange(new object[] { "全部", "销售出库", "销售退货" });
            this.cb_销售方式.Location = new System.Drawing.Point(550, 6);
            this.cb_销售方式.Name = "cb_销售方式";
            this.cb_销售方式.Size = new System.Drawing.Size(90, 22);
            // 
            // lb_票号 / txt_票号
            // 
            this.lb_票号.Location = new System.Drawing.Point(650, 10);
            this.lb_票号.Name = "lb_票号";
            this.lb_票号.Size = new System.Drawing.Size(40, 20);
            this.lb_票号.Text = "票号";
            this.txt_票号.Location = new System.Drawing.Point(695, 6);
            this.txt_票号.Name = "txt_票号";
            this.txt_票号.Size = new System.Drawing.Size(100, 22);
            // 
            // chk_显示完全付款的票
            // 
            this.chk_显示完全付款的票.Location = new System.Drawing.Point(805, 8);
            this.chk_显示完全付款的票.Name = "chk_显示完全付款的票";
            this.chk_显示完全付款的票.Size = new System.Drawing.Size(140, 22);
            this.chk_显示完全付款的票.Text = "显示完全付款的票";
            // 
            // btn_查询票 / btn_对所有票付款 / dgvToolButton2
            // 
            this.btn_查询票.Location = new System.Drawing.Point(8, 38);
            this.btn_查询票.Name = "btn_查询票";
            this.btn_查询票.Size = new System.Drawing.Size(80, 26);
            this.btn_查询票.Text = "查询";
            this.btn_查询票.Click += new System.EventHandler(this.btn_查询票_Click);
            this.btn_对所有票付款.Location = new System.Drawing.Point(96, 38);
            this.btn_对所有票付款.Name = "btn_对所有票付款";
            this.btn_对所有票付款.Size = new System.Drawing.Size(110, 26);
            this.btn_对所有票付款.Text = "对选中的票收款";
            this.btn_对所有票付款.Click += new System.EventHandler(this.btn_对所有票付款_Click);
            this.dgvToolButton2.Location = new System.Drawing.Point(214, 38);
            this.dgvToolButton2.Name = "dgvToolButton2";
            this.dgvToolButton2.Size = new System.Drawing.Size(80, 26);
            this.dgvToolButton2.Text = "表格";
            this.dgvToolButton2.dgv_Using = this.dgv_Main;
            this.dgvToolButton2.ExcelCaption = "顾客票据";
            // 
            // panel_查询
            // 
            this.panel_查询.Controls.Add(this.chk_日期);
            this.panel_查询.Controls.Add(this.dtp_日期);
            this.panel_查询.Controls.Add(this.lb_销售方式);
            this.panel_查询.Controls.Add(this.cb_销售方式);
            this.panel_查询.Controls.Add(this.lb_票号);
            this.panel_查询.Controls.Add(this.txt_票号);
            this.panel_查询.Controls.Add(this.chk_显示完全付款的票);
            this.panel_查询.Controls.Add(this.btn_查询票);
            this.panel_查询.Controls.Add(this.btn_对所有票付款);
            this.panel_查询.Controls.Add(this.dgvToolButton2);
            this.panel_查询.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_查询.Name = "panel_查询";
            this.panel_查询.Size = new System.Drawing.Size(900, 70);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AutoGenerateColumns = false;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this._ck, this._id, this.col_日期, this.col_票号, this.col_销售方式, this.col_销售金额, this.col_收款额, this.col_优惠额, this.col_欠款额, this._cb_票状态v, this._cb_利润率v, this.XW金额, this.BC金额, this.SX金额, this.橱柜金额, this.col_业务员, this.col_备注 });
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersVisible = false;
            this._ck.DataPropertyName = "选中";
            this._ck.HeaderText = "选";
            this._ck.Name = "_ck";
            this._ck.TrueValue = 1;
            this._ck.FalseValue = 0;
            this._ck.Width = 30;
            this._id.DataPropertyName = "销售票ID";
            this._id.HeaderText = "销售票ID";
            this._id.Name = "_id";
            this._id.Visible = false;
            this._id.ReadOnly = true;
            this.col_日期.DataPropertyName = "日期";
            this.col_日期.HeaderText = "日期";
            this.col_日期.Name = "col_日期";
            this.col_日期.ReadOnly = true;
            this.col_票号.DataPropertyName = "票号";
            this.col_票号.HeaderText = "票号";
            this.col_票号.Name = "col_票号";
            this.col_票号.ReadOnly = true;
            this.col_销售方式.DataPropertyName = "销售方式";
            this.col_销售方式.HeaderText = "销售方式";
            this.col_销售方式.Name = "col_销售方式";
            this.col_销售方式.ReadOnly = true;
            this.col_销售金额.DataPropertyName = "销售金额";
            this.col_销售金额.HeaderText = "销售金额";
            this.col_销售金额.Name = "col_销售金额";
            this.col_销售金额.ReadOnly = true;
            this.col_收款额.DataPropertyName = "收款额";
            this.col_收款额.HeaderText = "已收款";
            this.col_收款额.Name = "col_收款额";
            this.col_收款额.ReadOnly = true;
            this.col_优惠额.DataPropertyName = "优惠额";
            this.col_优惠额.HeaderText = "优惠额";
            this.col_优惠额.Name = "col_优惠额";
            this.col_优惠额.ReadOnly = true;
            this.col_欠款额.DataPropertyName = "欠款额";
            this.col_欠款额.HeaderText = "欠款额";
            this.col_欠款额.Name = "col_欠款额";
            this.col_欠款额.ReadOnly = true;
            this._cb_票状态v.DataPropertyName = "票状态";
            this._cb_票状态v.HeaderText = "票状态";
            this._cb_票状态v.Name = "_cb_票状态v";
            this._cb_票状态v.ReadOnly = true;
            this._cb_利润率v.DataPropertyName = "利润率";
            this._cb_利润率v.HeaderText = "利润率";
            this._cb_利润率v.Name = "_cb_利润率v";
            this._cb_利润率v.ReadOnly = true;
            this.XW金额.DataPropertyName = "XW金额";
            this.XW金额.HeaderText = "管道产品";
            this.XW金额.Name = "XW金额";
            this.XW金额.ReadOnly = true;
            this.BC金额.DataPropertyName = "BC金额";
            this.BC金额.HeaderText = "板材";
            this.BC金额.Name = "BC金额";
            this.BC金额.ReadOnly = true;
            this.SX金额.DataPropertyName = "SX金额";
            this.SX金额.HeaderText = "水箱";
            this.SX金额.Name = "SX金额";
            this.SX金额.ReadOnly = true;
            this.橱柜金额.DataPropertyName = "橱柜金额";
            this.橱柜金额.HeaderText = "整体橱柜";
            this.橱柜金额.Name = "橱柜金额";
            this.橱柜金额.ReadOnly = true;
            this.col_业务员.DataPropertyName = "业务员";
            this.col_业务员.HeaderText = "业务员";
            this.col_业务员.Name = "col_业务员";
            this.col_业务员.ReadOnly = true;
            this.col_备注.DataPropertyName = "备注";
            this.col_备注.HeaderText = "备注";
            this.col_备注.Name = "col_备注";
            this.col_备注.ReadOnly = true;
            // 
            // txt_合计PayFor
            // 
            this.txt_合计PayFor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txt_合计PayFor.Name = "txt_合计PayFor";
            this.txt_合计PayFor.ReadOnly = true;
            // 
            // panel_期初: 期初应收额 / 期初已收额 / 期初优惠额 / 期初欠款额 / btn_对期初收款
            // 
            this.lb_期初应收额.Location = new System.Drawing.Point(8, 10);
            this.lb_期初应收额.Name = "lb_期初应收额";
            this.lb_期初应收额.Size = new System.Drawing.Size(70, 20);
            this.lb_期初应收额.Text = "期初应收额";
            this.txt_期初应收额.Location = new System.Drawing.Point(80, 10);
            this.txt_期初应收额.Name = "txt_期初应收额";
            this.txt_期初应收额.Size = new System.Drawing.Size(90, 20);
            this.lb_期初已收额.Location = new System.Drawing.Point(180, 10);
            this.lb_期初已收额.Name = "lb_期初已收额";
            this.lb_期初已收额.Size = new System.Drawing.Size(70, 20);
            this.lb_期初已收额.Text = "期初已收额";
            this.txt_期初已收额.Location = new System.Drawing.Point(252, 10);
            this.txt_期初已收额.Name = "txt_期初已收额";
            this.txt_期初已收额.Size = new System.Drawing.Size(90, 20);
            this.lb_期初优惠额.Location = new System.Drawing.Point(352, 10);
            this.lb_期初优惠额.Name = "lb_期初优惠额";
            this.lb_期初优惠额.Size = new System.Drawing.Size(70, 20);
            this.lb_期初优惠额.Text = "期初优惠额";
            this.txt_期初优惠额.Location = new System.Drawing.Point(424, 10);
            this.txt_期初优惠额.Name = "txt_期初优惠额";
            this.txt_期初优惠额.Size = new System.Drawing.Size(90, 20);
            this.lb_期初欠款额.Location = new System.Drawing.Point(524, 10);
            this.lb_期初欠款额.Name = "lb_期初欠款额";
            this.lb_期初欠款额.Size = new System.Drawing.Size(70, 20);
            this.lb_期初欠款额.Text = "期初欠款额";
            this.txt_期初欠款额.Location = new System.Drawing.Point(596, 10);
            this.txt_期初欠款额.Name = "txt_期初欠款额";
            this.txt_期初欠款额.Size = new System.Drawing.Size(90, 20);
            this.btn_对期初收款.Location = new System.Drawing.Point(700, 6);
            this.btn_对期初收款.Name = "btn_对期初收款";
            this.btn_对期初收款.Size = new System.Drawing.Size(100, 26);
            this.btn_对期初收款.Text = "对期初收款";
            this.btn_对期初收款.Click += new System.EventHandler(this.btn_对期初收款_Click);
            this.panel_期初.Controls.Add(this.lb_期初应收额);
            this.panel_期初.Controls.Add(this.txt_期初应收额);
            this.panel_期初.Controls.Add(this.lb_期初已收额);
            this.panel_期初.Controls.Add(this.txt_期初已收额);
            this.panel_期初.Controls.Add(this.lb_期初优惠额);
            this.panel_期初.Controls.Add(this.txt_期初优惠额);
            this.panel_期初.Controls.Add(this.lb_期初欠款额);
            this.panel_期初.Controls.Add(this.txt_期初欠款额);
            this.panel_期初.Controls.Add(this.btn_对期初收款);
            this.panel_期初.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_期初.Name = "panel_期初";
            this.panel_期初.Size = new System.Drawing.Size(900, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.txt_合计PayFor);
            this.panel_Main.Controls.Add(this.panel_期初);
            this.panel_Main.Controls.Add(this.panel_查询);
            // 
            // Frm_CustomerPiaoPay
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Name = "Frm_CustomerPiaoPay";
            this.Text = "顾客收款";
            this.Load += new System.EventHandler(this.Frm_CustomerPiaoPay_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CustomerPiaoPay_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_查询.ResumeLayout(false);
            this.panel_期初.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
