/*
 * Handles closing, saving and a few small UI events of the outbound-stock edit form. Closing goes
 * through Do_结束当前票_进入初始化状态, which calls do_save_data with empty-ticket deletion allowed, and keeps
 * the window open if that save fails or the user cancels. do_save_data checks completeness and may
 * ask to delete the whole ticket or its incomplete rows. It then calls do_Save_触发所有模块的保存, which
 * invokes the delegate t inside a save transaction and restores a deep copy of _o数据层 if anything
 * throws. On success the rows and _state are marked as saved; callers read "" as success or
 * nothing to do, "取消" as a user cancel, and any other string as an error.
 */
using System;
using System.Windows.Forms;
using Common;
using Parameters;
using Stock.OutLib;
using RightManage;
using DevComponents.DotNetBar;
using System.Drawing.Printing;
using Frame;
using Finance;


namespace Stock
{
    public partial class Frm_OutLib_EditX : Frame.FrmBaseSizeFrame
    {
        #region 窗体和模块相关事件

        #region 窗体相关事件

        /// <summary>
        /// 关闭窗口之前做出一些判断
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_Edit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the form failed to read its data at startup, the close goes ahead with no save
            // attempt.
            if (_Is窗口初始化时读数据错误 == true)
            { }
            else
            {
                // A false result, meaning a save error or a declined prompt, cancels the close so
                // the window stays open.
                if ((Do_结束当前票_进入初始化状态("")) == false)
                    e.Cancel = true;
            }
        }



        /// <summary>
        /// 当窗口被关闭时做出的必要的初始化动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_EditX_FormClosed(object sender, FormClosedEventArgs e)
        {
            dgvToolButton_用户自定义列宽.SaveSetting_用户自定义列宽度();//用户自定义列宽度 

            // When an owner dialog is set, its TopMost is cleared as this form goes away.
            if (FrmD_Owner != null)
            {
                FrmD_Owner.TopMost = false;
            }
        }


        #endregion

        #region 局部事件

        /// <summary>
        /// 业务员
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_业务员_Click(object sender, EventArgs e)
        {

            FrmD_ChooseEmployee FrmD = new FrmD_ChooseEmployee();
            FrmD.str_标题 = "请选择业务员";
            FrmD.str_员工类型 = "业务员";
            FrmD.is允许管理本机默认业务员 = true;

            // Cancelling the picker leaves the current salesperson text unchanged.
            if (FrmD.ShowDialog() != DialogResult.OK)
                return;

            o_Employee employee = FrmD.chooseEmployee;

            cb_业务员.Text = employee.姓名;
        }



        /// <summary>
        /// 鼠标进入客户控件后立即获得事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt_顾客_MouseEnter(object sender, EventArgs e)
        {
            mod_顾客.ShowBalloon_顾客信息_();
        }

        #endregion

        #region Button事件

        #region 事件

        /// <summary>
        /// 移动行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_Main_CurrentCellChanged_1(object sender, EventArgs e)
        {
            // The picture is refreshed on a row change only when the picture window exists and has
            // a window handle.
            if (_FrmD_商品图片 != null)
                if (_FrmD_商品图片.IsHandleCreated == true)
                    Show_图片();
        }

        #endregion

        #region 按钮事件相关方法
        /// <summary>
        /// 保存 按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_保存_Click(object sender, EventArgs e)
        {
            // With one grid row or fewer, the grid just takes focus and nothing is saved.
            if (dgv_Main.RowCount <= 1)
            {
                dgv_Main.Focus();
                return;
            }
            string str = do_save_data(false, "点击了保存按钮");
            // "" means saved and "取消" means the user declined a prompt, so only other strings are
            // shown.
            if (str != "" && str != "取消")
                FrmTips.Show提示(str);
        }

        #endregion

        #endregion

        #endregion


        #region 读票和保存数据

        #region 读取销售票

        /// <summary>
        /// 获得仓库名称
        /// </summary>
        /// <param name="int_仓库ID"></param>
        /// <returns></returns>
        public string get_仓库名称byID(int int_仓库ID)
        {
            try
            {
                // Returns the name of the first warehouse item whose ID matches. A failed cast or
                // any other exception is swallowed, and "" is returned.
                for (int i = 0; i < cb_仓库.Items.Count; i++)
                {
                    o_Lib lib = (o_Lib)cb_仓库.Items[i];
                    if (lib.仓库ID != int_仓库ID) continue;
                    return lib.仓库名称;
                }
            }
            catch { }
            return "";
        }



        #endregion

        #region 读取票信息 后 的显示问题

