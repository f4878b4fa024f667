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
    public class Frm_PrintBase : FrmBaseFrame
    {
        /// <summary>
        /// 是否显示工具条
        /// </summary>
        public bool Is_显示工具条 = true;
        /// <summary>
        /// 是否显示打印按钮
        /// </summary>
        public bool _IsShowButton = true;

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
            string str_模板 = string.IsNullOrEmpty(str_模板名称) ? str_报表名称 : str_模板名称;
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
        /// 明细数据
        /// </summary>
        public void fill_From_DataTable(DataTable dataTable)
        {
            _ReportDetailGridData = dataTable;
        }

        /// <summary>
        /// 用SQL取明细数据
        /// </summary>
        public DataSet fill_From_SQL(string SQL)
        {
            DataSet ds = base_db.dbFunction.GetDataSet(SQL);
            _ReportDetailGridData = ds == null ? null : ds.Tables[0];
            return ds;
        }

        /// <summary>
        /// 读模板并把参数、静态框文字交给报表；模板不存在返回false
        /// </summary>
        public bool Load_Report()
        {
            bool is_模板存在 = _GridppReport.LoadFromFile(_ReportFile);
            foreach (KeyValuePair<string, string> p in _Paras)
            {
                _GridppReport.ParameterByName(p.Key).Value = p.Value;
            }
            foreach (KeyValuePair<string, string> s in _StaticFieldTables)
            {
                _GridppReport.ControlByName(s.Key).AsStaticBox.Text = s.Value;
            }
            return is_模板存在;
        }

        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            if (!Load_Report())
            {
                MessageBox.Show("打印模板不存在：" + _ReportFile, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            if (_printType == printType.直接打印)
            {
                _GridppReport.Print(false);
                this.DialogResult = DialogResult.OK;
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
            this.dgv_明细.DataSource = _ReportDetailGridData;
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            _GridppReport.Print(true);
        }
    }
}
