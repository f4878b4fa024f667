/*
 * Sets up a query form with two tabs, asset costs and business costs, each with a category tree, a
 * date range and a result grid. On load both grids and their query controls are prepared, both
 * trees are built from `db_Finance_ZiChan` and `db_Finance_JingYing` lookups, and both date ranges
 * are set to run from one month ago to now. Category nodes carry a string in `Tag` and leaf nodes
 * carry the record `ID`. `RefreshData` runs one `db_FinanceRecord` query from `GetCond` and fills
 * only the grid and total text of the tab that is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using MyObj = Parameters;

namespace DataQuery
{
    public partial class FrmQ_费用登记查询 : FrmBaseFrame
    {
        public FrmQ_费用登记查询()
        {
            InitializeComponent();
        }

        private void FrmQ_费用登记查询_Load(object sender, EventArgs e)
        {
            // Turning off the blank new row keeps `Rows.Count` equal to the data rows, so the
            // count shown in the totals text in `RefreshData` matches the query result.
            dgv_资产.AllowUserToAddRows = dgv_经营.AllowUserToAddRows = false;

            Query_资产分类.refresh_Dgv所有列();
            query_经营分类.refresh_Dgv所有列();

            InitTree资产();
            InitTree经营();

            // Both tabs start on the same window: with a run on 15 March the range is 15 February
            // to 15 March, including the current time of day.
            date_日期资产._BeginDate = date_日期经营._BeginDate = DateTime.Now.AddMonths(-1);
            date_日期资产._EndDate = date_日期经营._EndDate = DateTime.Now;
        }

        void InitTree资产()
        {
            // The tree is filled from database calls, so it is skipped when the form is opened in
            // the designer.
            if (DesignMode)
                return;

            TreeNode node首 = new TreeNode("全部费用");
            node首.Name = "全部费用";
            node首.ToolTipText = "全部费用";
            node首.Tag = "全部费用";

            // The 滞销积压 node is added only when a first record of that kind is found, so the root
            // may lack it.
            MyObj.o_Finance_ZiChan obj = MyObj.db_Finance_ZiChan.SelectFirstByKind("滞销积压") as MyObj.o_Finance_ZiChan;
            TreeNode node = null;
            if (obj != null)
            {
                node = new TreeNode(obj.f_资产名称 + "  :  " + obj.f_使用年限.ToString("#,0"));
                node.Name = "滞销积压";
                node.ToolTipText = "滞销积压";
                node.Tag = "滞销积压";
                node首.Nodes.Add(node);
            }
            obj = null;
            node = null;

            decimal d_年限总额 = 0;
            // The 折旧 node label shows the summed 金额 column, which stays 0 when no DataSet comes
            // back; an amount of 12345.6 shows as "12,346" with the "#,0" format.
            DataSet data = new MyObj.db_Finance_ZiChan().SelectSumByKind("折旧") as DataSet;
            if (data != null)
                d_年限总额 = data.Tables[0].ToDecimal2("金额");

            TreeNode node_土 = new TreeNode("年限总额  :  " + d_年限总额.ToString("#,0"));
            node_土.Name = "折旧";
            node_土.ToolTipText = "折旧";
            node_土.Tag = "折旧";

            MyObj.os_Finance_ZiChan objs = MyObj.db_Finance_ZiChan.SelectAllByKind("折旧") as MyObj.os_Finance_ZiChan;
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (MyObj.o_Finance_ZiChan item in objs.objs)
                {
                    TreeNode node子 = new TreeNode(item.f_资产名称 + "  :  " + item.f_使用年限.ToString("#,0"));
                    // Leaf nodes use the equipment number for `Name` and tooltip but keep the
                    // record `ID` in `Tag`, unlike category nodes, which store their kind string.
                    node子.Name = item.f_设备编号;
                    node子.ToolTipText = item.f_设备编号;
                    node子.Tag = item.ID;
                    node_土.Nodes.Add(node子);
                }
            }
            node_土.Expand();
            node首.Nodes.Add(node_土);

            // The same `obj` and `node` variables are reused here, so the 使用管理 node is added only
            // when this lookup finds a record.
            obj = MyObj.db_Finance_ZiChan.SelectFirstByKind("使用管理") as MyObj.o_Finance_ZiChan;
            if (obj != null)
            {
                node = new TreeNode(obj.f_资产名称 + "  :  " + obj.f_使用年限.ToString("#,0"));
                node.Tag = "使用管理";
                node.Name = "使用管理";
                node.ToolTipText = "使用管理";
                node首.Nodes.Add(node);
            }

            node首.Expand();

            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(node首);
        }

        void InitTree经营()
        {
            if (DesignMode)
                return;

            TreeNode node首 = new TreeNode("全部费用");
            node首.Tag = "全部费用";

            // Each group node gets one child per supplier record; a group with no records is still
            // added, just without children.
            TreeNode node_一级 = new TreeNode("进货");
            node_一级.Tag = "进货";
            MyObj.os_Finance_JingYing objs;
            objs = MyObj.db_Finance_JingYing.SelectAllByGroup("进货") as MyObj.os_Finance_JingYing;
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (MyObj.o_Finance_JingYing obj in objs.objs)
                {
                    TreeNode node_二级 = new TreeNode(obj.f_供应商.ToString2());
                    node_二级.Tag = obj.ID;
                    node_一级.Nodes.Add(node_二级);
                }
            }
            node_一级.Expand();
            node首.Nodes.Add(node_一级);

            objs = null;
            node_一级 = new TreeNode("其他");
            node_一级.Tag = "其他";
            objs = MyObj.db_Finance_JingYing.SelectAllByGroup("其他") as MyObj.os_Finance_JingYing;
            if (objs != null && objs.objs != null && objs.objs.Length > 0)
            {
                foreach (MyObj.o_Finance_JingYing obj in objs.objs)
                {
                    TreeNode node_二级 = new TreeNode(obj.f_供应商.ToString2());
                    node_二级.Tag = obj.ID;
                    node_一级.Nodes.Add(node_二级);
                }
            }
            node_一级.Expand();
            node首.Nodes.Add(node_一级);

            node首.Expand();

            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(node首);
        }

        private void RefreshData()
        {
            string s_Cond = GetCond();
            // The same query result goes to whichever tab is selected, so the condition from
            // `GetCond` decides which records each tab receives.
            DataSet data = new MyObj.db_FinanceRecord().SelectTopByCond(s_Cond, 0) as DataSet;

            if (tabControl_Main.SelectedTab == tabItem_资产)
            {
                dgv_资产.DataSource = data == null ? null : data.Tables[0];
                // For 3 rows the text reads "【3】条，合计：" followed by the 金额 total in "#,0.00"
                // format; with no DataSet the grid and text are cleared.
                txt_资产合计.Text = data != null ? "【" + dgv_资产.Rows.Count + "】条，合计：" + data.Tables[0].ToString2("金额", "#,0.00", "") : "";
                this.RowPrintColor("DarkGray", dgv_资产);
                do_Dgv填充流转字段_资产();
                return;
            }

            dgv_经营.DataSource = data == null ? null : data.Tables[0];
            txt_经营合计.Text = data != null ? "【" + dgv_经营.Rows.Count + "】条，合计：" + data.Tables[0].ToString2("金额", "#,0.00", "") : "";
            this.RowPrintColor("Cornsilk", dgv_经营);
            do_Dgv填充流转字段_经营();
        }
    }
}
