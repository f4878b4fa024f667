/*
 * Runs a simple stock count for each warehouse. On load it either creates a new count record and
 * marks it busy, or looks up an existing one. It then builds one tab per warehouse and makes sure
 * each warehouse has a count batch before showing the selected warehouse's goods grid. Switching
 * tabs, toggling the differences-only box and closing the form each save the current list before
 * anything else changes. The batch's progress decides whether the actual-count column can be
 * edited. Load must end with IsInitOk set, or Shown closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.Common;
using Common;

namespace Stock
{
    public partial class Frm_简易盘点 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Read-only view of the current count, which is null when creating or finding it failed.
        /// </summary>
        public Parameters.o_PanDian _oPanDianA { get { return _oCurrentPanDian; } }
                
        #region 界面加载及设置  
        /// <summary>
        /// 构造函数
        /// </summary>
        public Frm_简易盘点()
        {
            #region 参数设置
            // set_当前盘点 branches on these two fields during Load. With these defaults it creates a
            // new count instead of looking one up by ID.
            _oPanDianID = "";
            _WindowState = My_WindowState.WindowState_新增;
            #endregion

            #region 开始设置
            {
                InitializeComponent();
            }
            #endregion
        }

        private void Frm_简易盘点_Load(object sender, EventArgs e)
        {
            #region 设置
               new CommFun().DoubleBuffered(dgv_Main);
               // The audit right is checked once here and cached. Shown and set_简易盘点批状态 read it to
               // decide whether stock correction is allowed.
               _IsHave_单据审核权 = RightManage.RightCheck.有权限(Frame.global_Set.sNowOperatorID, "简易盘点", "单据审核");
               this.cb_商品停用.SelectedIndex = 0;
               this.tree_Goods.Init_Tree();
               // The count must exist before the tabs are built, because Init_盘点批商品仓库数据 creates a
               // batch for each warehouse only when _oCurrentPanDian is non-null.
               _oCurrentPanDian = set_当前盘点();
               Init_盘点批商品仓库数据();

               // No selected tab means no warehouse matched the filter. The form is disabled
               // except the top panel, and IsInitOk stays false, so Shown closes it.
               if (this.tab_Libs.SelectedTab == null)
               {
                   WinSet(false);
                   panel_Top.Enabled = true;
                   MessageBox.Show("没有可盘点的仓库！");
                   return;
               }
               // The tab's Tag holds the warehouse ID that Init_盘点批商品仓库数据 stored.
               _oCurrentLib = Parameters.biz_Lib.Query_oByID(this.tab_Libs.SelectedTab.Tag.ToString());
               // A failed count creation or lookup also leaves IsInitOk false.
               if (_oCurrentPanDian == null) return;
               _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.盘点ID, _oCurrentLib.仓库ID);
               // When the count distinguishes suppliers or batch numbers, the scanner import
               // button is hidden.
               if (_区分供应商 == 1 || _区分批号 == 1)
               {
                   this.btn_盘点机导入.Visible = false;
               }
               IsInitOk = true;
            #endregion
        }

        private void Frm_简易盘点_Shown(object sender, EventArgs e)
        {
            if (!IsInitOk) { this.Close(); return; }
            // Outside the standard edition, the cost and amount columns are removed from the grid
            // rather than hidden.
            if (Frame.global_Set.en_版本名称.ToString() != "标准版")
            {
                this.dgv_Main.Columns.Remove("成本价");
                this.dgv_Main.Columns.Remove("库存金额");
                this.dgv_Main.Columns.Remove("盈亏金额");
            }
            // The batch-number column first follows the expiry setting, and is hidden again below
            // when the count does not distinguish batches.
            this.dgv_Main.Columns["批号"].Visible = Frame.global_Set.Is_启用有效期;
            Refresh_盘点商品列表();
            // Runs after the refresh because it enables stock correction based on the grid's row
            // count.
            set_简易盘点批状态();
            if (!_IsHave_单据审核权)
            {
                this.btn_修正库存.Enabled = false;
            }

            if (_oCurrentPanDian != null)
            {
                if (_oCurrentPanDian.区分批号 == 0)
                {
                    this.dgv_Main.Columns["批号"].Visible = false;
                }
                if (_oCurrentPanDian.区分供应商 == 0)
                {
                    this.dgv_Main.Columns["供应商"].Visible = false;
                }
            }
        }
        #endregion        

        private Parameters.o_PanDian set_当前盘点()
        {
            Parameters.o_PanDian _o盘点 = null;
            int ID = 0;
            if (_WindowState == My_WindowState.WindowState_新增)
            {
                _o盘点 = new Parameters.o_PanDian();
                {
                    _o盘点.系统名称 = Frame.global_Set.programName;
                    _o盘点.盘点结束 = 0;
                    _o盘点.类型名称 = "o_PanDianPi";
                    _o盘点.区分供应商 = _区分供应商;
                    _o盘点.区分批号 = _区分批号;
                }
                // Add returns the new record's ID through ref ID.
                if (Parameters.biz_PanDian.Add(_o盘点, ref ID) == false)
                {
                    MessageBox.Show("保存盘点信息失败！", Frame.CommRes.系统信息, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                _o盘点.盘点ID = ID;//生成盘点后ID的重新赋值
                // The count is returned only if it is not already busy and the busy mark succeeds.
                // Otherwise null is returned and Load stops.
                if (!Parameters.My_System.忙状态控制.TestBusy_票(Parameters.My_System.BusyState_功能.简易盘点, _o盘点.盘点ID) && Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能.简易盘点, _o盘点.盘点ID)) return _o盘点;
                MessageBox.Show("该盘点正在被其他用户操作！");
                return null;
            }
            else if (_WindowState == My_WindowState.WindowState_选择)
            {
                // Select mode loads the existing count whose ID is in _oPanDianID.
                _o盘点 = Parameters.biz_PanDian.Query_oByID(_oPanDianID);
                if (_o盘点 == null)
                {
                    MessageBox.Show(Frame.CommRes.获取信息失败, Frame.CommRes.系统信息, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return null;
                }
                return _o盘点;
            }
            // Any other window state yields no count.
            return null;
        }

        private Parameters.o_PanDianPi set_当前盘点批(int ID_盘点, int ID_仓库)
        {
            Parameters.o_PanDianPi _o盘点批 = null;
            // Builds a filter such as "盘点ID=12 and 仓库ID=3" for ID_盘点 12 and ID_仓库 3.
            string[] objs = new string[5];
            objs[0] = "盘点ID=";
            objs[1] = ID_盘点.ToString();
            objs[2] = " and 仓库ID=";
            objs[3] = ID_仓库.ToString();
            objs[4] = "";
            string s = string.Concat(objs);

            // Takes the first matching batch. The ?. operator covers a null result object.
            _o盘点批 = (o_PanDianPi)Parameters.db_PanDianPi.GetObjs(s)?.objs[0];
            if (_o盘点批 != null)
            {
                return _o盘点批;
            }

            // When no batch exists for this count and warehouse, a new one is created under the
            // current operator's name.
            _o盘点批 = new Parameters.o_PanDianPi();
            {
                _o盘点批.盘点ID = ID_盘点;
                _o盘点批.仓库ID = ID_仓库;
                _o盘点批.盘点人员 = Frame.global_Set.sNowOperatorName;
                _o盘点批.类型名称 = "o_PanDianPi";

                // An empty error string means the batch was created.
                string ErrInfo = Parameters.KuCun.盘点.NewPanDian_Pi(_o盘点批, "");
                if (ErrInfo != "")
                {
                    MessageBox.Show("生成盘点批失败：" + ErrInfo);
                    return null;
                }
                // Also stores the batch in the field. During the tab-building loop this leaves the
                // last newly created batch there until Load reassigns it.
                _oCurrentPanDianPi = _o盘点批;
            }
            return _o盘点批;
        }
        
        private void Init_盘点批商品仓库数据()
        {
            string Where = "";
            Parameters.os_Lib _obs = null;

            this.tab_Libs.Tabs.Clear();
            this.dgv_Main.AutoGenerateColumns = false;

            //选择库房
            Where = " 1=1";
            if (Frame.global_Set.LimitLibID > 0)
            {
                Where = Where + " and 仓库ID=" + Frame.global_Set.LimitLibID.ToString();
            }
            Where = Where + " and (仓库ID like '%%')";

            _obs = Parameters.biz_Lib.Query_osByCond(Where);
            // GetThumbnailImage requires an abort callback. ThumbnailCallback returns false, so it
            // never aborts.
            Image.GetThumbnailImageAbort myCb = new Image.GetThumbnailImageAbort(ThumbnailCallback);

            if (_obs != null && _obs.objs != null && _obs.objs.Length > 0)
            {
                foreach (Parameters.o_Lib _oLib1 in _obs.objs)
                {
                    DevComponents.DotNetBar.TabItem ti = new DevComponents.DotNetBar.TabItem();
                    ti.Name = "tab_" + _oLib1.仓库名称;
                    ti.Text = _oLib1.仓库名称;
                    // Load and the tab-change handler read this warehouse ID back.
                    ti.Tag = _oLib1.仓库ID;
                    Image img = (Image)Common.ImageHelper.GetImage(_oLib1.图片编号);
                    if (img != null)
                    {
                        ti.Image = img.GetThumbnailImage(30, 30, myCb, IntPtr.Zero);
                    }

                    this.tab_Libs.Tabs.Add(ti);
                    // Creates a batch for every warehouse up front, so any tab can be opened
                    // without creating one later.
                    if (this._oCurrentPanDian != null)
                    {
                        set_当前盘点批(_oCurrentPanDian.盘点ID, _oLib1.仓库ID);
                    }
                }
            }
        }
       
        private void tab_Libs_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            // Ignores tab events raised while tabs are cleared and added before loading finishes.
            if (!IsInitOk)
            {
                return;
            }
            // Saves the previous warehouse's rows before _oCurrentLib and the batch are switched.
            Save_盘点商品列表(null);
            this._oCurrentLib = Parameters.biz_Lib.Query_oByID(this.tab_Libs.SelectedTab.Tag.ToString());
            _oCurrentPanDianPi = set_当前盘点批(_oCurrentPanDian.盘点ID, _oCurrentLib.仓库ID);
            Refresh_盘点商品列表();
            set_简易盘点批状态();
        }

        #region 盘点商品列表
        public void set_简易盘点批状态()
        {
            // Progress 4 marks a finished batch. Its count column turns grey and read-only, and
            // correction is disabled.
            const int 已盘点 = 4;
            if (_oCurrentPanDianPi == null) return;
            if (_oCurrentPanDianPi.盘点进度 == 已盘点)
            {
                this.dgv_Main.Columns["实盘数"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
                this.dgv_Main.Columns["实盘数"].ReadOnly = true;
                // Checking this box raises its CheckedChanged handler, which saves and refreshes
                // the list.
                this.chk_只显示差异行.Checked = true;
                this.btn_修正库存.Enabled = false;
                return;
            }

            this.dgv_Main.Columns["实盘数"].DefaultCellStyle.BackColor = Color.White;
            this.dgv_Main.Columns["实盘数"].ReadOnly = false;
            this.chk_只显示差异行.Checked = false;

            if (_IsHave_单据审核权)
            {
                // Correction stays enabled only for users with the audit right when the grid has
                // at least one row.
                this.btn_修正库存.Enabled = (this.dgv_Main.Rows.Count > 0) ? true : false;
            }
        }
        #endregion

        private void Frm_简易盘点_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves pending edits on close, then hides the owner form if there is one.
            Save_盘点商品列表(null);
            if (this.Owner != null)
            {
                this.Owner.Visible = false;
            }
        }
        #region 添加缩略图
        // 作为参数使用的回调方法。　　
        public bool ThumbnailCallback()
        {
            return false;
        }
        #endregion
        private void chk_只显示差异行_CheckedChanged(object sender, EventArgs e)
        {
            // The warehouse label, progress bar and percentage are shown only when all rows are
            // listed.
            this.lb_当前仓库名称.Visible = this.progressBar_盘点进度.Visible = this.lb_进度条百分比.Visible = !this.chk_只显示差异行.Checked;
            // Saves before refreshing, so edits are not lost when the row filter changes.
            Save_盘点商品列表(null);
            Refresh_盘点商品列表();
        }
        
    }
}
