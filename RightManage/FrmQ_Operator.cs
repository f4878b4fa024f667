/*
 * Shows operator records in a grid tab and an icon-list tab. It filters them by name and input
 * code, opens the operator input dialog to add, copy-add or edit, and deletes after confirmation.
 * getSQL builds the filter, getOperatorDataSet runs it, and setListViewAndcount sends that one
 * DataSet to both views. Every add, edit or delete that succeeds calls setListViewAndcount again.
 * Which view opens first is read with CommonX.LoadReg on load and written with CommonX.SaveReg
 * whenever the user switches views.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace RightManage
{
    public partial class FrmQ_Operator : FrmBaseFrame
    {
        public FrmQ_Operator()
        {
            InitializeComponent();
            // Besides message text, this value builds the grid column name "操作员ID" that every
            // handler reads the selected ID from, so changing it changes which cell is looked up.
            _strObjectName = "操作员";
        }

        private void FrmQ_Operator_Load(object sender, EventArgs e)
        {
            string strMode;

            // With auto-generation off, the grid shows only the columns defined on it rather than
            // adding one per DataSet field.
            dgv_Main.AutoGenerateColumns = false;
            InitImageList();
            // The default "是" means the graph view opens when nothing is stored; any stored value
            // other than exactly "是" opens the table view.
            strMode = CommonX.LoadReg(@"整体样式", @"界面模式表格1图形0", @"操作员查询", @"是");
            if (strMode != "是")
            {
                btn_图形.Checked = false;
                btn_表格.Checked = true;
                tabControl1.SelectedTab = tabItem_表格;
            }
            else
            {
                btn_图形.Checked = true;
                btn_表格.Checked = false;
                tabControl1.SelectedTab = tabItem_图形;
            }
            _IsInitOk = true;
            // When the delete button is hidden, the clear-password button takes over its position.
            if (!btn_删除.Visible)
                btn_密码置空.Location = new Point(btn_删除.Location.X, btn_删除.Location.Y);
        }

        private void FrmQ_Operator_Shown(object sender, EventArgs e)
        {
            // The first query runs once the form is shown, after Load has chosen the view and
            // loaded the images.
            setListViewAndcount();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            setListViewAndcount();
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            Add(false);
        }

        private void btn_复制新增_Click(object sender, EventArgs e)
        {
            Add(true);
        }
        /// <summary>
        /// With IsCopyNew false, the dialog opens with a null operator. With true, the selection in
        /// the active tab is looked up and passed as a template, but the dialog still runs in "新增"
        /// mode. An empty list or no selection returns without a message.
        /// </summary>
        private void Add(bool IsCopyNew)
        {
            Parameters.o_Operator _oOperator;
            string OperatorId;

            _oOperator = null;
            OperatorId = "";
            if (IsCopyNew)
            {
                if (tabControl1.SelectedTab == tabItem_表格)
                {
                    if (dgv_Main.Rows.Count < 1)
                        return;
                    if (dgv_Main.SelectedRows.Count < 1)
                        return;
                    OperatorId = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                }
                else if (tabControl1.SelectedTab == tabItem_图形)
                {
                    if (lstv_顾客.Items.Count < 1)
                        return;
                    if (lstv_顾客.SelectedItems.Count < 1)
                        return;
                    OperatorId = lstv_顾客.SelectedItems[0].Tag.ToString();
                }
                // If neither tab is selected, OperatorId stays "" and that empty ID is looked up.
                _oOperator = Parameters.biz_Operator.Query_oByID(OperatorId);
                if (_oOperator == null)
                {
                    MessageBox.Show("找不到" + _strObjectName + "资料,无法进行修改");
                    return;
                }
            }

            FrmD_InputOperator fm = new FrmD_InputOperator();
            fm._oOperator = _oOperator;
            fm._strOperatorType = "新增";
            // Any dialog result other than Cancel reloads both views.
            if (fm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            string OperatorId;
            Parameters.o_Operator _oOperator;

            OperatorId = "";
            _oOperator = null;
            // Selection is read from whichever tab is active: the grid row's ID cell or the list
            // item's Tag. Both paths return quietly when there is nothing to pick.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                    return;
                if (dgv_Main.SelectedRows.Count < 1)
                    return;
                OperatorId = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                _oOperator = Parameters.biz_Operator.Query_oByID(OperatorId);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                    return;
                if (lstv_顾客.SelectedItems.Count < 1)
                    return;
                OperatorId = lstv_顾客.SelectedItems[0].Tag.ToString();
                _oOperator = Parameters.biz_Operator.Query_oByID(OperatorId);
            }
            // This also catches the case where neither tab matched and no lookup ran.
            if (_oOperator == null)
            {
                MessageBox.Show("找不到" + _strObjectName + "资料,无法进行修改");
                return;
            }
            FrmD_InputOperator fm = new FrmD_InputOperator();
            fm._oOperator = _oOperator;
            fm._strOperatorType = "修改";
            if (fm.ShowDialog() != DialogResult.Cancel)
            {
                setListViewAndcount();
            }
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            string OperatorId;
            Parameters.o_Operator _oOperator;

            OperatorId = "";
            _oOperator = null;
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                    return;
                if (dgv_Main.SelectedRows.Count < 1)
                    return;
                OperatorId = dgv_Main.SelectedRows[0].Cells[_strObjectName + "ID"].Value.ToString();
                _oOperator = Parameters.biz_Operator.Query_oByID(OperatorId);
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_顾客.Items.Count < 1)
                    return;
                if (lstv_顾客.SelectedItems.Count < 1)
                    return;
                OperatorId = lstv_顾客.SelectedItems[0].Tag.ToString();
                _oOperator = Parameters.biz_Operator.Query_oByID(OperatorId);
            }
            // Unlike edit, a missing record ends the delete without a message.
            if (_oOperator == null)
                return;
            if (MessageBox.Show("确认删除" + _strObjectName + _oOperator.姓名 + " ?","提示",MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                return;
            // The ID string from the selection is passed to Delete; on success both views reload,
            // otherwise a failure message is shown.
            if (Parameters.biz_Operator.Delete(OperatorId))
            {
                setListViewAndcount();
            }
            else
                MessageBox.Show("删除失败");
        }

        /// <summary>
        /// One query feeds both views, so the icon list and the grid show the same rows.
        /// </summary>
        public void setListViewAndcount()
        {
            DataSet ds;

            ds = getOperatorDataSet();
            refresh_List操作员(ds);
            RefreshData(ds);
        }

        public DataSet getOperatorDataSet()
        {
            string sql;
            Parameters.db_Operator _db_Operator = new Parameters.db_Operator();
            DataSet ds;
            sql = getSQL();
            // " where 1=1" lets each clause from getSQL start with " and ". For example, 姓名 "张"
            // alone gives " where 1=1 and <name field> like '%张%'".
            ds = _db_Operator.SelectAllByCond(" where 1=1" + sql);
 
            return ds;
        }

        private void RefreshData(DataSet ds)
        {
            if (ds != null)
            {
                dgv_Main.DataSource = ds.Tables[0];
                // The total counts the grid's rows after binding, so it matches the rows returned.
                txt_合计.Text = _strObjectName + "合计: " + dgv_Main.Rows.Count.ToString();
            }
            else
            {
                // A null DataSet clears the grid and the total text.
                dgv_Main.DataSource = null;
                txt_合计.Text = "";
            }
        }


        private string getSQL()
        {
            string sql = "";
            if (txt_姓名.Text.Trim() != "")
            {
                // Single quotes are doubled so the text stays inside the SQL literal: O'Neil
                // becomes O''Neil. Text is trimmed, and an empty box adds no clause.
                sql += " and " + Parameters.db_TableFieldStr.tb_Operator_姓名 + " like '%" + txt_姓名.Text.Trim().Replace("'", "''") + "%'";
            }
            if (txt_输入码.Text.Trim() != "")
            {
                sql += " and " + Parameters.db_TableFieldStr.tb_Operator_输入码 + " like '%" + txt_输入码.Text.Trim().Replace("'", "''") + "%'";
            }
            return sql;
        }
        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click reuses the edit handler, so its selection checks and messages apply.
            btn_修改.PerformClick();
        }


        /// <summary>
        /// Each image is added under a string key. A missing file makes Image.FromFile throw during
        /// Load.
        /// </summary>
        private void InitImageList()
        {
            Image img;

            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            img = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "picture", "male.png"));
            imageListMain.Images.Add("男性顾客", img);
            img = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "picture", "female.png"));
            imageListMain.Images.Add("女性顾客", img);
            img = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "picture", "cms.png"));
            imageListMain.Images.Add("CMS", img);
            img = Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "picture", "operator.png"));
            imageListMain.Images.Add("操作员", img);
        }

        private void btn_表格_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Checked = false;
            btn_表格.Checked = !btn_图形.Checked;
            // The table view stores "否"; on load, only "是" selects the graph view.
            CommonX.SaveReg(@"整体样式", @"界面模式表格1图形0", @"操作员查询", btn_图形.Checked ? @"是" : @"否");
        }

        private void btn_图形_Click(object sender, EventArgs e)
        {
            tabControl1.SelectedTab = tabItem_图形;
            btn_图形.Checked = true;
            btn_表格.Checked = !btn_图形.Checked;
            // The two buttons are kept opposite so exactly one shows as checked.
            CommonX.SaveReg(@"整体样式", @"界面模式表格1图形0", @"操作员查询", btn_图形.Checked ? @"是" : @"否");
        }
    }
}
