/*
 * Runs a two-step wizard that previews supplier rows from a chosen .xls file and validates them
 * before the import step. Picking a file first tries to list its worksheets. If that throws, the
 * file is read as XML instead, and the resulting table is cached in _dt_XmlDataTable. While that
 * cache is set, it replaces worksheet reading. Moving forward runs Check_ExcelFile, which loads
 * either source into dgv_Main and checks every row. Moving back from the XML source clears the
 * cache, so the file must be picked again. Button and total visibility follow the selected tab.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DevComponents.DotNetBar.Controls;
namespace ItemsSetting
{
    public partial class Frm_LoadExcel_供应商资料 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// DataSet from the last worksheet read; set to null when that read throws, which makes
        /// ReadGoodsInfo return null.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// Table from the XML fallback; while non-null, ReadGoodsInfo returns it instead of reading
        /// a worksheet.
        /// </summary>
        private DataTable _dt_XmlDataTable;
        private Frm_进度条 _frm_进度条;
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
        private DevComponents.DotNetBar.LabelX labelX4;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_查看模板;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;

        public Frm_LoadExcel_供应商资料()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the form's controls already exist when the form is
            // passed in.
            Frame.CommFun.GetFormPower(this);
        }


        private void Frm_LoadExcel_供应商资料_Load(object sender, EventArgs e)
        {
            // Without the blank new-row placeholder, dgv_Main.RowCount equals the loaded row
            // count, so validation never visits an empty trailing row.
            dgv_Main.AllowUserToAddRows = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog Ofd = new OpenFileDialog();
            // Only .xls files are offered.
            Ofd.Filter = "excel文件(*.xls)|*.xls";
            if (Ofd.ShowDialog() != DialogResult.OK)
                return;

            txt_Excel文件路径.Text = Ofd.FileName;
            try
            {
                // Clears any table cached from an earlier XML file, so it cannot override the
                // newly chosen workbook.
                _dt_XmlDataTable = null;
                cb_ExcelWorkSheet.DataSource = LoadExcelTableName();
            }
            catch (Exception ex)
            {
                try
                {
                    // Listing sheets failed, so the file is tried as XML. The combo gets that
                    // table's name as its single entry, selected so Check_ExcelFile's
                    // SelectedIndex test passes.
                    _dt_XmlDataTable = ReadXml_供应商资料(Ofd.FileName);
                    // DataSource is cleared before touching Items, because WinForms does not allow
                    // editing Items while the combo is data-bound.
                    this.cb_ExcelWorkSheet.DataSource = null;
                    this.cb_ExcelWorkSheet.Items.Clear();
                    this.cb_ExcelWorkSheet.Items.Add(_dt_XmlDataTable.TableName);
                    this.cb_ExcelWorkSheet.SelectedIndex = 0;
                    return;
                }
                catch (Exception ex_xml)
                {
                    // Both readers failed; the cache stays empty, and the code below unbinds the
                    // combo and reports the file as invalid.
                    _dt_XmlDataTable = null;
                }
                this.cb_ExcelWorkSheet.DataSource = null;
                MessageBox.Show("所选择的文件不是有效的Excel文件");
            }
        }

        /// <summary>
        /// 获取excel里Sheet的集合
        /// </summary>
        /// <returns></returns>
        private ArrayList LoadExcelTableName()
        {
            ArrayList ar = new ArrayList();
            // Column 2 of each row returned by GetExcelSheetNames is taken as the sheet name.
            foreach (DataRow row in CommFun.GetExcelSheetNames(txt_Excel文件路径.Text).Rows)
            {
                ar.Add(row[2]);
            }
            return ar;
        }

        private DataTable ReadGoodsInfo()
        {
            // The XML table, when present, is returned as-is, without reading the workbook.
            if (_dt_XmlDataTable != null)
                return _dt_XmlDataTable;

            try
            {
                // Column names paired with System.String are handed to GetExcelSheetContent along
                // with the range.
                Dictionary<string, Type> dic = new Dictionary<string, System.Type>();
                dic.Add("供应商ID", typeof(System.String));
                dic.Add("库存数量", typeof(System.String));
                // For sheet "Sheet1" the range string becomes "[Sheet1$A:BC]", columns A through
                // BC.
                _ds = CommFun.GetExcelSheetContent("[" + cb_ExcelWorkSheet.Text + "$A:BC]", txt_Excel文件路径.Text, dic);
            }
            catch (Exception ex)
            {
                // Any read failure is turned into a null result rather than an exception.
                _ds = null;
            }

            if (_ds == null)
                return null;

            return _ds.Tables[0];
        }

        private bool Check_ExcelFile()
        {
            // Validation only happens when leaving the first tab; from any other tab moving on is
            // allowed.
            if (tabControl1.SelectedTab != tabItem_第一步)
                return true;

            if (string.IsNullOrEmpty(txt_Excel文件路径.Text))
            {
                MessageBox.Show("请选择Excel文件的位置");
                return false;
            }

            if (this.cb_ExcelWorkSheet.SelectedIndex < 0)
            {
                MessageBox.Show("请选择Excel文件的位置");
                return false;
            }

            string str_所缺少列名 = null;
            DataTable dt_Temp = ReadGoodsInfo();
            // The grid gets a copy, so edits in dgv_Main do not change the cached XML table or
            // _ds.
            dt_Temp = dt_Temp == null ? null : dt_Temp.Copy();

            //数据检查完毕,加载到界面里
            dgv_Main.DataSource = dt_Temp;
            if (dt_Temp == null)
                txt_合计.Text = "";
            else
                txt_合计.Text = "合计：" + dt_Temp.Rows.Count.ToString();

            str_所缺少列名 = "";
            for (int i = 0; i < dgv_Main.RowCount; i++)
            {
                // Moving the current cell to the row being checked leaves the offending row
                // selected when the error message appears.
                dgv_Main.CurrentCell = dgv_Main.Rows[i].Cells["名称"];
                if (dgv_Main.Rows[i].Cells["名称"].Value == null || dgv_Main.Rows[i].Cells["名称"].Value.ToString().Trim() == "")
                {
                    // An empty name adds " 供应商编号" to the list of bad columns for this row.
                    str_所缺少列名 = str_所缺少列名 + " 供应商编号";
                }
                if (dgv_Main.Rows[i].Cells["供应商ID"].Value != null && dgv_Main.Rows[i].Cells["供应商ID"].Value.ToString().Trim() != "")
                {
                    // The pattern accepts an optional minus sign, digits, and an optional
                    // fraction: "-12.5" passes, while "12." and "1,000" fail. Empty values are
                    // skipped entirely.
                    if (!CommFun.isMatch(@"^-?\d+(\.\d+)?$", dgv_Main.Rows[i].Cells["供应商ID"].Value.ToString().Trim()))
                        str_所缺少列名 = str_所缺少列名 + " 供应商ID";
                }
                if (dgv_Main.Rows[i].Cells["库存数量"].Value != null && dgv_Main.Rows[i].Cells["库存数量"].Value.ToString().Trim() != "")
                {
                    if (!CommFun.isMatch(@"^-?\d+(\.\d+)?$", dgv_Main.Rows[i].Cells["库存数量"].Value.ToString().Trim()))
                        str_所缺少列名 = str_所缺少列名 + " 库存数量";
                }

                // Checked per row, so validation stops at the first bad row; the message lists
                // only that row's failing columns.
                if (str_所缺少列名 != "")
                {
                    MessageBox.Show("以下列" + str_所缺少列名 + "  数据格式错误，请检查是否选择正确,或检查是否有空列值");
                    return false;
                }
            }
            return true;
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            if (Check_ExcelFile() == false)
                return;

            // Advances one tab unless already on the last one.
            if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
            {
                tabControl1.SelectedTabIndex++;
                this.btn_上一步.Visible = true;
            }
            else
            {
                this.btn_上一步.Visible = true;
                this.btn_下一步.Visible = false;
            }

            // On the last tab, Next gives way to the import button.
            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                this.btn_下一步.Visible = false;
                this.btn_导入数据.Visible = true;
            }
            else
            {
                this.btn_导入数据.Visible = false;
            }
            // The row total is shown only while a later step is displayed.
            this.txt_合计.Visible = true;
            lb_合计.Visible = true;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            // Steps back one tab; on the first tab only the buttons are reset.
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex--;
                this.btn_下一步.Visible = true;
            }
            else
            {
                this.btn_上一步.Visible = false;
                this.btn_下一步.Visible = true;
            }

            if (tabControl1.SelectedTabIndex == 0)
            {
                this.btn_上一步.Visible = false;
            }
            // Going back always hides the import button and the total, which are restored only by
            // moving forward again.
            this.btn_导入数据.Visible = false;
            txt_合计.Visible = false;
            lb_合计.Visible = false;

            // After an XML load, going back resets the path and the combo, so the next Next cannot
            // silently reuse the cached table. A workbook's path and sheet list are kept.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }
    }
}