        /// <summary>
        /// 获得单元格的文本；
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // Null-safe: a missing cell or a null value both give "".
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存数据到数据库中
        /// </summary>
        /// <param name="is_空表格将删除"></param>
        /// <param name="str_挂单原因"></param>
        /// <returns>保存后返回错误信息;空为保存成功</returns>
        public string do_save_data(bool is_空表格将删除, string str_挂单原因)
        {
            #region 1> 已审核的票不再保存
            // Approved tickets return "" as if saved, without touching the database.
            if (_state.State == Enum_State.已审核)
                return "";
            #endregion

            #region 2> 检查数据完全与否
            string sqlerr = check_ZhangInfo();
            // With no data, a never-saved ticket returns "" because there is nothing to persist. A
            // saved ticket returns an error unless is_空表格将删除 allows deleting it after
            // confirmation.
            if (sqlerr == "没有数据")
            {
                if (_state.State == Enum_State.未保存)
                    return "";
                if (!is_空表格将删除)
                    return "您没有输入数据";

                FrmD_提示选择 frmD_删除票 = new FrmD_提示选择();
                // The caller's reason text fills both the question and the OK button label.
                frmD_删除票._strInfo = "该销售票已经没有商品了,您" + str_挂单原因 + ",是否删除该票?";
                frmD_删除票._btnOk_text = str_挂单原因;
                frmD_删除票._str详细信息 = "";
                frmD_删除票.ShowDialog();
                if (frmD_删除票.DialogResult != DialogResult.OK)
                    return "取消";

                string str_删除结果 = Do_删除销售票(_state.PiaoID.ToString());
                // A deletion error is only shown; the method still marks the draft flag and
                // returns "".
                if (str_删除结果 != "")
                    FrmTips.Show提示(str_删除结果, true);

                _state.is_保存过草稿单 = true;
                return "";
            }

            if (sqlerr == "数据不完整")
            {
                FrmD_提示选择 frmD_删除行 = new FrmD_提示选择();
                frmD_删除行._strInfo = "该销售票有未录入完整的行,您" + str_挂单原因 + ",是否删除这些行后保存?";
                frmD_删除行._btnOk_text = str_挂单原因;
                frmD_删除行._str详细信息 = "";
                frmD_删除行.ShowDialog();
                if (frmD_删除行.DialogResult != DialogResult.OK)
                    return "取消";

                //删除没有录入商品的行
                for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
                {
                    if (DataConvert.ToInt(dgv_Main.Rows[i].Cells["商品ID"].Value) > 0)
                        continue;
                    if (dgv_Main.Rows[i].IsNewRow == true)
                        continue;
                    dgv_Main.Rows.RemoveAt(i);
                }
            }
            #endregion

            #region 3> 执行保存操作
            mod_销售票.Do_保存前准备(this);
            string str_err = do_Save_触发所有模块的保存("");
            // On failure this returns before any row or state update, so the rows keep their
            // unsaved marks.
            if (str_err != "")
                return str_err;
            #endregion

            #region 4> 保存成功后的数据处理
            txt_票号.Text = _o数据层.oPiao.单据号;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].IsNewRow == true)
                    continue;

                Row_Data row_Data = (Row_Data)dgv_Main.Rows[i].Tag;
                // Only rows not yet marked "已保存" copy the ledger ID from the grid and the ticket
                // ID from oPiao, so a repeat save leaves rows saved earlier unchanged.
                if (row_Data.o系统标记.要保存吗 != "已保存")
                {
                    row_Data.oZhang信息.销售帐ID = DataConvert.ToInt(dgv_Main.Rows[i].Cells["销售帐ID"].Value.ToString());
                    row_Data.oZhang信息.销售票ID = DataConvert.ToInt_return_maxValue(_o数据层.oPiao);
                    row_Data.o系统标记.要保存吗 = "已保存";
                }
            }

            _state.is_保存过草稿单 = true;
            _state.State = Enum_State.已保存;
            // The ticket ID from the data layer becomes the current PiaoID, which a later delete
            // uses.
            _state.PiaoID = DataConvert.ToInt_return_maxValue(_o数据层.oPiao);

            #endregion
            return "";
        }


        private string do_Save_触发所有模块的保存(string str)
        {
            // The snapshot is taken before the transaction so a failed save can return the
            // in-memory data layer to its state before the save.
            o_数据层 _o数据层_deepCopy = Frame.CommonX.DeepCopy<o_数据层>(_o数据层);
            try
            {
                Begin_保存事务(get_保存事务());

                // With no handler attached to t, the transaction still begins and ends and "" is
                // returned.
                if (null != t)
                    t(this, str);

                End_保存事务(get_保存事务());
                return "";
            }
            catch (Exception ex)
            {
                // Restores the snapshot, then hands the exception to the resync routine, and
                // returns its message to the caller.
                _o数据层 = _o数据层_deepCopy;
                Set_数据库数据契合度_立马再读(get_保存事务(), ex);
                return ex.Message;
            }
        }
        #endregion

        #region 判断是否还能新开销售票

        /// <summary>
        /// 结束当前票的销售，进入新票的初始化状态
        /// </summary>
        bool Do_结束当前票_进入初始化状态(string str_挂单原因)
        {
            string str_err = "";
            // For approved tickets, or when there is no ticket, no save is tried.
            if (_state.State != Enum_State.已审核)
                if (_o数据层.oPiao != null)
                {
                    // Commits a pending cell edit so its value is in the grid before saving.
                    if (dgv_Main.IsCurrentCellInEditMode)
                    {
                        dgv_Main.EndEdit();
                        btn_Close.Focus();
                    }

                    // true lets an emptied ticket be deleted once the user confirms.
                    str_err = do_save_data(true, "点击了关闭按钮");

                    if (str_err != "")
                    {
                        if (str_err != "取消")
                            FrmTips.Show提示(str_err);
                        return false;
                    }
                }

            // A busy state only shows a warning; the method still returns true.
            if (!_myBusyState.Is空闲)
                FrmTips.Show提示("当前还有未完成的操作", true);

            return true;
        }

        #endregion
        #endregion

    }
}
