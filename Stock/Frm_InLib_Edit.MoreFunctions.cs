/*
 * Adds extra actions to an incoming-stock bill editor: importing goods rows into dgv_Main from an
 * Excel loading dialog, moving grid rows up or down while each position keeps its 序号 value,
 * showing a "more functions" popup menu, and reverting the current bill's audit so it can be
 * edited again. The import fills rows one at a time through Add_一行商品, which writes into
 * dgv_Main.CurrentRow, so the caller must point CurrentCell at the intended row first. The unaudit
 * path runs its checks in order (bill still exists, audit check, business check, busy lock) before
 * switching the form to edit mode and reloading.
 */
using System;
using System.Windows.Forms;

using Common;
using Parameters;
using My_System = Parameters.My_System;
using Frame;
using System.Linq;
using DevComponents.DotNetBar;
using RightManage;

namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        private void btn_从Excel导入_Click(object sender, EventArgs e)
        {
            // A warehouse is required because Add_一行商品 reads cb_仓库.SelectedItem and SelectedValue
            // for the stock lookup.
            if (cb_仓库.SelectedItem == null)
            {
                MessageBox.Show("请先选择仓库。");
                return;
            }

            Frm_LoadExcel_采购入库商品导入 o = new Frm_LoadExcel_采购入库商品导入();
            o._PiaoType = this._PiaoType;       //用来记录窗口打开时的类型。供采购入库商品导入调用。
            o.ShowDialog();

            // If the dialog returned no records, the grid is left untouched.
            if (o._oZhangIns == null || o._oZhangIns.Length <= 0)
            {
                return;
            }

            Frm_进度条 frm_进度条 = null;

            frm_进度条 = new Frm_进度条();
            frm_进度条.Show();
            frm_进度条.Refresh();

            int x = 0;
            foreach (o_Zhang_In oZhang in o._oZhangIns)
            {
                Add_一行商品(oZhang);

                // A new row is added between items but not after the last one, so 3 imported
                // records produce 2 added rows. RowCount - 2 targets the row just added, ahead of
                // the grid's trailing placeholder row, and the next Add_一行商品 call fills it through
                // CurrentRow.
                if (x != o._oZhangIns.Length - 1)
                {
                    dgv_Main.Rows.Add();
                    dgv_Main.CurrentCell = dgv_Main.Rows[dgv_Main.RowCount - 2].Cells[条码.Name];
                }

                x++;
                if (frm_进度条 != null)
                {
                    // Progress is reported as (total, done), so with 5 records it runs from 1 of 5
                    // to 5 of 5.
                    frm_进度条.AddValue(o._oZhangIns.Length, x);
                }
            }

            if (frm_进度条 != null)
            {
                frm_进度条.Dispose();
                frm_进度条 = null;
            }

            // Totals are recomputed once, after all rows are filled.
            set_刷新合计();
        }

        /// <summary>
        /// Fills the current grid row from one imported record. It looks up the goods and its stock
        /// in the selected warehouse, and lets the two-argument overload fill the goods columns. It
        /// then overwrites price, quantity, amount and note with the imported values.
        /// </summary>
        private void Add_一行商品(o_Zhang_In oZhang)
        {
            int int_商品ID = oZhang.商品ID;

            o_Goods oGoods = biz_Goods.Query_oByID(int_商品ID.ToString());

            object[] obj = new object[4];
            obj[0] = "NowLib_Query";
            obj[1] = cb_仓库.SelectedItem.ToString();
            obj[2] = cb_仓库.SelectedValue;
            obj[3] = oZhang.商品ID;
            // Stock is queried by goods ID plus warehouse ID, both taken from the obj array built
            // above.
            o_NowLib oNow = biz_NowLib.Query_oByCond("商品ID=" + Convert.ToInt32(obj[3]) + " and 仓库ID=" + Convert.ToInt32(obj[2]));

            Add_一行商品(oGoods, oNow);

            // The price is rounded to 4 decimal places, so 12.345678 becomes 12.3457.
            dgv_Main.CurrentRow.Cells[进价.Name].Value = Math.Round(oZhang.进价, 4);
            dgv_Main.CurrentRow.Cells[数量.Name].Value = oZhang.数量;
            dgv_Main.CurrentRow.Cells[金额.Name].Value = oZhang.金额;
            dgv_Main.CurrentRow.Cells[备注.Name].Value = oZhang.帐备注;

            // DateTime.MinValue is treated as "no expiry date", and the cell then keeps whatever
            // the overload set.
            if (oZhang.有效期 != DateTime.MinValue)
            {
                dgv_Main.CurrentRow.Cells[有效期.Name].Value = oZhang.有效期;
            }

            if (!string.IsNullOrEmpty(oZhang.序列号))
            {
                dgv_Main.CurrentRow.Cells[序列号.Name].Value = oZhang.序列号;
            }

            // The batch cell is always written, with an empty string when no batch number was
            // imported.
            if (!string.IsNullOrEmpty(oZhang.批号))
            {
                dgv_Main.CurrentRow.Cells[批号.Name].Value = oZhang.批号;
            }
            else
            {
                dgv_Main.CurrentRow.Cells[批号.Name].Value = "";
            }
        }

        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            // Moving up swaps the current row with the one above it. On the first row the upper
            // index is -1, and the swap method rejects it.
            int int_交换前 = dgv_Main.CurrentRow.Index - 1;

            int int_交换后 = dgv_Main.CurrentRow.Index;


            do_上下行整行交换_只有序号不换(int_交换前, int_交换后, "上移");
        }

        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (dgv_Main.CurrentRow.IsNewRow)
            {
                return;
            }

            // On the last data row the lower index is the placeholder row or past the end, and the
            // swap method rejects both cases.
            int int_交换前 = dgv_Main.CurrentRow.Index;

            int int_交换后 = dgv_Main.CurrentRow.Index + 1;

            do_上下行整行交换_只有序号不换(int_交换前, int_交换后, "下移");
        }

        /// <summary>
        /// Swaps two adjacent rows by removing the lower row and inserting it above the upper one.
        /// It then writes the original 序号 values back to each position, so the content moves but
        /// the numbering stays in order. Example: A (序号 1) at index 0 and B (序号 2) at index 1
        /// become B with 序号 1 and A with 序号 2.
        /// </summary>
        private void do_上下行整行交换_只有序号不换(int index_上, int index_下, string str_上移or下移)
        {
            if (index_上 < 0)
            {
                return;
            }

            if (index_下 >= dgv_Main.Rows.Count)
            {
                return;
            }

            if (dgv_Main.Rows[index_上].IsNewRow)
            {
                return;
            }

            if (dgv_Main.Rows[index_下].IsNewRow)
            {
                return;
            }

            if (dgv_Main.CurrentCell == null)
            {
                return;
            }

            // The column is remembered so that focus returns to the same column after the move.
            int int_列号 = dgv_Main.CurrentCell.ColumnIndex;

            int 序号_上 = Convert.ToInt32(dgv_Main.Rows[index_上].Cells[序号.Name].Value);

            int 序号_下 = Convert.ToInt32(dgv_Main.Rows[index_下].Cells[序号.Name].Value);

            DataGridViewRow dgvr = dgv_Main.Rows[index_下];

            dgv_Main.Rows.RemoveAt(index_下);

            dgv_Main.Rows.Insert(index_上, dgvr);

            dgv_Main.Rows[index_上].Cells[序号.Name].Value = 序号_上;

            dgv_Main.Rows[index_下].Cells[序号.Name].Value = 序号_下;

            // Focus follows the moved row: after moving up it is at index_上, and after moving down
            // it is at index_下.
            if (str_上移or下移 == "上移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_上].Cells[int_列号];
            }

            if (str_上移or下移 == "下移")
            {
                dgv_Main.CurrentCell = dgv_Main.Rows[index_下].Cells[int_列号];
            }
        }

        private void btn_更多功能_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }

            if (dgv_Main.Rows.Count < 1)
            {
                return;
            }
            // Negative offsets place the menu above the button, with the right edges of menu and
            // button aligned.
            contextMenuStrip_更多功能.Show(btn_更多功能, -(contextMenuStrip_更多功能.Width - btn_更多功能.Width), -contextMenuStrip_更多功能.Height);
        }



        private void btnI_反审核当前单据_Click(object sender, EventArgs e)
        {
            // The bill is reread from storage rather than taken from the in-memory _oPiaoIn.
            o_Piao_In oPiaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());

            if (oPiaoIn == null)
            {
                MessageBox.Show("操作失败。原因：此单据所在行意外被删除。");

                return;
            }

            // 取消检查 returns silently, while 检查失败 shows its message only when one is set.
            Frm_InLib.result_反审核检查 result_反审核检查 = (Frm_InLib.result_反审核检查)Fun_InLib.btnI_反审核_check(oPiaoIn);

            if (result_反审核检查.result == Frm_InLib.result_结果类型.取消检查)
            {
                return;
            }

            if (result_反审核检查.result == Frm_InLib.result_结果类型.检查失败)
            {
                if (result_反审核检查.err != "")
                {
                    MessageBox.Show(result_反审核检查.err);
                }

                return;
            }

            string s = "";

            // Purchase entries and purchase returns use a different business check from the other
            // entry kinds. A non-empty result is the reason the bill cannot be unaudited.
            if (_oPiaoIn.入库方式 == K_str.PiaoType_采购入库 || _oPiaoIn.入库方式 == K_str.PiaoType_采购退货)
            {
                s = (string)Fun_InLib.Check_反审核_采购入库(_oPiaoIn.入库票ID.ToString());
            }
            else
            {
                s = (string)Fun_InLib.Check_反审核_其他入库(_oPiaoIn.入库票ID.ToString());
            }

            if (s != "")
            {
                MessageBox.Show(s + "，不能反审核。");

                return;
            }

            int i_错误代码 = 0;
            // When the bill is reported busy, the returned code is compared with the current
            // operator's ID. On a mismatch the method returns without a message, and if they match
            // it continues.
            if (My_System.忙状态控制.TestBusy_票(_myBusyState, oPiaoIn.入库票ID, ref i_错误代码))
            {
                if (i_错误代码 != Frame.DataType.int_from_obj(Frame.global_Set.sNowOperatorID))
                {
                    return;
                }
            }

            // Claims the busy lock on the bill; a failure means another user is editing it.
            if (!My_System.忙状态控制.SetBusy_票(_myBusyState, oPiaoIn.入库票ID))
            {
                MessageBox.Show("操作失败。原因：此单据正在被别人修改。");

                return;
            }

            // Once the lock is held, the form switches to edit state, adopts the freshly read bill
            // and its supplier, and reloads.
            setControlsEdit();

            _is_进行了直接开新单操作 = true;

            _WindowState = K_str.WindowState_值变;

            _PiaoInID = oPiaoIn.入库票ID.ToString();

            _oPiaoIn = oPiaoIn;

            _oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());

            ReLoad();

            ReSet_btn_选择商品_position();

            SetFirstFocus();

            // The warehouse change handler is attached last, after ReLoad has set the form's
            // values.
            cb_仓库.SelectedIndexChanged += new EventHandler(cb_仓库_SelectedIndexChanged);
        }


    }
}
