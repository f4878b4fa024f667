/*
 * Collects print settings in dictionaries and a detail DataTable, then opens a .grf template and
 * copies the settings into the grproLib report. Callers build the form with a report name, set
 * parameters, static-box texts, visibility and detail data through the public methods, and then
 * show it. Load_Report applies everything in one pass, so values set after it runs are not seen
 * until it runs again. In direct-print mode the form prints at load and closes itself; in preview
 * mode it lists the parameters and detail rows in grids and offers a print button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace Common
{
    /// <summary>
    /// 单据打印窗口：按报表名称读取打印模板(ReportPath下的 .grf)，设置参数和明细数据后预览或直接打印
    /// </summary>
    public partial class Frm_PrintBase : FrmBaseFrame
    {
        /// <summary>
        /// 是否显示工具条
        /// </summary>
        public bool Is_显示工具条 = true;
        /// <summary>
        /// 是否显示打印按钮
        /// </summary>
        public bool _IsShowButton = true;
        /// <summary>
        /// POS小票打印(直接打印时不弹出打印对话框)
        /// </summary>
        public bool IsPOSPrint = false;
        /// <summary>
        /// 是否已打印
        /// </summary>
        public bool _IsPrint = false;

        /// <summary>
        /// 是否用设计过的打印样式(程序目录下 Config.ini 的 [Print] PrintedDesign=1)
        /// </summary>
        public static bool PrintedDesign
        {
            // The ini file is read on every access. Any value other than "1", including a missing
            // key, means false.
            get { return new IniFiles(Path.Combine(Application.StartupPath, "Config.ini")).ReadString("Print", "PrintedDesign", "0") == "1"; }
        }

        /// <summary>
        /// There is one report object per form, created with the form and exposed through
        /// GridppReport for callers that need direct access.
        /// </summary>
        readonly grproLib.GridppReport _GridppReport = new grproLib.GridppReportClass();
        readonly string _ReportFile;
        readonly printType _printType;
        /// <summary>
        /// 参数(模板中的参数名 -> 值)
        /// </summary>
        readonly Dictionary<string, string> _Paras = new Dictionary<string, string>();
        /// <summary>
        /// 静态框文字
        /// </summary>
        readonly Dictionary<string, string> _StaticFieldTables = new Dictionary<string, string>();
        /// <summary>
        /// 控件是否显示
        /// </summary>
        readonly Dictionary<string, bool> _Visibles = new Dictionary<string, bool>();
        /// <summary>
        /// Holds the detail rows shown in the preview grid; fill_From_DataTable or fill_From_SQL
        /// sets it, and it is null until then.
        /// </summary>
        DataTable _ReportDetailGridData;

        private ToolStrip tool_打印;
        private ToolStripButton btn_打印;
        private DataGridView dgv_参数;
        private DataGridView dgv_明细;

        /// <summary>
        /// 打印窗口
        /// </summary>
        /// <param name="str_报表名称">报表名称(模板名为空时也是模板文件名)</param>
        /// <param name="str_模板名称">模板文件名(不含 .grf)</param>
        /// <param name="type_打印">预览或直接打印</param>
        public Frm_PrintBase(string str_报表名称, string str_模板名称, printType type_打印)
        {
            InitializeComponent();
            this.Text = str_报表名称;
            // An empty or null template name falls back to the report name, so report 销售单 with no
            // template name reads 销售单.grf.
            string str_模板 = string.IsNullOrEmpty(str_模板名称) ? str_报表名称 : str_模板名称;
            // A null ReportPath gives a file name relative to the current directory.
            _ReportFile = Path.Combine(global_Set.ReportPath ?? "", str_模板 + ".grf");
            _printType = type_打印;
        }

        private void InitializeComponent()
        {
            this.tool_打印 = new ToolStrip();
            this.btn_打印 = new ToolStripButton();
            this.dgv_参数 = new DataGridView();
            this.dgv_明细 = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_参数)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).BeginInit();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tool_打印
            // 
            this.tool_打印.Items.Add(this.btn_打印);
            this.tool_打印.Name = "tool_打印";
            // 
            // btn_打印
            // 
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new EventHandler(this.btn_打印_Click);
            // 
            // dgv_参数
            // 
            this.dgv_参数.AllowUserToAddRows = false;
            this.dgv_参数.Dock = DockStyle.Top;
            this.dgv_参数.Name = "dgv_参数";
            this.dgv_参数.ReadOnly = true;
            this.dgv_参数.RowHeadersVisible = false;
            this.dgv_参数.Size = new System.Drawing.Size(700, 150);
            // 
            // dgv_明细
            // 
            this.dgv_明细.AllowUserToAddRows = false;
            this.dgv_明细.Dock = DockStyle.Fill;
            this.dgv_明细.Name = "dgv_明细";
            this.dgv_明细.ReadOnly = true;
            this.dgv_明细.RowHeadersVisible = false;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_明细);
            this.panel_Main.Controls.Add(this.dgv_参数);
            this.panel_Main.Controls.Add(this.tool_打印);
            // 
            // Frm_PrintBase
            // 
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Name = "Frm_PrintBase";
            this.Load += new EventHandler(this.Frm_PrintBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_参数)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_明细)).EndInit();
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 报表对象
        /// </summary>
        public grproLib.GridppReport GridppReport
        {
            get { return _GridppReport; }
        }

        /// <summary>
        /// 设置报表参数(同名参数后设的为准)
        /// </summary>
        public void SetPara(string str_参数名, object value)
        {
            // Null and DBNull both become an empty string; any other value is stored as its
            // ToString text.
            _Paras[str_参数名] = value == null || value == DBNull.Value ? "" : value.ToString();
        }

        /// <summary>
        /// 设置指定Static控件的Text属性值
        /// </summary>
        public void set_控件赋值(string str_控件名称, string str_控件值)
        {
            _StaticFieldTables[str_控件名称] = str_控件值;
        }

        /// <summary>
        /// 设置报表中控件是否显示
        /// </summary>
        public void SetVisible(string str_控件名称, bool is_显示)
        {
            _Visibles[str_控件名称] = is_显示;
        }

        /// <summary>
        /// 设置报表选项(布尔参数)是否启用
        /// </summary>
        public void SetEnabled(string str_选项名称, bool is_启用)
        {
            // A boolean is stored through SetPara as the text True or False.
            SetPara(str_选项名称, is_启用);
        }

        /// <summary>
        /// 单据条码(报表中名为 Barcode 的控件)
        /// </summary>
        public void Set_Barcode(string str_条码)
        {
            set_控件赋值("Barcode", str_条码);
            // The barcode goes to both the static box and the parameter of the same name, so a
            // template that uses either one gets it.
            SetPara("Barcode", str_条码);
        }

        /// <summary>
        /// 明细数据：str_明细表名为明细的表名，str_脚注设为参数"足部说明"；
        /// SQL为空时取明细表(str_明细来源)中单据ID为 str_模板或单据ID 的行
        /// </summary>
        public DataSet SetGridDataTable(string str_明细表名, string str_模板或单据ID, string str_脚注或明细来源, string SQL)
        {
            // Only an empty string selects the default query on the source table; otherwise the
            // third argument is taken as the footer text.
            if (SQL == "")
            {
                // The ID is turned into an integer before it goes into the SQL, so "123" gives
                // where 单据ID = 123.
                SQL = "select * from " + str_脚注或明细来源 + " where 单据ID = " + DataType.int_from_obj(str_模板或单据ID).ToString();
            }
            else
            {
                SetPara("足部说明", str_脚注或明细来源);
            }
            DataSet ds = fill_From_SQL(SQL);
            // The rename happens after the fill; when the query returned no DataSet the detail
            // table stays null and is not renamed.
            if (_ReportDetailGridData != null)
            {
                _ReportDetailGridData.TableName = str_明细表名;
            }
            return ds;
        }

        /// <summary>
        /// 明细数据的SQL子句(from ...)
        /// </summary>
        public string sclause
        {
            // Returns whatever SQL was last set on the report's detail recordset.
            get { return _GridppReport.DetailGrid.Recordset.QuerySQL; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    return;
                }
                // The value is only the from part and gets select * in front of it, so "from T
                // where ID=1" runs as "select * from T where ID=1"; an empty or null value is
                // ignored.
                fill_From_SQL("select * " + value);
            }
        }

        /// <summary>
        /// 明细数据
        /// </summary>
        public void fill_From_DataTable(DataTable dataTable)
        {
            // Replaces any table that an earlier SQL fill left, without changing the report's
            // QuerySQL.
            _ReportDetailGridData = dataTable;
        }

        /// <summary>
        /// 用SQL取明细数据
        /// </summary>
        public DataSet fill_From_SQL(string SQL)
        {
            // The SQL is stored on the report's detail recordset and is also run here through
            // base_db.
            _GridppReport.DetailGrid.Recordset.QuerySQL = SQL;
            DataSet ds = base_db.dbFunction.GetDataSet(SQL);
            // Only the first table of the result is kept; a null DataSet leaves no detail data.
            _ReportDetailGridData = ds == null ? null : ds.Tables[0];
            return ds;
        }

        /// <summary>
        /// 读模板并把参数、静态框文字交给报表；模板不存在返回false
        /// </summary>
        public bool Load_Report()
        {
            bool is_模板存在 = _GridppReport.LoadFromFile(_ReportFile);
            // Parameters, texts and visibility are applied even when the file failed to load,
            // after LoadFromFile so they land on the objects the loaded template defines.
            foreach (KeyValuePair<string, string> p in _Paras)
            {
                _GridppReport.ParameterByName(p.Key).Value = p.Value;
            }
            foreach (KeyValuePair<string, string> s in _StaticFieldTables)
            {
                _GridppReport.ControlByName(s.Key).AsStaticBox.Text = s.Value;
            }
            foreach (KeyValuePair<string, bool> v in _Visibles)
            {
                _GridppReport.ControlByName(v.Key).Visible = v.Value;
            }
            return is_模板存在;
        }

        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            // A missing template only produces a warning; the form still goes on to print or
            // preview.
            if (!Load_Report())
            {
                MessageBox.Show("打印模板不存在：" + _ReportFile, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (_printType == printType.直接打印)
            {
                // Direct printing passes false so that no print dialog is shown.
                _GridppReport.Print(false);
                _IsPrint = true;
                this.DialogResult = DialogResult.OK;
                // Close is queued to run after the Load handler returns instead of being called
                // inside it.
                this.BeginInvoke(new MethodInvoker(this.Close));
                return;
            }
            this.tool_打印.Visible = Is_显示工具条;
            this.btn_打印.Visible = _IsShowButton;
            this.dgv_参数.Columns.Add("参数", "参数");
            this.dgv_参数.Columns.Add("值", "值");
            foreach (KeyValuePair<string, string> p in _Paras)
            {
                this.dgv_参数.Rows.Add(p.Key, p.Value);
            }
            // Shows the same table that was given as the detail data, or nothing when none was
            // set.
            this.dgv_明细.DataSource = _ReportDetailGridData;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            // POS receipts print without the print dialog; other prints show it.
            _GridppReport.Print(!IsPOSPrint);
            _IsPrint = true;
            // An embedded or modeless preview stays open after printing, while a modal one returns
            // OK to its caller.
            if (this.Modal)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
