/*
 * Loads the line items of one stock-in ticket into dgv_Main and writes the ticket header and its
 * lines back to the database. Read_Zhang_To_Dgv fills the grid through Add_NewRow, which tags each
 * loaded row "删除" in the 要保存吗 column. Save_PiaoZhang_采购入库 adds or modifies the header, stamps the
 * ticket ID and renumbers the rows, then calls save_all_zhang and recalculates the ticket totals.
 * save_all_zhang picks insert, update or skip from each row's 要保存吗 state, removes the IDs queued
 * in deleted_帐 and resets the rows in lst_回收项. Errors come back as message strings, and an empty
 * string means success.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Parameters;
using Frame;
using DataQuery;
using Common;


namespace Stock
{
    public partial class Frm_InLib_Edit : FrmBaseSizeFrame
    {
        /// <summary>
        /// 根据票档ID，把帐档数据显示到界面上
        /// </summary>
        /// <returns>成功返回true，出错或没有数据表返回false</returns>
        private bool Read_Zhang_To_Dgv(int inPiaoID)
        {
            DataSet ds;
            int r = 0;
            
            //清空dgv数据
            dgv_Main.Rows.Clear();

            // An ID below 1 means no stored ticket, so the cleared grid counts as a successful
            // load.
            if (inPiaoID < 1)
            {
               return true;
            }
            //读取帐档数据，添加到DataGridView中
            ds = (DataSet)(new Parameters.db_Zhang_In()).GetDataSetByInPiaoID(inPiaoID.ToString());
            // A null DataSet or one with no table is a failure, but a table with zero rows just
            // leaves the grid empty and returns true.
            if (ds == null) return false;
            if (ds.Tables.Count < 1) return false; //没有数据表

            // Only the first table is read, and each of its rows becomes one grid row.
            for (r = 0; r < ds.Tables[0].Rows.Count; r++)
            {
                Add_NewRow(ds.Tables[0].Rows[r]);
            }

            return true;
        }

        //把一条帐档数据添加到表格中
        private void Add_NewRow(DataRow DataRow)
        {
            //如果添加行时dgv有焦点，系统会自动判定为【编辑】状态，后续【保存】容易出现问题
            dgv_Main.Rows.Add();

            // With the uncommitted new row kept last, the row just added is the second from the
            // end.
            DataGridViewRow newRow = (dgv_Main.Rows[dgv_Main.Rows.Count - 2]);

            newRow.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            newRow.Cells["入库票ID"].Value = DataRow["入库票ID"];
            newRow.Cells["商家编码"].Value = DataRow["商家编码"];
            newRow.Cells["品名"].Value = DataRow["品名"];
            newRow.Cells["条码"].Value = DataRow["条码"];
            newRow.Cells["品牌"].Value = DataRow["品牌"];
            newRow.Cells["单位"].Value = DataRow["单位"];
            newRow.Cells["备注"].Value = DataRow["备注"];
            newRow.Cells["进价"].Value = DataRow["进价"];
            newRow.Cells["空白"].Value = DataRow["空白"];
            newRow.Cells["数量"].Value = DataRow["数量"];
            newRow.Cells["规格"].Value = DataRow["规格"];
            newRow.Cells["金额"].Value = DataRow["金额"];
            newRow.Cells["商品ID"].Value = DataRow["商品ID"];
            newRow.Cells["序号"].Value = DataRow["序号"];
            newRow.Cells["副数量"].Value = DataRow["副数量"];
            newRow.Cells["副单位"].Value = DataRow["副单位"];
            newRow.Cells["商品备注"].Value = DataRow["商品备注"];
            newRow.Cells["分类"].Value = DataRow["分类"];
            // "删除" marks a row loaded from the database and unchanged; save_all_zhang skips such
            // rows unless they are later marked "addsave".
            newRow.Cells["要保存吗"].Value = "删除";
        }

        /// <summary>
        /// 把帐档数据整条更新到商贸系统
        /// </summary>
        /// <returns>操作成功返回空串，否则返回错误信息</returns>
        public string Save_PiaoZhang_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            
            // Any exception, including one thrown by the biz calls, ends here and is returned as
            // text; this method itself undoes nothing already written.
            try
            {
                //***************************************
                //检查票档的供货单位是否存在，如果不存在，交易单位编码置0

                o_Supplier oSupplier = biz_Supplier.Query_oByID(oPiaoIn.供应商ID.ToString());

                // An unknown supplier is stored as 0, and for 采购入库 tickets that 0 is also copied
                // into every row's 帐供应商ID below.
                if (oSupplier == null) oPiaoIn.供应商ID = 0; //没有找到对应的供货单位

                
                // Add returns the new ticket ID through gs1, and it must be stored in oPiaoIn
                // before the rows are stamped with it in the loop.
                if (SaveState == K_str.WindowState_新单) //新增票档的时候
                {
                    oPiaoIn.时间 = DateTime.Now;
                    
                    int gs1 = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, ref gs1)) throw new Exception("票主表新增记录失败"); //询问数据库
                    //读取新增的编码
                    oPiaoIn.入库票ID = gs1;
                    //请求数据库为票号赋值
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.入库票ID)) throw new Exception("data_overflow请求数据库返回编码失败"); 
                }
                // Modify runs only in the 值变 state; in other states the header is left alone but
                // the rows are still saved.
                if (SaveState == K_str.WindowState_值变 && !biz_Piao_In.Modify(oPiaoIn)) //修改票档信息
                {
                    throw new Exception("票主表修改记录失败");
                }
                
                //为票档的每行记录设置票档ID和行号
                int i = 1;
                
                foreach (DataGridViewRow DataRow in dgv_Main.Rows)
                {
                    if (DataRow.IsNewRow) continue;

                    DataRow.Cells["入库票ID"].Value = oPiaoIn.入库票ID; //票档ID

                    // Example: rows with 序号 3, 5, 6 become 1, 2, 3, so all three count as changed.
                    // An empty 序号 converts to 0, which never matches i.
                    bool b行号变化 = Convert.ToInt32(DataRow.Cells["序号"].Value) != i;
                    DataRow.Cells["序号"].Value = i++;

                    if (oPiaoIn.入库方式 == K_str.PiaoType_采购入库) DataRow.Cells["帐供应商ID"].Value = oPiaoIn.供应商ID;

                    // Rows whose sys_id is null or other than "删除" are new or already marked, and
                    // keep their state.
                    if (DataRow.Cells["要保存吗"].Value == null) continue;
                    if (DataRow.Cells["要保存吗"].Value.ToString() != "删除") continue;
                    //行号变化的已保存行，标记为修改
                    if (b行号变化) DataRow.Cells["要保存吗"].Value = "修改";
                }
                //
                //保存票的每条记录，如果表格中有零条记录什么也不做
                string b = save_all_zhang();
                // A row failure stops the method before the totals are recalculated.
                if (b != "")
                {
                    throw new Exception("致命错误：保存票档时发生错误2:" + b);

                }

                //对金额进行大写的转换
                string a = (string)(new Parameters.db_Piao_In()).do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);
                // The totals are recomputed only after every row is written, so they reflect the
                // saved lines; any non-empty result becomes the error returned.
                if (a != "")
                {
                    throw new Exception(a);
                }
                
                
                return ""; //无错误
            }
            catch (Exception ex)
            {
                
                return ex.Message;
            }
        }


        /// <summary>
        /// Returns an empty string on success, or the message of the first row that failed; rows
        /// saved before that failure stay saved.
        /// </summary>
        private string save_all_zhang()
        {
            string s1等于增加, s3等于修改;
            int i;

            s1等于增加 = "新增";
            s3等于修改 = "修改";

            try
            {
                foreach (DataGridViewRow dgvr in dgv_Main.Rows) //循环保存dgv中的每一行
                {
                    if (dgvr.IsNewRow == true) continue;

                    string str状态 = getCellText(dgvr.Cells["要保存吗"]);
                    if (str状态 == "删除") continue; //未修改的行，跳过

                    if (str状态 == s3等于修改)
                    {
                        string str = saveRow(dgvr, s3等于修改);
                        if (str != "") //如果发生错误，retu出去
                        {
                            throw new Exception("保存一条修改的帐档时发生错误:" + str);
                        }
                    }

                    // An empty state marks a row never stored, which is inserted as 新增; a row can
                    // match only one of the two branches.
                    if (str状态 == "")
                    {
                        string str_result = saveRow(dgvr, s1等于增加);
                        if (str_result != "") //如果发生错误，retu出去
                        {
                            throw new Exception("保存一条新增的帐档时发生错误:" + str_result);
                        }
                    }
                }

                if (deleted_帐.Count > 0)
                {
                    //循环保存deleted_帐中的每一行号，即删除数据库中的相应行
                    for (i = 0; i < deleted_帐.Count; i++)
                    {
                        string s = (string)deleted_帐[i];
                        // A failed delete shows a message and the loop goes on, and the list is
                        // cleared anyway, so that ID is not retried.
                        if (!saveRow_del(s)) //如果发生错误
                        {
                            MessageBox.Show("保存一条删除的帐档时发生错误"); //出错的时候继续执行，但提示
                        }
                    }
                    deleted_帐.Clear();
                }

                // The column indexes are looked up once and then reused for every row in lst_回收项.
                int sysid_关系号 = dgv_Main.Columns["要保存吗"].Index;
                int id_关系号 = dgv_Main.Columns["入库帐ID"].Index;
                int piaoid_关系号 = dgv_Main.Columns["入库票ID"].Index;

                foreach (DataGridViewRow frs in lst_回收项)
                {
                    // Clearing the state and zeroing both IDs makes these rows look never stored,
                    // so a later save inserts them as new.
                    frs.Cells[sysid_关系号].Value = "";
                    frs.Cells[id_关系号].Value = 0;
                    frs.Cells[piaoid_关系号].Value = 0;
                }

                return ""; //操作成功完成
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}

