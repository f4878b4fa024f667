/*
 * Loads the detail lines of a purchase order into the grid dgv_Main and later writes the order
 * header and its changed, new and deleted lines back through the Parameters business classes.
 * Read_Zhang_To_Dgv fills the grid one record at a time via Add_NewRow, marking every loaded row
 * as unchanged. Save_PiaoZhang_采购订单 saves the header first, copies its id into every row, then
 * calls save_all_zhang. That method dispatches each row to saveRow according to its save-state
 * cell, then processes the deleted_帐 ids and lst_回收项.
 */
using System;
using System.Windows.Forms;
using Frame;
using System.Data;

namespace Stock
{
    public partial class Frm_InOrder_Edit : FrmBaseSizeFrame 
    {
        /// <summary>
        /// 读取购货单中的明细帐，并显示在列表框对应的单元行中
        /// </summary>
        /// <param name="inOrderPiaoID">购货单id</param>
        private bool Read_Zhang_To_Dgv(int inOrderPiaoID)
        {
            DataSet bizResult;
            // The grid is cleared before the id check, so an id below 1 or a failed search leaves
            // an empty grid and returns false.
            dgv_Main.Rows.Clear();
            if (inOrderPiaoID < 1) return false;

            bizResult = new Parameters.db_Piao_In_Order().DoSearch明细("订单票ID = " + inOrderPiaoID.ToString());
            if (bizResult == null ) return false;
            if (bizResult.Tables.Count < 1) return false;

            // Only the first table of the result is read; an empty table still returns true with
            // no rows.
            for (int r = 0; r < bizResult.Tables[0].Rows.Count; r++)
                Add_NewRow(bizResult.Tables[0].Rows[r]);

            return true;
        }
        /// <summary>
        /// 插入一行对内容
        /// </summary>
        /// <param name="DataRow">明细记录</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Add_NewRow( DataRow DataRow) {
            dgv_Main.Rows.Add();
            // Count-2 assumes the grid keeps an editing placeholder as its last row. With 3 data
            // rows plus the placeholder, Add makes Count 5, and index 3 is the row just added.
            DataGridViewRow newRow = dgv_Main.Rows[dgv_Main.Rows.Count-2];
            newRow.Cells["订单帐ID"].Value = DataRow["订单帐ID"];//帐id
            newRow.Cells["订单票ID"].Value = DataRow["订单票ID"];//购货单id
            newRow.Cells["商品ID"].Value = DataRow["商品ID"];//商品名称id
            newRow.Cells["拼音码"].Value = DataRow["助记符"];
            newRow.Cells["品名"].Value = DataRow["品名"];
            newRow.Cells["规格"].Value = DataRow["规格"];
            newRow.Cells["单位"].Value = DataRow["单位"];
            newRow.Cells["条码"].Value = DataRow["条码"];
            newRow.Cells["品牌"].Value = DataRow["品牌"];
            newRow.Cells["商品备注"].Value = DataRow["商品备注"];

            newRow.Cells["进价"].Value = DataRow["进价"];//进货单价
            newRow.Cells["数量"].Value = DataRow["数量"];//进货量
            newRow.Cells["金额"].Value = DataRow["金额"];
            newRow.Cells["入库数量"].Value = DataRow["已入库"];
            newRow.Cells["未入库数量"].Value = DataRow["未入库"];

            newRow.Cells["备注"].Value = DataRow["备注"];//批注

