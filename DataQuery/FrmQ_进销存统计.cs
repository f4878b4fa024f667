/*
 * Provides the inventory in/out statistics window. The constructor builds the date-range and
 * grouping controls and the grid, and the ReSizeBaseButton override puts a search and a print
 * button on the inherited button panel. Search checks the date range before calling SelectInf, and
 * print hands the dt查询 table to FrmQPrint.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors.DateTimeAdv;
using Common;
using Frame;
using Parameters;



namespace DataQuery
{
    public partial class FrmQ_进销存统计 : FrmBaseFrame
    {
        #region 变量
        #endregion

        #region 初始化
        public FrmQ_进销存统计()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates two new ButtonX instances, stores them in the inherited btnX_搜索 and btnX_打印
        /// fields, and wires them to this form's handlers.
        /// </summary>
        protected override void ReSizeBaseButton(params DevComponents.DotNetBar.ButtonX[] btn)
        {
            btnX_搜索 = new ButtonX();
            btnX_搜索.BackColor = System.Drawing.SystemColors.Control;
            btnX_搜索.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Sharp;
            btnX_搜索.Image = global::Query.Properties.Resources.print;
            btnX_搜索.ImageAlign = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            btnX_搜索.ImageFixedSize = new System.Drawing.Size(30, 30);
            // Search sits at x=599 and is 100 wide, so it ends at 699; print starts at 701,
            // leaving a 2-pixel gap.
            btnX_搜索.Location = new System.Drawing.Point(599, 1);
            btnX_搜索.Name = "btnX_搜索";
            btnX_搜索.Size = new System.Drawing.Size(100, 64);
            btnX_搜索.TabIndex = 81;
            btnX_搜索.Text = "查  询";
            btnX_搜索.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btnX_搜索.TextMarkupPadding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            // Clicking runs the override below, so the date check always comes before the query.
            btnX_搜索.Click += new System.EventHandler(this.btnX_搜索_Click);

            btnX_打印 = new ButtonX();
            btnX_打印.BackColor = System.Drawing.Color.Transparent;
            btnX_打印.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Sharp;
            btnX_打印.Image = global::Query.Properties.Resources.print;
            btnX_打印.ImageAlign = DevComponents.DotNetBar.eButtonImageAlignment.Left;
            btnX_打印.ImageFixedSize = new System.Drawing.Size(30, 30);
            btnX_打印.Location = new System.Drawing.Point(701, 1);
            btnX_打印.Name = "btnX_打印";
            btnX_打印.Size = new System.Drawing.Size(97, 64);
            btnX_打印.TabIndex = 81;
            btnX_打印.Text = "打  印";
            btnX_打印.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            btnX_打印.TextMarkupPadding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            btnX_打印.Click += new System.EventHandler(this.btnX_打印_Click);
            //
            // panelEx_按钮控件区
            //
            panelEx_按钮控件区.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx_按钮控件区.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;

            panelEx_按钮控件区.Controls.Add(btnX_搜索);
            panelEx_按钮控件区.Controls.Add(btnX_打印);
        }
        #endregion

        #region 按钮事件
        public override void btnX_搜索_Click(object sender, EventArgs e)
        {
            // Both pickers start at DateTime.Today and show only the day, so equal days pass; the
            // check stops only when the start day is after the end day.
            if (datetime开始.Value > datetime结束.Value)
            {
                MessageBoxEx.Show("检索区间开始日期大于结束日期！", "提醒");

                // Returns before SelectInf, so no query runs for an inverted range.
                return;
            }

            SelectInf();
        }

        private void btnX_打印_Click(object sender, EventArgs e)
        {
            // Passes dt查询 in whatever state the last query left it, titled "进销存统计".
            FrmQPrint frmReport = new FrmQPrint(dt查询, "进销存统计");

            // Modal, so this form waits until the report window closes.
            frmReport.ShowDialog();
        }
        #endregion
    }
}
