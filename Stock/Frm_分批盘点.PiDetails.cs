/*
 * Loads the detail rows of the batch in _oPanDianPi into dgv_Main and writes them back out as
 * o_PanDianDetail objects. InitPiDetail fills the grid from db_PanDianDetail, marks each row "未盘"
 * and locks or unlocks the 盘点数量 column by the batch's 盘点进度. Editing 盘点数量 recomputes the difference
 * through update_差异数量 and flips the row to "已盘". GetPiDetails_通过盘点表获取 then returns only the "已盘"
 * rows, so it must run after the grid has been filled and edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_分批盘点 : Frame.FrmBaseSizeFrame
    {
        private void InitPiDetail()
        {
            this.dgv_Main.Rows.Clear();

            System.Data.DataSet ds = null;

            if (_oPanDianPi.盘点进度 == 3 || (_oPanDianPi.盘点进度 == 4 && chk_显示无差异行.Checked == false))
            {
                // Both branches load every detail row of the current 盘点批ID.
                ds = new Parameters.db_PanDianDetail().SelectByCond(" 盘点批ID = " + _oPanDianPi.盘点批ID);
            }
            else
            {
                ds = new Parameters.db_PanDianDetail().SelectByCond(" 盘点批ID = " + _oPanDianPi.盘点批ID);
            }

            if (ds != null && ds.Tables[0] != null)
            {
                for (int iRow1 = 0; iRow1 < ds.Tables[0].Rows.Count; iRow1++)
                {
                    int iRow = this.dgv_Main.Rows.Add();

                    dgv_Main.Rows[iRow].Cells["盘点明细ID"].Value = ds.Tables[0].Rows[iRow1]["盘点明细ID"];
                    dgv_Main.Rows[iRow].Cells["盘点批ID"].Value = _oPanDianPi.盘点批ID;
                    dgv_Main.Rows[iRow].Cells["商品ID"].Value = ds.Tables[0].Rows[iRow1]["商品ID"];
                    dgv_Main.Rows[iRow].Cells["供应商ID"].Value = ds.Tables[0].Rows[iRow1]["供应商ID"];
                    dgv_Main.Rows[iRow].Cells["批号"].Value = ds.Tables[0].Rows[iRow1]["批号"];
                    dgv_Main.Rows[iRow].Cells["库存数量"].Value = ds.Tables[0].Rows[iRow1]["库存数量"];

                    // A DBNull operator also gives "", so only rows with a recorded operator get
                    // their stored count, difference and operator; the other rows leave those
                    // cells empty.
                    if (ds.Tables[0].Rows[iRow1]["操作员"].ToString() != "")
                    {
                        dgv_Main.Rows[iRow].Cells["盘点数量"].Value = ds.Tables[0].Rows[iRow1]["盘点数量"];
                        dgv_Main.Rows[iRow].Cells["差异数量"].Value = ds.Tables[0].Rows[iRow1]["差异数量"];
                        dgv_Main.Rows[iRow].Cells["操作员"].Value = ds.Tables[0].Rows[iRow1]["操作员"];
                    }

                    // Status is set after the quantities. If the value-changed handler runs for
                    // the loaded 盘点数量, it finds no "未盘" status yet and leaves the row unmarked, so
                    // loaded rows start as "未盘".
                    dgv_Main.Rows[iRow].Cells["状态"].Value = "未盘";
                }
            }

            // When 盘点进度 is 1 or 4, the count column turns read-only with a white background. Any
            // other progress makes it editable and paints it with _cColorFour.
            if (_oPanDianPi.盘点进度 == 1 || _oPanDianPi.盘点进度 == 4)
            {
                this.dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = Color.White;
                this.dgv_Main.Columns["盘点数量"].ReadOnly = true;
            }
            else
            {
                this.dgv_Main.Columns["盘点数量"].DefaultCellStyle.BackColor = _cColorFour;
                this.dgv_Main.Columns["盘点数量"].ReadOnly = false;
            }

            // Totals the count, stock and difference columns, each formatted to four decimals; for
            // example, 12.5 shows as 12.5000.
            txt_合计.Text = ("入库：" + dgv_Main.Columns["盘点数量"].GetSum("").ToString("f4")
                                                            + "       出库：" + dgv_Main.Columns["库存数量"].GetSum("").ToString("f4")
                                                                                 + "       差异：" + dgv_Main.Columns["差异数量"].GetSum("").ToString("f4"));
        }

        private System.Collections.Generic.List<o_PanDianDetail> GetPiDetails_通过盘点表获取()
        {
            if (_oPanDianPi == null) return null;
            // An empty grid gives null rather than an empty list, so callers must handle null.
            if (this.dgv_Main.Rows.Count < 1) return null;
            if (_oPanDianPi.盘点进度 == 4 || _oPanDianPi.盘点进度 == 1)//盘点完成和盘点结束后，无需获取
            {
                return null;
            }

            this.lb_保存提示.Visible = true;
            lb_保存提示.Text = "正在获取明细... ";
            lb_保存提示.Refresh();

            System.Collections.Generic.List<o_PanDianDetail> ls = new System.Collections.Generic.List<o_PanDianDetail>();

            foreach (DataGridViewRow row in this.dgv_Main.Rows)
            {
                // Only rows edited into "已盘" are collected, so a filled grid with no edits yields
                // an empty list.
                if (Frame.DataType.string_from_obj(row.Cells["状态"].Value) != "已盘")
                {
                    continue;
                }

                Parameters.o_PanDianDetail o = new o_PanDianDetail();
                // Rows without a 盘点明细ID keep the object's default ID.
                if (row.Cells["盘点明细ID"].Value != null)
                {
                    o.盘点明细ID = int.Parse(row.Cells["盘点明细ID"].Value.ToString());
                }
                o.盘点批ID = _oPanDianPi.盘点批ID;
                // Each "已盘" row needs a 商品ID that parses as an int.
                o.商品ID = int.Parse(row.Cells["商品ID"].Value.ToString());
                o.供应商ID = Frame.DataType.int_from_obj(row.Cells["供应商ID"].Value);
                o.批号 = row.Cells["批号"].Value.ToString();
                o.库存数量 = Frame.DataType.decimal_from_obj(row.Cells["库存数量"].Value);
                o.盘点数量 = Frame.DataType.decimal_from_obj(row.Cells["盘点数量"].Value);
                o.差异数量 = Frame.DataType.decimal_from_obj(row.Cells["差异数量"].Value);
                if (row.Cells["操作员"].Value != null)
                {
                    o.操作员 = row.Cells["操作员"].Value.ToString();
                }
                ls.Add(o);
            }

            this.lb_保存提示.Visible = false;

            return ls;
        }

        private void Frm_CheckLib_Edit_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the main form's task indicator is hidden if a main form is set.
            if (MainForm != null)
            {
                MainForm.Set_Mod_TaskVisiable(false);
            }
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // A negative RowIndex means the header row, so there is nothing to recompute.
            if (e.RowIndex < 0)
            {
                return;
            }

            string sColumeName = dgv_Main.Columns[e.ColumnIndex].Name;

            if (sColumeName != "盘点数量")
            {
                return;
            }

            // The difference is recomputed before the status check, so it also updates rows that
            // are already "已盘".
            update_差异数量(e.RowIndex);

            // Only "未盘" becomes "已盘"; any other status is left unchanged.
            if (Convert.ToString(dgv_Main.Rows[e.RowIndex].Cells["状态"].Value) == "未盘")
            {
                dgv_Main.Rows[e.RowIndex].Cells["状态"].Value = "已盘";
            }
        }

        private void btn_打印盘点表_MouseEnter(object sender, EventArgs e)
        {
            // Hovering over the print button shows a balloon tip with the print format's caption
            // and a preview image.
            this.balloonTipBase.SetBalloonText(btn_打印盘点表, "【金蝶安心店】盘点表打印格式");
            this.balloonTipBase.SetImage(btn_打印盘点表, Stock.Properties.Resources.金蝶安心店盘点单);
            this.balloonTipBase.SetBoundBounds(3);
        }
    }
}
