/*
 * A two-step wizard form that reads sale-order goods from a chosen .xls worksheet and hands them
 * back as an array of out-order lines. Step one picks the file and sheet. Leaving that step loads
 * the sheet into _dt, and step two's grid drives the import. Import walks the grid rows whose 匹配
 * cell is filled, looks each goods record up by ID, and copies quantity and unit price into new
 * order lines. It publishes them through _oZhangOutOrders, then closes the form. Because of that,
 * a caller reads _oZhangOutOrders only after the form closes, and it stays null when no line was
 * built.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Parameters;
using DataQuery;
using Frame;

namespace Stock
{
    public partial class Frm_LoadExcel_销售订单商品导入 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Result for the caller. It is assigned only when at least one row became an order line.
        /// </summary>
        public o_Zhang_Out_Order[] _oZhangOutOrders;
        /// <summary>
        /// Comma-separated field names checked against the sheet's columns. Names must be upper
        /// case, because the check upper-cases only the column side.
        /// </summary>
        public string _匹配方式;//此处匹配方式只有：商品ID，商品编号，商品条码，第一种可以确定唯一的引用；名称和简称需要匹配后才能得到唯一引用
        DataSet _ds;
        /// <summary>
        /// First table of the sheet read in step one. Check_Excel文件中的字段 expects it to be loaded
        /// before it runs.
        /// </summary>
        DataTable _dt;
        int _int_无匹配数 = 0;
        int _int_多匹配数 = 0;
        /// <summary>
        /// Import refuses to run unless this count is above zero.
        /// </summary>
        int _int_匹配数 = 0;
        /// <summary>
        /// Created only when an import actually starts, and set back to null once it ends.
        /// </summary>
        Frm_进度条 _frm_进度条;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.ButtonX btn_选择Excel文件位置;
        private DevComponents.DotNetBar.ButtonX btn_导入数据;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_ExcelWorkSheet;
        private System.Windows.Forms.Label label3;
        private Frame.TextBoxLine txt_Excel文件路径;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_上一步;
        private DevComponents.DotNetBar.ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_第一步;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_第二步;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private System.Windows.Forms.Panel panel_匹配商品;
        private Frame.TextNumBox txt_匹配方式;
        private System.Windows.Forms.Label lb_匹配商品方式;
        private DevComponents.DotNetBar.ButtonX btn_开始匹配;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private System.Windows.Forms.Label lb_提示1;
        private DevComponents.DotNetBar.ButtonX btn_导入说明;
        private System.Windows.Forms.Label lb_提示2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 匹配;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;

        public Frm_LoadExcel_销售订单商品导入()
        {
            InitializeComponent();

            _匹配方式 = "";//此处匹配方式只有：商品ID，商品编号，商品条码，第一种可以确定唯一的引用；名称和简称需要匹配后才能得到唯一引用
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            GlobalMiscFun.TableSort(dgv_Main, false);
        }


        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog saveFileDialog1 = new OpenFileDialog();
            saveFileDialog1.Title = "選擇Excel檔案位置";
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = false;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txt_Excel文件路径.Text = saveFileDialog1.FileName;

                try
                {
                    // Opening a non-Excel file throws here, so the combo is cleared instead.
                    // Check_ExcelFile then stops at the "no worksheet selected" check.
                    cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
                }
                catch (Exception)
                {
                    cb_ExcelWorkSheet.DataSource = null;
                    GlobalMiscFun.ShowWarnMessage("所选文件的数据库格式非Excel！");
                }
            }
        }

        ArrayList LoadExcelTableName()
        {
            ArrayList arraylist = new ArrayList();
            // The sheet name for each row is taken from its TABLE_NAME column.
            foreach (DataRow dr in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text.Trim()).Rows)//循环datatable对象
            {
                arraylist.Add(dr["TABLE_NAME"].ToString());
            }
            return arraylist;
        }

        DataSet ReadGoodsInfo()
        {
            // These three goods columns are read as strings, so barcodes and codes that look
            // numeric keep their text form.
            Dictionary<string, Type> dic = new Dictionary<string, Type>();


            dic.Add(o_Goods.const_Str_barcode, typeof(string));
            dic.Add(o_Goods.const_Str_code, typeof(string));
            dic.Add(o_Goods.const_Str_name, typeof(string));


            // Any "]" is stripped from the sheet name so it cannot close the bracketed table
            // reference early. The range A:IV spans the 256 columns an .xls sheet can hold.
            return CommFun.GetExcelSheetContent(@"Select * From [" + cb_ExcelWorkSheet.SelectedValue.ToString().Replace("]", "") + "$A:IV]", txt_Excel文件路径.Text.Trim(), dic);
        }

        bool Check_ExcelFile()
        {
            // The loop only gives the checks a block that break can leave. Each break ends at the
            // "return false" below.
            while (true)
            {
                // Validation applies only on the first tab. On any later tab the check passes
                // without re-reading the file.
                if (tabControl1.SelectedTab != tabItem_第一步)
                {
                    return true;
                }

                if (string.IsNullOrEmpty(txt_Excel文件路径.Text.Trim()))
                {
                    GlobalMiscFun.ShowWarnMessage("请选择Excel路径！");
                    break;
                }

                if (cb_ExcelWorkSheet.SelectedIndex < 0)
                {
                    GlobalMiscFun.ShowWarnMessage("请选择Excel工作表！");
                    break;
                }

                // Loads the sheet into _dt once both path and sheet are chosen. A read error is
                // not caught here.
                _dt = ReadGoodsInfo().Tables[0];

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns, comma-joined, the match-field names that have no column in _dt. An empty string
        /// means every field exists.
        /// </summary>
        string Check_Excel文件中的字段()
        {
            string outString = "";
            bool isRight = false;

            string str菜单字段ID = _匹配方式;
            // Leading and trailing commas are trimmed first. Otherwise Split would yield empty
            // names, and those would be reported as missing.
            str菜单字段ID = str菜单字段ID.Trim(',');//去掉多余的","号；

            string[] strs菜单字段ID = str菜单字段ID.Split(',');

            for (int i = 0; i < strs菜单字段ID.Length; i++)
            {
                isRight = false;



                // Example: _匹配方式 ",BARCODE,CODE," becomes BARCODE and CODE. With columns "barcode"
                // and "name", only CODE is missing, so "CODE" is returned.
                for (int j = 0; j < _dt.Columns.Count; j++)
                {
                    if (strs菜单字段ID[i] == _dt.Columns[j].ColumnName.ToUpper())
                    {
                        isRight = true;
                        break;
                    }
                }

                if (isRight)
                {
                    continue;
                }
                else
                {
                    outString = outString + strs菜单字段ID[i] + ",";
                }
            }

            outString = outString.TrimEnd(',');
            outString = outString.TrimStart(',');

            return outString;

        }


        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile())
            {
                // Removes every occurrence of "," plus defaultStr from the match string before it
                // is shown in the text box.
                txt_匹配方式.Text = _匹配方式.Replace(","+ defaultStr +"","");//去掉多余的","号；

                Change_面板(true);
            }
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        /// <summary>
        /// Moves the wizard one tab forward or back and keeps the three buttons in step. Only the
        /// last tab enables import, and leaving it disables import again.
        /// </summary>
        void Change_面板(bool isNext)
        {
            if (isNext)
            {
                // Already on the last tab: nothing moves, and only the button states are
                // corrected.
                if (tabControl1.SelectedIndex >= tabControl1.Tabs.Count - 1)
                {
                    btn_上一步.Enabled = true;
                    btn_下一步.Enabled = false;
                }
                else
                {
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex + 1;
                    btn_上一步.Enabled = true;
                }

                // Example with two tabs: moving from index 0 to 1 reaches the last tab, so Next is
                // disabled and Import enabled.
                if (tabControl1.SelectedIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Enabled = false;
                    btn_导入数据.Enabled = true;
                }
                else
                {
                    btn_导入数据.Enabled = false;
                }
            }
            else
            {
                if (tabControl1.SelectedIndex <= 0)
                {
                    btn_上一步.Enabled = false;
                    btn_下一步.Enabled = true;
                }
                else
                {
                    tabControl1.SelectedIndex = tabControl1.SelectedIndex - 1;
                    btn_下一步.Enabled = true;
                }

                // Back from index 1 lands on 0, which disables Back. Import is switched off on
                // every backward step.
                if (tabControl1.SelectedIndex == 0)
                {
                    btn_上一步.Enabled = false;
                }

                btn_导入数据.Enabled = false;
            }

        }


        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            // The progress window is opened only after the user confirms the import. Cancelling
            // leaves the form open with nothing changed.
            if (_int_匹配数 > 0)
            {
                if (GlobalMiscFun.ShowPromptMessage(@"将导入匹配到的"+ _int_匹配数 +"件商品信息！") == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    _frm_进度条 = new Frm_进度条();
                    _frm_进度条.Show();
                    _frm_进度条.Refresh();
                }
            }
            else
            {
                GlobalMiscFun.ShowWarnMessage(@"本次导入未匹配到任何商品！");
                return;
            }

            List<o_Zhang_Out_Order> list = new List<o_Zhang_Out_Order>();

            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // Only grid rows with a non-empty 匹配 cell are imported. A null cell here would
                // throw on ToString.
                if (!string.IsNullOrEmpty(dgv_Main.Rows[i].Cells["匹配"].Value.ToString()))
                {
                    // The goods ID comes from the grid's ID column. IDs below 1 are skipped, and
                    // int.Parse throws on text that is not a number.
                    int int_ID = int.Parse(dgv_Main.Rows[i].Cells[o_Goods.const_Str_Id].Value.ToString());
                    if (int_ID < 1)
                    {
                        continue;
                    }

                    // The goods record is re-read by ID. Rows whose ID returns no record are
                    // dropped without a message.
                    o_Goods tempO商品 = biz_Goods.Query_oByID(int_ID.ToString());

                    if (tempO商品 != null)
                    {
                        o_Zhang_Out_Order tempO = new o_Zhang_Out_Order();


                        tempO.商品ID = tempO商品.商品ID;

                        //读取数据
                        tempO.数量 = GlobalMiscFun.DgvZhuanPowerFloat(dgv_Main, "数量", i);
                        // The grid's 单价 (unit price) column fills the order line's 售价 (selling
                        // price). Quantity comes from 数量.
                        tempO.售价 = GlobalMiscFun.DgvZhuanPowerFloat(dgv_Main, "单价", i);

                        if (_frm_进度条 != null)
                        {
                            // The progress bar is given the total row count and the current index.
                            // It advances only for rows that produce an order line.
                            _frm_进度条.AddValue(dgv_Main.RowCount, i);
                        }

                        list.Add(tempO);
                    }
                }
            }

            if (list.Count > 0)
            {
                _oZhangOutOrders = list.ToArray();
            }

            if (_frm_进度条 != null)
            {
                _frm_进度条.Close();
                _frm_进度条 = null;
            }

            // The form closes even when no line was built, leaving _oZhangOutOrders unset.
            this.Close();
        }




    }
}
