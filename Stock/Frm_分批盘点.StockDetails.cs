/*
 * Part of a batch stocktake form that fills the batch grid from a query condition, loads the
 * current stocktake's detail rows into the detail grid, and builds the batch progress bar for the
 * selected warehouse. It also maps progress levels to colours and writes recalculated difference
 * totals back to the stocktake. The methods share the form fields _oPanDian, _oPanDianPi and
 * _oLib, so those must be set before a refresh shows anything.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame; using Frame.MyControls;
using DataQuery;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_分批盘点 : FrmBaseSizeFrame
    {
        /// <summary>
        /// 刷新盘点批次
        /// </summary>
        private void RefreshPiInf(string sCond)
        {
            //显示所有的盘点
            DataSet ds = (DataSet)new db_PanDianPi().GetData(sCond);

            // A null DataSet or null first table clears the grid instead of leaving the previous
            // result on screen.
            if (ds == null || ds.Tables[0] == null)
            {
                dgv_PiInf.DataSource = null;
                return;
            }

            dgv_PiInf.DataSource = ds.Tables[0];
        }
        /// <summary>
        /// 刷新明细库存
        /// </summary>
        private void Refresh_库存明细()
        {
            // Without a current batch nothing is reloaded, so the detail grid keeps whatever rows
            // it already had.
            if (_oPanDianPi == null)
            {
                return;
            }

            // Rows are added one by one, so the grid is cleared first to keep repeated refreshes
            // from duplicating rows.
            dgv_Detail.Rows.Clear();

            // The [库条件] placeholder is swapped before querying. For stocktake 5 with the warehouse
            // limit on and nLibId 2, this gives "盘点Id=5 and 库Id=2 order by 配件编号".
            string sCond = string.Format("盘点Id={0}[库条件]{1}", _oPanDian.盘点ID, " order by 配件编号");

            if (MyGlobal.bLimitLib)
            {
                sCond = sCond.Replace("[库条件]", " and 库Id=" + MyGlobal.nLibId.ToString());
            }
            else
            {
                sCond = sCond.Replace("[库条件]", "");
            }

            DataSet ds = (DataSet)new db_PanDianDetail().GetData(sCond);

            if (ds != null && ds.Tables[0] != null)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    int nRowIndex = dgv_Detail.Rows.Add();
                    DataGridViewCellCollection cells = dgv_Detail.Rows[nRowIndex].Cells;

                    cells["全部商品ID"].Value = row["配件Id"];
                    // Every row is tagged with the current batch id, although the query filters
                    // only by stocktake and warehouse.
                    cells["全部盘点批ID"].Value = _oPanDianPi.盘点批ID;
                    cells["全部盘点_条码"].Value = row["配件编号"];

                    // The price cell is filled only when the global price flag is on. Otherwise it
                    // stays empty.
                    if (MyGlobal.bShowPrice)
                    {
                        cells["单价"].Value = Convert.ToDecimal(row["单价"]);
                    }

                    cells["全部品名"].Value = row["配件名称"];
                    cells["全部规格"].Value = row["规格"];
                    cells["全部单位"].Value = row["单位"];
                    // The 批号 column is filled from the 货位 field.
                    cells["全部批号"].Value = row["货位"];
                    cells["全部盘点数量"].Value = row["盘点数"];
                    cells["备注"].Value = row["备注"];

                    // Stock, difference and count-date cells are filled only once the row has a
                    // count date. Uncounted rows leave those cells blank.
                    if (row["盘点日期"].ToString() != "")
                    {
                        cells["全部库存数量"].Value = row["库存数量"];
                        cells["全部差异数量"].Value = row["差异数量"];
                        // The 操作员 column receives the count date.
                        cells["全部操作员"].Value = row["盘点日期"];
                    }
                }
            }

            // The footer sums the grid columns. The "0.##" format drops trailing zeros, so 12.50
            // shows as 12.5.
            txt_明细合计.Text = "商品数:" + dgv_Detail.Rows.Count
                + "      库存数量:" + dgv_Detail.Columns["全部库存数量"].GetSum("").ToString("0.##")
                + "      盘点数量:" + dgv_Detail.Columns["全部盘点数量"].GetSum("").ToString("0.##")
                + "      差异数量:" + dgv_Detail.Columns["全部差异数量"].GetSum("").ToString("0.##");
        }
        /// <summary>
        /// 刷新全部库存明细
        /// </summary>
        private void btn_刷新全部库存明细_Click(object sender, EventArgs e)
        {
            Refresh_库存明细();//刷新明细库存
        }

        /// <summary>
        /// 当前批库存管理条
        /// </summary>
        private void InitCountBar()
        {
            // The bar, label and main grid are reset first, so an early return leaves an empty
            // view rather than another stocktake's data.
            CountBar.ClearItems();
            lb_批信息.Text = "";
            dgv_Main.Rows.Clear();

            if (_oPanDian == null || _oLib == null)
            {
                return;
            }

            // nSum is the stock total for this stocktake and warehouse. Whether it is zero decides
            // which branch follows.
            decimal nSum = GetSumByLib(_oPanDian.盘点ID.ToString(), _oLib.仓库ID.ToString());

            // These action buttons are disabled on both paths below.
            btn_录入盘点数.Enabled = btn_录入复盘数.Enabled = btn_修正库存.Enabled = chk_显示无差异行.Enabled = btn_保存盘点表.Enabled = false;

            if (CountBar.lbTip != null && CountBar.lbTip.Text == "")
            {
                CountBar.lbTip.Text = "";
            }

            os_PanDianPi osPanDianPi = db_PanDianPi.GetObjs("盘点Id=" + _oPanDian.盘点ID + " and 库Id=" + _oLib.仓库ID);

            // The bar is built only when the total is nonzero and at least one batch exists. The
            // bar total is set only when that sum is positive.
            if (nSum != 0 && osPanDianPi != null && osPanDianPi.objs != null && osPanDianPi.objs.Length >= 1)
            {
                if (nSum > 0)
                {
                    CountBar.SetTotal(nSum);// 库存合计的记录数
                }

                o_PanDianPi[] oPanDianPis = osPanDianPi.objs;
                for (int i = 0; i < oPanDianPis.Length; i++)
                {
                    o_PanDianPi oPi = oPanDianPis[i];
                    decimal nPiSum = GetDetailSumByPi(oPi);

                    // Batches whose detail sum is zero or negative get no segment. Each segment's
                    // colour comes from the batch's progress level.
                    if (nPiSum > 0)
                    {
                        CountBar.AddItem(GetColorByNum(oPi.盘点进度), oPi.批名称, nPiSum, oPi.盘点批ID);
                    }
                }
                // Returning here skips the hiding of controls below.
                return;
            }

            // The controls below are hidden only when the tip label exists and is still empty.
            if (CountBar.lbTip == null || CountBar.lbTip.Text != "")
            {
                return;
            }

            btn_打印复盘表.Visible = btn_打印盘点表.Visible = false;
            btn_修改批.Enabled = btn_删除批.Enabled = false;
            btn_工具.Visible = lb_合计.Visible = txt_合计.Visible = dgv_Main.Visible = false;

            // The new-batch button is enabled only when the total is 0. A nonzero total with no
            // batches leaves the button disabled and the tip empty.
            btn_新建批盘点.Enabled = nSum == 0;//是否已经新建过批盘点
            CountBar.lbTip.Text = nSum == 0 ? "您还没有建立批盘点,请新建批盘点！" : "";

            // Border widths are zeroed, then each label is refreshed so the change is redrawn at
            // once.
            lb_边框1.BackgroundStyle.BorderWidth = lb_边框2.BackgroundStyle.BorderWidth = lb_边框3.BackgroundStyle.BorderWidth = lb_边框4.BackgroundStyle.BorderWidth = 0;

            lb_边框1.Refresh();
            lb_边框2.Refresh();
            lb_边框3.Refresh();
            lb_边框4.Refresh();
        }

        /// <summary>
        /// 获取颜色索引
        /// </summary>
        private Color GetColorByNum(int num)
        {
            // Progress values outside 1–4 return this default, empty Color.
            Color cRet = new Color();

            switch (num)
            {
                case 1:
                    cRet = _cColorOne;
                    break;
                case 2:
                    cRet = _cColorTwo;
                    break;
                case 3:
                    cRet = _cColorThree;
                    break;
                case 4:
                    cRet = _cColorFour;
                    break;
                default:
                    break;
            }

            return cRet;
        }
        /// <summary>
        /// 更新盘点差异
        /// </summary>
        private void ModifyPanDianInf()
        {
            if (_oPanDianPi == null)
            {
                return;
            }

            // Both totals are recomputed before the update. If saving fails, only a message is
            // shown, and the in-memory values stay changed.
            _oPanDian.差异数量 = GetDifferentSum();
            _oPanDian.差异金额 = GetDifferentAmount();

            if (!new db_PanDian().Update(_oPanDian))
            {
                MessageBox.Show("保存盘点信息失败！");
            }
        }
    }
}
