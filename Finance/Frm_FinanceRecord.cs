/*
 * Sets up the finance record form. The constructor builds the designer controls. The Load handler
 * registers icon keys in the shared image list, turns off automatic grid columns, builds the asset
 * and business trees, fills the summary labels, loads the three summary pictures and sets both
 * date ranges to the past month. Shown then checks the by-asset radio button, whose CheckedChanged
 * handler picks the asset tab.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Finance
{
    public partial class Frm_FinanceRecord : Frame.FrmBaseFrame
    {
        //大量记录，固定显示
        private int _BigDgvCount = 5000;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_现金;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_现金;
        private DevComponents.DotNetBar.PanelEx panel_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_固定资产;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_固定资产;
        private DevComponents.DotNetBar.PanelEx panel_银行;
        private DevComponents.DotNetBar.Controls.ReflectionLabel lb_银行;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_银行;
        private DevComponents.DotNetBar.PanelEx panel_现金;
        private DevComponents.DotNetBar.TabControl tabControl_查账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_资产;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_经营;
        /// <summary>
        /// Rows are greyed by RowPrintColor using this grid's 类型 column, and print_记录 reads the
        /// same column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_资产;
        /// <summary>
        /// InitTree资产 rebuilds this tree. ShowContent searches only the direct children of its
        /// first root node.
        /// </summary>
        private System.Windows.Forms.TreeView tree_资产;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        /// <summary>
        /// Rows are greyed by RowPrintColor using this grid's 业务类型 column.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_经营;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_经营合计;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private Frame.MyControls.dgvToolButton dgvToolButton2;
        private Frame.TextBoxLine txt_资产合计;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.ButtonX btn_编辑银行;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.DateInterval date_日期资产;
        private System.Windows.Forms.CheckBox chk_显示作废项资产;
        private System.Windows.Forms.CheckBox chk_显示作废项经营;
        private DevComponents.DotNetBar.LabelX labelX2;
        private Common.DateInterval date_日期经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项经营;
        private DevComponents.DotNetBar.ButtonX btn_作废选项资产;
        /// <summary>
        /// Filled by InitImageListMain under string keys. Tree nodes find their icons by matching
        /// ImageKey against these keys.
        /// </summary>
        private System.Windows.Forms.ImageList imageList_Main;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel3;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel2;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel1;
        private System.Windows.Forms.TreeView tree_经营;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel6;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel4;
        /// <summary>
        /// The labels from here to lb_总资产 are written by Refresh_财务费用统计显示 as a currency sign
        /// followed by the figure.
        /// </summary>
        private System.Windows.Forms.Label lb_预付款;
        private System.Windows.Forms.Label lb_总库存;
        private System.Windows.Forms.Label lb_应收款;
        private System.Windows.Forms.Label lb_应付款;
        private System.Windows.Forms.Label lb_预收款;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel_预收预付;
        private DevComponents.DotNetBar.Controls.ReflectionLabel reflectionLabel5;
        private System.Windows.Forms.Label lb_总资产;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_记账;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel4;
        private DevComponents.DotNetBar.TabItem tabItem_查账;
        private DevComponents.DotNetBar.ButtonX btn_记帐收入;
        private DevComponents.DotNetBar.ButtonX btn_记帐流转;
        private DevComponents.DotNetBar.ButtonX btn_记帐支出;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel5;
        private DevComponents.DotNetBar.LabelX lb_简介;
        private DevComponents.DotNetBar.TabItem tabItem_介绍;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        /// <summary>
        /// Checking this button selects tabItem_资产 in tabControl_查账. Clearing it selects
        /// tabItem_经营. ShowContent and the Shown handler both set it.
        /// </summary>
        private System.Windows.Forms.RadioButton rb_按资产分类;
        private System.Windows.Forms.RadioButton rb_按收入支出;
        private System.Windows.Forms.ContextMenuStrip Menu_收入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑收入;
        private System.Windows.Forms.ContextMenuStrip Menu_支出;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_编辑支出;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        /// <summary>
        /// InitTree资产 reads this query's 资产类别, 周转信息 and 其他资产 values and its 资产类别 data set.
        /// </summary>
        private Common.MagicQuery Query_资产查询;
        /// <summary>
        /// InitTree经营 reads this query's 经营新业务类型 and 经营老业务类型 values.
        /// </summary>
        private Common.MagicQuery Query_经营查询;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btn_经营打印;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_经营;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营已作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 经营自动记录;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产费用记录ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产资产分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经营分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 流转_资金;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产余额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产收入或支出;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产经办人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产已作废;
        private System.Windows.Forms.DataGridViewTextBoxColumn 资产自动记录;

        /// <summary>
        /// Only the designer controls are created here. The trees, icons and figures are filled
        /// later, in the Load handler.
        /// </summary>
        public Frm_FinanceRecord()
        {
            InitializeComponent();
        }

        private void Frm_FinanceRecord_Load(object sender, EventArgs e)
        {
            // Icons are registered before the trees are built. The image keys therefore exist by
            // the time nodes refer to them.
            InitImageListMain();
            // The chained assignment turns column generation off on both grids. Bound data then
            // appears only in the columns declared above.
            dgv_资产.AutoGenerateColumns = dgv_经营.AutoGenerateColumns = false;

            //加载树
            InitTree资产();
            // The business tree is built after the asset tree. Both are built before the summary
            // figures are computed.
            InitTree经营();
            Refresh_财务费用统计显示();

            //现金图片
            this.img_现金.Image = (Image)GetValue("cash");
            //加载银行图片
            this.img_银行.Image = (Image)GetValue("bank");
            // Each picture is cast to Image. A null value leaves the picture empty. A value of any
            // other type throws InvalidCastException and stops the rest of Load.
            this.img_固定资产.Image = (Image)GetValue("fixed_assets");

            //初始化时间段
            this.date_日期资产._BeginDate = this.date_日期经营._BeginDate = DateTime.Now.AddMonths(-1);
            // Each chained line gives both date controls the same value. DateTime.Now is read
            // separately for the begin and end dates. AddMonths clamps to the month's last day, so
            // a load on 31 March starts on 28 or 29 February.
            this.date_日期资产._EndDate = this.date_日期经营._EndDate = DateTime.Now;
            // Only the second tool button is hidden. dgvToolButton1 stays visible.
            this.dgvToolButton2.Hide();
        }

        /// <summary>
        /// Shown runs after Load, so the trees already exist when the tab is chosen.
        /// </summary>
        private void Frm_FinanceRecord_Shown(object sender, EventArgs e)
        {
            // CheckedChanged fires only if the value actually changes. If the button is already
            // checked, the tab is not switched here.
            this.rb_按资产分类.Checked = true;
        }

        /// <summary>
        /// 初始化树节点菜单图标
        /// </summary>
        private void InitImageListMain()
        {
            // One local is reused for every image. Each value is stored in the list immediately
            // after it is fetched.
            Image imgbz;
            imgbz = (Image)GetValue("boss");
            imageList_Main.Images.Add("boss", imgbz);
            imgbz = (Image)GetValue("pass_user");
            imageList_Main.Images.Add("pass_user", imgbz);
            imgbz = (Image)GetValue("fix1");
            imageList_Main.Images.Add("fix1", imgbz);
            imgbz = (Image)GetValue("fix");
            imageList_Main.Images.Add("fix", imgbz);
            imgbz = (Image)GetValue("knowfix");
            imageList_Main.Images.Add("knowfix", imgbz);
            imgbz = (Image)GetValue("pass");
            imageList_Main.Images.Add("pass", imgbz);
            imgbz = (Image)GetValue("bz");
            imageList_Main.Images.Add("bz", imgbz);
            imgbz = (Image)GetValue("user");
            imageList_Main.Images.Add("user", imgbz);
            imgbz = (Image)GetValue("password");
            imageList_Main.Images.Add("password", imgbz);
            imgbz = (Image)GetValue("help");
            imageList_Main.Images.Add("help", imgbz);
            imgbz = (Image)GetValue("logout");
            imageList_Main.Images.Add("logout", imgbz);
            imgbz = (Image)GetValue("manufacture");
            imageList_Main.Images.Add("manufacture", imgbz);
            imgbz = (Image)GetValue("front_line_staff");
            imageList_Main.Images.Add("front_line_staff", imgbz);
            imgbz = (Image)GetValue("logo2");
            imageList_Main.Images.Add("logo2", imgbz);
            imgbz = (Image)GetValue("cargo");
            imageList_Main.Images.Add("cargo", imgbz);
            imgbz = (Image)GetValue("power");
            imageList_Main.Images.Add("power", imgbz);
            imgbz = (Image)GetValue("report");
            imageList_Main.Images.Add("report", imgbz);
            imgbz = (Image)GetValue("exit");
            imageList_Main.Images.Add("exit", imgbz);
            imgbz = (Image)GetValue("inventory_guidelines");
            imageList_Main.Images.Add("inventory_guidelines", imgbz);
            imgbz = (Image)GetValue("cash");
            // This image is stored under a different key from its resource name. Nodes must use
            // process_station to show it.
            imageList_Main.Images.Add("process_station", imgbz);
            imgbz = (Image)GetValue("bank");
            // The bank picture is registered as customers. The same resource also fills img_银行
            // during Load.
            imageList_Main.Images.Add("customers", imgbz);
            imgbz = (Image)GetValue("fixed_assets");
            // The fixed-assets picture is registered under the key project.
            imageList_Main.Images.Add("project", imgbz);
            imgbz = (Image)GetValue("project_record");
            // The last entry stores project_record under project_dir. Adding a key that is already
            // in the list stores a second image under that same key.
            imageList_Main.Images.Add("project_dir", imgbz);
        }
    }
}
