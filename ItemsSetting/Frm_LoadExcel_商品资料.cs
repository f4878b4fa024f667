/*
 * Lets the user pick an .xlsx file and loads goods data from it for a grid. Choosing a file first
 * tries to list its worksheet names in the combo box. If that fails, the file is read as XML
 * instead, and the resulting table is kept in _dt_XmlDataTable. ReadGoodsInfo then returns either
 * that cached XML table or the contents of the selected sheet, and it resets _ds on every call. A
 * file must be chosen before ReadGoodsInfo is used, because it reads the path text box and the
 * combo box text.
 */
using System.Windows.Forms;

namespace ItemsSetting
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Windows;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.DotNetBar.Rendering;
    using Common;
    using Parameters;
    using Frame;

    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        private ButtonX btn_选择Excel文件位置;
        private ButtonX btn_导入数据;
        private IContainer components = null;
        private ComboBoxEx cb_ExcelWorkSheet;
        /// <summary>
        /// Holds the most recently read data; it is replaced each time ReadGoodsInfo runs.
        /// </summary>
        private DataSet _ds;
        private FrmD_SelectGoodsType _FrmD_SelectType;
        private os_GoodsType _osGoodsType = null;
        /// <summary>
        /// Non-null only when the chosen file could not be opened as a workbook but could be read
        /// as XML; ReadGoodsInfo returns it instead of querying a sheet.
        /// </summary>
        private DataTable _dt_XmlDataTable = null;
        private Frm_进度条 _frm_进度条;
        private Label label3;
        private TextBoxLine txt_Excel文件路径;
        private Label label4;
        private ButtonX btn_上一步;
        private ButtonX btn_下一步;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private TabControlPanel tabControlPanel2;
        private TabItem tabItem_第一步;
        private TabControlPanel tabControlPanel3;
        private TabItem tabItem_第二步;
        private ButtonX btn_全不选;
        private ButtonX btn_全选;
        private PanelEx panelEx1;
        private ButtonX btn_选择分类;
        private LabelX labelX4;
        private DataGridViewX dgv_Main;
        private TextBoxLine txt_合计;
        private Label lb_合计;
        private ButtonX btn_查看模板;
        private LabelX labelX1;
        private DataGridViewTextBoxColumn 分类编号;
        private DataGridViewTextBoxColumn 分类ID;
        private DataGridViewTextBoxColumn 商品分类;
        private DataGridViewTextBoxColumn 品名;
        private DataGridViewTextBoxColumn 规格;
        private DataGridViewTextBoxColumn 单位;
        private DataGridViewTextBoxColumn 售价;
        private DataGridViewTextBoxColumn 参考售价1;
        private DataGridViewTextBoxColumn 参考售价2;
        private DataGridViewTextBoxColumn 参考售价3;
        private DataGridViewTextBoxColumn 普通限价;
        private DataGridViewTextBoxColumn 商品折扣;
        private DataGridViewTextBoxColumn 最低限价;
        private DataGridViewTextBoxColumn 默认进价;
        private DataGridViewTextBoxColumn 特价;
        private DataGridViewTextBoxColumn 品牌;
        private DataGridViewTextBoxColumn 预警下限;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 拼音码;
        private DataGridViewTextBoxColumn 条码;
        private DataGridViewTextBoxColumn 不计算库存;
        private DataGridViewTextBoxColumn 开启序列号;
        private DataGridViewTextBoxColumn 商家编码;
        private Label lb_商品分类提示;

        public Frm_LoadExcel_商品资料()
        {
            this.InitializeComponent();
        }

        private void Frm_LoadExcel_商品资料_Load(object sender, EventArgs e)
        {
            // Without this, binding would add a grid column for every column of the bound table,
            // not just the columns defined on the form.
            this.dgv_Main.AutoGenerateColumns = false;
        }

        private void btn_选择Excel文件位置_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // The dialog accepts a name even if no file exists there; a missing file shows up
            // later as a failure inside the try block below.
            dialog.CheckFileExists = false;
            dialog.Filter = "*.xlsx|*.xlsx";
            dialog.FilterIndex = 1;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.txt_Excel文件路径.Text = dialog.FileName;
                //填写Excel工作簿
                try
                {
                    cb_ExcelWorkSheet.DataSource = this.LoadExcelTableName();
                    // Clears any earlier XML result, so ReadGoodsInfo queries the selected sheet
                    // rather than returning stale data.
                    _dt_XmlDataTable = null;
                }
                catch (Exception ex)
                {
                    try
                    {
                        // Fallback path: if reading sheet names threw, the same file is tried as
                        // XML.
                        _dt_XmlDataTable = this.ReadXml_商品资料(dialog.FileName);

                        cb_ExcelWorkSheet.DataSource = null;
                        cb_ExcelWorkSheet.Items.Clear();
                        // The combo box gets a single text entry, because an XML source has no
                        // worksheets to choose from.
                        cb_ExcelWorkSheet.Items.Add(this.GetLanguageChar(2033));
                        cb_ExcelWorkSheet.SelectedIndex = 0;
                        // Returning here skips the error message meant for the case where both
                        // readers failed.
                        return;
                    }
                    catch (Exception ex1) { _dt_XmlDataTable = null; }
                    // Reached only when both the workbook and XML reads threw, so the sheet list
                    // is emptied before the user is warned.
                    cb_ExcelWorkSheet.DataSource = null;
                    MessageBox.Show(this.GetLanguageChar(2034));//这是无效的Excel文件，Excel文件么有找到。请重新选择文件
                    return;
                }
            }
        }

        private ArrayList LoadExcelTableName()
        {
            ArrayList lists = new ArrayList();
            foreach (DataRow r in CommFun.GetExcelSheetNames(this.txt_Excel文件路径.Text).Rows)
            {
                // Takes the third column of each row returned by GetExcelSheetNames as the name to
                // show in the combo box.
                lists.Add(r[2]);
            }
            return lists;
        }

        private DataTable ReadGoodsInfo()
        {
            _ds = new DataSet();

            if (_dt_XmlDataTable != null)
            {
                // _ds receives a copy while the cached table itself is returned, so the two are
                // separate objects.
                _ds.Tables.Add(_dt_XmlDataTable.Copy());
                return _dt_XmlDataTable;
            }

            try
            {
                // Maps each named header to string and passes the map to GetExcelSheetContent
                // along with the query.
                Dictionary<string, Type> dictionary = new Dictionary<string, Type>();
                dictionary.Add("商品分类ID", typeof(string));
                dictionary.Add("商品分类", typeof(string));
                dictionary.Add("商品名称", typeof(string));
                dictionary.Add("规格", typeof(string));
                dictionary.Add("商品单位", typeof(string));
                dictionary.Add("品牌", typeof(string));
                dictionary.Add("备注", typeof(string));
                dictionary.Add("商家编码", typeof(string));
                // For example, if the combo box text is Sheet1, the query is select * from
                // [Sheet1$], run against the file in the path text box.
                _ds = CommFun.GetExcelSheetContent("select * from [" + cb_ExcelWorkSheet.Text + "$]", txt_Excel文件路径.Text, dictionary);
            }
            catch (Exception ex)
            {
                // Any read failure becomes null, so callers must check for a null result instead
                // of catching an exception.
                _ds = null;
            }
            if (_ds == null)
            {
                return null;
            }
            // Only the first table of the returned DataSet is used.
            return _ds.Tables[0];
        }
    }
}
