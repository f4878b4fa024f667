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

            if (inPiaoID < 1)
            {
               return true;
            }
            //读取帐档数据，添加到DataGridView中
            ds = (DataSet)(new Parameters.db_Zhang_In()).GetAllData(inPiaoID.ToString());
            if (ds == null) return false;
            if (ds.Tables.Count < 1) return false; //没有数据表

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

            // Rows.Add() with AllowUserToAddRows on leaves the placeholder new row last, so the
            // row just added sits at Count - 2; if the grid had no new row, this index would pick
            // the wrong row.
            DataGridViewRow newRow = (dgv_Main.Rows[dgv_Main.Rows.Count - 2]);

            newRow.Cells["ID"].Value = DataRow["ID"];
            newRow.Cells["col_票档ID"].Value = DataRow["col_票档ID"];
            newRow.Cells["col_摘要"].Value = DataRow["col_摘要"];
            newRow.Cells["col_一级名称"].Value = DataRow["col_一级名称"];
            newRow.Cells["col_二级名称"].Value = DataRow["col_二级名称"];
            newRow.Cells["col_仓库"].Value = DataRow["col_仓库"];
            newRow.Cells["col_单位"].Value = DataRow["col_单位"];
            newRow.Cells["col_备注"].Value = DataRow["col_备注"];
            newRow.Cells["col_单价"].Value = DataRow["col_单价"];
            newRow.Cells["colSetFlag"].Value = DataRow["colSetFlag"];
            newRow.Cells["col_数量"].Value = DataRow["col_数量"];
            newRow.Cells["col_车号"].Value = DataRow["col_车号"];
            newRow.Cells["col_金额"].Value = DataRow["col_金额"];
            newRow.Cells["col_CommodityID"].Value = DataRow["col_CommodityID"];
            newRow.Cells["col_PNum"].Value = DataRow["col_PNum"];
            newRow.Cells["col_四级名称"].Value = DataRow["col_四级名称"];
            newRow.Cells["col_5级名称"].Value = DataRow["col_5级名称"];
            newRow.Cells["col_Date2"].Value = DataRow["col_Date2"];
            newRow.Cells["col_三级名称"].Value = DataRow["Q_CommodityName"];
            newRow.Cells["col_SupplierID"].Value = DataRow["col_SupplierID"];
            newRow.Cells["col_Hwdm"].Value = DataRow["col_Hwdm"];
            newRow.Cells["col_Pdh"].Value = DataRow["col_Pdh"];
            // "统计行" marks a row loaded from the database and unchanged; save_all_zhang skips such
            // rows unless they are later marked "addsave".
            newRow.Cells["sys_id"].Value = "统计行";
        }

        /// <summary>
        /// 把帐档数据整条更新到商贸系统
        /// </summary>
        /// <returns>操作成功返回空串，否则返回错误信息</returns>
        public string Save_PiaoZhang_采购入库(o_Piao_In oPiaoIn, string SaveState)
        {
            WaitingDialog.Instance.ShowMe();
            try
            {
                //***************************************
                //检查票档的供货单位是否存在，如果不存在，交易单位编码置0

                o_Supplier oSupplier = (o_Supplier)biz_Supplier.GetSingleData(oPiaoIn.Supplier.ToString());

                // The check runs before the header is written, so a slip whose supplier can't be
                // found is stored with OrganID 0.
                if (oSupplier == null) oPiaoIn.OrganID = 0; //没有找到对应的供货单位

                
                if (SaveState == "save") //新增票档的时候
                {
                    // The receipt date comes from the server clock, not the local machine, and is
                    // set only when a new slip is created.
                    oPiaoIn.strInDateTime = Tools.DateHelper.Format("yyyyMMdd", Tools.DateHelper.ServerNow());
                    
                    int gs1 = 0;
                    if (!biz_Piao_In.Add(oPiaoIn, ref gs1)) throw new Exception("票主表新增记录失败"); //询问数据库
                    //读取新增的编码
                    oPiaoIn.Id = gs1;
                    //请求数据库为票号赋值
                    if (!_myBusyState.Add(_oPiaoIn.Id)) throw new Exception("data_overflow请求数据库返回编码失败"); 
                }
                // "save" and "addsave" are exclusive; any other state skips the header write and
                // only saves the lines.
                if (SaveState == "addsave" && !oPiaoIn.Update()) //修改票档信息
                {
                    throw new Exception("票主表修改记录失败");
                }
                
                //为票档的每行记录设置票档ID和行号
                int i = 1;
                
                // Lines are numbered 1, 2, 3 in grid order, skipping the placeholder row; e.g.
                // after deleting the second of three lines, the old third line becomes 2 and is
                // re-saved as modified.
                foreach (DataGridViewRow DataRow in dgv_Main.Rows)
                {
                    if (DataRow.IsNewRow) continue;

                    DataRow.Cells["col_票档ID"].Value = oPiaoIn.Id; //票档ID

                    // This has to be read before the renumbering below overwrites col_PNum; a null
                    // cell converts to 0, so it always counts as changed.
                    bool b行号变化 = Convert.ToInt32(DataRow.Cells["col_PNum"].Value) != i;
                    DataRow.Cells["col_PNum"].Value = i++;

                    if (oPiaoIn.InType == "采购入库") DataRow.Cells["col_SupplierID"].Value = oPiaoIn.Supplier;

                    // Rows whose sys_id is null or other than "统计行" are new or already marked, and
                    // keep their state.
                    if (DataRow.Cells["sys_id"].Value == null) continue;
                    if (DataRow.Cells["sys_id"].Value.ToString() != "统计行") continue;
                    //行号变化的已保存行，标记为修改
                    if (b行号变化) DataRow.Cells["sys_id"].Value = "addsave";
                }
                //
                //保存票的每条记录，如果表格中有零条记录什么也不做
                string b = save_all_zhang();
                if (b != "")
                {
                    throw new Exception("致命错误：保存票档时发生错误2:" + b);

                }

                //对金额进行大写的转换
                string a = (string)(new Parameters.db_Piao_In()).SetMoneyToBigMoney(oPiaoIn.Id);
                // A non-empty return is an error message and is passed on as the exception text.
                if (a != "")
                {
                    throw new Exception(a);
                }
                
                // Each path must close the waiting dialog, or it stays on screen.
                WaitingDialog.Instance.CloseMe();
                return ""; //无错误
            }
            catch (Exception ex)
            {
                WaitingDialog.Instance.CloseMe(ex);
                return ex.Message;
            }
        }


        private string save_all_zhang()
        {
            string s1等于增加, s3等于修改;
            int i;

            s1等于增加 = "save";
            s3等于修改 = "addsave";

            try
            {
                foreach (DataGridViewRow dgvr in dgv_Main.Rows) //循环保存dgv中的每一行
                {
                    if (dgvr.IsNewRow == true) continue;

                    string str状态 = getCellText(dgvr.Cells["sys_id"]);
                    if (str状态 == "统计行") continue; //未修改的行，跳过

                    // A row is saved at most once: the status is read once, and "addsave" and ""
                    // are separate branches; any other status is ignored.
                    if (str状态 == s3等于修改)
                    {
                        string str = saveRow(dgvr, s3等于修改);
                        if (str != "") //如果发生错误，retu出去
                        {
                            throw new Exception("保存一条修改的帐档时发生错误:" + str);
                        }
                    }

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
                        // A failed delete only shows a message and the loop goes on; the list is
                        // still cleared, so a failed ID is not retried.
                        if (!saveRow_del(s)) //如果发生错误
                        {
                            CustomMessageBox.Show("保存一条删除的帐档时发生错误"); //出错的时候继续执行，但提示
                        }
                    }
                    deleted_帐.Clear();
                }

                int sysid_关系号 = dgv_Main.Columns["sys_id"].Index;
                int id_关系号 = dgv_Main.Columns["ID"].Index;
                int piaoid_关系号 = dgv_Main.Columns["col_票档ID"].Index;

                // Restored rows get an empty status and zero IDs, which marks them as new for the
                // next save.
                foreach (DataGridViewRow frs in lst_回收项)
                {
                    frs.Cells[sysid_关系号].Value = "";
                    frs.Cells[id_关系号].Value = 0;
                    frs.Cells[piaoid_关系号].Value = 0;
                }

                return ""; //操作成功完成
            }
            catch (Exception ex)
            {
                // The first failing row stops the loop; rows already written stay saved, and
                // deleted IDs and restored rows are not processed.
                return ex.Message;
            }
        }
    }
}
