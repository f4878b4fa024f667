/*
 * Validates the inbound-stock grid and its header fields, and decides what happens to the ticket
 * when the form closes. check_ZhangInfo counts rows that are complete in 条码, 零售价, 数量 and 进价 and
 * sums them up as one of three result strings. FormClosing uses that string to save, trim bad rows
 * with DeleteDgvErrorRows, or delete the stored ticket. check_条码重复 and check_PiaoInfo build
 * message strings that are empty when nothing was found.
 */
#region using

using DataQuery;
using Frame;
using Parameters;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion using

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        /// <summary>
        /// Closing rules apply only to a loaded, non-draft, not-deleted ticket whose 入库方式 is 供应商退货.
        /// Setting e.Cancel keeps the form open.
        /// </summary>
        private void Frm_InLib_EditNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_oPiaoIn == null)
            {
                return;
            }

            if (_oPiaoIn.入库方式 != "供应商退货")
            {
                return;
            }

            if (_WindowState == "草稿")
            {
                return;
            }

            if (_isDel)
            {
                return;
            }

            // Commits a cell still being edited so the check below sees its value.
            if (dgv_Main.IsCurrentCellInEditMode)
            {
                dgv_Main.EndEdit();
                btn_Close.Focus();
            }

            int intErrLine = 0;
            int intOKLine = 0;
            string str_表格内检测结果 = check_ZhangInfo(ref intErrLine, ref intOKLine);

            // Every filled row is complete, so the save runs directly. A non-empty save result is
            // shown and the close is cancelled.
            if (str_表格内检测结果 == "")
            {
                string strRestult = SavePiaoZhangData();
                if (strRestult != "")
                {
                    MessageBox.Show(strRestult);
                    e.Cancel = true;
                }
            }

            // Some rows are complete and some are not. For example, 3 rows with one missing 数量
            // give intErrLine 1, and the prompt names 1 row. Confirming removes the bad rows
            // before saving. Declining cancels the close.
            if (str_表格内检测结果 == "表格有错误,请修正错误...")
            {
                Common.FrmD_提示选择 frmD_提示选择;
                frmD_提示选择 = new Common.FrmD_提示选择();
                frmD_提示选择._strInfo = "表格有" + intErrLine.ToString() + "行错误,是否删除错误行并保存?";
                if (frmD_提示选择.ShowDialog() == DialogResult.OK)
                {
                    this.DeleteDgvErrorRows();
                    string strRestult = SavePiaoZhangData();
                    if (strRestult != "")
                    {
                        MessageBox.Show(strRestult);
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }

            // No complete row exists. An Add form with no rows at all closes silently.
            if (str_表格内检测结果 == "请输入数据...")
            {
                if (_WindowState == "Add" && intErrLine < 1)
                {
                    return;
                }

                Common.FrmD_提示选择 frmD_删除提示;
                frmD_删除提示 = new Common.FrmD_提示选择();
                frmD_删除提示._strInfo = intErrLine.ToString() + "行错误,没有可保存的数据,是否退出?";
                if (frmD_删除提示.ShowDialog() != DialogResult.OK)
                {
                    e.Cancel = true;
                    return;
                }

                // An Add form has nothing stored yet, so confirming only closes. Otherwise the
                // stored ticket is deleted by its 入库票ID, and _oPiaoIn is cleared.
                if (_WindowState == "Add")
                {
                    return;
                }

                string strDelResult = Parameters.CaiGou.采购入库.Delete_PiaoZhang_采购入库(_oPiaoIn.入库票ID.ToString());
                if (strDelResult != "")
                {
                    MessageBox.Show(strDelResult);
                }

                _oPiaoIn = null;
            }
        }


        /// <summary>
        /// Releases the owner's TopMost flag and disposes the grid settings tool button.
        /// </summary>
        private void Frm_InLib_EditNew_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.Owner != null)
            {
                this.Owner.TopMost = false;
            }

            this.dgvToolButton_表格设置.Dispose();
        }

        /// <summary>
        /// Convenience overload for callers that need only the result string.
        /// </summary>
        private string check_ZhangInfo()
        {
            int intErrLine = 0;
            int intOKLine = 0;

            return check_ZhangInfo(ref intErrLine, ref intOKLine);
        }

        /// <summary>
        /// Walks the grid with a progress window and gathers duplicate barcodes into the returned
        /// string. Null or blank barcodes are skipped.
        /// </summary>
        private string check_条码重复()
        {
            Frm_进度条 frm = new Frm_进度条();
            frm.Width = frm.Width - 100;
            frm._str_标题 = "检查条码重复中...";
            frm.Show();

            string str_return = "";
            string str_barcode = "";
            Dictionary<string, string> dic_Barcode = new Dictionary<string, string>();
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (dgv_Main.Rows[i].Cells["条码"].Value == null)
                {
                    continue;
                }

                str_barcode = dgv_Main.Rows[i].Cells["条码"].Value.ToString().Trim();
                if (str_barcode == "")
                {
                    continue;
                }

                try
                {
                    // Dictionary.Add throws ArgumentException for a key already present. With
                    // barcodes A, B, A, the third row appends "A/".
                    dic_Barcode.Add(str_barcode, "");
                }
                catch (ArgumentException)
                {
                    str_return += dgv_Main.Rows[i].Cells["条码"].Value.ToString() + "/";
                }

                string str_Info = "出现条码重复,重复条码为:" + str_barcode + "\n条码不能重复";
                if (Common.FrmD_错误进度信息.ShowEndInfo() == 1)
                {
                    str_Info = "出现条码重复:" + str_barcode + "\n";
                }

                // Single quotes are doubled before the barcode is put into the query condition.
                o_Goods oGoods = biz_Goods.Query_oByCond("条码='" + str_barcode.Replace("'", "''") + "'");
                if (oGoods != null)
                {
                    string str_file = dgv_Main.Rows[i].Cells["条码"].Value.ToString();

                    string[] strArr = new string[5];
                    strArr[0] = str_return;
                    strArr[1] = str_file;
                    strArr[2] = " ";
                    strArr[3] = oGoods.规格;
                    strArr[4] = "\n";
                    str_return = string.Concat(strArr);
                }

                // Reports row i of the total to the progress window.
                frm.AddValue(dgv_Main.Rows.Count, i);
            }

            frm.Close();
            return str_return;
        }

        /// <summary>
        /// Resets both counters, then counts each non-new row as an error if any required cell is
        /// null or blank, and as OK otherwise. An empty grid gives 0 and 0, which returns
        /// "请输入数据...". So does a grid where every row has errors.
        /// </summary>
        private string check_ZhangInfo(ref int errLine, ref int okLine)
        {
            errLine = 0;
            okLine = 0;

            foreach (DataGridViewRow dgvr in dgv_Main.Rows)
            {
                if (dgvr.IsNewRow)
                {
                    continue;
                }

                if (isSpaceCell(dgvr, "条码")
                    || isSpaceCell(dgvr, "零售价")
                    || isSpaceCell(dgvr, "数量")
                    || isSpaceCell(dgvr, "进价"))
                {
                    errLine = errLine + 1;
                    continue;
                }

                okLine = okLine + 1;
            }

            if (errLine == 0 && okLine > 0)
            {
                return "";
            }

            if (okLine != 0)
            {
                return "表格有错误,请修正错误...";
            }

            return "请输入数据...";
        }

        /// <summary>
        /// Treats a null value or whitespace-only text as empty.
        /// </summary>
        private bool isSpaceCell(DataGridViewRow dgvr, string columnName)
        {
            if (dgvr.Cells[columnName].Value == null || dgvr.Cells[columnName].Value.ToString().Trim() == "")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Walks backwards so removing a row does not shift the indexes still to be visited. The
        /// grid's new-row placeholder is skipped.
        /// </summary>
        private void DeleteDgvErrorRows()
        {
            for (int i = dgv_Main.Rows.Count - 1; i >= 0; i--)
            {
                DataGridViewRow dgvr = dgv_Main.Rows[i];

                if (dgvr.IsNewRow)
                {
                    continue;
                }

                if (isSpaceCell(dgvr, "条码"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }

                if (isSpaceCell(dgvr, "零售价"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
                if (isSpaceCell(dgvr, "数量"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }

                if (isSpaceCell(dgvr, "进价"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
                if (isSpaceCell(dgvr, "备注"))
                {
                    dgv_Main.Rows.Remove(dgvr);
                    continue;
                }
            }
        }

        /// <summary>
        /// Supplier and 采购员 are required only in 批量录入 mode, while 仓库 is always required. Messages
        /// are concatenated, and an empty result means the header is valid.
        /// </summary>
        private string check_PiaoInfo()
        {
            string str_Info = "";
            if (this._enum_库存初始化方式 == Enum_库存初始化方式.批量录入)
            {
                if (_oSupplier == null || txt_供应商.Text == "" || _oSupplier.供应商ID < 1)
                {
                    str_Info = str_Info + "供应商错误,填入供应商不存在\n\r";
                }

                if (txt_采购员.Text == "")
                {
                    str_Info = str_Info + "采购员不能为空\n\r";
                }
            }

            if (txt_仓库.Text == "")
            {
                str_Info = str_Info + "仓库不能为空\n\r";
            }

            return str_Info;
        }

        /// <summary>
        /// Mouse-up on a cell is forwarded to dgv_Main_DeleteRowForMouse.
        /// </summary>
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgv_Main_DeleteRowForMouse(sender, e);
        }
    }
}
