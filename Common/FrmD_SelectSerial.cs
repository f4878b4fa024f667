/*
 * Lets the user choose in-stock serial numbers for one product in one warehouse, and returns them
 * through the public field _str_序列号s as one comma-separated string. The caller sets the public
 * fields before showing the dialog. Load then queries the stock, hides serials listed in
 * _str_不显示序列号, and ticks rows already named in _str_序列号s. On OK the list is rebuilt from whichever
 * tab is active. Pasted serials are checked for being already added, being present in the grid and
 * being repeated, then the total length is limited. The Enter, Leave and OK handlers share one
 * placeholder literal in the paste box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择序列号数量
    /// </summary>
    public class FrmD_SelectSerial : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Owns the tab items and chk_选中, which are created with it, so Dispose releases them
        /// together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_批量选择序列号;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_选择序列号;
        private System.Windows.Forms.RichTextBox txt_批量选择序列号;
        /// <summary>
        /// Bound by dgv_ColumnName and dgv_Using to the 选中 column of dgv_Main, and created hidden.
        /// </summary>
        private Frame.Check_All chk_选中;
        /// <summary>
        /// Stores the strings "1" and "0" as its true and false values and has no DataPropertyName,
        /// so Load fills it by hand rather than through binding.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 序列号;

        /// <summary>
        /// 商品ID
        /// </summary>
        public int _int_商品ID;
        /// <summary>
        /// 仓库ID
        /// </summary>
        public int _int_仓库ID;
        /// <summary>
        /// 序列号s
        /// </summary>
        public string _str_序列号s;
        /// <summary>
        /// 已添加的序列号s（不显示控制数量，如果有数量控制就不允许添加）
        /// </summary>
        public string _str_不显示序列号;
        /// <summary>
        /// 商品数量
        /// </summary>
        public decimal _deci_商品数量;
        /// <summary>
        /// 入库单总进价
        /// </summary>
        public decimal _deci_进价;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires btn_Ok_Click, the Load handler and the paste box's Enter and Leave handlers. It
        /// binds the 序列号 column by DataPropertyName to the 序列号 property of each loaded item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.序列号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.chk_选中 = new Frame.Check_All(this.components);
            this.tabItem_选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_批量选择序列号 = new System.Windows.Forms.RichTextBox();
            this.tabItem_批量选择序列号 = new DevComponents.DotNetBar.TabItem(this.components);
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 283);
            this.panel_Bottom.Size = new System.Drawing.Size(478, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(248, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(354, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(478, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new System.Drawing.Size(478, 321);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            // 
            // lb_Caption
            // 
            ((Frame.FrmBaseFrame)this).lb_Caption.Size = new System.Drawing.Size(478, 40);
            ((Frame.FrmBaseFrame)this).lb_Caption.Text = "选择序列号";
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.选中,
            this.序列号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(1, 1);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(476, 254);
            this.dgv_Main.TabIndex = 33;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "";
            this.选中.Name = "选中";
            this.选中.ReadOnly = true;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 序列号
            // 
            this.序列号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.序列号.DataPropertyName = "序列号";
            this.序列号.HeaderText = "序列号";
            this.序列号.Name = "序列号";
            this.序列号.ReadOnly = true;
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(478, 283);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 34;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_选择序列号);
            this.tabControl1.Tabs.Add(this.tabItem_批量选择序列号);
            this.tabControl1.Text = "tabControl1";
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.chk_选中);
            this.tabControlPanel1.Controls.Add(this.dgv_Main);
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tabItem_选择序列号;
            // 
            // chk_选中
            // 
            this.chk_选中.AutoSize = true;
            this.chk_选中.dgv_ColumnName = "选中";
            this.chk_选中.dgv_Using = this.dgv_Main;
            this.chk_选中.Location = new System.Drawing.Point(12, 4);
            this.chk_选中.Name = "chk_选中";
            this.chk_选中.Size = new System.Drawing.Size(15, 14);
            this.chk_选中.TabIndex = 34;
            this.chk_选中.UseVisualStyleBackColor = true;
            this.chk_选中.Visible = false;
            // 
            // tabItem_选择序列号
            // 
            this.tabItem_选择序列号.AttachedControl = this.tabControlPanel1;
            this.tabItem_选择序列号.Name = "tabItem_选择序列号";
            this.tabItem_选择序列号.Text = "选择序列号";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.txt_批量选择序列号);
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(478, 256);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem_批量选择序列号;
            // 
            // txt_批量选择序列号
            // 
            this.txt_批量选择序列号.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_批量选择序列号.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_批量选择序列号.Location = new System.Drawing.Point(1, 1);
            this.txt_批量选择序列号.MaxLength = 2000;
            this.txt_批量选择序列号.Name = "txt_批量选择序列号";
            this.txt_批量选择序列号.Size = new System.Drawing.Size(476, 254);
            this.txt_批量选择序列号.TabIndex = 1;
            this.txt_批量选择序列号.Text = "(请输入序列号，一行一个，最多2000行)";
            this.txt_批量选择序列号.Enter += new System.EventHandler(this.txt_批量选择序列号_Enter);
            this.txt_批量选择序列号.Leave += new System.EventHandler(this.txt_批量选择序列号_Leave);
            // 
            // tabItem_批量选择序列号
            // 
            this.tabItem_批量选择序列号.AttachedControl = this.tabControlPanel2;
            this.tabItem_批量选择序列号.Name = "tabItem_批量选择序列号";
            this.tabItem_批量选择序列号.Text = "批量选择";
            // 
            // FrmD_SelectSerial
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(478, 361);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "FrmD_SelectSerial";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region 窗体


        /// <summary>
        /// 选择商品序列号
        /// </summary>
        public FrmD_SelectSerial()
        {
            // Must run first because it attaches the Load handler, and the query runs only when
            // the form loads, after the caller has set the public fields.
            InitializeComponent();

            // These run before a caller can set the public fields, so they only give defaults;
            // Load and btn_Ok_Click assume both strings are non-null.
            if (_str_不显示序列号 == null)
                _str_不显示序列号 = "";
            if (_str_序列号s == null)
                _str_序列号s = "";
        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the two designer columns appear even though the query
            // also returns 仓库ID, 进货时间 and 序列号成本.
            dgv_Main.AutoGenerateColumns = false;
            dgv_Main.DataSource = null;

            // Keeps rows for the given product and warehouse whose 状态 is '仓库中'; both ids are
            // written into the SQL as quoted text.
            string str_sql = "SELECT 序列号,仓库ID,进货时间,序列号成本 FROM dbo.t_Base_CommSerial " +
                " WHERE 商品ID='" + _int_商品ID.ToString() + "' AND 状态='仓库中" +
                "' AND 仓库ID='" + _int_仓库ID.ToString() + "' ";
            #region 批量选择时，是否限制只显示序列号进价>=进项单进价
            // With this cost setting only serials whose cost is at least _deci_进价 are loaded; a
            // null cost counts as 0.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.批量选择时限制只显示序列号进价大于等于进项单进价.ToString())
            {
                str_sql +=
                " AND (isnull(序列号成本,0)) >=" + _deci_进价.ToString();
            }
            #endregion
            Parameters.os_NowLib_serial _os_厂商序列号 = Parameters.biz_NowLib_serial.Query_osByCond(str_sql);
            // When the query gives no result the grid stays unbound and empty, so every pasted
            // serial will fail the stock check.
            if (_os_厂商序列号 == null)
            {
                return;
            }
            // Holds the loaded serials that survive the exclusion filter; this list becomes the
            // grid's data source.
            List<o_NowLib_serial> _list = new List<o_NowLib_serial>();

            o_NowLib_serial[] _oss_厂商序列号 = _os_厂商序列号.objs;
            foreach (o_NowLib_serial i in _oss_厂商序列号)
            {
                #region 已显示在不显示的序列号中，排除
                bool is_显示 = true;
                // _str_不显示序列号 is split per serial; empty items from leading, trailing or doubled
                // commas are skipped, so ",a,b," matches a and b.
                string[] _oss_不显示序列号 = _str_不显示序列号.Split(',');
                foreach (string r in _oss_不显示序列号)
                {
                    if (r == "")
                    {
                        continue;
                    }
                    // Exact, case-sensitive comparison with no trimming, so " A1" in the exclusion
                    // list would not hide "A1".
                    if (r == i.序列号)
                    {
                        is_显示 = false;
                        break;
                    }
                }
                #endregion
                if (is_显示)
                {
                    _list.Add(i);
                }
            }

            // Binding yields one row per kept serial, in query order. Users cannot add rows, so
            // Rows.Count equals _list.Count in the loop below.
            dgv_Main.DataSource = _list;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                #region 序列号重复，选中
                // Rows whose serial is already in _str_序列号s start ticked, so reopening the dialog
                // with the returned list shows the earlier choice.
                if (Is_选中序列号(dgv_Main.Rows[i].Cells["序列号"].Value.ToString()) == true)
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
                else
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 0;
                }
                #endregion
            }
        }

        /// <summary>
        /// 检查是否，已经选中序列号
        /// </summary>
        /// <param name="str_序列号">序列号</param>
        private bool Is_选中序列号(string str_序列号)
        {
            string[] _str序列号s;

            // An empty or comma-only list means nothing is selected; without this check, splitting
            // would yield an empty item.
            if (_str_序列号s.Trim(',') == "")
            {
                return false;
            }
            else
            {
                // For example ",A1,B2," trims to "A1,B2" and splits into A1 and B2.
                _str序列号s = _str_序列号s.Trim(',').Split(',');
            }

            foreach (string r in _str序列号s)
            {
                // A whole-item match only, so "A1" does not match "A10".
                if (str_序列号 == r)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 确定事件
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The field is cleared and rebuilt from the active tab only; serials ticked in the
            // grid are ignored when the paste tab is active, and the other way round.
            _str_序列号s = "";
            // Compares the tab items by reference; any tab other than the grid tab is handled as
            // the paste tab.
            if (tabControl1.SelectedTab == tabItem_选择序列号)
            {
                #region 单选选中序列号
                for (int n = 0; n < dgv_Main.Rows.Count; n++)
                {
                    // int_from_obj is used because the checkbox column stores "1"/"0" strings
                    // while the load code writes ints 1/0.
                    if (Frame.DataType.int_from_obj(dgv_Main.Rows[n].Cells["选中"].Value) == 1)
                    {
                        // Builds a string with a leading comma, for example ",A1,B2" when rows A1
                        // and B2 are ticked.
                        _str_序列号s = _str_序列号s + "," + dgv_Main.Rows[n].Cells["序列号"].Value.ToString();//追加新添加的
                    }
                }
                #endregion
            }
            else
            {
                #region 批量选择序列号,读取输入
                // The placeholder text is put back on Leave when the box is blank, so finding it
                // here means nothing was typed.
                if (txt_批量选择序列号.Text.Contains("(请输入序列号，一行一个，最多2000行)"))
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("请输入序列号！");
                    return;
                }
                // Each line is trimmed and blank lines are dropped, so the order of the pasted
                // serials is kept without any empty items.
                for (int i = 0; i < txt_批量选择序列号.Lines.Length; i++)
                {
                    string str_序列号 = txt_批量选择序列号.Lines[i].Trim();
                    if (str_序列号 != "")
                    {
                        _str_序列号s = _str_序列号s + "," + str_序列号;
                    }
                }
                #endregion
            }
            // Strips the leading comma left by the appending, so ",A1,B2" becomes "A1,B2". The
            // checks below and Check_批量选择序列号_存在重复 expect this unwrapped form.
            _str_序列号s = _str_序列号s.Trim(',');

            #region 批量选择序列号
            if (tabControl1.SelectedTab == tabItem_批量选择序列号)
            {
                string str_提示 = "";

                #region 批量选择序列号,检查是否已添加
                // Pasted serials that are already in _str_不显示序列号 are rejected before the stock
                // check, so the user sees an "already added" message and not a "not in stock" one.
                string[] _str_off1 = _str_序列号s.Split(',');
                // A serial that appears twice in the paste, or twice in the exclusion list, is
                // added to the message once per match.
                foreach (string str_序列号 in _str_off1)
                {
                    if (str_序列号 == "")
                    {
                        continue;
                    }
                    string[] _oss_不显示序列号 = _str_不显示序列号.Split(',');
                    foreach (string r in _oss_不显示序列号)
                    {
                        if (r == "")
                        {
                            continue;
                        }
                        if (str_序列号 == r)
                        {
                            str_提示 = str_提示 + str_序列号 + ",";
                        }
                    }
                }
                if (str_提示 != "")
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("以下序列号已添加，请检查：" + str_提示);
                    return;
                }
                #endregion

                #region 批量选择序列号,检查是否存在库存
                // Stock is checked against the grid rows, which hold only serials loaded for this
                // product and warehouse, in normal state, and not in _str_不显示序列号. A serial left
                // out of the grid for any of these reasons is reported as not in stock.
                for (int i = 0; i < txt_批量选择序列号.Lines.Length; i++)
                {
                    // Reads the text box lines again instead of _str_序列号s; the trimming and
                    // blank-line skipping match the loop that built the field.
                    string str_序列号1 = txt_批量选择序列号.Lines[i].Trim();
                    if (str_序列号1 == "")
                    {
                        continue;
                    }
                    if (Check_批量选择序列号_存在库存(str_序列号1) == false)
                    {
                        str_提示 = str_提示 + str_序列号1 + ",";
                    }
                }
                // str_提示 still holds nothing here, since a non-empty value made the method return
                // above; only serials missing from stock are reported.
                if (str_提示 != "")
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("以下序列号不存在库存，请检查：" + str_提示);
                    return;
                }
                #endregion

                #region 批量选择序列号,检查是否重复
                // Runs last, after the paste has passed the exclusion and stock checks, while the
                // field is still in the unwrapped "A1,B2" form.
                string str_批量选择序列号数重复 = Check_批量选择序列号_存在重复();
                if (str_批量选择序列号数重复 != "")
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("以下序列号重复，请检查：" + str_批量选择序列号数重复);
                    return;
                }
                #endregion
            }
            #endregion

            #region 序列号长度限制
            // Limits are on the joined string length, commas included: 250 characters for this
            // database setting, 4000 otherwise. On failure, DialogResult None keeps the dialog
            // open and the user must choose fewer serials.
            if (Frame.global_Set.isAccessDatabase && Frame.global_Set.str_单机数据库类型 == "2")
            {
                if (_str_序列号s.Length > 250)
                {
                    DialogResult = System.Windows.Forms.DialogResult.None;
                    MessageBox.Show("选择的序列号过多，请分批选择！");
                    return;
                }
            }
            else if (_str_序列号s.Length > 4000)
            {
                //超过4000就无法使用where in语句
                DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBox.Show("选择的序列号过多，请分批选择！");
                return;
            }
            #endregion

            // The result is wrapped as ",a,b," so each serial has a comma on both sides; an empty
            // selection becomes ",,". Callers that split or search the list rely on this form.
            _str_序列号s = "," + _str_序列号s + ",";
        }

        /// <summary>
        /// 批量选择序列号,检查是否存在库存
        /// </summary>
        /// <param name="str_序列号">序列号</param>
        private bool Check_批量选择序列号_存在库存(string str_序列号)
        {
            int n;
            // Scans every grid row for each pasted serial, so checking n lines against m rows
            // takes up to n*m comparisons.
            for (n = 0; n < dgv_Main.Rows.Count; n++)
            {
                #region 批量选择序列号,选中序列号
                // An empty serial never counts as in stock, even if a row's value were empty.
                if (dgv_Main.Rows[n].Cells["序列号"].Value.ToString() == str_序列号 && str_序列号 != "")
                {
                    return true;
                }
                #endregion
            }
            return false;
        }


        /// <summary>
        /// 批量选择序列号,检查是否重复
        /// </summary>
        private string Check_批量选择序列号_存在重复()
        {
            // This reads and rewrites the field that btn_Ok_Click has already built and trimmed of
            // commas, so it must run after that step.
            _str_序列号s = _str_序列号s.Trim();
            // An empty field means no serial was collected, so there is nothing to compare and no
            // duplicate is reported.
            if (_str_序列号s == "")
            {
                return "";
            }
            string str_rst_重复序列号 = "";
            string str_422 = _str_序列号s.Trim();
            // For example, "A1,B2,A1" splits into three items; i=0 and j=2 match, and the result
            // is ",A1".
            string[] _str_off1 = str_422.Split(new char[] { ',' });
            // Pairwise comparison, so n serials cost about n*n/2 checks. Each match overwrites the
            // result, so only the last duplicate found is reported, as ",X".
            for (int i = 0; i < _str_off1.Length - 1; i++)
            {
                for (int j = i + 1; j < _str_off1.Length; j++)
                {
                    if (_str_off1[i].ToString() == _str_off1[j].ToString())
                    {
                        str_rst_重复序列号 = "," + _str_off1[i].ToString();
                    }
                }
            }
            return str_rst_重复序列号;
        }

        /// <summary>
        /// 批量选择序列号,当获得焦点时
        /// </summary>
        private void txt_批量选择序列号_Enter(object sender, EventArgs e)
        {
            // Clears the placeholder on focus so it is not read as a serial; the same literal must
            // match in Leave and btn_Ok_Click.
            if (txt_批量选择序列号.Text.Contains("(请输入序列号，一行一个，最多2000行)"))
            {
                // Clears the whole box only when the placeholder is present, so text the user has
                // already typed is kept.
                txt_批量选择序列号.Text = "";
            }
        }

        /// <summary>
        /// 批量选择序列号,当失去焦点时
        /// </summary>
        private void txt_批量选择序列号_Leave(object sender, EventArgs e)
        {
            // Whitespace-only content counts as blank, so the placeholder comes back and
            // btn_Ok_Click will report that no serial was entered.
            if (txt_批量选择序列号.Text.Trim() == "")
            {
                txt_批量选择序列号.Text = "(请输入序列号，一行一个，最多2000行)";
            }
        }
        #endregion
    }
}
