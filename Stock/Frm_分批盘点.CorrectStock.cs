/*
 * Finishes one batch of a stock count. When the batch is at progress stage 3, the handler saves
 * and checks it and asks the user to confirm. It then turns each grid row's 差异数量 into ledger
 * entries priced from the matching NowLib stock records. The entries are split by sign into a
 * surplus slip and a deficit slip, which are saved and audited in one call. The batch then moves
 * to stage 4, and once IsComplete reports true the parent count is closed. Failures up to the
 * stage-4 save show a message and return, so no later step runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        /// <summary>
        /// 1、保存分批盘点，生成盘盈单与盘亏单并审核，修正库存
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            // Without a loaded batch the click does nothing.
            if (_oPanDianPi == null)
                return;

            // Only a stage-3 batch is corrected; success sets stage 4 below, so a second click
            // after success returns here.
            if (_oPanDianPi.盘点进度 != 3)
                return;

            //1、保存分批盘点
            string _strNotice = "分批盘点完成";
            // An empty string means success; any other text is the error message shown and the
            // handler stops.
            string _strSavePi = Parameters.KuCun.盘点.SavePanDian_Pi(_oPanDianPi, GetPiDetails_通过盘点表获取(), _strNotice, null);
            if (_strSavePi != "")
            {
                MessageBox.Show(_strSavePi, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            //2、检查分批盘点
            string _strCheck = Parameters.KuCun.盘点.CheckPanDianPi(_oPanDianPi.盘点批ID);
            // A non-empty result is the reason the check failed.
            if (_strCheck != "")
            {
                MessageBox.Show("盘点检查未通过：" + _strCheck, "提示");
                return;
            }

            DialogResult _dr = MessageBox.Show("系统中存在分批盘点记录里，是否继续？继续后系统将生成盘盈盘亏明细与库存修正单。\r\n点[确定],如现在要继续请在提示 <条形码扫描结束输入确认后> 请勿在点取消，直接退出，继续完成盘点；\r\n点[取消],放弃盘点，系统将做撤消处理，库存、账、移交单都将无法修改。", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // Cancelling here returns after the batch was already saved in step 1.
            if (_dr == DialogResult.Cancel)
                return;

            // The box is cleared before the grid rows are counted and walked below, so the rows
            // read reflect the unchecked state.
            if (chk_显示无差异行.Checked)
                chk_显示无差异行.Checked = false;

            //3、盘盈单与盘亏单
            Parameters.o_Piao_In _oPiao_Ying = new Parameters.o_Piao_In();
            // Each slip gets its own number from a separate GetPiaoNo call with prefix "PD" and
            // the current time.
            _oPiao_Ying.票号 = Parameters.TongYong.GetPiaoNo("PD", DateTime.Now);
            _oPiao_Ying.备注 = "盘点";
            // This count is provisional; it is replaced by the entry counts after the split.
            _oPiao_Ying.品种数 = dgv_Main.RowCount;
            _oPiao_Ying.仓库ID = _oLib.仓库ID;
            _oPiao_Ying.操作员 = Parameters.TongYong.OP;
            _oPiao_Ying.日期 = DateTime.Now.Date;
            _oPiao_Ying.入库方式 = "盘盈";
            // This replaces the "盘点" remark set above, so the slip is stored with "已完成".
            _oPiao_Ying.备注 = "已完成";
            _oPiao_Ying.时间 = DateTime.Now;

            Parameters.o_Piao_In _oPiao_Kui = new Parameters.o_Piao_In();
            _oPiao_Kui.票号 = Parameters.TongYong.GetPiaoNo("PD", DateTime.Now);
            _oPiao_Kui.备注 = "盘点";
            _oPiao_Kui.品种数 = dgv_Main.RowCount;
            _oPiao_Kui.仓库ID = _oLib.仓库ID;
            _oPiao_Kui.操作员 = Parameters.TongYong.OP;
            _oPiao_Kui.日期 = DateTime.Now.Date;
            _oPiao_Kui.入库方式 = "盘亏";
            _oPiao_Kui.备注 = "已完成";
            _oPiao_Kui.时间 = DateTime.Now;

            //4、按行生成账明细
            List<Parameters.o_Zhang_In> _lstZhang = new List<Parameters.o_Zhang_In>();
            foreach (DataGridViewRow _row in dgv_Main.Rows)
            {
                int _iBookID;
                // A row whose 商品ID is not an integer stops the whole correction. The slips have
                // not been saved yet. The message shows the zero-based row index.
                if (!int.TryParse(Convert.ToString(_row.Cells["商品ID"].Value), out _iBookID))
                {
                    MessageBox.Show("第" + _row.Index + "行库存获取失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // The KuWei column is matched against the row's 供应商ID text with single quotes
                // doubled. {PiCi} is a placeholder filled in next.
                string _sql = string.Concat(new object[]
                {
                    "select * from NowLib where Book_ID=",
                    _iBookID,
                    " and LibID=",
                    _oLib.仓库ID,
                    " and KuWei='",
                    _row.Cells["供应商ID"].Value.ToString().Replace("'", "''"),
                    "'{PiCi}"
                });
                // With batch numbers in use, only stock of the row's 批号 matches; otherwise the
                // placeholder is removed and every batch of that item at this location is
                // returned.
                _sql = _sql.Replace("{PiCi}", Parameters.TongYong.IsUsePiCi
                    ? " and PiCi='" + Convert.ToString(_row.Cells["批号"].Value).Replace("'", "''") + "'"
                    : "");

                Parameters.os_NowLib _osNowLib = (Parameters.os_NowLib)DataQuery.Query.GetObjs(_sql);
                // Every row, surplus rows too, needs at least one stock record, because surplus
                // entries take their price and batch from the first record.
                if (_osNowLib == null || _osNowLib.objs == null || _osNowLib.objs.Length < 1)
                {
                    MessageBox.Show("第" + _row.Index + "行库存获取失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                decimal _dChaYi = Convert.ToDecimal(_row.Cells["差异数量"].Value);
                decimal _dDingJia = Convert.ToDecimal(_row.Cells["定价"].Value);

                // A zero difference falls into the surplus branch. Its entry has quantity 0, and
                // the split 5、分为盘盈与盘亏 files it under surplus because it is not below zero.
                if (_dChaYi < 0)
                {
                    //盘亏，按库存依次扣减
                    foreach (Parameters.o_NowLib _oNowLib in _osNowLib.objs)
                    {
                        // Records are used in the order returned. Example: difference -10 and
                        // records of 4 and 8. The first gives an entry of -4 and leaves -6. The
                        // second covers 6, gives -6, and the loop stops.
                        if (_oNowLib.数量 < -_dChaYi)
                        {
                            Parameters.o_Zhang_In _oZhang = new Parameters.o_Zhang_In();
                            _oZhang.商品ID = Convert.ToInt32(_row.Cells["商品ID"].Value.ToString());
                            _oZhang.时间 = DateTime.Now;
                            _oZhang.数量 = -_oNowLib.数量;
                            if (Parameters.TongYong.JiaGeMode == "定价" && _dDingJia != 0)
                                _oZhang.金额 = _oZhang.数量 * _dDingJia;
                            _oZhang.帐供应商ID = Frame.DataType.int_from_obj(_row.Cells["供应商ID"].Value);
                            _oZhang.进价 = _oNowLib.进价;
                            // The value kept is cost price times quantity; it overwrites any
                            // list-price amount set just above.
                            _oZhang.金额 = _oZhang.进价 * _oZhang.数量;
                            _oZhang.批号 = _oNowLib.批号;
                            _lstZhang.Add(_oZhang);

                            // Adding the consumed quantity moves the remaining shortfall toward
                            // zero.
                            _dChaYi = _dChaYi + _oNowLib.数量;
                        }
                        else
                        {
                            Parameters.o_Zhang_In _oZhang = new Parameters.o_Zhang_In();
                            _oZhang.商品ID = Convert.ToInt32(_row.Cells["商品ID"].Value.ToString());
                            _oZhang.时间 = DateTime.Now;
                            // The remaining shortfall, still negative, fits in this record, so it
                            // is booked whole and the walk ends.
                            _oZhang.数量 = _dChaYi;
                            if (Parameters.TongYong.JiaGeMode == "定价" && _dDingJia != 0)
                                _oZhang.金额 = _oZhang.数量 * _dDingJia;
                            _oZhang.帐供应商ID = Frame.DataType.int_from_obj(_row.Cells["供应商ID"].Value);
                            _oZhang.进价 = _oNowLib.进价;
                            _oZhang.金额 = _oZhang.进价 * _oZhang.数量;
                            _oZhang.批号 = _oNowLib.批号;
                            _lstZhang.Add(_oZhang);
                            break;
                        }
                    }
                }
                else
                {
                    //盘盈，计入第一条库存
                    Parameters.o_Zhang_In _oZhang = new Parameters.o_Zhang_In();
                    _oZhang.商品ID = Convert.ToInt32(_row.Cells["商品ID"].Value.ToString());
                    _oZhang.时间 = DateTime.Now;
                    _oZhang.数量 = _dChaYi;
                    if (Parameters.TongYong.JiaGeMode == "定价" && _dDingJia != 0)
                        _oZhang.金额 = _oZhang.数量 * _dDingJia;
                    _oZhang.帐供应商ID = Frame.DataType.int_from_obj(_row.Cells["供应商ID"].Value);
                    // The whole surplus goes to the first stock record, at its cost price and
                    // batch number.
                    _oZhang.进价 = _osNowLib.objs[0].进价;
                    _oZhang.金额 = _oZhang.进价 * _oZhang.数量;
                    _oZhang.批号 = _osNowLib.objs[0].批号;
                    _lstZhang.Add(_oZhang);
                }
            }

            //5、分为盘盈与盘亏
            List<Parameters.o_Zhang_In> _lstYing = new List<Parameters.o_Zhang_In>();
            List<Parameters.o_Zhang_In> _lstKui = new List<Parameters.o_Zhang_In>();
            decimal _dYing = 0;
            decimal _dKui = 0;
            foreach (Parameters.o_Zhang_In _oZhang in _lstZhang)
            {
                // The sign alone decides the slip, so each entry's 金额 adds to exactly one of the
                // two totals.
                if (_oZhang.数量 < 0)
                {
                    _lstKui.Add(_oZhang);
                    _dKui = _dKui + _oZhang.金额;
                }
                else
                {
                    _lstYing.Add(_oZhang);
                    _dYing = _dYing + _oZhang.金额;
                }
            }

            _oPiao_Kui.入库金额 = _dKui;
            _oPiao_Ying.入库金额 = _dYing;
            // These count ledger entries, not grid rows; a deficit row spread over several stock
            // records counts once per record.
            _oPiao_Kui.品种数 = _lstKui.Count;
            _oPiao_Ying.品种数 = _lstYing.Count;

            //6、保存并审核
            string _strResult = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(_oPiao_Ying, _lstYing, _oPiao_Kui, _lstKui, null);
            // A non-empty result is a failure; the batch stays at stage 3, which the guard at the
            // top accepts on the next click.
            if (_strResult.Trim() != "")
            {
                MessageBox.Show(_strResult + "，修正库存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            _oPanDianPi.盘点进度 = 4;
            // If this save fails the slips are already audited, but the batch is not marked stage
            // 4.
            if (!Parameters.TongYong.UpdateAndSave(_oPanDianPi))
            {
                MessageBox.Show("分批盘点保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The display is refreshed only after the stage-4 save succeeds.
            CountBar.ColorLabel.BackColor = _cColorFour;
            SetBtnsEnable();
            InitPiDetail();
            MessageBox.Show("库存修正完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            //7、全部分批完成后，结束盘点单
            if (IsComplete(_oPanDianPi))
            {
                _oPanDian.完成日期 = DateTime.Now;
                _oPanDian.盘点结束 = 1;
                // A failure here only warns; the batch correction above has already been saved.
                if (!Parameters.TongYong.UpdateAndSave(_oPanDian))
                    MessageBox.Show("盘点单保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}
