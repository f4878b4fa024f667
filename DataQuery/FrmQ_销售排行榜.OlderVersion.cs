/*
 * Loads report data for one tab page at a time and binds it to that page's grid. query takes a
 * page index (5 to 17), fetches a table through db_NowLib with a page-specific code and parameter,
 * and pads it to at least 11 columns. Pages 5 to 8 then transpose that table. Pages 9 to 17 bind a
 * table from db_Zhang_Out.Select_经营利润 instead. GridNullMessage relies on the same page numbering
 * to decide whether the base empty-grid message is shown. The constructor sets toolbar text and
 * restores the grid report layout from stored settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;
using DevComponents.DotNetBar;

namespace DataQuery
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        /// <summary>
        /// Runs InitializeComponent first, because the lines after it set properties on toolButton1
        /// and axGridReport1, which must already exist.
        /// </summary>
        public FrmQ_销售排行榜()
            : base()
        {
            InitializeComponent();

            // Turns off the toolbar's export and print flag, then sets the header and trailer text
            // that the toolbar uses for this report.
            this.toolButton1.isToExcelAndPrint = false;
            this.toolButton1.TheHeaderText = "    示 例 商 行";
            this.toolButton1.TheEndText = "(报表)";


            // Stores Toop under this program's key and the form caption, using the same ProgID,
            // product name and caption arguments as the ReadReg call below.
            CommonX.SaveReg(ProgID, Application.ProductName, mCaption, Toop);

            //取出上次开本数
            mLayout = CommonX.ReadReg(ProgID, Application.ProductName, mCaption, Layout);
            // Applies the layout value read back from those settings, so the grid report opens
            // with the layout saved last time.
            this.axGridReport1.Layout = mLayout;
        }

        /// <summary>
        /// Callers must pass a page index from 5 to 17. Any other value matches no case, leaves
        /// v_DataTable null, and makes the Columns access below throw.
        /// </summary>
        void query(int pPageIndex)
        {
            // Gets the WHERE text from the query panel once, so every branch filters with the same
            // conditions.
            string v_WhereOrder = m_MagicQuery1.getWhere();
            DataTable v_DataTable = null;
            //进行数据请求
            switch (pPageIndex)
            {

                // Each page uses its own pair of values: a code for the db_NowLib constructor and
                // a second string argument to Query_滞销品. For example, page 5 uses "16101" and "1",
                // and page 6 uses "16111" and "12".
                case 5:
                    v_DataTable = new db_NowLib("16101").Query_滞销品(v_WhereOrder, "1");
                    break;
                case 6:
                    v_DataTable = new db_NowLib("16111").Query_滞销品(v_WhereOrder, "12");
                    break;

                case 7:
                    v_DataTable = new db_NowLib("16103").Query_滞销品(v_WhereOrder, "11");
                    break;
                case 8:
                    v_DataTable = new db_NowLib("16113").Query_滞销品(v_WhereOrder, "14");
                    break;

                case 9:
                    v_DataTable = new db_NowLib("16105").Query_滞销品(v_WhereOrder, "13");
                    break;
                case 10:
                    v_DataTable = new db_NowLib("16115").Query_滞销品(v_WhereOrder, "16");
                    break;
                case 11:
                    v_DataTable = new db_NowLib("16107").Query_滞销品(v_WhereOrder, "15");
                    break;
                case 12:
                    v_DataTable = new db_NowLib("16116").Query_滞销品(v_WhereOrder, "17");
                    break;
                case 13:
                    v_DataTable = new db_NowLib("16118").Query_滞销品(v_WhereOrder, "18");
                    break;
                case 14:
                    v_DataTable = new db_NowLib("16120").Query_滞销品(v_WhereOrder, "19");
                    break;
                case 15:
                    v_DataTable = new db_NowLib("16122").Query_滞销品(v_WhereOrder, "20");
                    break;
                case 16:
                    v_DataTable = new db_NowLib("16124").Query_滞销品(v_WhereOrder, "21");
                    break;
                case 17:
                    v_DataTable = new db_NowLib("16126").Query_滞销品(v_WhereOrder, "22");
                    break;
            }

            // Reads the column count before padding, so the loop below only adds the columns that
            // are missing.
            int count = v_DataTable.Columns.Count;

            // Pads the table to at least 11 columns with unnamed DataColumns, which the table
            // names automatically. A table with 8 columns gets 3 added (i = 8, 9, 10). A table
            // that already has 11 or more is left unchanged.
            for (int i = count; i < 11; i++)
            {
                v_DataTable.Columns.Add(new DataColumn());
            }
            switch (pPageIndex)
            {
                // Pages 5 and 6 transpose the padded table with the label 全天营业额, and pages 7 and 8
                // use 经营利润. The same three follow-up steps then run for each of these pages.
                case 5:
                    v_DataTable = CommonFunction.convertColumnRowForDataTable(v_DataTable, "None", "none", "全天营业额");
                    // Renames the last column of the transposed table to "None", so the row below
                    // can address that column by name.
                    v_DataTable.Columns[v_DataTable.Columns.Count - 1].ColumnName = "None";
                    // Writes "None" into the first row of that column. This needs the transposed
                    // table to have at least one row, or the Rows[0] access throws.
                    v_DataTable.Rows[0]["None"] = "None";
                    this.dataGridView5.DataSource = v_DataTable;
                    break;
                case 6:
                    v_DataTable = CommonFunction.convertColumnRowForDataTable(v_DataTable, "None", "none", "全天营业额");
                    v_DataTable.Columns[v_DataTable.Columns.Count - 1].ColumnName = "None";
                    v_DataTable.Rows[0]["None"] = "None";
                    this.dataGridView6.DataSource = v_DataTable;
                    break;
                case 7:
                    v_DataTable = CommonFunction.convertColumnRowForDataTable(v_DataTable, "None", "none", "经营利润");
                    v_DataTable.Columns[v_DataTable.Columns.Count - 1].ColumnName = "None";
                    v_DataTable.Rows[0]["None"] = "None";
                    this.dataGridView7.DataSource = v_DataTable;
                    break;
                case 8:
                    v_DataTable = CommonFunction.convertColumnRowForDataTable(v_DataTable, "None", "none", "经营利润");
                    v_DataTable.Columns[v_DataTable.Columns.Count - 1].ColumnName = "None";
                    v_DataTable.Rows[0]["None"] = "None";
                    this.dataGridView8.DataSource = v_DataTable;
                    break;
                case 9:
                    // Pages 9 to 17 replace the table with Select_经营利润. Each page passes its own
                    // three string arguments and the query end date, and the result is bound
                    // directly without padding or transposing.
                    v_DataTable = new db_Zhang_Out().Select_经营利润("9", "10", "13", m_MagicQuery1.QueryEndDate);
                    this.dataGridView9.DataSource = v_DataTable;
                    break;
                case 10:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("20", "21", "24", m_MagicQuery1.QueryEndDate);
                    this.dataGridView10.DataSource = v_DataTable;
                    break;
                case 11:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("11", "12", "15", m_MagicQuery1.QueryEndDate);
                    this.dataGridView11.DataSource = v_DataTable;
                    break;
                case 12:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("22", "23", "26", m_MagicQuery1.QueryEndDate);
                    this.dataGridView12.DataSource = v_DataTable;
                    break;
                case 13:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("32", "33", "36", m_MagicQuery1.QueryEndDate);
                    this.dataGridView13.DataSource = v_DataTable;
                    break;
                case 14:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("38", "40", "42", m_MagicQuery1.QueryEndDate);
                    this.dataGridView14.DataSource = v_DataTable;
                    break;
                case 15:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("36", "38", "41", m_MagicQuery1.QueryEndDate);
                    this.dataGridView15.DataSource = v_DataTable;
                    break;
                case 16:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("25", "26", "28", m_MagicQuery1.QueryEndDate);
                    this.dataGridView16.DataSource = v_DataTable;
                    break;
                case 17:
                    v_DataTable = new db_Zhang_Out().Select_经营利润("28", "31", "32", m_MagicQuery1.QueryEndDate);
                    this.dataGridView17.DataSource = v_DataTable;
                    break;
            }

        } // query

        
        //释放资源
        protected override void Dispose(bool disposing)
        {
            // Adds no cleanup of its own and passes disposal straight to the base form.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Shows the base empty-grid message only when the grid on the selected tab has no rows.
        /// Tab 3 and tabs 5 to 17 are checked against their matching grid.
        /// </summary>
        protected override void GridNullMessage()
        {

            switch (this.tabControl1.SelectedIndex)
            {
                // Tab 3 is checked even though query never fills dataGridView3, so the message
                // appears whenever that grid has no rows.
                case 3:
                    if (this.dataGridView3.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 5:
                    if (this.dataGridView5.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 6:
                    if (this.dataGridView6.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 7:
                    if (this.dataGridView7.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 8:
                    if (this.dataGridView8.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 9:
                    if (this.dataGridView9.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 10:
                    if (this.dataGridView10.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 11:
                    if (this.dataGridView11.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 12:
                    if (this.dataGridView12.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 13:
                    if (this.dataGridView13.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 14:
                    if (this.dataGridView14.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 15:
                    if (this.dataGridView15.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 16:
                    if (this.dataGridView16.RowCount == 0)
                        base.GridNullMessage();
                    break;
                case 17:
                    if (this.dataGridView17.RowCount == 0)
                        base.GridNullMessage();
                    break;
                // Every tab without a case, such as tab 4, always gets the base message, whatever
                // its grid holds.
                default: 
                    base.GridNullMessage();
                    return;
            }
        }


        /// <summary>
        /// Refreshes the grid report when it finishes loading, so the layout assigned in the
        /// constructor is redrawn.
        /// </summary>
        private void axGridReport1_Load(object sender, EventArgs e)
        {            
            this.axGridReport1.Refresh();
        }



        private void axGridReport_Load(object sender, EventArgs e)
        {
        }

    }
}
