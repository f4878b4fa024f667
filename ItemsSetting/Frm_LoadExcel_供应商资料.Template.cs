/*
 * Turns an exported XML file of table rows and cells into a DataTable, and opens the Excel
 * template for supplier data. ReadXml_供应商资料 loads the XML into a DataSet and links each row
 * element to its cells through a relation. It flattens the pairs into one record per cell, then
 * regroups the records by row number: the first row supplies the column names and later rows
 * become data rows. The template button looks up a fixed file in the Config folder beside the
 * start-up directory and hands it to the shell.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        #region Excel节点转换为Table
        private System.Data.DataTable ReadXml_供应商资料(String str_XmlFilePath)
        {
            System.Xml.XmlDocument xdoc = new System.Xml.XmlDocument();
            // With no resolver, the loader does not fetch external DTDs or entities named in the
            // file.
            xdoc.XmlResolver = null;
            xdoc.Load(str_XmlFilePath);

            //放入内存后读入临时数据集
            System.IO.MemoryStream m_stream = new System.IO.MemoryStream();
            // The document is written back to memory and rewound to position 0 so DataSet.ReadXml
            // reads it from the start and infers the Table and Cell tables.
            xdoc.Save(m_stream);
            m_stream.Position = 0;

            DataSet ds = new DataSet();
            ds.ReadXml(m_stream);

            //重新建立行与单元格的关系
            ds.Relations.Clear();
            // Inferred relations are dropped and replaced by one that matches cells to rows on
            // their shared QualityType column; GetChildRows below looks it up by this name.
            ds.Relations.Add("Row-Cell", ds.Tables["Table"].Columns["QualityType"], ds.Tables["Cell"].Columns["QualityType"]);

            // Records are stored by position whatever the column names say: row key, row number,
            // cell key, cell value.
            DataTable dt = new DataTable("供应商Sheet页");
            dt.Columns.Add(new DataColumn("QualityType"));
            dt.Columns.Add(new DataColumn("BaseFee"));
            dt.Columns.Add(new DataColumn("SupplierCode"));
            dt.Columns.Add(new DataColumn("SupplierName"));

            foreach (DataRow dr in ds.Relations["Row-Cell"].ParentTable.Rows)
            {
                // Column 0 of a row element is taken as its key and column 1 as its row number;
                // for a cell, columns 0 and 1 are its key and value.
                string rowKey = dr[0].ToString();
                string rowIndex = dr[1].ToString();
                string cellKey = "";
                string cellValue = "";

                DataRow[] rows = dr.GetChildRows("Row-Cell");
                // Each child cell of the row becomes one record.
                for (int j = 0; j < rows.Length; j++)
                {
                    DataRow dataRow;
                    dataRow = rows[j];

                    cellKey = dataRow[0].ToString();
                    cellValue = dataRow[1].ToString();

                    object[] objarr = new object[4];
                    objarr[0] = rowKey;
                    objarr[1] = rowIndex;
                    objarr[2] = cellKey;
                    objarr[3] = cellValue;

                    dt.Rows.Add(objarr);
                }
            }

            //按行号整理单元格，首行为列名
            ArrayList arrayList = new ArrayList();
            DataTable resultTable = new DataTable();
            int rowNo = 0;
            for (int n = 0; n < dt.Rows.Count; n++)
            {
                // Only positions 1 and 3 are read, and records must arrive ordered by row number;
                // Convert.ToInt32 below throws on a non-numeric row number.
                string rowIndex = dt.Rows[n][1].ToString();
                string value = dt.Rows[n][3].ToString();

                // A change of row number closes the buffered row; the row still buffered after
                // the last record is flushed once the loop ends.
                if (rowNo != Convert.ToInt32(rowIndex))
                {
                    // rowNo advances by one per change, so row numbers are expected to start at 0
                    // and run consecutively; for rows 0,0,1,1 with values A,B,x,y, A and B become
                    // columns when row 1 begins, and x,y are added after the loop.
                    if (rowNo == 0)
                    {
                        for (int i = 0; i < arrayList.Count; i++)
                        {
                            resultTable.Columns.Add(arrayList[i].ToString());
                        }
                    }
                    else
                    {
                        resultTable.Rows.Add(arrayList.ToArray());
                    }
                    arrayList.Clear();
                    rowNo++;
                }
                arrayList.Add(value);
            }
            // If only row 0 was seen, the result has columns but no rows; with no records it has
            // neither.
            if (arrayList.Count > 0)
            {
                if (rowNo == 0)
                {
                    for (int i = 0; i < arrayList.Count; i++)
                    {
                        resultTable.Columns.Add(arrayList[i].ToString());
                    }
                }
                else
                {
                    resultTable.Rows.Add(arrayList.ToArray());
                }
            }

            return resultTable;
        }
        #endregion


        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                string str = System.Windows.Forms.Application.StartupPath + @"\..\Config";
                string str_Ckeck = str + @"\" + "供应商资料_批量添加模板" + ".xls";
                if (File.Exists(str_Ckeck))
                {
                    // The .xls opens in whatever program the system associates with that
                    // extension.
                    System.Diagnostics.Process.Start(str_Ckeck);
                }
                else
                {
                    MessageBoxEx.Show("无该模板! ");
                }
            }
            catch (Exception)
            {
                // Any failure, including having no program to open the file, ends in this generic
                // message.
                MessageBoxEx.Show("打开模板失败! ");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit Dispose, not from a finalizer, before the
            // base form frees its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
