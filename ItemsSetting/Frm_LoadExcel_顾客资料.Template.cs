/*
 * Turns an XML file of Row and Cell records into a DataTable, opens the blank customer template,
 * and checks the rows in dgv_Main for duplicate codes and names. ReadXml_顾客资料 flattens the records
 * into one entry per cell, then regroups them by row index, using the first row as column names.
 * Check_条码唯一性及名称重复 compares each grid row with every customer returned by db_Customer and with
 * earlier grid rows. Duplicate codes make it return false, while duplicate names only ask the user
 * to confirm.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Frame;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        #region 导入方法

        /// <summary>
        /// 读Xml文件
        /// </summary>
        /// <param name="str_XmlFilePath"></param>
        /// <returns></returns>
        private DataTable ReadXml_顾客资料(string str_XmlFilePath)
        {
            string str_Cell;
            XmlDocument xmldoc = new XmlDocument();
            // A null resolver stops Load from fetching any external DTD or entity the file refers
            // to.
            xmldoc.XmlResolver = null;
            xmldoc.Load(str_XmlFilePath);
            // The document is written back to a memory stream so DataSet.ReadXml can infer tables
            // from it; the inferred Row and Cell tables must both have a Row_Id column for the
            // relation below.
            MemoryStream xmlStream = new MemoryStream();
            xmldoc.Save(xmlStream);
            xmlStream.Position = 0;
            DataSet ds = new DataSet();
            ds.ReadXml(xmlStream);
            // Inferred relations are dropped and one named Row_Cell is rebuilt, so GetChildRows
            // can find it by that name.
            ds.Relations.Clear();
            ds.Relations.Add("Row_Cell", ds.Tables["Row"].Columns["Row_Id"], ds.Tables["Cell"].Columns["Row_Id"]);
            DataTable dt = new DataTable("Table1");
            dt.Columns.Add("Row_Id");
            dt.Columns.Add("RowIndex");
            dt.Columns.Add("Cell_Id");
            dt.Columns.Add("Data");

            //按行读取单元格
            foreach (DataRow drRow in ds.Relations["Row_Cell"].ParentTable.Rows)
            {
                // Values are taken by column position: the first Row column is the row id and the
                // second is the row index.
                string str_行号 = drRow[0].ToString();
                string str_行索引 = drRow[1].ToString();
                string str_单元格 = "";
                string str_数据 = "";
                // Each cell of the Row record yields one entry in dt.
                DataRow[] drs = drRow.GetChildRows("Row_Cell");
                for (int k = 0; k < drs.Length; k++)
                {
                    str_单元格 = drs[k][0].ToString();
                    str_数据 = drs[k][1].ToString();
                    dt.Rows.Add(new object[] { str_行号, str_行索引, str_单元格, str_数据 });
                }
            }

            ArrayList arrColumnList = new ArrayList();
            DataTable dtTarget = new DataTable();
            int ireadnum = 0;
            // The loop runs one pass past the end (i == Count), using row index -1, so the last
            // gathered row is flushed. Grouping compares each RowIndex with the counter ireadnum,
            // so indexes must run 0, 1, 2, … with each row's cells kept together. Example: with
            // indexes 0,0,1,1, the first two cells become headers at i=2, and one data row is
            // added at i=4.
            for (int i = 0; i <= dt.Rows.Count; i++)
            {
                string str_行索引 = i < dt.Rows.Count ? dt.Rows[i][1].ToString() : "-1";
                str_Cell = i < dt.Rows.Count ? dt.Rows[i][3].ToString() : "";
                // A new row index, or the pass after the last record, flushes the cells gathered
                // for the previous row: row 0 becomes the column headers, later rows become data
                // rows.
                if (ireadnum != Convert.ToInt32(str_行索引) || i == dt.Rows.Count)
                {
                    if (ireadnum == 0)//表头
                    {
                        for (int k = 0; k < arrColumnList.Count; k++)
                        {
                            dtTarget.Columns.Add(arrColumnList[k].ToString());
                        }
                    }
                    else
                    {
                        dtTarget.Rows.Add(arrColumnList.ToArray());
                    }
                    arrColumnList.Clear();
                    ireadnum++;
                }
                arrColumnList.Add(str_Cell);
            }
            return dtTarget;
        }
        #endregion

        #region 加载报表格式

        /// <summary>
        /// 查看导入模板格式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string strFilePath = Application.StartupPath +
                    "\\固定资料\\excel模板\\customer_template.xlsx";
                if (!File.Exists(strFilePath))
                {
                    MessageBox.Show("模板文件不存在，无法打开...");
                    return;
                }
                // Process.Start opens the file with the program the system associates with it; any
                // failure goes to the catch and its message.
                Process.Start(strFilePath);
            }
            catch (Exception)
            {
                MessageBox.Show("模板文件丢失，无法打开...");
            }
        }
        #endregion

        #region 判断条码是否唯一

        /// <summary>
        /// 判断条码是否唯一
        /// </summary>
        /// <returns></returns>
        private bool Check_条码唯一性及名称重复()
        {
            string str_数据库中已存在 = "";
            string str_表中重复 = "";
            int num_名称重复 = 0;
            DataTable dataTable_Right = null;
            DataSet ds_顾客;
            string str_顾客名称, str_顾客代码, str, str_提示;
            DataRow[] drArr_名称, drArr_代码;
            string[] str_检查结果项;

            // All customers are loaded once and searched in memory; if SelectAll returns null, the
            // database checks and the in-sheet name check are both skipped.
            ds_顾客 = new db_Customer().SelectAll();
            if (ds_顾客 != null)
            {
                dataTable_Right = ds_顾客.Tables[0];
            }
            // The progress window appears only for more than 100 grid rows; otherwise _frm_进度条
            // stays null, and the later null checks depend on that.
            if (dgv_Main.Rows.Count > 100)
            {
                _frm_进度条 = new Frm_进度条();
                _frm_进度条._str_标题 = "正在检查顾客资料，请稍候...";
                _frm_进度条.Show();
                _frm_进度条.Refresh();
            }

            // These dictionaries act as sets of codes and names seen in earlier grid rows; their
            // values are never read.
            Dictionary<string, string> h_顾客代码 = new Dictionary<string, string>();
            Dictionary<string, string> h_顾客名称 = new Dictionary<string, string>();
            for (int j = 0; j < dgv_Main.Rows.Count; j++)
            {
                // Names are trimmed, but codes are compared exactly as entered.
                str_顾客名称 = dgv_Main.Rows[j].Cells["顾客名称"].Value.ToString().Trim();
                str_顾客代码 = dgv_Main.Rows[j].Cells["条码"].Value.ToString();
                //检查顾客名称重复
                if (dataTable_Right != null)
                {
                    // Single quotes are doubled so the value forms a valid string literal in the
                    // Select filter.
                    drArr_名称 = dataTable_Right.Select("顾客名称='" + str_顾客名称.Replace("'", "''") + "'");
                    if (drArr_名称 != null && drArr_名称.Length != 0)
                    {
                        // A name found in the database adds one for each matching record;
                        // otherwise each repeat within the sheet adds one, so three rows named A
                        // with no database match add 2.
                        num_名称重复 += drArr_名称.Length;
                    }
                    else
                    {
                        str = "";
                        if (h_顾客名称.TryGetValue(str_顾客名称, out str))
                            num_名称重复++;
                        else
                            h_顾客名称.Add(str_顾客名称, "");
                    }
                }
                // Rows without a code skip both code checks and the progress update.
                if (str_顾客代码 == "")
                    continue;

                //检查顾客代码是否已存在于数据库
                if (dataTable_Right != null)
                {
                    drArr_代码 = dataTable_Right.Select("条码='" + str_顾客代码.Replace("'", "''") + "'");
                    if (drArr_代码 != null && drArr_代码.Length != 0)
                    {
                        str_检查结果项 = new string[6];
                        str_检查结果项[0] = str_数据库中已存在;
                        str_检查结果项[1] = "第";
                        // Grid row j is reported as row j+2, so grid row 0 appears as 第2行.
                        str_检查结果项[2] = (j + 2).ToString();
                        str_检查结果项[3] = "行：";
                        str_检查结果项[4] = str_顾客代码;
                        str_检查结果项[5] = "\r\n";
                        str_数据库中已存在 = string.Concat(str_检查结果项);
                    }
                }
                //检查顾客代码是否重复录入
                str = "";
                // Only repeats are listed; the first row carrying a code is not.
                if (h_顾客代码.TryGetValue(str_顾客代码, out str))
                    str_表中重复 = str_表中重复 + " 第" + (j + 2).ToString() + "行：";
                else
                    h_顾客代码.Add(str_顾客代码, "");

                if (_frm_进度条 != null)
                {
                    _frm_进度条.AddValue(dgv_Main.Rows.Count, j);
                }
            }
            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // Any code problem shows one combined message and returns false before names are
            // considered; name duplicates only prompt, and Cancel returns false.
            str_提示 = "";
            if (str_数据库中已存在 != "")
            {
                str_提示 = str_数据库中已存在 + "以上顾客代码在数据库中已存在\r\n";
            }
            if (str_表中重复 != "")
            {
                str_提示 = str_提示 + str_表中重复 + "顾客代码重复录入\r\n";
            }
            if (str_提示 != "")
            {
                MessageBox.Show(str_提示, FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            if (num_名称重复 == 0)
                return true;
            if (MessageBox.Show("有 " + num_名称重复.ToString() + " 个顾客名称重复，是否继续录入?", FrmBaseFrame.CommonMsgCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return false;
            return true;
        }
        #endregion
    }
}
