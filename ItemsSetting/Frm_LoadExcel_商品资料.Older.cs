/*
 * Loads goods records from an Excel workbook into a review grid and flags rows that clash with
 * goods already stored. The constructor creates nine grid columns, and Load adds them to dgView in
 * a fixed order. btn_Open_Click reads the chosen file with ExcelDataReader, copies the first sheet
 * by position into an eleven-column table held in DS, and calls LoadDataGrid. LoadDataGrid turns
 * each table row into a DataGridViewRow, counts problems by querying biz_Goods, appends the
 * reasons to ForeVariant.TxtErrorCount and adds the row to dgView. Load must run before a file is
 * opened, because LoadDataGrid finds cells through each column's Index in dgView.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Data;
using Frame;
using Excel;
using System.Diagnostics;
using Common;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        #region 成员变量

        //系统设置
        private XmlDocument XmlDoc = new XmlDocument();
        //DataSet对象
        private DataSet DS = new DataSet();

        #endregion

        /// <summary>
        /// 提示语句
        /// </summary>
        private string strPass = "\r\n1：Excel第一行为列标题。\r\n" +
                                    "2：导入列顺序为 分类编号 , 品名 , 规格 , 单位 , 品牌 ,商品备注 , 拼音码, 商家编码。";


        /// <summary>
        /// Background given to every cell of a row that fails the blank-规格 checks near the end of
        /// LoadDataGrid.
        /// </summary>
        private Color back = Color.Red;

        /// <summary>
        /// Builds the nine column objects before InitializeComponent runs. Each column's Name is
        /// the key that LoadDataGrid passes to dgView.Columns[...], so renaming a column breaks
        /// those lookups.
        /// </summary>
        public Frm_LoadExcel_商品资料()
        {
            分类编号 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 10F,
                Tag = "分类编号",
                HeaderText = "分类编号",
                Name = "分类编号"
            };

            分类ID = new DataGridViewTextBoxColumn()
            {
                FillWeight = 10F,
                Tag = "分类ID",
                HeaderText = "分类ID",
                Name = "分类ID"
            };

            品名 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 20F,
                Tag = "品名",
                HeaderText = "品名",
                Name = "品名"
            };

            规格 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 10F,
                Tag = "规格",
                HeaderText = "规格",
                Name = "规格"
            };

            单位 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 10F,
                Tag = "单位",
                HeaderText = "单位",
                Name = "单位"
            };

            品牌 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 10F,
                Tag = "品牌",
                HeaderText = "品牌",
                Name = "品牌"
            };

            商品备注 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 10F,
                Tag = "商品备注",
                HeaderText = "商品备注",
                Name = "商品备注"
            };

            拼音码 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 20F,
                Tag = "拼音码",
                HeaderText = "拼音码",
                Name = "拼音码"
            };

            商家编码 = new DataGridViewTextBoxColumn()
            {
                FillWeight = 20F,
                Tag = "商家编码",
                HeaderText = "商家编码",
                Name = "商家编码"
            };

            InitializeComponent();
        }

        /// <summary>
        /// Adds the columns in the same order as the table built in btn_Open_Click (分类编号, 分类ID, 品名
        /// … 商家编码). LoadDataGrid copies grid cell j from table column j by position, so changing
        /// this order puts values under the wrong headers.
        /// </summary>
        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            richtBox_Pass.Text = strPass;

            dgView.Columns.Add(分类编号);
            dgView.Columns.Add(分类ID);
            dgView.Columns.Add(品名);
            dgView.Columns.Add(规格);
            dgView.Columns.Add(单位);
            dgView.Columns.Add(品牌);
            dgView.Columns.Add(商品备注);
            dgView.Columns.Add(拼音码);
            dgView.Columns.Add(商家编码);

            // Widths for the longer text columns are set only after the columns have been added to
            // dgView.
            品名.Width = 200;
            规格.Width = 150;
            拼音码.Width = 100;
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            // Each failure path writes its own short code to lbl_Warn: 导入1 to 导入4 here and 导入6 in
            // LoadDataGrid. This tells the failing step apart when the message box text alone does
            // not.
            lbl_Warn.Text = "";

            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "公司配置Excel文件(*.xls)|*.xls";
            dlg.Title = "选择要导入的数据表";
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if (!dlg.CheckFileExists || !dlg.CheckPathExists)
                    {
                        lbl_Warn.Text = "导入1";
                        DataType.MessageBoxShow(@"文件或路径不存在：" + dlg.FileName);
                        return;
                    }

                    //写入Dataset
                    FileStream fileStream = File.Open(dlg.FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

                    IExcelDataReader excelReader;
                    // Only an extension that upper-cases to ".XLS" selects the binary reader. Any
                    // other extension goes to the OpenXml reader.
                    if (Path.GetExtension(dlg.FileName).ToUpper() == ".XLS")
                    {
                        //Reading from a binary Excel file ('97-2003 format; *.xls)
                        excelReader = ExcelReaderFactory.CreateBinaryReader(fileStream);
                    }
                    else
                    {
                        //Reading from a OpenXml Excel file (2007 format; *.xlsx)
                        excelReader = ExcelReaderFactory.CreateOpenXmlReader(fileStream);
                    }
                    // The sheet's first row becomes the column names, so it is not imported as
                    // data, and the loop below can read each cell by that name.
                    excelReader.IsFirstRowAsColumnNames = true;
                    DS = excelReader.AsDataSet();

                    if (DS == null)
                    {
                        lbl_Warn.Text = "导入2";
                        Frame.DataType.MessageBoxShow("无效的Excel文件");
                        return;
                    }
                    // Indexing Tables[0] on a DataSet with no tables throws rather than returning
                    // null, so that case ends in the catch with code 导入4.
                    DataTable DT = DS.Tables[0];
                    if (DT == null)
                    {
                        lbl_Warn.Text = "导入3";
                        Frame.DataType.MessageBoxShow("Excel文件没有要导入的表：" + dlg.FileName);
                        return;
                    }
                    // The target table has the grid's nine columns plus 保质期 and 税率. The sheet is
                    // mapped into it by column position, not by header text.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("分类编号");
                    dt.Columns.Add("分类ID");
                    dt.Columns.Add("品名");
                    dt.Columns.Add("规格");
                    dt.Columns.Add("单位");
                    dt.Columns.Add("品牌");
                    dt.Columns.Add("商品备注");
                    dt.Columns.Add("拼音码");
                    dt.Columns.Add("商家编码");
                    dt.Columns.Add("保质期");
                    dt.Columns.Add("税率");
                    foreach (DataRow dr in DT.Rows)
                    {
                        DataRow d = dt.NewRow();
                        for (int i = 0; i < DT.Columns.Count; i++)
                        {
                            string rstr = DataType.Replace_看不见的字符(dr[DT.Columns[i].ColumnName].ToString().Trim());
                            // Source column 0 goes to 分类编号, and source column i (i ≥ 1) goes to
                            // index i + 1, so 分类ID is skipped and stays null. For example, a sheet
                            // laid out as strPass describes puts 品名 (column 1) at index 2 and 商家编码
                            // (column 7) at index 8. Sheet columns 8 and 9 fill 保质期 and 税率, and an
                            // eleventh sheet column would target index 11 and throw.
                            d[i == 0 ? 0 : i + 1] = rstr;
                        }
                        dt.Rows.Add(d);
                    }                    
                    // Replaces the raw sheet in DS with the rebuilt table. With a one-sheet
                    // workbook, the rebuilt table is then DS.Tables[0], which is the table
                    // LoadDataGrid reads.
                    DS.Tables.RemoveAt(0);
                    DS.Tables.Add(dt);

                    //填充内容
                    LoadDataGrid();
                }
                catch (Exception ex)
                {
                    lbl_Warn.Text = "导入4";
                    DataType.ExceptionShow(ex.Message + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// 解析到dgView.DataSource
        /// </summary>
        private void LoadDataGrid()
        {
            try
            {
                // Both settings are read once per load and control the 商家编码 rules further down.
                int UseMultiCode = global_Set.UseMultiCode;
                bool isMoreQdCode = biz_Goods.toConvertMoreCode();
                for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
                {
                    DataGridViewRow dr = new DataGridViewRow();
                    // Grid cell j takes table column j, so only the first nine table columns reach
                    // the grid, and 保质期 and 税率 stay in DS. The null 分类ID becomes "" through
                    // ToString.
                    for (int j = 0; j < dgView.Columns.Count; j++)
                    {
                        if (j == 2)
                        { 
                            DataGridViewTextBoxCell Cell = new DataGridViewTextBoxCell(); 
                            Cell.Value = DS.Tables[0].Rows[i][j].ToString(); 
                            dr.Cells.Add(Cell); 
                        } 
                        else
                        { 
                           DataGridViewTextBoxCell Cell = new DataGridViewTextBoxCell(); 
                           Cell.Value = DS.Tables[0].Rows[i][j].ToString(); 
                           dr.Cells.Add(Cell); 
                        }
                    }
                    if (isMoreQdCode)
                    {
                        DataGridViewTextBoxCell cell_商家编码 = new DataGridViewTextBoxCell();
                        cell_商家编码.Value = "";
                        // 分类ID.Index + 7 is 1 + 7 = 8, the 商家编码 column in the order set by Load.
                        // When isMoreQdCode holds, the imported 商家编码 is blanked, and the
                        // empty-商家编码 check below is also skipped.
                        dr.Cells[分类ID.Index + 7].Value = cell_商家编码.Value;
                    }
                    //计算出含"?"的单元格，负责标识出错误。
                    int dgvTxtCount = 0;
                    // dgvTxtCount counts the problems found for this row, and any nonzero value
                    // skips the duplicate checks that follow. A "?" in 分类编号 or 分类ID counts as one
                    // problem per cell.
                    for (int n = 0; n < 2; n++)
                    {
                        if (dr.Cells[n].Value.ToString().Contains("?"))
                        {
                            dgvTxtCount++;
                        }
                    }
                    if (dgvTxtCount > 0)
                    {
                        for (int k = 2; k < 10; k++)
                        {
                            if (DS.Tables[0].Rows[i][k].ToString().Length > 100)
                            {
                                dgvTxtCount++;
                            }
                        }
                    }
                    //判断品名是否超长
                    if ((dr.Cells[dgView.Columns["品名"].Index].Value.ToString().Length == 0 || dr.Cells[dgView.Columns["品名"].Index].Value.ToString().Length > 40))
                    {
                        // An empty 品名 or one longer than 40 characters is an error. Every error
                        // appends a line to ForeVariant.TxtErrorCount, which keeps growing across
                        // all rows of the import.
                        dgvTxtCount++;
                        ForeVariant.TxtErrorCount += "品名长度不合法\r\n";
                    }
                    else
                    {
                        // Any stored goods with the same 品名 and the same 规格 is reported as a
                        // duplicate. The IsNullOrEmpty clause lets a null stored 规格 match an empty
                        // imported one. QueryAll is called once for each imported row.
                        foreach (o_Goods cuscus in biz_Goods.QueryAll())
                        {
                            if (cuscus.品名 == dr.Cells[dgView.Columns["品名"].Index].Value.ToString()
                                && (cuscus.规格 == dr.Cells[dgView.Columns["规格"].Index].Value.ToString()
                                     || (String.IsNullOrEmpty(cuscus.规格)
                                            && String.IsNullOrEmpty(dr.Cells[dgView.Columns["规格"].Index].Value.ToString()))))
                            {
                                dgvTxtCount++;
                                ForeVariant.TxtErrorCount += "品名重复\r\n";
                                break;
                            }
                        }
                    }
                    // 商家编码 is required only when UseMultiCode is positive and isMoreQdCode is
                    // false.
                    if (UseMultiCode > 0 && isMoreQdCode == false && dr.Cells[dgView.Columns["商家编码"].Index].Value.ToString() == "")
                    {
                        dgvTxtCount++;
                        ForeVariant.TxtErrorCount += "商家编码不能为空\r\n";
                    }
                    //如果都不包含‘？’
                    if (dgvTxtCount == 0)
                    {
                        //新的数据格式,原有的数据重复导入,则不予导入
                        bool isExist = false;
                        // Three tests can set isExist. The first looks for the same non-empty 商家编码
                        // in QueryLike(new o_Goods(), 1). The second looks for the same 拼音码, 品名
                        // and 规格 among the results of QueryLike filtered by 拼音码. If neither
                        // matched, the third looks in QueryAll for the same 品名, 规格, 单位, 品牌 and
                        // 商品备注. These use ==, so null and "" do not match here.
                        if (dr.Cells[dgView.Columns["商家编码"].Index].Value.ToString() != "")
                        {
                            foreach (o_Goods cuscus in biz_Goods.QueryLike(new o_Goods(), 1))
                            {
                                if (cuscus.商家编码 == dr.Cells[dgView.Columns["商家编码"].Index].Value.ToString())
                                {
                                    isExist = true;
                                    break;
                                }
                            }
                        }
                        foreach (o_Goods cuscus in biz_Goods.QueryLike(new o_Goods { 拼音码 = dr.Cells[dgView.Columns["拼音码"].Index].Value.ToString() }))
                        {
                            if (cuscus.拼音码 == dr.Cells[dgView.Columns["拼音码"].Index].Value.ToString()
                                && cuscus.品名 == dr.Cells[dgView.Columns["品名"].Index].Value.ToString()
                                && cuscus.规格 == dr.Cells[dgView.Columns["规格"].Index].Value.ToString())
                            {
                                isExist = true;
                                break;
                            }
                        }
                        if (!isExist)
                        {
                            foreach (o_Goods cuscus in biz_Goods.QueryAll())
                            {
                                if (cuscus.品名 == dr.Cells[dgView.Columns["品名"].Index].Value.ToString()
                                    && cuscus.规格 == dr.Cells[dgView.Columns["规格"].Index].Value.ToString()
                                    && cuscus.单位 == dr.Cells[dgView.Columns["单位"].Index].Value.ToString()
                                    && cuscus.品牌 == dr.Cells[dgView.Columns["品牌"].Index].Value.ToString()
                                    && cuscus.商品备注 == dr.Cells[dgView.Columns["商品备注"].Index].Value.ToString())
                                {
                                    isExist = true;
                                    break;
                                }
                            }
                        }

                        if (isExist)
                        {
                            dgvTxtCount++;
                            ForeVariant.TxtErrorCount += "已有相同记录\r\n";
                        }
                    }
                    // Applies to a row that is still clean and has a blank 规格. Each goods returned
                    // by QueryLike for this 品名 adds one error. An empty 规格 gives the first
                    // message. A non-empty 规格 gives the second, because the inner count then
                    // includes that goods itself and is at least 1.
                    if (dgvTxtCount == 0 && dr.Cells[dgView.Columns["规格"].Index].Value.ToString().Trim().Length == 0)
                    {
                        int iCount = 0;
                        List<o_Goods> chkList = biz_Goods.QueryLike(new o_Goods { 品名 = dr.Cells[dgView.Columns["品名"].Index].Value.ToString() });
                        foreach (o_Goods gtobj in chkList)
                        {
                            if (String.IsNullOrEmpty(gtobj.规格))
                            {
                                dgvTxtCount++;
                                ForeVariant.TxtErrorCount += "已在系统中输入" + gtobj.品名 + "没有规格的商品\r\n";
                            }
                            else
                            {
                                foreach (var goods in chkList)
                                {
                                    if (!String.IsNullOrEmpty(goods.规格))
                                    {
                                        iCount++;
                                    }
                                }
                                if (iCount > 0)
                                {
                                    dgvTxtCount++;
                                    ForeVariant.TxtErrorCount += "已在系统中输入" + gtobj.品名 + "相同名称有规格的商品\r\n";
                                }
                                else
                                {
                                    int iCount1 = 0;
                                    foreach (o_Goods gtobj1 in chkList)
                                    {
                                        if (gtobj1.商家编码 == dr.Cells[dgView.Columns["商家编码"].Index].Value.ToString())
                                        {
                                            iCount1++;
                                        }
                                        else if (gtobj1.拼音码 == dr.Cells[dgView.Columns["拼音码"].Index].Value.ToString())
                                        {
                                            iCount1++;
                                        }
                                    }
                                    if (iCount1 > 0)
                                    {
                                        dgvTxtCount++;
                                        ForeVariant.TxtErrorCount += "已在系统中输入" + gtobj.品名 + "相同名称且无规格的商品，且商家编码和拼音码有相同值\r\n";
                                    }
                                }
                            }
                        }
                        // This block is entered with dgvTxtCount at zero, so the row turns red
                        // only for errors counted in the blank-规格 checks just above.
                        if (dgvTxtCount > 0)
                        {
                            for (int j = 0; j < dgView.Columns.Count; j++)
                            {
                                dr.Cells[j].Style.BackColor = back;
                            }
                        }
                        //导入Tdb对象
                        Parameters.o_Goods tdbobj = new Parameters.o_Goods();
                        // Cells are found through each column object's Index, which is valid
                        // because Load has already added the columns to dgView.
                        tdbobj.品名 = dr.Cells[品名.Index].Value.ToString();
                        tdbobj.规格 = dr.Cells[规格.Index].Value.ToString();
                        tdbobj.单位 = dr.Cells[单位.Index].Value.ToString();
                        tdbobj.品牌 = dr.Cells[品牌.Index].Value.ToString();
                        tdbobj.拼音码 = dr.Cells[拼音码.Index].Value.ToString();
                        tdbobj.商家编码 = dr.Cells[商家编码.Index].Value.ToString();
                        dtgoodlistdb = new List<o_Goods>();
                        dtgoodlistdb.Add(tdbobj);
                    }
                    // Every row is added to the grid, whether or not it was flagged.
                    dgView.Rows.Add(dr);
                    dr = null;
                }
            }
            catch (Exception ex)
            {
                // Code 导入6 marks a failure while building the grid, as distinct from the 导入1 to
                // 导入4 codes used while reading the file.
                lbl_Warn.Text = "导入6";
                DataType.ExceptionShow(ex.Message + ex.StackTrace);
            }
        }
    }
}
