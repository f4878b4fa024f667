/*
 * Runs a stock count carried out in batches. On load it either creates a new count record dated
 * now and claims it in the busy-state registry, or, in "SEE" mode, loads an existing one by
 * _oPanDianID. It then builds the top tab strip: one tab per warehouse, then a summary tab and an
 * all-stock-detail tab. Changing tabs switches the matching page of tabC_Main and keeps _oLib on
 * the selected warehouse, or null for the two fixed tabs. On close, a new count that ended up with
 * no batch rows is deleted again, so empty counts do not stay in the database.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Frame;
using Parameters;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Read-only outside access to the current count record. It is null before Load succeeds,
        /// and it is set back to null on closing when an empty new count is deleted.
        /// </summary>
        public o_PanDian _oPanDianA { get { return _oPanDian; } }
        #region 字段

        /// <summary>
        /// 窗口状态,查看:SEE;编辑：EDIT
        /// </summary>
        public string _WindowState = UI_RightManage.FrmWindowStateTxt;
        /// <summary>
        /// ID of the count to open. It is read only in the "SEE" branch of Load, where it is passed
        /// to the lookup.
        /// </summary>
        public string _oPanDianID = "";

        /// <summary>
        /// Warehouse of the selected tab. It is reloaded from the database on each warehouse tab
        /// change and cleared when the summary or detail tab is chosen.
        /// </summary>
        o_Lib _oLib = null;
        o_PanDian _oPanDian = null;
        o_PanDianPi _oPanDianPi = null;
        /// <summary>
        /// These grey values are only defaults. Init_初始化显示窗口各分页 replaces all four with the
        /// BackColor of the legend labels, so recolouring those labels in the designer changes
        /// these colours too.
        /// </summary>
        Color _cColorOne = Color.FromArgb(224, 224, 224);
        Color _cColorTwo = Color.FromArgb(224, 224, 224);
        Color _cColorThree = Color.FromArgb(224, 224, 224);
        Color _cColorFour = Color.FromArgb(224, 224, 224);
        Color _cColorPro = Color.FromArgb(255, 192, 255);
        Label _lb_Cur = null;

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabStrip tab_Libs;
        private DevComponents.DotNetBar.TabControl tabC_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem_仓库;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem_汇总;
        private Common.MyCountBar CountBar;
        private DevComponents.DotNetBar.ButtonX btn_修正库存;
        private DevComponents.DotNetBar.ButtonX btn_录入复盘数;
        private DevComponents.DotNetBar.ButtonX btn_录入盘点数;
        private DevComponents.DotNetBar.ButtonX btn_新建批盘点;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Frame.MyControls.dgvToolButton btn_工具;
        private Frame.TextBoxLine txt_合计;
        private System.Windows.Forms.Label lb_合计;
        private System.Windows.Forms.Label lb_ColorFourth;
        private System.Windows.Forms.Label lb_ColorThird;
        private System.Windows.Forms.Label lb_ColorSecond;
        private System.Windows.Forms.Label lb_ColorFirst;
        private DevComponents.DotNetBar.ButtonX btn_保存盘点表;
        private System.Windows.Forms.CheckBox chk_显示无差异行;
        private DevComponents.DotNetBar.LabelX lb_保存提示;
        private System.Windows.Forms.Panel panel_Libs;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_PiInf;
        private System.Windows.Forms.Panel panel_汇总批信息;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btn_修改批;
        private DevComponents.DotNetBar.LabelX lb_第一步;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private System.Windows.Forms.Panel panel_A1;
        private DevComponents.DotNetBar.LabelX lb_批信息;
        private System.Windows.Forms.Panel panel_批信息;
        private DevComponents.DotNetBar.ButtonX btn_刷新各仓库汇总;
        private DevComponents.DotNetBar.ButtonX btn_删除批;
        private DevComponents.DotNetBar.LabelX lb_第三步;
        private DevComponents.DotNetBar.LabelX lb_第二步;
        private DevComponents.DotNetBar.LabelX lb_边框1;
        private DevComponents.DotNetBar.LabelX lb_边框2;
        private DevComponents.DotNetBar.LabelX lb_边框4;
        private DevComponents.DotNetBar.LabelX lb_边框3;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem_全部库存明细;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Detail;
        private System.Windows.Forms.Panel panel_A2;
        private Frame.MyControls.dgvToolButton dgvToolButton1;
        private System.Windows.Forms.Label label1;
        private Frame.TextBoxLine txt_明细合计;
        private DevComponents.DotNetBar.ButtonX btn_打印盘点表;
        private DevComponents.DotNetBar.ButtonX btn_打印复盘表;
        private System.Windows.Forms.Panel panel_A3;
        private DevComponents.DotNetBar.ButtonX btn_刷新全部库存明细;
        private DevComponents.DotNetBar.TabItem tabItem_A1;
        private DevComponents.DotNetBar.TabItem tabItem_A2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_批名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_开始时间;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点人员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_商品条件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_盘点进度;
        private System.Windows.Forms.DataGridViewTextBoxColumn 汇总_备注;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Label lb_alt_s;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点_条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商_全部;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 全部操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点明细ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点批ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 盘点数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 差异数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 操作员;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位比率;
        private System.Windows.Forms.DataGridViewTextBoxColumn 修改标志;

        #endregion

        #region 窗体

        /// <summary>
        /// The designer controls must exist before AddOneGrid(this) is called, which is why
        /// InitializeComponent runs first.
        /// </summary>
        public Frm_分批盘点()
        {
            InitializeComponent();

            AddOneGrid(this);
        }

        private void Frm_CheckLib_Edit_Load(object sender, EventArgs e)
        {
            // Only the new-count state creates a record. Any other state except "SEE" skips both
            // branches and goes straight to building the tabs.
            if (_WindowState == UI_RightManage.FrmWindowStateTxt)
            {
                _oPanDian = new o_PanDian();
                _oPanDian.开始日期 = DateTime.Now;
                _oPanDian.盘点结束 = 0;
                // Receives the ID produced by biz_PanDian.Add through the ref parameter. It is
                // copied into the record only after Add reports success.
                int n盘点ID = 0;
                if (!biz_PanDian.Add(_oPanDian, ref n盘点ID))
                {
                    // On failure Load returns before the column settings and tabs are applied,
                    // which leaves the form unfilled.
                    MessageBox.Show("新盘点时间创建失败" + "!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                _oPanDian.盘点ID = n盘点ID;

                // Claims the count under the simple-count function key, so that another user
                // cannot open the same count. If the claim fails, the record has already been
                // added and _oPanDian is already set; only the tab building is skipped.
                if (!biz_BusyState.SetBusy_票(Parameters.My_System.BusyState_功能.简易盘点, _oPanDian.盘点ID))
                {
                    MessageBox.Show("该盘点正被其他用户使用!");
                    return;
                }
            }
            else if (_WindowState == "SEE")
            {
                _oPanDian = biz_PanDian.Query_oByID(_oPanDianID);
                if (_oPanDian == null)
                {
                    MessageBox.Show("盘点记录读取失败!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }

            // Both stock-quantity columns, on the warehouse grid and on the all-detail grid,
            // follow the same permission flag.
            dgv_Main.Columns["库存数量"].Visible = UI_RightManage.b显示库存数量;
            dgv_Detail.Columns["全部库存数量"].Visible = UI_RightManage.b显示库存数量;
            Init_初始化显示窗口各分页();
        }

        private void Init_初始化显示窗口各分页()
        {
            // Copies the colours from the legend labels into the fields so that the fields and the
            // on-screen legend match.
            _cColorOne = lb_ColorFirst.BackColor;
            _cColorTwo = lb_ColorSecond.BackColor;
            _cColorThree = lb_ColorThird.BackColor;
            _cColorFour = lb_ColorFourth.BackColor;

            // The tab strip is cleared first, so running this method again rebuilds the tabs
            // instead of adding duplicates.
            tab_Libs.Tabs.Clear();
            Image image = null;
            // Columns are not generated automatically, so only the columns defined in the designer
            // appear, bound by their own settings.
            dgv_Main.AutoGenerateColumns = dgv_PiInf.AutoGenerateColumns = dgv_Detail.AutoGenerateColumns = false;

            // "where 1 = 1" lets the optional operator filter be appended with " and" in every
            // case.
            string strSql = "select _id_, _Value_ from o_Lib where 1 = 1";
            // When warehouse access is restricted, only warehouses whose operator ID equals the
            // current operator are listed. The ID is an int, so its text is numeric.
            if (UI_RightManage.b限制仓库)
            {
                strSql = strSql + " and _操作员ID_ = " + UI_RightManage.n操作员ID.ToString();
            }
            // Ordering by ID fixes the order of the warehouse tabs across loads.
            strSql = strSql + " order by _ID_";
            os_Lib libs = biz_Lib.GetList(strSql);
            Image.GetThumbnailImageAbort callback = new Image.GetThumbnailImageAbort(ThumbnailCallback);
            o_Lib[] dataLibs;
            TabItem tList;
            TabItem ti;
            TabItem tabItem;

            #region 各仓库
            // If the query returns null or no rows, no warehouse tabs are added and only the
            // summary and detail tabs appear.
            if (libs != null && libs.objs != null && libs.objs.Length > 0)
            {
                dataLibs = libs.objs;
                for (int i = 0; i < dataLibs.Length; i++)
                {
                    o_Lib oLib = dataLibs[i];
                    tList = new TabItem();
                    tList.Text = "仓库:" + oLib.仓库名称;
                    // The tab Name carries the warehouse ID. The warehouse lookups below and in
                    // the tab-change handler read it back from there.
                    tList.Name = oLib.仓库ID.ToString();
                    image = (Image)Common.ImageHelper.GetImage(oLib.图片编号);
                    if (image != null)
                    {
                        // Each tab icon is a 30×30 thumbnail. GetThumbnailImage requires the abort
                        // callback delegate, even though the callback is not otherwise used here.
                        tList.Image = image.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
                    }
                    tab_Libs.Tabs.Add(tList);
                }
            }
            // Moves the refresh button onto the summary page's panel and brings it to the front so
            // that other controls do not cover it.
            btn_刷新各仓库汇总.Parent = tabControlPanel2;
            btn_刷新各仓库汇总.BringToFront();
            #endregion

            #region 汇总信息表
            ti = new TabItem();
            ti.Text = "汇总";
            ti.Name = "汇总";
            image = (Image)Common.ImageHelper.GetImage("p18");
            if (image != null)
            {
                ti.Image = image.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }
            ti.PredefinedColor = eTabItemColor.Silver;
            tab_Libs.Tabs.Add(ti);
            // The summary progress is refreshed while the tabs are being built, so the summary
            // page has data before the user opens it.
            Refresh_汇总页各仓库盘点进度条();
            #endregion

            tabItem = new TabItem();
            tabItem.Text = "全部库存明细";
            tabItem.Name = "tt_全部库存明细";
            image = (Image)Common.ImageHelper.GetImage("p18");
            if (image != null)
            {
                tabItem.Image = image.GetThumbnailImage(30, 30, callback, IntPtr.Zero);
            }
            tabItem.PredefinedColor = eTabItemColor.Silver;
            tab_Libs.Tabs.Add(tabItem);

            // Looks up the warehouse for whichever tab is selected after the build. Single quotes
            // in the name are doubled so that they stay inside the SQL string literal.
            _oLib = biz_Lib.GetOneBySql(
               "select * from o_Lib " +
               " where _ID_ = '" + ("" + tab_Libs.SelectedTab.Name).Replace("'", "''") + "'");
            // The all-stock detail is loaded once here, after _oLib has been set.
            Refresh_库存明细();
        }

        private void Frm_CheckLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Moving focus to a button first takes it off any grid, so a cell still being edited
            // is ended before ModifyPanDianInf runs.
            btn_保存盘点表.Focus();
            ModifyPanDianInf();

            // Only a count created in this session is a candidate for deletion. Counts opened in
            // "SEE" mode are never deleted here.
            if (_WindowState == UI_RightManage.FrmWindowStateTxt)
            {
                os_PanDianPi oo = biz_PanDianPi.GetList(
                   "select * from o_盘点批 " +
                   " where _盘点ID_ = " + _oPanDian.盘点ID);
                // "No batches" covers all three cases: a null result, a null row array, or an
                // empty row array. Any of them means nothing was counted.
                if (oo == null || oo.objs == null || oo.objs.Length < 1)
                {
                    int n = _oPanDian.盘点ID;
                    if (!biz_PanDian.Delete(n.ToString()))
                    {
                        // The message appears only when the delete fails. In both cases the
                        // reference is dropped afterwards.
                        MessageBox.Show("没有任何库存数据!需要重新启动系统");
                    }
                    _oPanDian = null;
                }
            }
        }

        #endregion

        #region 界面事件

        private void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // The fixed tabs are recognised by the Name values set in Init, "汇总" and "tt_全部库存明细".
            // Any other Name is treated as a warehouse ID.
            if (tab_Libs.SelectedTab.Name == "汇总")
            {
                _oLib = null;
                tabC_Main.SelectedTab = tabItem_汇总;
            }
            else if (tab_Libs.SelectedTab.Name == "tt_全部库存明细")
            {
                _oLib = null;
                tabC_Main.SelectedTab = tabItem_全部库存明细;
            }
            else
            {
                // Uses the same quote-escaped lookup as Init. After it, the count bar is rebuilt
                // through InitCountBar, with _oLib already holding the new warehouse.
                _oLib = biz_Lib.GetOneBySql(
                   "select * from o_Lib " +
                   " where _ID_ = '" + ("" + tab_Libs.SelectedTab.Name).Replace("'", "''") + "'");
                tabC_Main.SelectedTab = tabItem_仓库;
                InitCountBar();
            }
        }

        #endregion
    }
}
