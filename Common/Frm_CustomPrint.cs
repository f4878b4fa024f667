/*
 * Shows a custom report in an embedded viewer. On load, the form builds the template path from the
 * report path, the FileID and ".repx", loads the template, hooks the report's Initialize and
 * FetchRecord events and starts the viewer. Initialize applies the column and control visibility,
 * static texts and column titles that callers queued through the set_ methods, so those calls must
 * come before the form loads. FetchRecord fills the SQL templates in _oCustomReport with the date
 * range and the query control's conditions, runs them, and writes the detail rows and first
 * parameter row into the report.
 */
namespace Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Frame.Database;
    using DevComponents.DotNetBar;

    /// <summary>
    /// 自定义打印窗体。
    /// </summary>
    /// <seealso cref="Frame.FrmBaseFrame" />
    public partial class Frm_CustomPrint : Frame.FrmBaseFrame
    {
        #region << Private Members >>
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Designer-created controls: dtp_日期 supplies the begin and end dates and magicQuery1
        /// supplies the where and having text that ReportFetchRecord substitutes into the SQL
        /// templates.
        /// </summary>
        private DateInterval dtp_日期;
        private DevComponents.DotNetBar.PanelEx panel_报表容器;
        private System.Windows.Forms.Label label9;
        private MagicQuery_Report magicQuery1;
        private AxgrproLib.AxGRDisplayViewer grid_view;
        private DevComponents.DotNetBar.ButtonX btn_设计报表;
        private DevComponents.DotNetBar.ButtonX btn_打印;
        #endregion << Private Members >>

        #region << Public Attributes >>
        /// <summary>
        /// 该属性用于传入报表spq或格式里相关参数设置。
        /// </summary>
        public Parameters.o_CustomReport _oCustomReport;

        /// <summary>
        /// 传递操作员对象。
        /// </summary>
        public Parameters.o_Operator _oOperator;

        /// <summary>
        /// 是否显示工具条。
        /// </summary>
        public bool Is_显示工具条;
        #endregion << Public Attributes >>

        #region << Protected Attributes >>
        /// <summary>
        /// Gets or sets a value indicating whether this instance is show button.
        /// </summary>
        /// <value><c>true</c> if this instance is show button; otherwise, <c>false</c>.</value>
        public bool _IsShowButton;
        #endregion << Protected Attributes >>

        #region << Private Attributes >>
        /// <summary>
        /// The _ grid PPT report
        /// </summary>
        private grproLib.GridppReport _GridppReport;

        /// <summary>
        /// The _ report file
        /// </summary>
        private string _ReportFile;

        /// <summary>
        /// The _ tag name
        /// </summary>
        private string _TagName;

        /// <summary>
        /// The _ parametersdata
        /// </summary>
        private DataTable _ParametersData; //存放参数的数据源

        /// <summary>
        /// The _ report detail grid data
        /// </summary>
        private DataTable _ReportDetailGridData; //存放明细数据源

        /// <summary>
        /// The _ mast control list
        /// </summary>
        private Dictionary<string, bool> _MastControlList; //控件显示隐藏

        /// <summary>
        /// The _ mast column list
        /// </summary>
        private Dictionary<string, bool> _MastColumnList;

        /// <summary>
        /// The _ column texts
        /// </summary>
        private Dictionary<string, string> _ColumnTexts;

        /// <summary>
        /// The _ static field tables
        /// </summary>
        private Dictionary<string, string> _StaticFieldTables;
        #endregion << Private Attributes >>

        #region << Protected Methods >>
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        [System.Diagnostics.DebuggerStepThrough]
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; components is null until
            // InitializeComponent has run.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion << Protected Methods >>

        #region << Windows Form 设计器生成的代码 >>
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CustomPrint));
            this.panel_报表容器 = new DevComponents.DotNetBar.PanelEx();
            this.grid_view = new AxgrproLib.AxGRDisplayViewer();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_设计报表 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打印 = new DevComponents.DotNetBar.ButtonX();
            this.magicQuery1 = new Common.MagicQuery_Report();
            this.dtp_日期 = new DateInterval();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_报表容器.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).BeginInit();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(1184, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(1087, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(1184, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Top.Controls.SetChildIndex(this.lb_Caption, 0);
            this.panel_Top.Controls.SetChildIndex(this.panel_Close, 0);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_打印);
            this.panel_Main.Controls.Add(this.btn_设计报表);
            this.panel_Main.Controls.Add(this.magicQuery1);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.panel_报表容器);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Size = new System.Drawing.Size(1184, 475);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // panel_报表容器
            // 
            this.panel_报表容器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_报表容器.CanvasColor = System.Drawing.Color.Transparent;
            this.panel_报表容器.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel_报表容器.Controls.Add(this.grid_view);
            this.panel_报表容器.Location = new System.Drawing.Point(0, 44);
            this.panel_报表容器.Name = "panel_报表容器";
            this.panel_报表容器.Size = new System.Drawing.Size(1184, 431);
            this.panel_报表容器.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_报表容器.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_报表容器.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_报表容器.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_报表容器.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_报表容器.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_报表容器.Style.GradientAngle = 90;
            this.panel_报表容器.TabIndex = 43;
            // 
            // grid_view
            // 
            this.grid_view.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_view.Enabled = true;
            this.grid_view.Location = new System.Drawing.Point(0, 0);
            this.grid_view.Name = "grid_view";
            this.grid_view.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("grid_view.OcxState")));
            this.grid_view.Size = new System.Drawing.Size(1184, 431);
            this.grid_view.TabIndex = 36;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(6, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 14);
            this.label9.TabIndex = 40;
            this.label9.Text = "日期:";
            // 
            // btn_设计报表
            // 
            this.btn_设计报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设计报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设计报表.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设计报表.Location = new System.Drawing.Point(1078, 19);
            this.btn_设计报表.Name = "btn_设计报表";
            this.btn_设计报表.Size = new System.Drawing.Size(94, 22);
            this.btn_设计报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_设计报表.TabIndex = 47;
            this.btn_设计报表.Text = "设计报表";
            this.btn_设计报表.Click += new System.EventHandler(this.btn_设计报表_Click);
            // 
            // btn_打印
            // 
            this.btn_打印.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打印.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_打印.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_打印.Location = new System.Drawing.Point(978, 19);
            this.btn_打印.Name = "btn_打印";
            this.btn_打印.Size = new System.Drawing.Size(94, 22);
            this.btn_打印.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_打印.TabIndex = 47;
            this.btn_打印.Text = "打印";
            this.btn_打印.Click += new System.EventHandler(this.btn_打印_Click);
            // 
            // magicQuery1
            // 
            this.magicQuery1.BackColor = System.Drawing.Color.Transparent;
            this.magicQuery1.DisplayViewer_Using = null;
            this.magicQuery1.Font = new System.Drawing.Font(global::Common.Properties.Resources.FontYaHei, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.magicQuery1.GridppReport_Using = null;
            this.magicQuery1.is横向 = true;
            this.magicQuery1.Location = new System.Drawing.Point(373, 14);
            this.magicQuery1.Name = "magicQuery1";
            this.magicQuery1.NoShowColumns = "";
            this.magicQuery1.Size = new System.Drawing.Size(177, 24);
            this.magicQuery1.TabIndex = 46;
            this.magicQuery1.MagicQuery查询事件 += new Common.MagicQuery_Report.NewCondQueryHanlder(this.magicQuery1_MagicQuery查询事件);
            // 
            // dtp_日期
            // 
            this.dtp_日期._BeginDate = new System.DateTime(2010, 5, 1, 0, 0, 0, 0);
            this.dtp_日期._CurrentDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 419);
            this.dtp_日期._EndDate = new System.DateTime(2010, 5, 1, 9, 0, 5, 403);
            this.dtp_日期._IsHorizontal = true;
            this.dtp_日期.BackColor = System.Drawing.Color.Transparent;
            this.dtp_日期.Font = new System.Drawing.Font(global::Common.Properties.Resources.FontYaHei, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtp_日期.Location = new System.Drawing.Point(47, 14);
            this.dtp_日期.MaximumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.MinimumSize = new System.Drawing.Size(320, 23);
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(320, 23);
            this.dtp_日期.TabIndex = 45;
            // 
            // Frm_CustomPrint
            // 
            this.ClientSize = new System.Drawing.Size(1184, 515);
            this.Font = new System.Drawing.Font(global::Common.Properties.Resources.FontYaHei, 10.5F);
            this.Name = "Frm_CustomPrint";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_EditReport_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panel_报表容器.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_view)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion << Windows Form 设计器生成的代码 >>

        #region << Custom Methods >>
        /// <summary>
        /// Exposes the report object so another form can link it as a subreport through set_子报表.
        /// Replacing it after Load leaves the Initialize and FetchRecord handlers attached to the
        /// old object.
        /// </summary>
        public grproLib.GridppReport GridppReport
        {
            get { return _GridppReport; }
            set { _GridppReport = value; }
        }

        #region << Public Methods >>
        /// <summary>
        /// 添加该报表的语句，这些语句用于提出数据给报表
        /// </summary>
        /// <param name="dataTable">The data table.</param>
        public void fill_From_DataTable(System.Data.DataTable dataTable)
        {
            // Stores the table as the detail source; unlike FillParameters_From_DataTable, a null
            // here clears the detail data.
            _ReportDetailGridData = dataTable;
        }

        /// <summary>
        /// 添加该报表的语句，这些语句用于提出数据给报表
        /// </summary>
        /// <param name="SQL">The SQL.</param>
        /// <returns>System.Data.DataSet.</returns>
        public System.Data.DataSet fill_From_SQL(string SQL)
        {
            System.Data.DataSet ds;

            // The returned set is also handed back to the caller, and only its first table is kept
            // as the detail source.
            ds = base_db.dbFunction.GetDataSet(SQL);

            if (ds == null)
            {
                // A null result clears the detail data, so ReportFetchRecord then writes no rows
                // instead of reusing the previous query's rows.
                _ReportDetailGridData = null;
                return null;
            }

            _ReportDetailGridData = ds.Tables[0];

            return ds;
        }

        /// <summary>
        /// 填充置参数形式的绑定数据
        /// </summary>
        /// <param name="dataTable">数据源的DataTable</param>
        public void FillParameters_From_DataTable(DataTable dataTable)
        {
            // A null table is ignored, so any parameter table set earlier stays in place.
            if (dataTable == null)
            {
                return;
            }
            _ParametersData = dataTable;
        }

        /// <summary>
        /// 填充置参数形式的绑定数据
        /// </summary>
        /// <param name="SQL">The SQL.</param>
        public void FillParameters_From_SQL(string SQL)
        {
            DataSet ds;

            ds = base_db.dbFunction.GetDataSet(SQL);

            // On a null result the previous parameter table is kept rather than cleared.
            if (ds == null)
            {
                return;
            }

            _ParametersData = ds.Tables[0];
        }

        /// <summary>
        /// 设置显示或隐藏列。
        /// </summary>
        /// <param name="str_列名称"></param>
        /// <param name="is_是否显示"></param>
        public void set_隐藏或显示列(string str_列名称, bool is_是否显示)
        {
            // Queued for gReport_Initialize; Dictionary.Add throws ArgumentException if the same
            // column name is queued twice on one form.
            _MastColumnList.Add(str_列名称, is_是否显示);
        }

        /// <summary>
        /// 设置显示或隐藏控件。
        /// </summary>
        /// <param name="str_控件名称">Name of the STR_ control.</param>
        /// <param name="is_是否显示">if set to <c>true</c> [is_是否显示].</param>
        public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
        {
            // Queued control visibility, applied by name in gReport_Initialize; a duplicate name
            // throws on Add.
            _MastControlList.Add(str_控件名称, is_是否显示);
        }

        /// <summary>
        /// 设置指定Static控件的Text属性值。
        /// </summary>
        /// <param name="str_控件名称">Static控件的名称。</param>
        /// <param name="str_控件值">控件值。</param>
        public void set_控件赋值(string str_控件名称, string str_控件值)
        {
            // Queued static-box text, written when the report initializes; each control name can
            // be queued once.
            _StaticFieldTables.Add(str_控件名称, str_控件值);
        }

        /// <summary>
        /// 修改报表明细列标题
        /// </summary>
        /// <param name="str_列名称"></param>
        /// <param name="str_列标题"></param>
        public void set_列标题(string str_列名称, string str_列标题)

        {
            // Queued title text for a detail column's title cell, applied in gReport_Initialize; a
            // duplicate column name throws on Add.
            _ColumnTexts.Add(str_列名称, str_列标题);
        }

        /// <summary>
        /// 添加一个报表控件作为子报表。
        /// </summary>
        /// <param name="frm_SubReport">子报表窗口。</param>
        /// <param name="str_子报表名称">子报表名称。</param>
        /// <returns>bool true表示成功，false表示失败。</returns>
        public bool set_子报表(Frm_CustomPrint frm_SubReport, string str_子报表名称)
        {
            try
            {
                // The sub form's report is the object created in its constructor, and its template
                // is loaded only in its own Load handler. A missing control name or a control that
                // is not a subreport lands in the catch and returns false.
                _GridppReport.ControlByName(str_子报表名称).AsSubReport.Report = frm_SubReport.GridppReport;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }
        #endregion << Public Methods >>


        #region << Private Methods >>
        /// <summary>
        /// 报表初始化事件，在此事件中设置表头文本、隐藏列、隐藏控件、列标题及静态框文本。
        /// </summary>
        private void gReport_Initialize()
        {
            grproLib.IGRControl gpControl;

            try
            {
                // Header texts: the company name plus the report name goes into sta单位名称, 并底栏单位名称
                // is blanked and sta票据号 gets the report name; each is set only when the control
                // exists.
                gpControl = _GridppReport.ControlByName("sta单位名称");

                if (gpControl != null)
                {
                    gpControl.AsStaticBox.Text = Frame.global_Set.printCompanyName + _TagName;
                }

                gpControl = _GridppReport.ControlByName("并底栏单位名称");

                if (gpControl != null)
                {
                    gpControl.AsStaticBox.Text = "";
                }

                gpControl = _GridppReport.ControlByName("sta票据号");

                if (gpControl != null)
                {
                    gpControl.AsStaticBox.Text = _TagName;
                }
            }
            catch (Exception)
            {
            }

            // Each queued entry has its own try, so one unknown column or control name is skipped
            // without stopping the rest.
            if (_MastColumnList != null && _MastColumnList.Count > 0)
            {
                foreach (KeyValuePair<string, bool> c in _MastColumnList)
                {
                    try
                    {
                        (_GridppReport.ColumnByName(c.Key)).Visible = c.Value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (_MastControlList != null && _MastControlList.Count > 0)
            {
                foreach (KeyValuePair<string, bool> e in _MastControlList)
                {
                    try
                    {
                        (_GridppReport.ControlByName(e.Key)).Visible = e.Value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Static-box texts are applied after visibility, so a control hidden above can still
            // receive its text.
            if (_StaticFieldTables != null && _StaticFieldTables.Count > 0)
            {
                foreach (KeyValuePair<string, string> g in _StaticFieldTables)
                {
                    try
                    {
                        _GridppReport.ControlByName(g.Key).AsStaticBox.Text = g.Value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            if (_ColumnTexts != null && _ColumnTexts.Count > 0)
            {
                foreach (KeyValuePair<string, string> f in _ColumnTexts)
                {
                    try
                    {
                        (_GridppReport.ColumnByName(f.Key)).TitleCell.Text = f.Value;
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // 明细网格
            if (_GridppReport.DetailGrid != null)
            {
                // 连接字符串
                _GridppReport.DetailGrid.Recordset.ConnectionString = "";

                // 查询语句
                _GridppReport.DetailGrid.Recordset.QuerySQL = "";
            }
        }

        /// <summary>
        /// 按查询条件取数并将明细数据及参数写入报表。
        /// </summary>
        private void ReportFetchRecord()
        {
            string sqlWhere = "",
                   compareCondition = "";
            string str_明细网格sql;

            // The where and having fragments come from the query control each time the report
            // fetches, so a refresh after a new query picks up the new conditions.
            sqlWhere = this.magicQuery1.getWhere();
            compareCondition = this.magicQuery1.getHaving();

            // Assumes _oCustomReport is set; Load returns early without loading the report when it
            // is null.
            str_明细网格sql = _oCustomReport.明细网格sql;

            // 日期条件
            str_明细网格sql = str_明细网格sql.Replace("{pass_basDateb}", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
            // Dates are formatted as yyyy-MM-dd. For a template like "d >= #{pass_basDateb}#", the
            // placeholder is filled with the begin date and the # marks stay for an Access
            // database.
            str_明细网格sql = str_明细网格sql.Replace("{pass_basDatee}", dtp_日期._EndDate.ToString("yyyy-MM-dd"));
            // An empty where fragment leaves nothing in place of {pass_Condition}, so the template
            // must stay valid SQL without it.
            str_明细网格sql = str_明细网格sql.Replace("{pass_Condition}", sqlWhere);
            str_明细网格sql = str_明细网格sql.Replace("{pass_compareCondition}", (compareCondition == "" ? "" : compareCondition));

            // For a database other than Access, every # in the template is turned into a single
            // quote, so #date# becomes 'date'. This also changes any # that is not a date
            // delimiter.
            if (Frame.global_Set.isAccessDatabase != true)
            {
                str_明细网格sql = str_明细网格sql.Replace("#", "'");
            }

            // Runs the detail query, which sets or clears _ReportDetailGridData as a side effect.
            fill_From_SQL(str_明细网格sql);

            // The parameter template gets the same substitutions as the detail template.
            string str_参数sql = _oCustomReport.参数sql;

            str_参数sql = str_参数sql.Replace("{pass_basDateb}", dtp_日期._BeginDate.ToString("yyyy-MM-dd"));
            str_参数sql = str_参数sql.Replace("{pass_basDatee}", dtp_日期._EndDate.ToString("yyyy-MM-dd"));
            str_参数sql = str_参数sql.Replace("{pass_Condition}", sqlWhere);
            str_参数sql = str_参数sql.Replace("{pass_compareCondition}", (compareCondition == "" ? "" : compareCondition));

            if (Frame.global_Set.isAccessDatabase != true)
            {
                str_参数sql = str_参数sql.Replace("#", "'");
            }

            // An empty parameter template skips the query, so _ParametersData keeps whatever was
            // set earlier, for example through FillParameters_From_DataTable.
            if (str_参数sql != "")
            {
                FillParameters_From_SQL(str_参数sql);
            }

            // With no rows, nothing is written to the report, so the detail section stays empty.
            if (_ReportDetailGridData != null && _ReportDetailGridData.Rows.Count > 0)
            {
                Utility.FillRecordToReport(_GridppReport, _ReportDetailGridData);
            }

            // Parameters are written even when there are no detail rows; a null table only blanks
            // the report's connection and query.
            Set_报表参数值(_ParametersData);
        }

        /// <summary>
        /// Processes the command key.
        /// </summary>
        /// <param name="msg">The message, passed by reference.</param>
        /// <param name="keyData">The key data.</param>
        /// <returns><c>true</c> if the key was processed by the control; otherwise, <c>false</c>.</returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape cancels and closes the form. Every other key returns false without calling
            // the base class.
            if (keyData == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 填充报表参数，此方法需要在fetchrecord里调用。
        /// </summary>
        /// <param name="datatable">The datatable.</param>
        private void Set_报表参数值(DataTable datatable)
        {
            // The report-level query and connection are blanked before any check, so the report
            // never runs its own parameter query.
            _GridppReport.QuerySQL = "";
            _GridppReport.ConnectionString = "";

            // Only the first row of the table is read; a column counts only when the report has a
            // parameter with that exact name.
            if (datatable == null)
            {
                return;
            }

            // With zero rows, the first matching column throws on Rows[0], and the empty catch
            // ends the loop silently, leaving the remaining parameters unset.
            try
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    //加入判断先 防止无此参数名加入
                    if (_GridppReport.Parameters.IndexByName(datatable.Columns[i].ToString()) != -1)
                        _GridppReport.ParameterByName(datatable.Columns[i].ToString()).Value = datatable.Rows[0][i].ToString();
                }
            }
            catch
            { }
        }
        #endregion << Private Methods >>

        #region << Events >>
        /// <summary>
        /// 读自定义报表的模板(ReportPath + FileID + ".repx")，报表的初始化、取数交给报表事件，显示报表
        /// </summary>
        private void Frm_EditReport_Load(object sender, EventArgs e)
        {
            // Without _oCustomReport nothing is loaded and the viewer is never started, so the
            // form shows an empty report area.
            if (_oCustomReport == null)
            {
                return;
            }
            _TagName = _oCustomReport.报表名称;
            this.Text = _TagName;
            this.lb_Caption.Text = _TagName;
            // The report name doubles as the form title and caption and is later appended to the
            // company name in gReport_Initialize.
            _ReportFile = Frame.global_Set.ReportPath + _oCustomReport.FileID + ".repx";
            // The template is loaded before the handlers are attached and before the viewer
            // starts, so both handlers are in place whenever the viewer runs the report.
            _GridppReport.LoadFromFile(_ReportFile);
            _GridppReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            _GridppReport.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);
            // The print button follows _IsShowButton and the design button follows Is_显示工具条; both
            // default to true in the constructor.
            btn_打印.Visible = _IsShowButton;
            btn_设计报表.Visible = Is_显示工具条;
            // The query control gets the same report and viewer, so its conditions act on this
            // report.
            magicQuery1.GridppReport_Using = _GridppReport;
            magicQuery1.DisplayViewer_Using = grid_view;
            grid_view.Report = _GridppReport;
            grid_view.Start();
        }

        /// <summary>
        /// Raised by the query control after a new query; refreshing the viewer lets it redraw the
        /// report using the conditions that ReportFetchRecord reads.
        /// </summary>
        private void magicQuery1_MagicQuery查询事件()
        {
            grid_view.Refresh();
        }

        /// <summary>
        /// Handles the Click event of the btn_设计报表 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_设计报表_Click(object sender, EventArgs e)
        {
            // The editor opens only when the template file exists; otherwise the click does
            // nothing.
            FrmI_EditReport frmI_EditReport = new FrmI_EditReport();

            frmI_EditReport.Text = _TagName;

            if (System.IO.File.Exists(_ReportFile))
            {
                frmI_EditReport._reportPath = _ReportFile;
                frmI_EditReport.ShowDialog();
            }
        }

        /// <summary>
        /// Handles the Click event of the btn_打印 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            // Printing needs an operator object; without one the click is ignored.
            if (_oOperator == null)
            {
                return;
            }

            // Prints only when the user chooses OK in the confirmation box; Cancel leaves the
            // preview as it is.
            if (DialogResult.OK == MessageBox.Show("自定义打印直接打印，如果不需要直接打印，在自定义设置工具条隐藏的前提下请选择[Cancel]，点击[Cancel]将会退出打印预览。", "", MessageBoxButtons.OKCancel))
            {
                _GridppReport.Print(false);
            }
        }

        /// <summary>
        /// Handles the AfterClick事件 of the btn_打印 control.
        /// </summary>
        private void btn_shop_afterclick()
        {
            // Refreshes the viewer so it redraws the report.
            grid_view.Refresh();
        }
        #endregion << Events >>

        #region << Constructors >>
        /// <summary>
        /// Initializes a new instance of the <see cref="Frm_CustomPrint"/> class.
        /// </summary>
        public Frm_CustomPrint()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // The dictionaries are created here, before Load, so the set_ methods can queue
            // entries as soon as the form is constructed.
            _ReportFile = "";
            _IsShowButton = true;
            Is_显示工具条 = true;
            _TagName = "";
            // Each form owns its own report object, which GridppReport exposes and set_子报表 links
            // into a parent report.
            _GridppReport = new grproLib.GridppReportClass();
            _MastControlList = new Dictionary<string, bool>();
            _MastColumnList = new Dictionary<string, bool>();
            _ColumnTexts = new Dictionary<string, string>();
            _StaticFieldTables = new Dictionary<string, string>();
        }
        #endregion << Constructors >>
        #endregion << Custom Methods >>
    }
}
