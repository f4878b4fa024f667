/*
 * Shows one customer's receivable history: each sales ticket joined with its receipts, plus the
 * customer's receipts that belong to no ticket, limited to a business-date range, in a grid with
 * totals below it. A host sets the customer through RefreshAll, or the query button asks for one
 * when none is set. Both paths end in Refresh_WangLai, which builds the SQL, binds the result,
 * blanks repeated ticket values, shades empty halves of rows, fills receipt notes and writes the
 * totals. The customer ID field is the shared state that every refresh reads, and a successful
 * void action reruns the same refresh.
 */
using System;
using System.Data;
using System.Drawing;
using DevComponents.DotNetBar;
using Common;
using Frame;
using Parameters;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

namespace Finance
{
    public partial class FrmQ_往来记录_应收 : Frame.FrmBaseFrame
    {
        public event BoiledEventHandler Boiled;     //声明事件
        public FrmQ_往来记录_应收()
        {
            InitializeComponent();
            setProject(this);
        }
        /// <summary>
        /// 记录客户ID
        /// </summary>
        int _i_顾客ID = 0;



        private void FrmQ_往来记录_应收_Load(object sender, EventArgs e)
        {


            dgv_往来.isLocalMachine = false;
            // The default range runs from one month before today up to today.
            date_往来日期._BeginDate = t_Today.AddMonths(-1);
            date_往来日期._EndDate = t_Today;


            dgv_往来.formatColumn(3, 5, "销售额");
            dgv_往来.formatColumn(10, 9, "收款额");
        }

        /// <summary>
        /// 刷新客户往来明细记录清单
        /// </summary>
        public void RefreshAll(int i_顾客ID)
        {
            // The ID is stored first because Refresh_WangLai reads only this field.
            _i_顾客ID = i_顾客ID;
            Refresh_WangLai();
        }

