/*
 * Exports the visible rows and columns of a DataGridView to a file in Excel's XML spreadsheet
 * format, writing it in pieces through one static StreamWriter. writeExcelFile opens the writer
 * and builds the workbook header and styles. It then adds an optional merged header row when the
 * grid is a DataGridViewEx, an optional caption, a column-header row and one row per data row.
 * Each piece goes to WriteIntoFile, which turns the HTML-like tr/td tags into Row/Cell elements
 * and closes the writer only when passed true for the last piece. get_列 gives the column order
 * that both the header loop and the data loop follow.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Windows.Forms;
using System.Text;

namespace Frame
{
    /// <summary>
    /// 该类用于实现DataGridView导出excel。
    /// </summary>
    public class dgvToExcel
    {
        /// <summary>
        /// Shared between writeExcelFile, which opens it, and WriteIntoFile, which writes each
        /// piece and closes it on the final call.
        /// </summary>
        static StreamWriter sw;

        /// <summary>
        /// 获取dataGridView的列。
        /// </summary>
        /// <param name="dgv_Main">要操作的dataGridView。</param>
        /// <returns></returns>
        public static List<DataGridViewColumn> get_列(DataGridView dgv_Main)
        {
            // Pairs each column's Index with its DisplayIndex so a DataView can sort them. For
            // example, columns 0, 1 and 2 with DisplayIndex 2, 0 and 1 come back as [col1, col2,
            // col0].
            DataTable dt = new DataTable();//创建一个datatable。
            dt.Columns.Add("cIndex", typeof(int));//添加列。
            dt.Columns.Add("DisplayIndex", typeof(int));//添加列。

            DataRow dr;
            foreach (DataGridViewColumn item in dgv_Main.Columns)
            {
                dr = dt.NewRow();//添加新行。
                dr["cIndex"] = item.Index;//创建行，第一列是。
                dr["DisplayIndex"] = item.DisplayIndex;//创建行，第一列是。
                dt.Rows.Add(dr);
            }

            // ToTable copies the view in sorted order, so dt4 runs by ascending DisplayIndex while
            // dt keeps Index order.
            dt.DefaultView.Sort = "DisplayIndex";//按排序字段排序。
            DataTable dt4 = dt.DefaultView.ToTable();

            List<DataGridViewColumn> List_Columns = new List<DataGridViewColumn>();
            int cIndex;

            foreach (DataRow dr3 in dt4.Rows)
            {
                // Maps the stored Index back to the grid column. Hidden columns are kept in the
                // list, and the callers skip them.
                cIndex = DataType.int_from_obj(dr3["cIndex"]);
                List_Columns.Add(dgv_Main.Columns[cIndex]);
            }

            return List_Columns;
        }

        /// <summary>
        /// 将dataGridView内容导出到excel。
        /// </summary>
        /// <param name="dgv_Main">要操作的dataGridView。</param>
        /// <param name="fileName">导出excel的文件名。</param>
        /// <param name="caption">标题，如果传空，表示没有标题。</param>
        /// <param name="number_cols">按数字格式导出的列名，每个列名前后用“|”号隔开。</param>
        /// <returns></returns>
        public static bool writeExcelFile(DataGridView dgv_Main, string fileName, string caption, string number_cols)
        {
            // File.Delete does nothing if the file is missing, so the writer below always starts
            // from an empty file even though it opens in append mode.
            File.Delete(fileName);//删除已存在的文件。
            sw = new StreamWriter(fileName, true, Encoding.Unicode);

            string strExcelXml = string.Empty;

            // When users may add rows, RowCount includes the placeholder row, which is always
            // last. For example, 5 data rows plus the new row give RowCount 6, and 5 rows are
            // exported.
            int rowCount = dgv_Main.RowCount;
            if (rowCount != 0 && dgv_Main.Rows[rowCount - 1].IsNewRow)
            {
                rowCount--;//不导出新行。
            }

            // The Workbook element opened by the header stays open until the closing piece. The
            // Number style applies the 0.00 format to columns named in number_cols.
            strExcelXml = ExcelHeader();//写入xml/excel的头信息。
            strExcelXml += "<Styles>";
            strExcelXml += "<Style ss:ID=\"Default\" ss:Name=\"Normal\"><Alignment ss:Vertical=\"Center\"/></Style>";
            strExcelXml += "<Style ss:ID=\"Caption\"><Font ss:Bold=\"1\" ss:Size=\"14\"/><Alignment ss:Horizontal=\"Center\"/></Style>";
            strExcelXml += "<Style ss:ID=\"Number\"><NumberFormat ss:Format=\"0.00\"/></Style>";
            strExcelXml += "</Styles>";
            strExcelXml += "<Worksheet ss:Name=\"Sheet1\">";
            strExcelXml += "<Table>";

            // An exact type comparison, so only grids of exactly DataGridViewEx get the merged
            // header row built from column Tags.
            if (dgv_Main.GetType() == typeof(DataGridViewEx))
            {
                //按列的Tag生成合并的表头。
                DataTable dtMerge = new DataTable();
                dtMerge.Columns.Add("Tag", typeof(string));
                dtMerge.Columns.Add("StartIndex", typeof(int));
                dtMerge.Columns.Add("Count", typeof(int));

                string mergeRow = "<tr>";
                // Counts visible columns in Columns order, not display order. Columns without a
                // Tag still advance it, leaving a gap in the merged row.
                int visibleIndex = 0;
                for (int i = 0; i < dgv_Main.Columns.Count; i++)
                {
                    if (!dgv_Main.Columns[i].Visible)
                    {
                        continue;
                    }

                    if (dgv_Main.Columns[i].Tag != null)
                    {
                        string tag = dgv_Main.Columns[i].Tag.ToString();
                        bool found = false;
                        // A Tag seen before raises its Count and keeps the first StartIndex, so
                        // every visible column with that Tag is counted wherever it sits. For
                        // example, tags A, A, null, B give A(start 0, count 2) and B(start 3,
                        // count 1).
                        foreach (DataRow dr in dtMerge.Rows)
                        {
                            if (dr["Tag"].ToString() == tag)
                            {
                                dr["Count"] = DataType.strToInt(dr["Count"].ToString()) + 1;
                                found = true;
                            }
                        }

                        if (!found)
                        {
                            DataRow newRow = dtMerge.NewRow();
                            newRow["Tag"] = tag;
                            newRow["StartIndex"] = visibleIndex;
                            newRow["Count"] = 1;
                            dtMerge.Rows.Add(newRow);
                        }
                    }
                    visibleIndex++;
                }

                foreach (DataRow dr in dtMerge.Rows)
                {
                    // ss:Index is 1-based, hence +1, and MergeAcross counts extra cells, hence -1.
                    // A(start 0, count 2) becomes Index 1, MergeAcross 1, and B becomes Index 4,
                    // MergeAcross 0.
                    mergeRow = mergeRow + "<Cell ss:Index=\"" + (DataType.strToInt(dr["StartIndex"].ToString()) + 1)
                        + "\" ss:MergeAcross=\"" + (DataType.strToInt(dr["Count"].ToString()) - 1)
                        + "\"><Data ss:Type=\"String\">" + dr["Tag"].ToString().Replace("&", "&amp;") + "</Data></Cell>";
                }
                mergeRow += "</tr>";
                strExcelXml += mergeRow;
            }

            // A blank or null caption writes no row. Otherwise the caption is one Caption-styled
            // cell in the first column, not merged across.
            if (caption != null && caption.Trim() != "")
            {
                strExcelXml += "\r\n";
                strExcelXml = strExcelXml + "<Row><Cell ss:StyleID=\"Caption\"><Data ss:Type=\"String\">" + caption.Replace("&", "&amp;") + "</Data></Cell></Row>";
                strExcelXml += "\r\n";
            }

            // A false result means WriteIntoFile has already shown the error message, so the
            // export just stops.
            if (!WriteIntoFile(strExcelXml, false))
            {
                return false;
            }

            //写入列标题。
            strExcelXml = "<tr>";
            // Header cells use td tags that WriteIntoFile expands. A null HeaderText becomes
            // empty, and "&" is escaped so the XML stays well formed.
            List<DataGridViewColumn> List_Columns = get_列(dgv_Main);
            foreach (DataGridViewColumn column in List_Columns)
            {
                if (!column.Visible)
                {
                    continue;
                }
                strExcelXml += "<td>";
                strExcelXml += (column.HeaderText ?? "").Replace("&", "&amp;");
                strExcelXml += "</td>";
            }
            strExcelXml += "</tr>";

            if (!WriteIntoFile(strExcelXml, false))
            {
                return false;
            }

            //逐行写入数据。
            for (int rowIndex = 0; rowIndex < rowCount; rowIndex++)
            {
                // Each data row is written as soon as it is built, so the text held in memory
                // never grows beyond one row.
                strExcelXml = "<Row>";
                foreach (DataGridViewColumn column in List_Columns)
                {
                    if (!dgv_Main.Columns[column.Index].Visible)
                    {
                        continue;
                    }

                    string cell = "<Cell";
                    cell += " ";
                    // Matches the column Name wrapped in pipes. With "|Price|Qty|", Price matches
                    // but a column named Pri does not. This sets only the 0.00 style, not the cell
                    // type.
                    if (number_cols.IndexOf("|" + dgv_Main.Columns[column.Index].Name + "|") >= 0)
                    {
                        cell += "ss:StyleID=\"Number\" ";
                    }
                    cell += "><Data ss:Type=\"String\">";

                    // A null value leaves an empty Data element, so the cell still takes its place
                    // in the row.
                    object value = dgv_Main.Rows[rowIndex].Cells[column.Index].Value;
                    if (value != null)
                    {
                        string text = value.ToString();
                        Type valueType = value.GetType();

                        // Only int and decimal values become Number cells. A decimal 3.5 is
                        // written as a number, while a double stays a String cell and keeps its
                        // text even when styled Number.
                        if (valueType == typeof(int) || valueType == typeof(decimal))
                        {
                            cell = cell.Replace("ss:Type=\"String\"", "ss:Type=\"Number\"");
                        }

                        // A DateTime is turned into text, parsed back by DataType.ToDateTime and
                        // then formatted with the column's format, such as "yyyy-MM-dd". Without a
                        // format, its default ToString text is used.
                        string format = dgv_Main.Columns[column.Index].DefaultCellStyle.Format;
                        if (valueType == typeof(DateTime) && format != null && format != "")
                        {
                            DateTime date = DataType.ToDateTime(text);
                            text = date.ToString(format);
                        }

                        // Angle brackets are stripped rather than escaped, so values lose those
                        // characters. An "&" is written as an entity.
                        text = text.Replace("&", "&amp;");
                        text = text.Replace("<", "");
                        text = text.Replace(">", "");
                        cell += text;
                    }

                    cell += "</Data>";
                    cell += "</Cell>";
                    strExcelXml += cell;
                }
                strExcelXml += "</Row>";

                // Rows are written one at a time, and the first failing write ends the export.
                if (!WriteIntoFile(strExcelXml, false))
                {
                    return false;
                }
            }

            // The closing piece ends Table, Worksheet and the Workbook that ExcelHeader opened.
            // Passing true makes WriteIntoFile close the writer.
            strExcelXml = "</Table>";
            strExcelXml += "<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\"></WorksheetOptions>";
            strExcelXml += "</Worksheet></Workbook>";

            return WriteIntoFile(strExcelXml, true);
        }
        ~dgvToExcel()
        {
        }

        /// <summary>
        /// Converts the tags, then writes. Any exception from the write or the close is shown in a
        /// message box and reported as false instead of being thrown to the caller.
        /// </summary>
        private static bool WriteIntoFile(string strExcelXml, bool willClose)
        {
            try
            {

                sw.Write(ConvertHTMLToExcelXML(strExcelXml));//转换后写入。

                if (willClose == true)
                {
                    sw.Close();
                }
                return true;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds an opening Worksheet and Table followed by twelve Column elements, each with
        /// AutoFitWidth 0 and a width of 80, with CRLF after every part.
        /// </summary>
        private string WriteFirstWorkSheet()
        {
            string strExcelXml;//创建一个String类型的strExcelXml，用于接收返回的excel/xml格式字符串
            string lineStyle;//换行符，附加在每段内容之后
            lineStyle = "\r\n";
            strExcelXml = "";
            strExcelXml += @" <Worksheet ss:Name=""Sheet1""><Table> " + lineStyle;
            strExcelXml += @" <Column ss:Index=""1"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""2"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""3"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += " <Column ss:Index=\"4\" ss:AutoFitWidth=\"0\" ss:Width=\"80\"/>" + lineStyle;




            strExcelXml += @" <Column ss:Index=""5"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""6"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""7"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""8"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""9"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""10"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""11"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;
            strExcelXml += @" <Column ss:Index=""12"" ss:AutoFitWidth=""0"" ss:Width=""80""/>" + lineStyle;




            return strExcelXml;
        }

        /// <summary>
        /// 将html内容转换成excel。
        /// </summary>
        /// <param name="strHtml">要转换的内容。</param>
        /// <returns>返回转换的结果。</returns>
        static string ConvertHTMLToExcelXML(string strHtml)
        {
            // Plain text replacement over the whole piece. Row and Cell tags that are already in
            // spreadsheet form pass through unchanged, and data values have had their angle
            // brackets removed before this point.
            strHtml = strHtml.Replace("<tr>", "<Row>");
            strHtml = strHtml.Replace("</tr>", "</Row>");
            strHtml = strHtml.Replace("<td>", "<Cell><Data ss:Type=\"String\">");
            strHtml = strHtml.Replace("</td>", "</Data></Cell>");
            return strHtml;
        }

        /// <summary>
        /// 该方法返回excel的头信息。
        /// </summary>
        /// <returns></returns>
        //二、excel工作簿前面的固定格式

        static string ExcelHeader()
        {
            // Adds the XML declaration and the mso-application instruction that marks the file as
            // an Excel sheet. It then opens the Workbook root with its namespaces and adds empty
            // DocumentProperties and ExcelWorkbook elements.
            StringBuilder Excel = new System.Text.StringBuilder();

            Excel.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            Excel.Append("<?mso-application progid=\"Excel.Sheet\"?>");
            Excel.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" ");
            Excel.Append("xmlns:o=\"urn:schemas-microsoft-com:office:office\" ");
            Excel.Append("xmlns:x=\"urn:schemas-microsoft-com:office:excel\" ");
            Excel.Append("xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" ");
            Excel.Append("xmlns:html=\"http://www.w3.org/TR/REC-html40\">");
            Excel.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
            Excel.Append("</DocumentProperties>");
            Excel.Append("<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">");
            Excel.Append("</ExcelWorkbook>");
            return Excel.ToString();
        }

        /// <summary>
        /// 读取模板文件的内容。
        /// </summary>
        /// <param name="filename">模板的文件名。</param>
        /// <returns></returns>
        private string ExcelStyles(string filename)
        {
            // Keeps the first line without a break and then appends each later line followed by a
            // line break. The final null read adds one more break, so lines "a" and "b" give "ab",
            // a break, then another break.
            string result = string.Empty;

            StreamReader full_length_striped = File.OpenText(filename);
            string row1 = full_length_striped.ReadLine();
            result = row1;
            while (row1 != null)
            {
                row1 = full_length_striped.ReadLine();
                result += row1 + @"
";
            }
            full_length_striped.Close();
            return result;
        }


        private static string ExcelWorkSheetOptions()
        {
            // Returns an empty WorksheetOptions element and the closing Worksheet tag.
            // writeExcelFile writes the same markup inline in its closing piece.
            StringBuilder Excel = new System.Text.StringBuilder();
            Excel.Append("<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
            Excel.Append("</WorksheetOptions> </Worksheet>");
            return Excel.ToString();
        }
    }
}
