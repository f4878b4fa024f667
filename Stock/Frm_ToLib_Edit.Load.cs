/*
 * Sets up a stock-transfer document editor and handles deleting the document. The constructor
 * prepares the recycle and deleted-item collections, then builds the controls. Load reads three
 * permissions, then InitPiaoState fetches the document by ID in modify or browse mode, or creates
 * a new one in add mode. Load then fills the grid from the document's ID and applies read-only,
 * audit and column-visibility rules. If loading fails, Load only sets _Is加载票时发生异常, and the form is
 * closed later in Shown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using DevComponents.DotNetBar;


namespace Stock
{
    public partial class Frm_ToLib_Edit : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// Read-only access to the document currently held by the form; it is null after a failed
        /// load or a successful delete.
        /// </summary>
        public Parameters.o_Piao_To _oPiaoToA
        {
            get { return _oPiaoTo; }
        }

        public Frm_ToLib_Edit()
        {
            // The collections are created before InitializeComponent and InitForm so that they
            // already exist when those two methods run.
            lst_回收项 = new List<DataGridViewRow>();
            deleted_帐 = new System.Collections.ArrayList();
            InitializeComponent();
            InitForm();
        }

        private void Frm_ToLib_Edit_Load(object sender, EventArgs e)
        {
            new Frame.CommFun().SetDataGridView_DoubleBuffered(dgv_Main);

            if (global::Frame.global_Set.en_版本名称 == Frame.en_软件版本.专卖版)
            {
                ToolStripMenuItem_显示图片.Visible = false;
            }
            splitC_Main.Panel2Collapsed = true;

            _IsHave_进价利润查看权 = Common.CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID,
                        "调库",
                        "v进价利润查看");

            _IsHave_日期修改权 = Common.CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID,
                        "调库",
                        "v日期修改");

            _IsHave_单据审核权 = Common.CommonFunction.Is_有权限(Frame.global_Set.sNowOperatorID,
                        "调库",
                        "v审核权");

            if (!_IsHave_单据审核权)
            {
                btn_审核.Enabled = false;
            }
            cb_备注.SetDefCmstxt("");
            cb_备注.Text = "";
            txt_备注.Text = cb_备注.Text;
            cb_备注.Visible = false;

            // This must run before the null check below, because it is what assigns _oPiaoTo in
            // every window state.
            InitPiaoState(_WindowState, _PiaoToID);

            dgv_Main.AutoGenerateColumns = false;
            if (!_IsHave_进价利润查看权)
            {
                dgv_Main.Columns["进价"].Visible = false;
                dgv_Main.Columns["金额"].Visible = false;
            }
            if (Frame.global_Set.g_Str_软件类型 != "标准版")
            {
                dgv_Main.Columns["col_利润率"].Visible = dgv_Main.Columns["col_利润"].Visible = false;
            }

            if (_oPiaoTo == null)
            {
                MessageBox.Show("加载单据失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                Frame.SaveLog.Write_App("调库单加载失败", true);
                _Is加载票时发生异常 = true;
                return;
            }

            // The grid rows are loaded by the stored document ID, so a new document in add mode is
            // read with whatever ID its fresh object carries.
            bool b = Read_Zhang_To_Dgv(_oPiaoTo.调库票ID);

            if (!b)
            {
                MessageBox.Show("加载单据明细失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                _Is加载票时发生异常 = true;
            }
            set_刷新合计();

            if (_WindowState == Parameters.en_WindowState.浏览.ToString())
            {
                setPiaoReadOnly();
            }

            btn_回收站.Image = Frame.CommFun.GetImage("回收站");
            btn_回收站.Tooltip = "将回收项放回原单";
            dtp_日期.Enabled = _IsHave_日期修改权;

            if (Frame.global_Set.g_审核级别 > 0 && Frame.global_Set.g_Is启用单据审核)
            {
                if (_oPiaoTo == null)
                {
                    btn_审核.Text = "审核";
                }
                else
                {
                    if (_oPiaoTo.票状态 == "未审核")
                    {
                        btn_审核.Text = "审核";
                    }
                    if (_oPiaoTo.票状态 == "已审核")
                    {
                        setPiaoReadOnly();
                        btn_审核.Text = "反审核";
                        btn_审核.Enabled = true;
                    }
                }
            }

            if (!_IsHave_进价利润查看权)
            {
                lb_金额.Visible = txt_调库金额.Visible = false;
            }
            if (Frame.global_Set.g_Str_软件类型 != "标准版")
            {
                dgv_Main.Columns["col_利润率"].Visible = dgv_Main.Columns["col_利润"].Visible = false;
            }
            ToolStripMenuItem_序列号.Visible = true;
            _IsInitOk = true;

            // The name gains a suffix for each mode, so each layout is stored separately. For
            // example, a chain edition user without cost rights gets
            // "Frm_ToLib_Edit_dgv_Main_连锁_无进价".
            dgvToolButton_表格设置.SaveName = "Frm_ToLib_Edit_dgv_Main"; // 存储到注册表中的名称
            if (Frame.global_Set.g_Str_软件类型 == "连锁版")
            {
                dgvToolButton_表格设置.SaveName = dgvToolButton_表格设置.SaveName + "_连锁";
            }
            if (!_IsHave_进价利润查看权)
            {
                dgvToolButton_表格设置.SaveName = dgvToolButton_表格设置.SaveName + "_无进价";
            }
        }

        private void Frm_ToLib_Edit_Shown(object sender, EventArgs e)
        {
            if (_WindowState != Parameters.en_WindowState.浏览.ToString())
            {
                dgv_Main.Refresh();
                dgv_Main.Focus();
            }
            if (_WindowState == Parameters.en_WindowState.修改.ToString())
            {
                dgv_Main.Focus();
                // In modify mode the cursor is placed on the last grid row's pinyin-code cell,
                // which assumes the grid has at least one row.
                dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells["拼音码"];
            }
            // The form is closed here rather than in Load, using the flag that Load set when
            // loading the document or its detail failed.
            if (_Is加载票时发生异常)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The first branch tests the WindowState parameter, but the add branch tests the
        /// _WindowState field.
        /// </summary>
        void InitPiaoState(string WindowState, string piaoID)
        {
            if (WindowState == Parameters.en_WindowState.修改.ToString() || WindowState == Parameters.en_WindowState.浏览.ToString())
            {
                _oPiaoTo = (Parameters.o_Piao_To)CommDB.Get_PiaoTo_By_ID(piaoID);
                if (_oPiaoTo == null)
                {
                    MessageBox.Show("单据不存在!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                txt_票号.Text = _oPiaoTo.票号;
                dtp_日期.Value = _oPiaoTo.日期;
                _oLibFrom = (Parameters.o_Lib)CommDB.Get_Lib_By_UID(_oPiaoTo.从仓库ID.ToString());
                _oLibTo = (Parameters.o_Lib)CommDB.Get_Lib_By_UID(_oPiaoTo.到仓库ID.ToString());
                if (_oLibFrom != null && _oLibTo != null)
                {
                    lb_从仓库.Text = _oLibFrom.仓库名称;
                    lb_到仓库.Text = _oLibTo.仓库名称;
                }
                cb_备注.Text = _oPiaoTo.备注;
                txt_备注.Text = _oPiaoTo.备注;
            }

            // 增加单据时, 加载票号
            if (_WindowState == Parameters.en_WindowState.增加.ToString())
            {
                // In add mode both warehouses must already be set. Otherwise _oPiaoTo stays null,
                // and Load then reports a load failure.
                if (_oLibFrom == null || _oLibTo == null)
                {
                    return;
                }

                _oPiaoTo = new Parameters.o_Piao_To();
                _oPiaoTo.票状态 = "未审核";
                // 提货日期
                dtp_日期.Value = CommDB.GetNowTime();
                txt_票号.Text = CommDB.GetPiaoNO("DK", CommDB.GetNowTime());

                if (_oLibFrom != null && _oLibTo != null)
                {
                    lb_从仓库.Text = _oLibFrom.仓库名称;
                    lb_到仓库.Text = _oLibTo.仓库名称;
                }
            }
        }

#region 菜单

        /// <summary>
        /// 删除当前单据
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            // Closed documents (status 已结账) cannot be deleted in any window state.
            if (_oPiaoTo.票状态 == "已结账")
            {
                MessageBox.Show("已结账的单据不能删除!", "删除单据", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            if (_WindowState == Parameters.en_WindowState.增加.ToString())
            {
                if (MessageBox.Show("确定要删除当前单据吗?", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
                {
                    return;
                }
                // Close does not leave this method, so execution continues to the ID check below
                // after the form starts closing.
                _isDel = true;
                this.Close();
            }

            // When the document ID is 0, no database delete is attempted.
            if (_oPiaoTo.调库票ID == 0)
            {
                return;
            }
            if (MessageBox.Show("确定要删除当前单据吗?", "确认", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                return;
            }

            int piaoID = _oPiaoTo.调库票ID;
            // Del_PiaoTo returns an error message, and an empty string means the delete succeeded.
            // On failure the form stays open with the document unchanged.
            string msg = (string)CommDB.Del_PiaoTo(piaoID.ToString());
            if (msg != "")
            {
                MessageBox.Show(msg, "删除单据", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // _oPiaoTo is cleared and _isDel is set, so the deleted document is no longer exposed
            // through _oPiaoToA.
            _oPiaoTo = null;
            _isDel = true;
            this.Close();
        }
#endregion
    }
}