        private void Refresh_WangLai()
        {
            Parameters.o_Customer o_客户 = null;
            string sql = "";
            Parameters.db_YingSF_rec o_YingSF = null;
            DataSet rst;
            string str往来 = "";
            int i_记录数 = 0;

            if ((_i_顾客ID) > 0)
            {
                // A positive ID that resolves to no customer returns with the grid and text left
                // as they were, unlike ID 0, which clears them.
                o_客户 = ((Parameters.o_Customer)(customer(_i_顾客ID.ToString())));
                if (o_客户 == null)
                    return;
            }
            else
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            // The first branch left-joins each ticket to its receipts, giving one row per receipt,
            // or one row with null receipt columns when a ticket has none. The second branch adds
            // receipts whose ticket ID is null or 0, with null ticket columns. Business dates are
            // compared as yyyyMMdd strings.
            sql = sql + "Select * From (" +
                "Select a.销售票ID, a.顾客ID, a.日期, a.票号, a.销售对象 顾客名称, a.金额 销售金额, a.首次付款, " +
                "(a.金额 - isNull(a.首次付款, 0)) 欠款额, a.操作员姓名 操作员, b.付款对象, b.票号 付款单号, b.付款方式, " +
                "b.付款额, b.优惠额, b.付款人, b.收款人, b.操作人姓名 付款操作员, b.备注, b.付款记录ID, b.来源, b.记录类型, " +
                "a.营业日期, a.操作员ID " +
                "From 销售票 a Left join 收款流水单 b on a.销售票ID = b.销售票ID " +
                "Where a.顾客ID = {顾客ID} " +
                " Union all " +
                "Select null, b.顾客ID, null, null, null, null, null, null, null, b.付款对象, b.票号, b.付款方式, " +
                "b.付款额, b.优惠额, b.付款人, b.收款人, b.操作人姓名, b.备注, b.付款记录ID, b.来源, b.记录类型, " +
                "b.营业日期, b.操作员ID " +
                "From 收款流水单 b " +
                "Where b.顾客ID = {顾客ID} and isNull(b.销售票ID, 0) = 0" +
                ") t Where t.营业日期 >= '" + date_往来日期._BeginDate.ToString("yyyyMMdd") + "' and t.营业日期 <= '" + date_往来日期._EndDate.ToString("yyyyMMdd") + "'";
            // The same integer ID fills both branches of the union.
            sql = sql.Replace("{顾客ID}", _i_顾客ID.ToString());
            sql = sql + "  and t.操作员ID >= 0 "; //删除的
            sql = sql + "  and t.顾客ID is not null ";
            // When checked, tickets without any receipt are dropped.
            if (chk_仅显示应收收款记录.Checked)
                sql = sql + "  and t.付款记录ID is not null ";

            o_YingSF = new db_YingSF_rec();

            rst = o_YingSF.ExecuteDataSet(sql);

            txt_往来.Text = "";

            if (rst == null)
            {
                dgv_往来.DataSource = null;
                txt_往来.Text = "";
                return;
            }

            dgv_往来.DataSource = rst.Tables[0];

            // A ticket with several receipts fills several rows. This loop keeps the ticket values
            // on its first row and blanks them on later rows with the same ticket ID, so the
            // column sums count each ticket once. For example, ticket 7 with two receipts gives
            // two rows, and the second row's first payment becomes 0.
            for (int i = 0; i < dgv_往来.Rows.Count; i++)
            {
                int i_销售票ID = DataType.int_from_obj(dgv_往来.Rows[i].Cells["销售票ID_票"].Value);
                if (i_销售票ID == 0)
                    continue;

                for (int k = i; k < dgv_往来.Rows.Count; k++)
                {
                    int k_销售票ID = DataType.int_from_obj(dgv_往来.Rows[k].Cells["销售票ID_票"].Value);
                    if (k_销售票ID == 0 || k == i || k_销售票ID != i_销售票ID)
                        continue;

                    DataGridViewRow row = dgv_往来.Rows[k];
                    row.Cells["日期_票"].Value = "";
                    // Only these two columns are checked for existence; the other named cells are
                    // assumed present.
                    if (dgv_往来.Columns.Contains("销售金额_票"))
                        row.Cells["销售金额_票"].Value = 0;
                    row.Cells["票号_票"].Value = "";
                    row.Cells["首次付款_票"].Value = 0;
                    if (dgv_往来.Columns.Contains("欠款额_票"))
                        row.Cells["欠款额_票"].Value = 0;
                    row.Cells["操作员_票"].Value = "";
                }
            }

            for (int j = 0; j < dgv_往来.Rows.Count; j++)
            {
                DataGridViewRow row = dgv_往来.Rows[j];

                if (row.Cells["销售票ID_票"].Value == null || row.Cells["销售票ID_票"].Value.ToString().Trim() == "")
                {
                    // Positions 3 to 8 must match the ticket columns of the grid layout, so rows
                    // from the receipt-only branch show that half shaded.
                    for (int c1 = 3; c1 < 9; c1++)
                        row.Cells[c1].Style.BackColor = Color.Azure;
                }

                if (row.Cells["付款记录ID"].Value == null || row.Cells["付款记录ID"].Value.ToString().Trim() == "")
                {
                    // A ticket with no receipt has positions 10 to 18 shaded and gets no note.
                    for (int c1 = 10; c1 < 19; c1++)
                        row.Cells[c1].Style.BackColor = Color.Azure;
                    continue;
                }

                str往来 = row.Cells["付款记录ID"].Value.ToString();
                if (row.Cells["来源"].Value.ToString() == "销售票确认单")
                {
                    row.Cells["备注_单"].Value = "销售票确认单";
                    continue;
                }

                // A count of 1 gives the single ticket number, a higher count gives how many
                // tickets, and 0 leaves the note unchanged.
                i_记录数 = o_YingSF.GetRecordCount(str往来);
                if (i_记录数 == 1)
                    row.Cells["备注_单"].Value = "销售票:" + o_YingSF.GetTicketNo(str往来);
                else if (i_记录数 > 1)
                    row.Cells["备注_单"].Value = i_记录数.ToString() + "张销售票";
            }

            // These sums run after the duplicate amounts were zeroed above. 顾客欠款 is what the
            // sales leave owed after the payments and discounts.
            decimal sum_销售额 = dgv_往来.getColumnSum("销售金额_票", "");
            decimal sum_收款额 = dgv_往来.getColumnSum("首次付款_票", "");
            decimal sum_优惠额 = dgv_往来.getColumnSum("优惠额_单", "");
            decimal sum_付款额 = dgv_往来.getColumnSum("付款额_单", "");

            txt_往来.Text = txt_往来.Text + "总计:    销售额:    " + sum_销售额.ToString("0.00") + "    顾客收款:    " + sum_收款额.ToString("0.00") + "    销售优惠:    " + sum_优惠额.ToString("0.00") +
                "    顾客欠款:    " + (sum_销售额 - sum_收款额 - sum_优惠额 - sum_付款额).ToString("0.00") + "";
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Opened from the menu, no host hands a customer (RefreshAll): the query asks for one.
            if (_i_顾客ID == 0)
            {
                FrmD_ChooseCustomer dlg = new FrmD_ChooseCustomer();
                dlg._Allow_添加顾客 = false;
                dlg.ShowDialog();
                // If the dialog returns no customer, the ID stays 0 and the refresh clears the
                // grid.
                if (dlg.oCustomer != null) _i_顾客ID = dlg.oCustomer.顾客ID;
            }
            Refresh_WangLai();
        }

        private void btn_作废_Click(object sender, EventArgs e)
        {
            // The list is reloaded only when InvalidateRecord reports success.
            if (InvalidateRecord())
            {
                Refresh_WangLai();
            }
        }


    }
}
