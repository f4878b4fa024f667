/*
 * Handles the toolbar buttons of a batch stock-count form: creating a count batch, saving the
 * grid, moving the batch through its progress states, and printing the first-count and recount
 * sheets. Every handler works on the shared current batch in _oPanDianPi and the grid dgv_Main.
 * Progress goes from 1 or 3 to 2 when first counts are entered, and from 2 to 3 for recounts.
 * Where a handler saves through SavePanDian_Pi, a non-empty returned message means failure and the
 * in-memory progress is rolled back. After a successful change the handlers refresh the buttons
 * and reload the grid through SetBtnsEnable and InitPiDetail, and printing is gated by
 * IsAllowToPrint.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using DataQuery;
using Common;
using Frame;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        private void btn_新建批盘点_Click(object sender, EventArgs e)
        {
            string sSQLTmp = "";
            string sWindowTypeTmp;
            string sMsg;
            decimal dPiShuLiang;
            decimal dKuCunShuLiang;
            DataSet dsPiDetail;

            // A fresh batch object is created before the dialog opens; if the dialog is cancelled,
            // the previous batch is put back as the current batch.
            o_PanDianPi oPanDianPiOld = this._oPanDianPi;
            this._oPanDianPi = new o_PanDianPi();

            FrmI_NewPanDian oNewPanDian = new FrmI_NewPanDian();
            sWindowTypeTmp = Consts.OP_NEW;
            oNewPanDian._sWindowType = sWindowTypeTmp;
            oNewPanDian._oPanDian = this._oPanDian;
            oNewPanDian._oLib = this._oLib;

            // On OK the dialog's batch and its SQL condition replace the fresh object, and
            // NewPanDian_Pi creates the batch; a non-empty message aborts without touching the
            // count bar.
            if (oNewPanDian.ShowDialog() == DialogResult.OK)
            {
                this._oPanDianPi = oNewPanDian._oPanDianPi;
                sSQLTmp = oNewPanDian._sSQL;

                sMsg = Parameters.KuCun.盘点.NewPanDian_Pi(this._oPanDianPi, sSQLTmp);
                if (sMsg != "")
                {
                    MessageBox.Show(sMsg);
                    return;
                }

                // The batch's detail rows are read back and their quantity column summed, so the
                // total reflects what was actually stored for this batch ID.
                dPiShuLiang = 0;
                dsPiDetail = new db_PanDianDetail().SelectByCond(Consts.PiCiTiaoJian + this._oPanDianPi.盘点批ID);
                if (dsPiDetail != null && dsPiDetail.Tables[0] != null)
                {
                    dPiShuLiang = DgDt.GetSum(dsPiDetail.Tables[0], Consts.ShuLiang);
                }

                // A zero total means the condition matched no goods, so the just-created batch is
                // deleted again rather than left empty.
                if (dPiShuLiang == 0)
                {
                    int iPiCi = this._oPanDianPi.盘点批ID;
                    Parameters.KuCun.盘点.DeletePanDian_Pi(iPiCi.ToString());
                    MessageBox.Show(Consts.PiCiWuShangPin, Consts.TiShi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The warehouse's total stock becomes the count bar's total only when positive, so
                // a zero or negative result leaves the previous total in place.
                dKuCunShuLiang = new db_NowLib().QueryLib_ShuLiang(Consts.KuFangTiaoJian + this._oLib.仓库ID);
                if (dKuCunShuLiang > 0)
                {
                    this.CountBar.SetTotal(dKuCunShuLiang);
                }

                this.CountBar.RefreshCountBar(this._cColorOne, this._oPanDianPi.批名称, dPiShuLiang, this._oPanDianPi.盘点批ID);
            }
            else
            {
                this._oPanDianPi = oPanDianPiOld;
                return;
            }
        }

        private void btn_保存盘点表_Click(object sender, EventArgs e)
        {
            System.Collections.Generic.List<o_PanDianDetail> PiDetailsTmp = null;
            int iRowIndex;
            int iColumnIndex;

            // An empty grid or a missing batch means there is nothing to save, so the handler
            // returns silently.
            if (DgDt.GetRowCount(this.dgv_Main) < 1)
            {
                return;
            }

            if (_oPanDianPi == null)
            {
                return;
            }
            else
            {
                string sMsg = "";

                // The current cell position is remembered before saving because InitPiDetail
                // reloads the grid and would otherwise lose the selection.
                iRowIndex = Convert.ToInt32(this.dgv_Main.CurrentCell.RowIndex);
                iColumnIndex = Convert.ToInt32(this.dgv_Main.CurrentCell.ColumnIndex);

                //获取盘点表中需要保存的数据
                PiDetailsTmp = this.GetPiDetails_通过盘点表获取();

                sMsg = Parameters.KuCun.盘点.SavePanDian_Pi(this._oPanDianPi, PiDetailsTmp, Consts.BaoCun, null);

                if (sMsg != "")
                {
                    MessageBox.Show(sMsg, Consts.TiShi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    InitPiDetail();

                    // If the reload returns fewer rows, the last row is selected instead; for
                    // example, row index 10 with 8 rows after reload selects index 7.
                    if (iRowIndex >= DgDt.GetRowCount(this.dgv_Main))
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[DgDt.GetRowCount(this.dgv_Main) - 1].Cells[iColumnIndex];
                    }
                    else
                    {
                        this.dgv_Main.CurrentCell = this.dgv_Main.Rows[iRowIndex].Cells[iColumnIndex];
                    }
                    return;
                }
            }
        }

        private void btn_录入盘点数_Click(object sender, EventArgs e)
        {
            if (this._oPanDianPi == null)
            {
                return;
            }
            else
            {
                // The old progress is kept so that a failed save can restore it.
                int iZhuangTaiOld = this._oPanDianPi.盘点进度;
                // Only states 1 and 3 may move to 2; any other state leaves the batch unchanged
                // and the handler returns.
                if (this._oPanDianPi.盘点进度 == 1 || this._oPanDianPi.盘点进度 == 3)//1   新建盘点单（未录入初点值）
                {
                    this._oPanDianPi.盘点进度 = 2;//2   开始盘点（已录入初点值）
                }
                else
                {
                    return;
                }

                // With rows present the new state is saved together with the grid's details; with
                // no rows, the state change proceeds unsaved only when the batch already has a
                // nonzero ID.
                if (DgDt.GetRowCount(this.dgv_Main) > 0)
                {
                    String sSQLResult = "";
                    sSQLResult = Parameters.KuCun.盘点.SavePanDian_Pi(this._oPanDianPi, this.GetPiDetails_通过盘点表获取(), Consts.BaoCun, null);

                    if (sSQLResult != "")
                    {
                        this._oPanDianPi.盘点进度 = iZhuangTaiOld;
                        MessageBox.Show(sSQLResult, Consts.TiShi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    if (this._oPanDianPi.盘点批ID == 0)
                    {
                        this._oPanDianPi.盘点进度 = iZhuangTaiOld;
                        System.Windows.Forms.MessageBox.Show(Consts.WuPanDianDan, Consts.TiShi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }

            // Entering first counts unlocks the count column for editing and recolours it and the
            // count bar label.
            this.dgv_Main.Columns[Consts.PanDianShu].ReadOnly = false;
            this.dgv_Main.Columns[Consts.PanDianShu].DefaultCellStyle.BackColor = this._cColorFour;
            this.CountBar.ColorLabel.BackColor = this._cColorTwo;
            SetBtnsEnable();
            InitPiDetail();
        }

        private void btn_录入复盘数_Click(object sender, EventArgs e)
        {
            string sSQLReturn = "";

            if (this._oPanDianPi == null)
            {
                return;
            }
            else
            {
                // Recounts can start only from state 2; any other state returns without saving.
                if (this._oPanDianPi.盘点进度 == 2)//录入初点值后的状态
                {
                    this._oPanDianPi.盘点进度 = 3;
                }
                else
                {
                    return;
                }
            }

            sSQLReturn = Parameters.KuCun.盘点.SavePanDian_Pi(this._oPanDianPi, this.GetPiDetails_通过盘点表获取(), Consts.BaoCun, null);     //直接保存输入的结果

            if (sSQLReturn != "")//保存不成功
            {
                // A failed save puts the batch back to state 2 so the recount buttons stay
                // consistent with the stored state.
                this._oPanDianPi.盘点进度 = 2;
                MessageBox.Show(sSQLReturn, Consts.TiShi, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            this.CountBar.ColorLabel.BackColor = this._cColorThree;
            SetBtnsEnable();
            InitPiDetail();
        }

        private void btn_打印盘点表_Click(object sender, EventArgs e)
        {
            if (this._oPanDianPi == null)
            {
                return;
            }
            int PanDianPiID = _oPanDianPi.盘点批ID;
            // A negative batch ID stops the first-count print before any database query.
            if (PanDianPiID >= 0)
            {
                if (IsAllowToPrint(PanDianPiID, Consts.CHU) == false)
                    return;
            }
            else
            {
                return;
            }

            // The print call passes the batch ID, warehouse ID, sheet type and the batch's goods
            // condition.
            Common.ToPrint.print_盘点单(PanDianPiID, _oLib.仓库ID, Consts.CHU, _oPanDianPi.商品条件);
        }

        private void btn_打印复盘表_Click(object sender, EventArgs e)
        {
            if (this._oPanDianPi == null)
            {
                return;
            }

            int PanDianPiID = _oPanDianPi.盘点批ID;
            // The recount sheet is printed only when IsAllowToPrint finds rows with a nonzero
            // difference for this batch.
            if (IsAllowToPrint(PanDianPiID, Consts.FU) == false)
                return;

            Common.ToPrint.print_盘点单(PanDianPiID, _oLib.仓库ID, Consts.FU, _oPanDianPi.商品条件);
        }

        /// <summary>
        /// 判断当前页面盘点批次的盘点单是否可以打印
        /// </summary>
        private bool IsAllowToPrint(int PanDianPiID, String PanDianType)
        {
            db_PanDianDetail oPanDianDetail = new db_PanDianDetail();
            // For the recount type the query adds a nonzero-difference filter, so only discrepant
            // items count; for any other type every detail row of the batch counts.
            DataSet tmpPanDianDetail = oPanDianDetail.SelectByCond("盘点批ID=" + PanDianPiID + (PanDianType == Consts.FU ? " AND 差异数量<>0" : ""));

            // A null result or an empty first table both refuse printing, so printing needs at
            // least one matching row.
            if (tmpPanDianDetail == null)
            {
                return false;
            }
            if (tmpPanDianDetail.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            return true;
        }
    }
}