            // Marking the row unchanged keeps save_all_zhang from writing freshly loaded records
            // back.
            newRow.Cells["要保存吗"].Value = Verification.blank_Unchanged;//不变
        }
        /// <summary>
        /// 保存帐到数据库
        /// </summary>
        /// <param name="dgv_row">明细行</param>
        /// <param name="editType">编辑类型</param>
        /// <returns>true: 保存成功</returns>
        private bool saveRow(DataGridViewRow dgv_row, string editType) {
            Parameters.o_Zhang_In_Order oInOrderZhang;

            oInOrderZhang = new Parameters.o_Zhang_In_Order();
            // 订单票ID and 商品ID go through int.Parse, which throws on empty text. Callers catch this
            // and report it as a message. 订单票ID is filled by Save_PiaoZhang_采购订单 before rows are
            // saved.
            oInOrderZhang.订单帐ID = Frame.DataType.int_from_obj(getCellText(dgv_row.Cells["订单帐ID"]));
            oInOrderZhang.订单票ID = int.Parse(getCellText(dgv_row.Cells["订单票ID"]));

            oInOrderZhang.商品ID = int.Parse(getCellText(dgv_row.Cells["商品ID"]));

            // Convert.ToDecimal turns a null cell into 0, so an empty price or quantity is saved
            // as zero.
            oInOrderZhang.进价 = Convert.ToDecimal(dgv_row.Cells["进价"].Value);
            oInOrderZhang.数量 = Convert.ToDecimal(dgv_row.Cells["数量"].Value);

            if (dgv_row.Cells["备注"].Value != null)
                oInOrderZhang.帐备注 = dgv_row.Cells["备注"].Value.ToString();

            bool blnResult;

            blnResult = false;
            if (editType == Verification.blank_Insert) {
                int InOrderZhangID = 0;
                blnResult = Parameters.biz_Zhang_In_Order.Add(oInOrderZhang, ref InOrderZhangID);
                // The id from Add is written back before the result is checked, so the row carries
                // it whether or not the insert succeeded.
                dgv_row.Cells["订单帐ID"].Value = InOrderZhangID;//这样还可回退当前行的改动
                if (blnResult == false) return false;

            } else if (editType == Verification.blank_Update) {
                // Any editType other than insert or update saves nothing, yet still reaches the
                // unchanged mark below and returns true.
                blnResult = new Parameters.db_Zhang_In_Order().Update(oInOrderZhang);
                if (blnResult == false) return false;
            }
            // Reached only after a successful insert or update, so the row is marked unchanged.
            dgv_row.Cells["要保存吗"].Value = Verification.blank_Unchanged;
            return true;
        }
        /// <summary>
        /// 取单元格的文本
        /// </summary>
        /// <param name="cell"></param>
        /// <returns></returns>
        private string getCellText(DataGridViewCell cell)
        {
            // An empty string stands in for a missing cell or value, so callers never see null.
            if (cell == null) return "";
            if (cell.Value == null) return "";
            return cell.Value.ToString();
        }
        /// <summary>
        /// 保存采购票帐
        /// </summary>
        /// <returns>空串: 保存成功</returns>
        public string Save_PiaoZhang_采购订单(Parameters.o_Piao_In_Order oPiaoInOrder, string SaveState)
        {
            // The cursor is restored on both the success path and the catch path, because every
            // failure here is turned into a returned message.
            this.Cursor = Cursors.WaitCursor;//票帐统一保存过程数据操纵中...

            try
            {
                if ( SaveState == Verification.blank_Insert) {

                    DateTime dateTime;
                    // The entry date comes from the server clock rather than the local machine.
                    dateTime = Parameters.biz_Operator.GetServerDateTime();
                    oPiaoInOrder.录入日期 = dateTime;

                    int orderID;
                    orderID = 0;
                    if (
                            Parameters.biz_Piao_In_Order.Add(oPiaoInOrder, ref orderID) == false
                    ) throw new Exception("调用 Parameters.biz_Piao_In_Order.Add 出错……");
                    oPiaoInOrder.订单票ID = orderID;

                    // The busy state is set only for a newly inserted order, using the id just
                    // returned by Add.
                    if (Parameters.My_System.忙状态控制.SetBusy_票(
                            Parameters.My_System.BusyState_功能.订单打开,
                            oPiaoInOrder.订单票ID
                        )== false) throw new Exception("状态服务启动出错……");

                }
                if (SaveState == Verification.blank_Update) {
                    bool bln;

                    bln = Parameters.biz_Piao_In_Order.Modify(oPiaoInOrder);
                    if (bln == false) throw new Exception("调用 Parameters.biz_Piao_In_Order.Update 出错……");
                }
                // Every data row gets the header id here, including new rows, so that saveRow's
                // parse of 订单票ID succeeds.
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    row.Cells["订单票ID"].Value = oPiaoInOrder.订单票ID;
                }

                string Jieguo;
                Jieguo = save_all_zhang();
                // By this point the header is already written; a detail failure only reaches the
                // caller as the returned text.
                if (Jieguo != "" )
                    throw new Exception(
                    "保存错误:" + Jieguo 
                    );

                this.Cursor = Cursors.Default;
                return "";

            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                return ex.Message;
            }
        }
        /// <summary>
        /// 保存所有的帐
        /// </summary>
        /// <returns>空串: 保存成功</returns>
        private string save_all_zhang()
        {
            try
            {
                foreach (DataGridViewRow row in dgv_Main.Rows)
                {
                    if (row.IsNewRow) continue;
                    // A row whose state matches neither constant is skipped. An empty state is
                    // treated as a new row and inserted.
                    string state = getCellText(row.Cells["要保存吗"]);
                    //【不变】 不保存；
                    if (state == Verification.blank_Unchanged) continue;

                    //【更新】保存
                    if (state == Verification.blank_Update)
                    {
                        if (saveRow(row, Verification.blank_Update) == false) throw new Exception("更新帐出错……");
                    }

                    //【添加】保存
                    if (state == "")
                    {
                        if (saveRow(row, Verification.blank_Insert) == false) throw new Exception("添加帐出错……");
                    }
                }

                /////////////////////////////////////////////////////////////
                //处理被删除的帐
                /////////////////////////////////////////////////////////////
                if (deleted_帐.Count > 0)
                {
                    for (int i = 0; i < deleted_帐.Count; i++) {
                        // Each entry must be a string id; any other type throws and ends up as the
                        // returned message.
                        string row_id = (string)deleted_帐[i];

                        // A failed delete only shows a message box; the loop continues and the
                        // list is still cleared afterwards.
                        if ( Parameters.biz_Zhang_In_Order.Delete(row_id) == false  )
                            MessageBox.Show("删除记录时出现错误" );
                            
                    }

                    deleted_帐.Clear();
                }

                ///////////////////////////////////////////////////////
                //回收项，扔到虚拟区中去
                int designIndex;
                // The column index is looked up once and reused for every row in lst_回收项.
                designIndex = dgv_Main.Columns["要保存吗"].Index;

                foreach (DataGridViewRow row in this.lst_回收项) {
                    // Clearing the state gives these rows the empty value that the loop above
                    // treats as an insert on a later save.
                    row.Cells[designIndex].Value = "";
                }

                ///////////////////////////////////////////////////////

                return "";
            }
            catch (Exception ex)
            {
                // Rows saved before the failure keep their unchanged mark, so a retry resumes with
                // the rest.
                return ex.Message;
            }
        }
    }
}
