/*
 * Loads customer data from a user-chosen file into this form, accepting either an Excel workbook
 * or a customer XML file. Picking a file first tries to list its worksheets into the sheet combo;
 * if that throws, the file is parsed as XML instead, the result is kept in _dt_XmlDataTable, and
 * the combo gets one placeholder entry. ReadCustomerInfo then returns that XML table when it is
 * set, or else queries the selected worksheet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        #region 变量区

        #endregion

        #region 窗口初始化

        public Frm_LoadExcel_顾客资料()
        {
            InitializeComponent();
        }

        #endregion 

        #region 窗体事件

        private void Frm_LoadExcel_顾客资料_Load(object sender, EventArgs e)
        {
            // Stops the grid from showing the blank new-row line at the bottom.
            dgv_Main.AllowUserToAddRows = false;
        }

        #endregion

        #region 自定义方法区

        #region 选择Excel文件及工作簿
        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog c_OfD = new OpenFileDialog();
            c_OfD.Title = "选择文件";
            c_OfD.Filter = "XLS文件|*.xls|XLSX文件|*.xlsx";
            // FilterIndex is 1-based, so the XLS filter is preselected.
            c_OfD.FilterIndex = 1;
            c_OfD.Multiselect = false;
            if (c_OfD.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = c_OfD.FileName;
                try
                {
                    // Clears any earlier XML result so that ReadCustomerInfo reads the chosen
                    // sheet and not the previous file's XML data.
                    _dt_XmlDataTable = null;
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    try
                    {
                        // Reached only when listing worksheets threw; the same file is retried as
                        // customer XML.
                        _dt_XmlDataTable = ReadXml_顾客资料(c_OfD.FileName);

                        // The DataSource must be cleared before Items can be changed by hand.
                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        cb_ExcelWorkSheet.Items.Add("XML顾客资料");
                        cb_ExcelWorkSheet.SelectedIndex = 0;
                        return;
                    }
                    catch (Exception)
                    {
                        _dt_XmlDataTable = null;
                    }
                    // Both readers failed, so the combo is emptied and _dt_XmlDataTable stays
                    // null.
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBoxEx.Show("所选文件无法读取,请选择有效的Excel文件或顾客资料XML文件!");
                }
            }
        }
        #endregion

        #region 加载具体工作簿数据

        #region 读取Excel背景数据文件工作簿

        private ArrayList LoadExcelTableName()
        {
            ArrayList c_AL = new ArrayList();
            foreach (DataRow val in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Column 2 of each row from GetExcelSheetNames is taken as the sheet name.
                c_AL.Add(val[2]);
            }
            return c_AL;
        }

        #endregion

        #region 读取具体工作簿背景数据

        /// <summary>
        /// 读取具体某一工作簿数据
        /// </summary>
        /// <returns></returns>
        private DataTable ReadCustomerInfo()
        {
            // A loaded XML table takes precedence over any Excel sheet selection.
            if (_dt_XmlDataTable != null)
            {
                return _dt_XmlDataTable;
            }
            try
            {
                // Column names mapped to the types passed along with the sheet query.
                Dictionary<string, Type> dt = new Dictionary<string, Type>();
                dt.Add("物品编号", typeof(System.String));
                dt.Add("物品批号", typeof(System.String));
                dt.Add("客户价格", typeof(System.Double));
                dt.Add("第4列", typeof(System.Double));

                // Only A1:AZ5000 is read, so rows past 5000 and columns past AZ are ignored. The
                // sheet name comes from the combo text.
                _ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "$A1:AZ5000]", txt_Excel文件路径.Text, dt);
            }
            catch (Exception)
            {
                // Any read failure yields null, not an exception.
                _ds = null;
            }
            if (_ds != null)
            {
                return _ds.Tables[0];
            }
            return null;
        }

        #endregion

        #endregion

        #endregion
    }
}
