/*
 * Lets the user pick a goods category in a separate picker window, turns an XML file into a table,
 * opens an Excel template and marks rows that still lack a category. The picker is kept in the
 * _FrmD_SelectType field and reused while it is alive; its Boiled event hands the chosen type to
 * Set_设置分类, and closing this form disposes the picker. ReadXml_商品资料 joins Parent and Child tables
 * on Id into flat Id/Level/Name/Value rows. It then groups those rows by level: level-0 values
 * become the column names and each later group becomes one data row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using Frame;

/**************************************************************
*  Description: 加载表格
***************************************************************/
namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : Frame.FrmBaseFrame
    {
        
        #region  双击分类

        private void btn_选择分类_Click(object sender, EventArgs e)
        {
            // An open, undisposed picker is only shown again, so there is one picker at a time and
            // it keeps its state.
            if ((null != _FrmD_SelectType) && (_FrmD_SelectType.IsDisposed == false))
            {
                _FrmD_SelectType.Show();
                return;
            }

            _FrmD_SelectType = new Common.FrmD_SelectGoodsType();  

            _FrmD_SelectType._CanEditTree = true;
            _FrmD_SelectType._CheckBoxes = false;
            _FrmD_SelectType.TopMost = true;
            _FrmD_SelectType._is注册事件 = true;
           
            _FrmD_SelectType.Boiled += new Common.FrmD_SelectGoodsType.BoiledEventHandler(_FrmD_SelectType_Boiled);
            _FrmD_SelectType.StartPosition = FormStartPosition.CenterScreen;

            _FrmD_SelectType.Show();
        }
        
        /// <summary>
        /// Copies the picker's current _oGoodsType into this form and refreshes the hint about
        /// items still without a category.
        /// </summary>
        private void _FrmD_SelectType_Boiled(object sender)
        {
            if (null != _FrmD_SelectType)
            {
                Set_设置分类(_FrmD_SelectType._oGoodsType);
                lb_商品分类提示.Text = Get_未设置分类提示信息();
            }
        }

        private void Frm_LoadExcel_商品资料_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the picker only if its window was actually created.
            if ((null != _FrmD_SelectType) && (_FrmD_SelectType.Created))
            {
                _FrmD_SelectType.Dispose();
            }
        }
        
        #endregion
        
        #region 读取 XML 文件中的商品资料

        private DataTable ReadXml_商品资料(string str_XmlFilePath)
        {
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities.
            doc.XmlResolver = null;

            doc.Load(str_XmlFilePath);
            MemoryStream ms = new MemoryStream();

            doc.Save(ms);

            DataSet ds = new DataSet();
            // Rewinds the stream after Save; otherwise ReadXml would start at the end and read
            // nothing.
            ms.Position = 0L;
            ds.ReadXml(ms);

            ds.Relations.Clear();
            // Requires tables named Parent and Child, each with an Id column. If either is
            // missing, the indexer returns null and this line throws.
            ds.Relations.Add("Relation", ds.Tables["Parent"].Columns["Id"], ds.Tables["Child"].Columns["Id"]);

            System.Data.DataTable dt_Items = new System.Data.DataTable("请选择开票商品的编码和名称");
            dt_Items.Columns.Add("Id");
            dt_Items.Columns.Add("Level");
            dt_Items.Columns.Add("Name");
            dt_Items.Columns.Add("Value");

            foreach (DataRow drParent in ds.Relations["Relation"].ParentTable.Rows)
            {
                // Columns are read by position: Parent column 0 is Id and column 1 is Level; Child
                // column 0 is the name and column 1 is the value.
                string str_Id = drParent[0].ToString();
                string str_Level = drParent[1].ToString();
                string str_Name = "";
                string str_Value = "";

                DataRow[] drs = drParent.GetChildRows("Relation");
                // Each pass overwrites the previous one, so the last child row wins. A parent with
                // no children gets empty Name and Value.
                for (int b = 0; b < drs.Length; b++)
                {
                    DataRow dr = drs[b];
                    str_Name = dr[0].ToString();
                    str_Value = dr[1].ToString();
                }

                object[] values = new object[4];
                values[0] = str_Id;
                values[1] = str_Level;
                values[2] = str_Name;
                values[3] = str_Value;
                dt_Items.Rows.Add(values);
            }

            ArrayList str = new ArrayList();
            System.Data.DataTable dt_Main = new System.Data.DataTable();
            int n = 0;

            // Example: levels 0,0,1,1,2,2 with values A,B,x,y,p,q. This gives columns A and B,
            // then rows [x,y] and [p,q]. Any change of level ends the current group and raises n
            // by one. A non-numeric Level throws in Convert.ToInt32.
            for (int i = 0; i < dt_Items.Rows.Count; i++)
            {
                string str_RowLevel = dt_Items.Rows[i][1].ToString();
                string str_RowValue = dt_Items.Rows[i][3].ToString();

                // The group still buffered when the loop ends is flushed after the loop, so the
                // final level is written as well.
                if (n == Convert.ToInt32(str_RowLevel))
                {
                    str.Add(str_RowValue);
                    continue;
                }

                if (n == 0)
                {
                    for (int c = 0; c < str.Count; c++)
                    {
                        dt_Main.Columns.Add(str[c].ToString());
                    }
                }
                else
                {
                    // If a group has more values than there are columns, Rows.Add throws. If it
                    // has fewer, the missing cells take default values.
                    dt_Main.Rows.Add(str.ToArray());  //添加一行数据行
                }

                str.Clear();
                n++;
                str.Add(str_RowValue);
            }

            if (str.Count > 0)
            {
                if (n == 0)
                {
                    for (int c = 0; c < str.Count; c++)
                    {
                        dt_Main.Columns.Add(str[c].ToString());
                    }
                }
                else
                {
                    dt_Main.Rows.Add(str.ToArray());
                }
            }
            // When there are no Parent rows, the returned table has no columns and no rows.
            return dt_Main;
        }

        #endregion

        private void btn_查看模板_Click(object sender, EventArgs e)
        {
            try
            {
                // The template is looked up in the Config folder beside the application's startup
                // folder.
                string str_Path_Example = Application.StartupPath + @"\..\Config\商品资料_批量添加模板.xls";

                if (!System.IO.File.Exists(str_Path_Example))
                {
                    MessageBox.Show("模板文件不存在。");
                    return;
                }

                // Opens the file through its shell file association, and any failure lands in the
                // catch below.
                System.Diagnostics.Process.Start(str_Path_Example);
            }
            catch (Exception)
            {
                MessageBox.Show("打开EXCEL文件发生异常,你本机可能未安装EXCEL,请先安装EXCEL.");
            }

        }

        #region 设置背景色

        private void dgv_Main_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Scans every row only when the last row is painted, which is once per paint pass
            // rather than once per row.
            if (e.RowIndex != dgv_Main.Rows.Count - 1) return;

            int i, y;

            for (i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (!is必填分类(i)) continue;

                // A null category ID converts to 0, so the row counts as having no category.
                y = Convert.ToInt32(dgv_Main.Rows[i].Cells["分类ID"].Value);
                if (y > 0) continue;

                // The colour shows only while the cell is selected.
                dgv_Main.Rows[i].Cells["分类编号"].Style.SelectionBackColor = System.Drawing.Color.PaleGreen;
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
