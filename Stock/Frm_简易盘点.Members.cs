/*
 * Holds the simple stock-count form's state and its save and stock-correction steps. Counts typed
 * into dgv_Main are tracked through IsNeedSave and the row state "修改". Save_盘点商品列表 reloads each
 * changed detail by its ID, writes the typed count and the operator into it, and saves them all to
 * _oCurrentPanDianPi in one call. btn_修正库存_Click must save first and then has the batch checked.
 * It turns every stored nonzero difference into a 盘盈 or 盘亏 line priced from the matching stock
 * row, saves and audits both bills in one call, and marks the batch 盘点进度 4. Refresh_进度条 reports
 * the share of rows with a count for _oCurrentLib.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    // 简易盘点's own fields and the members its pieces call that no piece declares
    public partial class Frm_简易盘点
    {
        /// <summary>窗口的打开方式:新增(新建一次盘点),选择(打开_oPanDianID那次盘点)</summary>
        public enum My_WindowState
        {
            WindowState_新增,
            WindowState_选择
        }

        public My_WindowState _WindowState;
        /// <summary>选择方式打开时的盘点ID</summary>
        public string _oPanDianID;
        private o_PanDian _oCurrentPanDian;
        /// <summary>
        /// The warehouse whose rows the grid shows. Its 仓库ID places the correction bills and picks
        /// the stock rows that price them. While it is null, btn_修正库存_Click returns at once and the
        /// progress label shows no name.
        /// </summary>
        private o_Lib _oCurrentLib;
        private int _区分供应商;
        private int _区分批号;
        private bool _IsHave_单据审核权;
        private bool IsInitOk;
        /// <summary>表格里有改过还没保存的盘点数</summary>
        private bool IsNeedSave;

        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>
        /// 窗口上的控件可用或不可用
        /// </summary>
        private void WinSet(bool isEnabled)
        {
            // Walks only the form's direct children; controls nested inside a panel follow their
            // container's Enabled state.
            foreach (Control c in this.Controls)
            {
                c.Enabled = isEnabled;
            }
        }

        /// <summary>
        /// 表格一列的合计(没有这一列时为0)
        /// </summary>
        private decimal Get_列合计(DataGridView dgv, string sColumnName, string sCond)
        {
            DataGridViewColumn column = dgv.Columns[sColumnName];
            // A missing column gives 0 instead of an exception; the sum and the meaning of sCond
            // come from GetSum.
            return column == null ? 0 : column.GetSum(sCond);
        }

        private void dgv_Main_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header events (RowIndex -1) and edits in any other column are ignored, so the
            // difference is recomputed only when a count changes.
            if (e.RowIndex < 0 || dgv_Main.Columns[e.ColumnIndex].Name != "实盘数")
            {
                return;
            }
            update_差异数量(e.RowIndex);
        }

        /// <summary>
        /// 当前仓库已录实盘数的行占全部行的百分比
        /// </summary>
        private void Refresh_进度条()
        {
            int iAll = dgv_Main.Rows.Count;
            int iDone = 0;
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                // A row counts as done when 实盘数 converts to a nonempty string. Null converts to
                // "", so an untouched cell is not counted, while a typed 0 is.
                if (Convert.ToString(row.Cells["实盘数"].Value) != "")
                {
                    iDone++;
                }
            }
            // The percentage is an integer and is truncated, and an empty grid gives 0 with no
            // division. For example, 7 of 20 rows gives 7*100/20 = 35 and shows "35%", and 1 of 3
            // gives 33.
            int iPercent = iAll == 0 ? 0 : iDone * 100 / iAll;
            progressBar_盘点进度.Value = iPercent;
            lb_进度条百分比.Text = iPercent + "%";
            lb_当前仓库名称.Text = _oCurrentLib == null ? "" : _oCurrentLib.仓库名称;
        }

        /// <summary>
        /// 把表格中改过(盘点状态"修改")的实盘数存进当前盘点批的盘点明细(差异数量为实盘数减库存数量),如分批盘点保存盘点数
        /// </summary>
        private void Save_盘点商品列表(Frm_进度条 frm_进度条)
        {
            // Nothing happens without unsaved edits or without a batch to save into.
            if (!IsNeedSave || _oCurrentPanDianPi == null)
            {
                return;
            }
            List<o_PanDianDetail> ls = new List<o_PanDianDetail>();
            foreach (DataGridViewRow row in dgv_Main.Rows)
            {
                int int_盘点明细ID = DataType.int_from_obj(row.Cells["盘点明细ID"].Value);
                // Only rows the grid marked "修改" are written; rows without a detail ID (0) are
                // skipped.
                if (Convert.ToString(row.Cells["P_盘点状态"].Value) != "修改" || int_盘点明细ID == 0)
                {
                    continue;
                }
                os_PanDianDetail os = new os_PanDianDetail();
                // The detail is read fresh from the database and only its 盘点数量 and 操作员 are
                // overwritten, so its other fields keep their stored values. A row whose detail
                // cannot be mapped is skipped.
                if (!os.Mapping(new db_PanDianDetail().SelectByID(int_盘点明细ID.ToString())))
                {
                    continue;
                }
                o_PanDianDetail o = os.objs[0];
                o.盘点数量 = DataType.decimal_from_obj(row.Cells["实盘数"].Value);
                o.操作员 = global_Set.sNowOperatorName;
                ls.Add(o);
            }
            // All collected details go to the batch in one call with the 保存 mode; a nonempty
            // message means the save failed.
            string sMsg = Parameters.KuCun.盘点.SavePanDian_Pi(_oCurrentPanDianPi, ls, Consts.BaoCun, frm_进度条);
            if (sMsg != "")
            {
                MessageBox.Show("保存盘点数失败：" + sMsg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Cleared only after a successful save, so after a failure the edits stay pending for
            // the next attempt.
            IsNeedSave = false;
        }
        /// <summary>
        /// 修正库存: the typed counts are saved into the warehouse's batch and checked (every line counted), then the
        /// differences are booked as a 盘盈 and a 盘亏 bill at the cost of their stock rows and audited (as 分批盘点 does);
        /// the batch is then done (盘点进度 4)
        /// </summary>
        private void btn_修正库存_Click(object sender, EventArgs e)
        {
            if (_oCurrentPanDianPi == null || _oCurrentLib == null) return;
            // The typed counts are saved first so that the check and the differences read below
            // see them.
            Save_盘点商品列表(null);
            string sMsg = Parameters.KuCun.盘点.CheckPanDianPi(_oCurrentPanDianPi.盘点批ID);
            if (sMsg != "")
            {
                MessageBox.Show("盘点检查未通过：" + sMsg, "提示");
                return;
            }
            // Cancel stops before anything is booked; the save and the check above stay as they
            // are.
            if (MessageBox.Show("将按差异数量生成盘盈单与盘亏单并审核，修正库存后不能再修改盘点数，是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                return;
            List<o_Zhang_In> lst_盘盈 = new List<o_Zhang_In>(), lst_盘亏 = new List<o_Zhang_In>();
            os_PanDianDetail os = new os_PanDianDetail();
            // The lines come from every stored detail of the batch, not from the grid's rows.
            os.Mapping(new db_PanDianDetail().SelectByCond("盘点批ID=" + _oCurrentPanDianPi.盘点批ID));
            foreach (o_PanDianDetail o in os.objs)
            {
                // A line without a difference produces no bill line.
                if (o.差异数量 == 0) continue;
                // The cost comes from the stock row with the same goods, warehouse, batch number
                // (null treated as "") and supplier. Without such a row the line is priced 0.
                o_NowLib oNowLib = Parameters.KuCun.库存管理.Select_NowLib(new o_NowLib { 商品ID = o.商品ID, 仓库ID = _oCurrentLib.仓库ID, 批号 = o.批号 ?? "", 供应商ID = o.供应商ID });
                o_Zhang_In oZhang = new o_Zhang_In { 商品ID = o.商品ID, 数量 = o.差异数量, 批号 = o.批号, 帐供应商ID = o.供应商ID, 时间 = DateTime.Now };
                oZhang.进价 = oNowLib == null ? 0 : oNowLib.进价;
                // 数量 keeps the sign of the difference. With 进价 2.5, a 差异数量 of -4 gives 金额 -10 and
                // the line goes to the 盘亏 list, while +4 gives 10 and goes to 盘盈.
                oZhang.金额 = oZhang.进价 * oZhang.数量;
                (o.差异数量 < 0 ? lst_盘亏 : lst_盘盈).Add(oZhang);
            }
            // Both bills are built for the current warehouse and are saved and audited together in
            // one call; an empty list still yields a bill header with 品种数 0.
            sMsg = Parameters.KuCun.盘点.PanDian_SaveAndAuditing(New_盘点单("盘盈", lst_盘盈), lst_盘盈, New_盘点单("盘亏", lst_盘亏), lst_盘亏, null);
            if (sMsg != "")
            {
                MessageBox.Show(sMsg + "，修正库存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The batch is set to 4 only after the bills went through, and is then persisted with
            // UpdateAndSave before set_简易盘点批状态 runs.
            _oCurrentPanDianPi.盘点进度 = 4;
            if (!Parameters.TongYong.UpdateAndSave(_oCurrentPanDianPi))
            {
                MessageBox.Show("盘点批保存失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            set_简易盘点批状态();
            MessageBox.Show("库存修正完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>a 盘盈 or 盘亏 bill of the current warehouse for the given lines</summary>
        private o_Piao_In New_盘点单(string str_入库方式, List<o_Zhang_In> lst)
        {
            // The bill number is built from the prefix "PD" and the current time; 备注 is always
            // "已完成" and 品种数 is the line count.
            o_Piao_In o = new o_Piao_In { 票号 = Parameters.TongYong.GetPiaoNo("PD", DateTime.Now), 仓库ID = _oCurrentLib.仓库ID, 操作员 = Parameters.TongYong.OP, 日期 = DateTime.Now.Date, 时间 = DateTime.Now, 入库方式 = str_入库方式, 备注 = "已完成", 品种数 = lst.Count };
            // 入库金额 accumulates onto its starting value, so lines of -10 and -6 add -16.
            foreach (o_Zhang_In z in lst) o.入库金额 += z.金额;
            return o;
        }
    }
}
