/*
 * Lists the small-data items of one class (_strSmallClass) in a read-only grid and lets the user
 * add, edit or delete them. RefreshData fills the grid rows in the same order as _objs, so a grid
 * row index picks the matching item directly. Adding and editing go through FrmD_InputSmallDoc and
 * reload the list only on OK. Deleting asks for confirmation, deletes by MainID, refreshes the
 * shared small-data store and reloads. _strSmallClass and _strCaptionName must be set before the
 * form loads, because Load reads them.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 维护一类小资料(单位、品牌、摘要……)：列表、添加、修改、删除
    /// </summary>
    public class Frm_小资料 : FrmBaseDialog
    {
        /// <summary>
        /// 小资料类别
        /// </summary>
        public string _strSmallClass = "";
        /// <summary>
        /// 窗口标题
        /// </summary>
        public string _strCaptionName = "";

        private DataGridView dgv_Main;
        private FlowLayoutPanel panel_按钮;
        private Button btn_添加;
        private Button btn_修改;
        private Button btn_删除;
        /// <summary>
        /// Items now shown; element i matches grid row i because RefreshData adds rows in this
        /// array's order.
        /// </summary>
        private o_doc_small_items[] _objs = new o_doc_small_items[0];

        public Frm_小资料()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgv_Main = new DataGridView();
            this.panel_按钮 = new FlowLayoutPanel();
            this.btn_添加 = new Button();
            this.btn_修改 = new Button();
            this.btn_删除 = new Button();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Dock = DockStyle.Fill;
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersVisible = false;
            this.dgv_Main.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.CellDoubleClick += new DataGridViewCellEventHandler(this.dgv_Main_CellDoubleClick);
            // 
            // panel_按钮
            // 
            this.panel_按钮.Controls.Add(this.btn_添加);
            this.panel_按钮.Controls.Add(this.btn_修改);
            this.panel_按钮.Controls.Add(this.btn_删除);
            this.panel_按钮.Dock = DockStyle.Top;
            this.panel_按钮.Height = 32;
            // 
            // btn_添加
            // 
            this.btn_添加.Name = "btn_添加";
            this.btn_添加.Text = "添加";
            this.btn_添加.Click += new EventHandler(this.btn_添加_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Text = "修改";
            this.btn_修改.Click += new EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel_按钮);
            // 
            // Frm_小资料
            // 
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Name = "Frm_小资料";
            this.Load += new EventHandler(this.Frm_小资料_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Frm_小资料_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = _strCaptionName;
            // The base dialog's cancel button is hidden on this form.
            this.btn_Cancel.Visible = false;
            this.dgv_Main.Columns.Add("名称", "名称");
            this.dgv_Main.Columns.Add("序号", "序号");
            this.dgv_Main.Columns.Add("备注", "备注");
            RefreshData();
        }

        private void RefreshData()
        {
            os_doc_small_items os = biz_doc_small_items.QueryByClass(_strSmallClass);
            // A null result or null array becomes an empty array, so the grid is just cleared and
            // nothing can be selected.
            _objs = (os == null || os.objs == null) ? new o_doc_small_items[0] : os.objs;
            this.dgv_Main.Rows.Clear();
            foreach (o_doc_small_items o in _objs)
            {
                this.dgv_Main.Rows.Add(o.名称, o.序号, o.备注);
            }
        }

        private o_doc_small_items Get选中()
        {
            if (this.dgv_Main.CurrentRow == null)
            {
                return null;
            }
            // Relies on grid order matching _objs: the third row (index 2) is _objs[2]. The grid
            // is read-only and allows no user-added rows, which keeps the two aligned.
            return _objs[this.dgv_Main.CurrentRow.Index];
        }

        /// <summary>
        /// str_操作 is the operation type ("新加" or "修改"); o is null when adding.
        /// </summary>
        private void Open编辑(string str_操作, o_doc_small_items o)
        {
            FrmD_InputSmallDoc frm = new FrmD_InputSmallDoc();
            frm._strOperatorType = str_操作;
            frm._strSmallDocType = _strSmallClass;
            frm._oItem = o;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                RefreshData();
            }
        }

        private void btn_添加_Click(object sender, EventArgs e)
        {
            Open编辑("新加", null);
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            o_doc_small_items o = Get选中();
            if (o != null)
            {
                Open编辑("修改", o);
            }
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks give RowIndex -1 and are ignored; otherwise this acts like the
            // 修改 button on the current row.
            if (e.RowIndex >= 0)
            {
                btn_修改_Click(sender, e);
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            o_doc_small_items o = Get选中();
            if (o == null)
            {
                return;
            }
            if (MessageBox.Show("是否确认删除" + o.名称 + "?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            if (!biz_doc_small_items.Delete(o.MainID.ToString()))
            {
                MessageBox.Show("删除失败！");
                return;
            }
            // Runs only after a successful delete, so the shared small-data store is refreshed
            // before the grid reloads.
            ComRefresh_小资料仓库.Refresh_小资料仓库员工("小资料");
            RefreshData();
        }
    }
}
