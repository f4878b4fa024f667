/*
 * Holds the warehouse totals query for this form: on load it adds a top button panel before the
 * base load runs, the month radio switches both date pickers to a year-month format, and SelectInf
 * sums in and out quantities and amounts per warehouse over the chosen range. The result is kept
 * in dt查询 and copied row by row into dataGridViewEx.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace DataQuery
{
    /// <summary>
    /// 进销存统计:检索区间内各仓库的入库、出库数量和金额(成本)
    /// </summary>
    public partial class FrmQ_进销存统计
    {
        private ButtonX btnX_搜索;
        private ButtonX btnX_打印;

        /// <summary>
        /// 最近一次查询的结果(打印用)
        /// </summary>
        private DataTable dt查询;

        protected override void OnLoad(EventArgs e)
        {
            // The panel is added and ReSizeBaseButton called before base.OnLoad, so Load handlers
            // already see it.
            panelEx_按钮控件区 = new PanelEx();
            panelEx_按钮控件区.Dock = DockStyle.Top;
            panelEx_按钮控件区.Height = 66;
            this.Controls.Add(panelEx_按钮控件区);
            ReSizeBaseButton();
            base.OnLoad(e);
        }

        /// <summary>
        /// 按月查询时日期只显示年月
        /// </summary>
        private void radioButton查询方式_CheckedChanged(object sender, EventArgs e)
        {
            string format = radioButton月.Checked ? "yyyy-MM" : "yyyy-MM-dd";
            datetime开始.CustomFormat = format;
            datetime结束.CustomFormat = format;
        }

        /// <summary>
        /// 查询检索区间(按月时为开始月的第一天到结束月的最后一天)内各仓库的进出,填入表格
        /// </summary>
        private void SelectInf()
        {
            DateTime d开始 = datetime开始.Value.Date;
            DateTime d结束 = datetime结束.Value.Date;
            if (radioButton月.Checked)
            {
                // In month mode the range widens to whole months: the end becomes the first of its
                // month plus one month minus one day, so a February end in a leap year gives the
                // 29th.
                d开始 = new DateTime(d开始.Year, d开始.Month, 1);
                d结束 = new DateTime(d结束.Year, d结束.Month, 1).AddMonths(1).AddDays(-1);
            }

            IDbCommand cmd = Frame.Database.base_db.dbFunction.iMakeCommand();
            cmd.CommandText = "select 仓库ID, 仓库 as 仓库名称, sum(进数量) as 进数量, sum(进金额) as 进金额, sum(出数量) as 出数量, sum(出金额) as 出金额 " +
                "from 进销存统计 where 日期 >= ? and 日期 <= ? group by 仓库ID, 仓库 order by 仓库ID";
            cmd.Connection = Frame.Database.base_db.dbFunction.DbConnect1;
            // The ? placeholders are positional, so the start date must be added before the end;
            // both are sent as yyyy-MM-dd text and both bounds are inclusive.
            foreach (DateTime d in new DateTime[] { d开始, d结束 })
            {
                IDbDataParameter p = cmd.CreateParameter();
                p.Value = d.ToString("yyyy-MM-dd");
                cmd.Parameters.Add(p);
            }
            IDbDataAdapter adpt = Frame.Database.base_db.dbFunction.iMakeAdapter();
            adpt.SelectCommand = cmd;
            DataSet ds = new DataSet();
            adpt.Fill(ds);
            // The table is kept after display for printing.
            dt查询 = ds.Tables[0];

            dataGridViewEx.Rows.Clear();
            for (int i = 0; i < dt查询.Rows.Count; i++)
            {
                DataRow r = dt查询.Rows[i];
                // Values follow the grid's column order: a sequence number counting from 1, the
                // name, the four totals, then the ID and the name again.
                dataGridViewEx.Rows.Add(i + 1, r["仓库名称"], r["进数量"], r["进金额"], r["出数量"], r["出金额"], r["仓库ID"], r["仓库名称"]);
            }
        }
    }
}
