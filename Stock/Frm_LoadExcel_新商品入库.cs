/*
 * Lets the user pick an .xlsx workbook and one of its sheets, then loads that sheet into the grid
 * as text and validates it row by row before the import continues. Choosing a file fills the sheet
 * list through LoadExcelTableName. Check_ExcelFile then reads the chosen sheet through
 * ReadGoodsInfo and copies every cell into an object-typed table as a string. It binds that table
 * to dgv_Main and checks each row with check_dgv_数字值格式检测, stopping at the first row that has any
 * error.
 */
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Frame;
using System.IO;
using Parameters;
using System.Data.OleDb;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {
        public Frm_LoadExcel_新商品入库()
        {
            InitializeComponent();
            // The Load handler compares against this mode; with 新商品入库 it returns before changing
            // the caption.
            _enum_库存初始化方式 = Enum_库存初始化方式.新商品入库;
        }    

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            // This call runs before the mode test, so it applies in every mode.
            CommFun.dgv_SetCellValueChanged(dgv_Main, false);

            if (_enum_库存初始化方式 != Enum_库存初始化方式.应付欠款导入)
            {
                return;
            }

            this.lb_Caption.Text = "· Excel工作表结构说明 ·";
        }
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "选择Excel文件";
            openFileDialog.Filter = "Excel 2016文件(*.xlsx)|*.xlsx";
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = false;

            if (openFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.txt_Excel文件路径.Text = openFileDialog.FileName;

            try
            {
                // The sheet list is read only after the path is placed in the text box, because
                // LoadExcelTableName takes the path from there.
                this.cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
            }
            catch (Exception)
            {

                // Clearing the list stops sheet names from an earlier file staying selectable, so
                // Check_ExcelFile then rejects the selection.
                this.cb_ExcelWorkSheet.DataSource = null;
                Common.MyMessageBox.ShowError("读取Excel文件中的表名时发生错误，请确认是否已经安装了Excel应用程序，并且保证此Excel文件没有被其他应用程序正在使用(如 WPS表格)");
            }
        }
        private ArrayList LoadExcelTableName()
        {

            ArrayList arr_excel = new ArrayList();
            foreach (DataRow dr in CommFun.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows)
            {                
                // Takes the third column of each returned row as the sheet name shown in the list.
                arr_excel.Add(dr[2]);
            }
            return arr_excel;
        }

        private DataSet ReadGoodsInfo()
        {

            // Maps column names to the types passed to GetExcelSheetContent: every listed column
            // is read as string except *入库日期, which is read as DateTime.
            Dictionary<string, Type> field = new Dictionary<string, Type>();
            field.Add("*进货数量", typeof(string));
            field.Add("*进货单价", typeof(string));
            field.Add("*商品助记码", typeof(string));
            field.Add("*商品售价", typeof(string));
            field.Add("*会员价", typeof(string));
            field.Add("*库存数量", typeof(string));
            field.Add("*库存上限", typeof(string)); 
            field.Add("*库存下限", typeof(string)); 
            field.Add("*平均单价", typeof(string));
            field.Add("*入库日期", typeof(DateTime));
         

            // The sheet name from the combo box is wrapped in brackets to form the table name in
            // the query.
            return CommFun.GetExcelSheetContent("SELECT * FROM [" + cb_ExcelWorkSheet.Text + "]", this.txt_Excel文件路径.Text, field);
        }

        private bool Check_ExcelFile()
        {
            string errinfo = "";
            DataTable dtSub = null;
            DataTable dtNew = null;

            // Validation runs only while the first tab is selected; on any other tab the check
            // passes.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }

            if (!File.Exists(txt_Excel文件路径.Text) || this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                Common.MyMessageBox.ShowError("请首先选择Excel导入的文件路径!");
                return false;
            }

            #region 商品初始化时,判断EXCEl文档是否符合条件
            dtSub = ReadGoodsInfo().Tables[0];
            dtNew = new DataTable();

            // Rebuilds the table with object columns and string values, so the grid shows text. A
            // DBNull cell becomes "" and is then caught by the empty-value checks.
            for (int i = 0; i < dtSub.Columns.Count; i++)
            {
                DataColumn dc = new DataColumn();
                dc.ColumnName = dtSub.Columns[i].ColumnName;
                dc.DataType = typeof(object);
                dtNew.Columns.Add(dc);
            }

            for (int r = 0; r < dtSub.Rows.Count; r++)
            {
                DataRow dr = dtNew.NewRow();

                for (int c = 0; c < dtSub.Columns.Count; c++)
                {
                    dr[dtSub.Columns[c].ColumnName] = dtSub.Rows[r][c].ToString();
                }
                dtNew.Rows.Add(dr);
            }

            dtSub = dtNew;
            dtSub = dtSub.Copy();
            dgv_Main.DataSource = dtSub;

            // Moving CurrentCell selects the row being checked, so the failing row stays selected
            // when the error is shown.
            for (int ii = 0; ii < dgv_Main.Rows.Count; ii++)
            {
                // The sheet must contain a *商品编号 column for this lookup.
                dgv_Main.CurrentCell = dgv_Main.Rows[ii].Cells["*商品编号"];

                errinfo = "";
                if (dgv_Main.Rows[ii].Cells["*商品编号"].Value == null || dgv_Main.Rows[ii].Cells["*商品编号"].Value.ToString() == "")
                {
                    errinfo += "*商品编号 不能为空\n";
                }
                if (dgv_Main.Rows[ii].Cells["*商品名称"].Value == null || dgv_Main.Rows[ii].Cells["*商品名称"].Value.ToString() == "")
                {
                    errinfo += "*商品名称 不能为空\n";
                }

                // Only 进货数量 and 进货单价 are required here; the other numeric columns may be left
                // blank but must be numbers when filled.
                errinfo += check_dgv_数字值格式检测(ii, "*进货数量", false);
                errinfo += check_dgv_数字值格式检测(ii, "*进货单价", false);
                errinfo += check_dgv_数字值格式检测(ii, "*库存数量", true);
                errinfo += check_dgv_数字值格式检测(ii, "*库存上限", true);
                errinfo += check_dgv_数字值格式检测(ii, "*库存下限", true);
                errinfo += check_dgv_数字值格式检测(ii, "*平均单价", true);
                errinfo += check_dgv_数字值格式检测(ii, "*商品售价", true);
                errinfo += check_dgv_数字值格式检测(ii, "*会员价", true);

                if (errinfo != "")
                {
                    string infotext;
                    // When the product code itself is missing there is no code to show. Otherwise
                    // the message is prefixed with it, for example "A01：\n*进货数量此行请填写或填写\n".
                    if (errinfo.IndexOf("*商品编号") > -1)
                    {
                        infotext = "导入的Excel中，检查到格式不正确 \n" + errinfo;
                    }
                    else
                    {
                        infotext = "导入的Excel中，检查到格式不正确 \n" + Convert.ToString(dgv_Main.Rows[ii].Cells["*商品编号"].Value) + "：\n" + errinfo;
                    }

                    Common.MyMessageBox.ShowError(infotext);
                    return false;
                }
            }
            #endregion

            return true;
        }


        /// <summary>
        /// Returns "" when the cell passes, or one error line ending in a newline, so the caller
        /// can concatenate the results for all fields.
        /// </summary>
        private string check_dgv_数字值格式检测(int rowIndex, string fieldName, bool is_允许不填)
        {
            if (dgv_Main.Rows[rowIndex].Cells[fieldName].Value == null || dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString() == "")
            {
                if (is_允许不填) //允许不填时
                {
                    return "";
                }
                return fieldName + "此行请填写或填写\n";
            }

            // Any non-empty value must pass IsNumber, whether or not the field may be left blank.
            if (!IsNumber(dgv_Main.Rows[rowIndex].Cells[fieldName].Value.ToString()))
            {
                return fieldName + "此行请填写为数字值,不可为其他或空格\n";
            }
            return "";
        }
    }
}
