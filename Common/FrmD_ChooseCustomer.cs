/*
 * A generic pick-list dialog loads every object once, shows one grid row per object and refilters
 * on each change to the query text. It returns the chosen object through Set选中, and closes with OK
 * only when that method returns true. Subclasses fill in the hooks Load列表, 列标题, Get显示列, Set选中 and
 * Add对象. The customer and supplier dialogs use these hooks with their business queries and their
 * input forms. Grid row index i always corresponds to _objs_显示[i], which is how the current row is
 * mapped back to an object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择对话框：输入名称、拼音码或条码过滤列表，回车或双击选中
    /// </summary>
    public class FrmD_ChooseList : FrmBaseDialog
    {
        protected TextBox txt_查询;
        protected DataGridView dgv_列表;
        protected Button btn_添加;
        /// <summary>
        /// 列表中的全部对象(与 dgv_列表 的行对应的是过滤后的)
        /// </summary>
        protected IList _objs_全部 = new ArrayList();
        /// <summary>
        /// Holds the filtered objects in grid-row order. Refresh_列表 clears and refills it in step
        /// with dgv_列表.Rows, and btn_Ok_Click depends on that alignment.
        /// </summary>
        readonly List<object> _objs_显示 = new List<object>();

        public FrmD_ChooseList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// btn_Ok has no DialogResult, so clicking it never closes the dialog by itself;
        /// btn_Ok_Click decides. The grid's KeyDown event shares the text box handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_查询 = new TextBox();
            this.dgv_列表 = new DataGridView();
            this.btn_添加 = new Button();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_列表)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_查询
            // 
            this.txt_查询.Dock = DockStyle.Top;
            this.txt_查询.Name = "txt_查询";
            this.txt_查询.TabIndex = 0;
            this.txt_查询.TextChanged += new EventHandler(this.txt_查询_TextChanged);
            this.txt_查询.KeyDown += new KeyEventHandler(this.txt_查询_KeyDown);
            // 
            // dgv_列表
            // 
            this.dgv_列表.AllowUserToAddRows = false;
            this.dgv_列表.AllowUserToDeleteRows = false;
            this.dgv_列表.Dock = DockStyle.Fill;
            this.dgv_列表.MultiSelect = false;
            this.dgv_列表.Name = "dgv_列表";
            this.dgv_列表.ReadOnly = true;
            this.dgv_列表.RowHeadersVisible = false;
            this.dgv_列表.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_列表.TabIndex = 1;
            this.dgv_列表.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_列表_CellDoubleClick);
            this.dgv_列表.KeyDown += new KeyEventHandler(this.txt_查询_KeyDown);
            // 
            // btn_添加
            // 
            this.btn_添加.Dock = DockStyle.Bottom;
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.TabIndex = 2;
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new EventHandler(this.btn_添加_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_列表);
            this.panel_Main.Controls.Add(this.txt_查询);
            this.panel_Main.Controls.Add(this.btn_添加);
            // 
            // FrmD_ChooseList
            // 
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Name = "FrmD_ChooseList";
            this.Load += new EventHandler(this.FrmD_ChooseList_Load);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_列表)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 读出全部对象
        /// </summary>
        protected virtual IList Load列表() { return new ArrayList(); }

        /// <summary>
        /// 一个对象在列表中显示的列：第一列为名称
        /// </summary>
        protected virtual string[] Get显示列(object o) { return new string[] { o.ToString() }; }

        /// <summary>
        /// Rows.Add fills cells by position, so the number of headers must equal the length of the
        /// array that Get显示列 returns. Each header is also used as the column name.
        /// </summary>
        protected virtual string[] 列标题 { get { return new string[] { "名称" }; } }

        /// <summary>
        /// 选中一个对象；不能选中时返回false
        /// </summary>
        protected virtual bool Set选中(object o) { return true; }

        /// <summary>
        /// 添加一个对象，返回新对象(取消返回null)
        /// </summary>
        protected virtual object Add对象() { return null; }

        private void FrmD_ChooseList_Load(object sender, EventArgs e)
        {
            // The columns must exist before Refresh_列表 adds rows, because Rows.Add needs cells to
            // fill.
            this.dgv_列表.Columns.Clear();
            foreach (string str_列 in 列标题)
            {
                this.dgv_列表.Columns.Add(str_列, str_列);
            }
            // Until this point _objs_全部 is an empty list, so a Refresh triggered earlier, for
            // example by setting sPIM, shows no rows.
            _objs_全部 = Load列表();
            Refresh_列表();
            this.txt_查询.Focus();
        }

        /// <summary>
        /// 按查询文字过滤：任一显示列包含该文字(不分大小写)
        /// </summary>
        protected void Refresh_列表()
        {
            // Both sides are upper-cased and the query is trimmed. For example, the query " ab "
            // matches a column value of "xAbc".
            string str_查询 = this.txt_查询.Text.Trim().ToUpper();
            this._objs_显示.Clear();
            this.dgv_列表.Rows.Clear();
            foreach (object o in _objs_全部)
            {
                string[] cols = Get显示列(o);
                // An empty query matches every object.
                bool is_符合 = str_查询 == "";
                foreach (string str_值 in cols)
                {
                    // A null column value is treated as "". Once one column matches, the remaining
                    // columns are not tested.
                    if (!is_符合 && (str_值 ?? "").ToUpper().Contains(str_查询))
                    {
                        is_符合 = true;
                    }
                }
                if (is_符合)
                {
                    this._objs_显示.Add(o);
                    // The object and its row are added together, which keeps the two lists aligned
                    // by index.
                    this.dgv_列表.Rows.Add(cols);
                }
            }
        }

        private void txt_查询_TextChanged(object sender, EventArgs e)
        {
            Refresh_列表();
        }

        private void txt_查询_KeyDown(object sender, KeyEventArgs e)
        {
            // 文本框里的回车由 AcceptButton(btn_Ok) 处理
            if (e.KeyCode == Keys.Enter && sender == this.dgv_列表)
            {
                e.Handled = true;
                this.btn_Ok.PerformClick();
            }
            else if (sender == this.txt_查询 && e.KeyCode == Keys.Down)
            {
                this.dgv_列表.Focus();
            }
        }

        private void dgv_列表_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
            {
                this.btn_Ok.PerformClick();
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // When the filter leaves no rows there is no current row, and the dialog stays open.
            if (this.dgv_列表.CurrentRow == null)
            {
                return;
            }
            // If Set选中 returns false, the dialog stays open and DialogResult is unchanged.
            if (Set选中(this._objs_显示[this.dgv_列表.CurrentRow.Index]))
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            // Null means the add dialog was cancelled, so nothing changes.
            object o = Add对象();
            if (o == null)
            {
                return;
            }
            // The new object is chosen directly; it is not added to the list or the grid.
            if (Set选中(o))
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// 选择顾客
    /// </summary>
    public partial class FrmD_ChooseCustomer : FrmD_ChooseList
    {
        /// <summary>
        /// 选中的顾客
        /// </summary>
        public o_Customer oCustomer;

        /// <summary>
        /// 是否允许在此添加顾客
        /// </summary>
        public bool _Allow_添加顾客
        {
            get { return this.btn_添加.Visible; }
            set { this.btn_添加.Visible = value; }
        }

        public FrmD_ChooseCustomer()
        {
            // This runs after the base constructor has built the controls, so these texts replace
            // the base captions.
            this.lb_Caption.Text = "选择顾客";
            this.btn_添加.Text = "添加顾客";
        }

        /// <summary>
        /// These four headers line up with the four values that Get显示列 returns.
        /// </summary>
        protected override string[] 列标题 { get { return new string[] { "顾客名称", "拼音码", "条码", "联系电话" }; } }

        protected override IList Load列表()
        {
            os_Customer os = biz_Customer.QueryAll();
            // A null result, or a null objs, yields an empty list, so the dialog opens with no
            // rows instead of failing.
            return (os == null || os.objs == null) ? (IList)new ArrayList() : os.objs;
        }

        protected override string[] Get显示列(object o)
        {
            o_Customer c = (o_Customer)o;
            return new string[] { c.顾客名称, c.拼音码, c.条码, c.联系电话 };
        }

        protected override bool Set选中(object o)
        {
            // This always accepts the choice. The caller reads oCustomer after the dialog returns
            // OK.
            this.oCustomer = (o_Customer)o;
            return true;
        }

        protected override object Add对象()
        {
            FrmD_InputCustomer frm = new FrmD_InputCustomer();
            // The input form receives this operator text unchanged; the supplier dialog passes 添加
            // instead.
            frm._strOperatorType = "新增";
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return frm._oCustomer;
        }
    }

    /// <summary>
    /// 选择供应商
    /// </summary>
    public partial class FrmD_ChooseSupplier : FrmD_ChooseList
    {
        /// <summary>
        /// 选中的供应商
        /// </summary>
        public o_Supplier oSupplier;

        /// <summary>
        /// 是否允许在此添加供应商
        /// </summary>
        public bool _Allow_添加供应商
        {
            get { return this.btn_添加.Visible; }
            set { this.btn_添加.Visible = value; }
        }

        public FrmD_ChooseSupplier()
        {
            this.lb_Caption.Text = "选择供应商";
            this.btn_添加.Text = "添加供应商";
        }

        /// <summary>
        /// These four headers line up with the four values of Get显示列 below.
        /// </summary>
        protected override string[] 列标题 { get { return new string[] { "名称", "拼音码", "联系人", "联系电话" }; } }

        protected override IList Load列表()
        {
            os_Supplier os = biz_Supplier.QueryAll();
            // As with customers, a null result shows an empty list.
            return (os == null || os.objs == null) ? (IList)new ArrayList() : os.objs;
        }

        protected override string[] Get显示列(object o)
        {
            o_Supplier s = (o_Supplier)o;
            return new string[] { s.名称, s.拼音码, s.联系人, s.联系电话 };
        }

        protected override bool Set选中(object o)
        {
            // This always accepts the choice. The caller reads oSupplier after the dialog returns
            // OK.
            this.oSupplier = (o_Supplier)o;
            return true;
        }

        protected override object Add对象()
        {
            FrmD_InputSupplier frm = new FrmD_InputSupplier();
            frm._strOperatorType = "添加";
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return null;
            }
            return frm._oSupplier;
        }
    }
}
