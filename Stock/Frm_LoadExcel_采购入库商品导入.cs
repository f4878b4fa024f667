/*
 * Runs a tab-by-tab wizard that imports purchase-receipt goods from an .xls workbook. Picking a
 * file fills the sheet combo box with the workbook's sheet names. Pressing next on the first tab
 * reads the chosen sheet into _dt, with column types that depend on _PiaoType, strips tokens from
 * the match-mode text and advances the tab. Change_面板 moves one tab either way and sets the
 * previous, next and import buttons for the new tab. Check_Excel文件中的字段 compares the
 * comma-separated names in _str_匹配方式s with _dt's column captions, so it needs _dt loaded first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;
using DevComponents.DotNetBar;
using System.Linq;
using DataQuery;
using RightManage;
namespace Stock
{
    public partial class Frm_LoadExcel_采购入库商品导入 : FrmBaseFrame
    {

        public Frm_LoadExcel_采购入库商品导入()
        {


            InitializeComponent();

            // Starts empty; Check_Excel文件中的字段 splits this text on commas to get the names it
            // requires.
            _str_匹配方式s = "";


        }
         

         

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            GlobalMiscFun.TableSort(dgv_Main, false);
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog openDialog = new OpenFileDialog();//选择Excel文件
            // Only the legacy .xls format is offered.
            openDialog.Filter = "Excel文件(*.xls)|*.xls";
            openDialog.Title = "选择Excel文件所在位置";
            openDialog.FilterIndex = 1;
            openDialog.Multiselect = false;
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                txt_Excel文件路径.Text = openDialog.FileName;
                try
                {
                    // Any exception while reading sheet names clears the combo box and shows a
                    // warning, but the chosen path stays in the text box.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();//把Excel文件中的全部sheet表名加载到ComboBox中
                }
                catch (Exception)
                {
                    cb_ExcelWorkSheet.DataSource = null;
                    GlobalMiscFun.ShowWarnMessage("您选择的文件格式或内容与标准不符,请选择正确格式的文件。");
                    return;
                }
            }
        }

        /// <summary>
        /// 加载Excel文件中的全部sheet表名
        /// </summary>
        private ArrayList LoadExcelTableName()
        {
            ArrayList list = new ArrayList();
            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                // Takes the third column of each row from CommFun.GetExcelSheetNames as the sheet
                // name.
                list.Add(dr[2]);
            }
            return list;
        }

        /// <summary>
        /// 读取Excel文件中sheet内容
        /// </summary>
        /// <returns></returns>
        private DataSet ReadGoodsInfo()
        {
            Dictionary<string, Type> cols = new Dictionary<string, Type>();
            // A 盘点单 reads 量尺 as text and adds 排列编码; every other type reads 批号 and a numeric 量尺.
            if (_PiaoType == "盘点单")
            {
                cols.Add("排列编码", typeof(string));
                cols.Add("量尺", typeof(string));
            }
            else
            {
                cols.Add("批号", typeof(string));
                cols.Add("量尺", typeof(decimal));
            }
            cols.Add("入库长度", typeof(decimal));
            cols.Add("箱号", typeof(string));
            // 进价 is read as a number: the import filters the sheet on it (进价 <= 0 / < 0)
            cols.Add("进价", typeof(decimal));

            // Appending "$" inside brackets addresses the whole worksheet whose name is shown in
            // the combo box.
            return CommFun.GetExcelSheetContent(@"select * from [" + cb_ExcelWorkSheet.Text + "$]", txt_Excel文件路径.Text, cols);
        }


        /// <summary>
        /// 检查Excel文件
        /// </summary>
        /// <returns></returns>
        private bool Check_ExcelFile()
        {
            // Off the first tab nothing is reread and the method returns true, so _dt keeps its
            // last load.
            if (tabControl1.SelectedTab != tabItem_第一步)
            {
                return true;
            }
            if (txt_Excel文件路径.Text.IsEmpty())
            {
                GlobalMiscFun.ShowWarnMessage("您选择的文件中无内容,请选择正确的文件。");
                return false;
            }
            else
            {
                if (cb_ExcelWorkSheet.SelectedIndex >= 0)
                {
                    // Rereads the sheet every time next is pressed on the first tab; only the
                    // first table is kept.
                    _dt = ReadGoodsInfo().Tables[0];
                    return true;
                }
                else
                {
                    GlobalMiscFun.ShowWarnMessage("您选择的文件中无内容,请选择正确的文件。");
                    return false;
                }
            }
        }

        /// <summary>
        /// 检查Excel文件中的字段是否有不存在的
        /// </summary>
        /// <returns></returns>
        private string Check_Excel文件中的字段()
        {
            string str = "";
            bool isbz = true;
            string[] colss = _str_匹配方式s.Split(',');
            for (int i = 0; i < colss.Length; i++)
            {
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (colss[i] == _dt.Columns[j].Caption)
                    {
                        break;
                    }
                    // A name is counted as missing only once the last column is passed without a
                    // match. Example: names "A,B" against columns A and C give "B".
                    if (j == _dt.Columns.Count - 1)
                    {
                        isbz = false;
                        str += colss[i] + ",";
                    }
                }
            }
            if (isbz)
            {
                return "";
            }
            else
            {
                // Drops the trailing comma left by the loop.
                return str.TrimEnd(',');
            }
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile())
            {

                // Only a token followed by a comma is removed, so a token at the end of the text
                // without one stays.
                txt_匹配方式.Text = txt_匹配方式.Text.Replace("ReplaceCol,", "");
                if (_PiaoType == "盘点单")
                {
                    txt_匹配方式.Text = txt_匹配方式.Text.Replace("DimUnitPrice,", "");
                }
                Change_面板(true);

            }
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // Index is clamped, so next on the last tab and previous on the first tab leave
                // the tab unchanged.
                if (this.tabControl1.SelectedTabIndex < this.tabControl1.Tabs.Count - 1)
                {
                    this.tabControl1.SelectedTabIndex = this.tabControl1.SelectedTabIndex + 1;
                }

            }
            else
            {
                if (this.tabControl1.SelectedTabIndex > 0)
                {
                    this.tabControl1.SelectedTabIndex = this.tabControl1.SelectedTabIndex - 1;
                }
            }
            // The last tab disables next; the first tab disables previous; any middle tab enables
            // both.
            if (this.tabControl1.SelectedTabIndex >= this.tabControl1.Tabs.Count - 1)
            {
                this.btn_上一步.Enabled = true;
                this.btn_下一步.Enabled = false;
            }
            else
            {
                this.btn_下一步.Enabled = true;
                if (this.tabControl1.SelectedTabIndex <= 0)
                {
                    this.btn_上一步.Enabled = false;
                }
                else
                {
                    this.btn_上一步.Enabled = true;
                }
            }
            // Import is enabled only on the last tab, after the sheet has been read.
            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                btn_导入数据.Enabled = true;
            }
            else
            {
                btn_导入数据.Enabled = false;
            }
            return;
        }



    }
}
