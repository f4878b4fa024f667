/*
 * Handles the print, delete and approve buttons and the grid's arrow, Escape and Enter keys for an
 * inbound stock-initialisation slip form. The handlers share the form's _WindowState (Add, Update,
 * Check) and the slip object _oPiaoIn, and these decide which steps run. Printing saves through
 * SavePiaoZhangData first. Approving saves, hands the save message to checkPiao, and then posts
 * with CheckDZGuoZhang. Deleting an approved slip goes through Q_Piao_In.deletePiaoZhangData, and
 * several paths end in CloseFrame.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using Parameters;
using DataQuery;
using RightManage;
using Finance;

namespace Stock
{
    public partial class Frm_InLib_INI_B : FrmBaseSizeFrame
    {
        /// <summary>
        /// Prints a preview of the slip. An unsaved slip in Add state is refused. The other states
        /// first adjust _oPiaoIn and _WindowState, then save.
        /// </summary>
        private void btn_打印入库单_Click(object sender, EventArgs e)
        {
            switch (_WindowState)
            {
                case WindowState.Add:
                    DialogResult dr = MessageBox.Show("请先保存单据,然后再打印.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                case WindowState.Update:
                    // Update state reloads the slip from storage by its ID and switches to Check,
                    // so the check below allows printing whatever the save returns.
                    _oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
                    _WindowState = WindowState.Check;
                    break;
                case WindowState.Check:
                    if (null == _oPiaoIn)
                    {
                        // In Check state with no slip object loaded, the slip is fetched by
                        // _PiaoInID and the state is set to Add. Printing then depends on the save
                        // returning an empty message.
                        _oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
                        _WindowState = WindowState.Add;
                    }
                    break;
            }
            string returnMsg = this.SavePiaoZhangData();
            // Printing goes ahead when the state is Check or the save message is empty. Otherwise
            // the save message is shown instead.
            if (WindowState.Check.Equals(_WindowState) || string.IsNullOrEmpty(returnMsg))
            {
                ToPrint.print_库存初始化方式B(Convert.ToInt32(_PiaoInID), printType.prType_预览_打印);
            }
            else
            {
                MessageBox.Show(returnMsg);
            }
            return;
        }
        
        /// <summary>
        /// Fields are locked first. An unapproved slip (PiaoShenHe 0) is only flagged through
        /// _isDel. An approved slip needs confirmation and is deleted here unless stock data
        /// already refers to it.
        /// </summary>
        private void btn_删除单据_Click(object sender, EventArgs e)
        {
            this.setControlsReadOnly();
            if (_oPiaoIn.PiaoShenHe == 0)
            {
                _isDel = true;
            }
            else
            {
                if (DialogResult.OK == MessageBox.Show("单据已被审核，确定要删除吗？", "提示", MessageBoxButtons.OKCancel))
                {
                    // A non-empty result from getIfInLibData blocks deletion. Whether or not
                    // IfSaveStP is true, the same message is shown and the method returns.
                    if (!string.IsNullOrEmpty(new Q_Lib().getIfInLibData(_oPiaoIn.入库票ID)))
                    {
                        // When IfSaveStP holds, save_Stock_p runs for the slip ID, and its
                        // returned text is written to the app log only when IfLogStP also holds.
                        if (this.IfSaveStP())
                        {
                            string reString = new Q_Lib().save_Stock_p(_oPiaoIn.入库票ID.ToString());
                            if (this.IfLogStP())
                            {
                                Frame.SaveLog.Write_App(reString);
                            }

                            MessageBox.Show("已生成出库单,不能删除,请收货入库审核后再销单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        else
                        {
                            MessageBox.Show("已生成出库单,不能删除,请收货入库审核后再销单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                    }

                    // An empty string from deletePiaoZhangData means success. Any other text is
                    // shown as the error and the form stays open.
                    string o = new Q_Piao_In().deletePiaoZhangData(_PiaoInID);
                    if (!string.IsNullOrEmpty(o))
                    {
                        MessageBox.Show(o, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;

                    }
                    else
                    {
                        _oPiaoIn = null;
                    }
                }
                else
                {
                    return;
                }
            }

            // Check state always closes the form here. Add and Update close only when _isDel was
            // set, which happens for unapproved slips.
            switch (_WindowState)
            {
                case WindowState.Add:
                case WindowState.Update:
                    if (_isDel == true)
                    {
                        CloseFrame();
                    }
                    break;
                case WindowState.Check:
                    CloseFrame();
                    break;
            }
        }

        /// <summary>
        /// Approves the slip. It does nothing in Check state or with an empty grid, then validates
        /// the goods rows and asks for confirmation before approving.
        /// </summary>
        private void btn_审核入库_Click(object sender, EventArgs e)
        {
            if (_WindowState.Equals(WindowState.Check))
            {
                MessageBox.Show("此单据已审核,不能重复审核.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            string dgvReturnMsg = this.check_PiaoInfo();//检查货物信息

            if (!string.IsNullOrEmpty(dgvReturnMsg))
            {
                MessageBox.Show(dgvReturnMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DialogResult.Cancel == MessageBox.Show("审核后将不能对单据进行修改,是否要审核当前单据？", "提示", MessageBoxButtons.OKCancel))
            {
                return;
            }
            else
            {
                if (null != _oPiaoIn)
                {
                    // setControlsReadOnly is called here, once all checks have passed, and its
                    // result gates approval.
                    if (this.setControlsReadOnly())
                    {
                        //入库单据审核
                        string check = this.SavePiaoZhangData();
                        // The message returned by SavePiaoZhangData is passed to checkPiao as its
                        // first argument, and the slip is approved only if checkPiao returns an
                        // empty string.
                        DataQuery.Q_Piao_In sd = new DataQuery.Q_Piao_In();
                        string o = sd.checkPiao(check, _oPiaoIn.入库票ID.ToString());

                        if (string.IsNullOrEmpty(o))
                        {
                            // On success the grid rows are cleared and the frame is closed, and
                            // execution then continues into the state switch and posting below.
                            dgv_Main.Rows.Clear();//清空
                            this.CloseFrame();
                        }
                        else
                        {
                            MessageBox.Show(o, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("设置单据只读属性时出错.", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("没有要审核的单据.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Reached only when checkPiao returns no message; Add stops
            // here with a prompt, Update moves to Check before posting.
            switch (_WindowState)
            {
                case WindowState.Check:
                    break;
                case WindowState.Add:
                    MessageBox.Show("单据未保存，若要处理该单据请先保存单据.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                case WindowState.Update:
                    _WindowState = WindowState.Check;
                    break;
            }
            //过帐
            CheckDZGuoZhang(_PiaoType, _oPiaoIn.入库票ID, _oPiaoIn.入库票ID);
        }


        /// <summary>
        /// Wraps the slip ID in an otherwise empty o_Zhang_In and returns whether IfHaveInBillGoods
        /// reports goods for that slip.
        /// </summary>
        private bool checkGoods(int piaoId)
        {
            o_Zhang_In zhang_In = new o_Zhang_In();
            zhang_In.入库票ID = piaoId;

            return this.IfHaveInBillGoods(zhang_In);
        }
        /// <summary>
        /// Intercepts navigation keys for dgv_Main. Returning true marks a key as handled. Left and
        /// Right move the edited cell by -1 and +1 without the second flag that Enter passes.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Left)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    this.EditSelectCell(-1, false);
                    return true;
                }
            }
            if (keyData == Keys.Right)
            {
                if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    this.EditSelectCell(1, false);
                    return true;
                }
            }
            // Escape is swallowed while the grid has focus, so it does not reach the form.
            if (dgv_Main.Focused && keyData == Keys.Escape)
            {
                return true;
            }
            if (keyData == Keys.Enter)//有按回车 
            {
                // With no current cell, Enter is left unhandled. While the grid is focused or
                // editing, Enter moves forward one cell with the flag set to true.
                if (this.dgv_Main.CurrentCell == null)
                {
                    return false;
                }
                else if (dgv_Main.Focused || dgv_Main.IsCurrentCellInEditMode)
                {
                    this.EditSelectCell(1, true);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            return false;
        }
    }
}
