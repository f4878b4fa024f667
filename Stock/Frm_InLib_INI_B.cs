/*
 * Loads a stock-in bill's line items into dgv_Main and saves the bill together with its lines,
 * with the busy state starting as 库存初始化. Read_Zhang_To_Dgv fills the grid from storage through
 * Add_NewRow, which tags every loaded row with the 要保存吗 flag "删除". Save_PiaoZhang_采购入库 stores a
 * new bill or resets an existing one's state, then renumbers the 序号 column and marks renumbered
 * rows "修改". It then calls save_all_zhang to write only the "修改" rows, and finally has the bill's
 * totals updated. Both save methods signal success with an empty string and failure with an error
 * message instead of throwing.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace Stock
{
    public partial class Frm_InLib_INI_B : Frame.FrmBaseSizeFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel_Bottom;
        private DevComponents.DotNetBar.ButtonX btn_删除单据;
        private DevComponents.DotNetBar.ButtonX btn_打印入库单;
        private DevComponents.DotNetBar.ButtonX btn_审核入库;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_商品菜单;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_显示图片;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel ImgPanel_Center;
        private System.Windows.Forms.DataGridView dgv_Main;
        private System.Windows.Forms.Panel panel_PicTop;
        private Frame.TextNumBox txt_单据号;
        private System.Windows.Forms.Label lb_单据号标示;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private System.Windows.Forms.Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Frame.MyControls.LableLine txt_日期;
        private Frame.MyControls.LableLine lb_单据号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private Common.MyComboBox cb_仓库;
        private Frame.MyControls.LableLine txt_仓库;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.PictureBox pic_Left;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.PictureBox pic_Right;
        private System.Windows.Forms.Panel panel14;
        private Frame.MyControls.LableLine txt_金额;
        private DevComponents.DotNetBar.ButtonX btn_商品菜单;
        private Common.btn_SmallDoc btn_小资料;
        private Common.MyComboBox cb_备注;
        private System.Windows.Forms.PictureBox pic_RightBottom;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pic_LeftBottom;
        private Frame.MyControls.LableLine txt_备注;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private Frame.MyControls.LableLine txt_数量;
        private Frame.MyControls.LableLine txt_品种;
        private System.Windows.Forms.Label lb_金额;
        private System.Windows.Forms.PictureBox pic_Bottom;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private System.Windows.Forms.PictureBox pic_RightTop;
        private System.Windows.Forms.PictureBox pic_LeftTop;
        private System.Windows.Forms.PictureBox pic_Top;
        private DevComponents.DotNetBar.ButtonX btn_打印价签;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_按金额计算单价;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_选择商品;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        /// <summary>
        /// Line record key. An empty value makes save_all_zhang insert the row with "Add_ZhangKu"
        /// instead of updating it.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库帐ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 入库票ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商家编码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 分类;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副数量;
        private System.Windows.Forms.DataGridViewTextBoxColumn 副单位;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌;
        private System.Windows.Forms.DataGridViewTextBoxColumn 条码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
        private System.Windows.Forms.DataGridViewTextBoxColumn 空白;
        private System.Windows.Forms.DataGridViewButtonColumn btn_删除行;
        /// <summary>
        /// Line order number, rewritten into a running sequence before saving.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 序号;
        /// <summary>
        /// Per-row save flag read by save_all_zhang: "修改" rows are written, while "删除" rows and any
        /// other value are skipped.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn 要保存吗;
        public string _WindowState = "新增";   // the menu opens a new bill
        public string _PiaoInID;
        /// <summary>
        /// Bill object whose 入库票ID is passed to SetBusy_票 when Save_PiaoZhang_采购入库 stores a new
        /// bill.
        /// </summary>
        private Parameters.o_Piao_In _oPiaoIn;
        private bool _isDel;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        private bool _Is_InitOk;
        private string _PiaoType;
        /// <summary>
        /// Busy-state category passed with the bill ID to SetBusy_票.
        /// </summary>
        private Parameters.My_System.BusyState_功能 _myBusyState = Parameters.My_System.BusyState_功能.库存初始化;
        private int _iCurrentEditRowIndex;
        private Common.FrmD_商品图片 _FrmD_商品图片;

        private void Read_Zhang_To_Dgv(int inPiaoID)
        {
            // The bill ID is passed as text. If the result is null or has no table, the grid keeps
            // its current rows.
            DataSet ds = new db_Zhang_In().GetDataSetByInPiaoID(inPiaoID.ToString());
            if (ds != null && ds.Tables.Count >= 1)
            { 
                // Clearing happens only after a usable result, so loaded rows replace earlier ones
                // rather than being appended.
                dgv_Main.Rows.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Add_NewRow(ds.Tables[0].Rows[i]);
                }
            }
        }
        /// <summary>
        /// Appends one grid row and copies the named columns from the data row. DataRow indexing
        /// throws if any of these column names is absent from the source. 金额 is not copied.
        /// </summary>
        private void Add_NewRow(DataRow DataRow)
        {
            int Index;
            DataGridViewRow dgvr;  //避免后面每行都调用一次 new一个(dgv_Main.Rows.Add())
            Index = dgv_Main.Rows.Add();
            dgvr = dgv_Main.Rows[Index];
            dgvr.Cells["序号"].Value = DataRow["序号"];
            dgvr.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            dgvr.Cells["入库票ID"].Value = DataRow["入库票ID"];
            dgvr.Cells["商品ID"].Value = DataRow["商品ID"];
            dgvr.Cells["空白"].Value = DataRow["空白"];
            dgvr.Cells["商家编码"].Value = DataRow["商家编码"];
            dgvr.Cells["品名"].Value = DataRow["品名"];
            dgvr.Cells["数量"].Value = DataRow["数量"];
            dgvr.Cells["条码"].Value = DataRow["条码"];
            dgvr.Cells["品牌"].Value = DataRow["品牌"];
            dgvr.Cells["单位"].Value = DataRow["单位"];
            dgvr.Cells["规格"].Value = DataRow["规格"];
            dgvr.Cells["分类"].Value = DataRow["分类"];
            dgvr.Cells["进价"].Value = DataRow["进价"];
            dgvr.Cells["副数量"].Value = DataRow["副数量"];
            dgvr.Cells["副单位"].Value = DataRow["副单位"];
            dgvr.Cells["商品备注"].Value = DataRow["商品备注"];
            dgvr.Cells["备注"].Value = DataRow["备注"];
            // Loaded lines start as "删除", which save_all_zhang skips, so an unchanged line is not
            // rewritten. Only the renumbering step in Save_PiaoZhang_采购入库 turns such a line into
            // "修改".
            dgvr.Cells["要保存吗"].Value = "删除";
        }
        /// <summary>
        /// 采购入库保存
        /// </summary>
        public string Save_PiaoZhang_采购入库(Parameters.o_Piao_In oPiaoIn, string SaveState)
        {
            Frame.BaseFunction.clsPubFun_Mam.BeginLog(Frame.BaseFunction.clsPubFun.GetFuncName());
            try
            {
                int Piao_In_ID, PaiXu;
                #region >>>新增时：要先存小票，再存每帐
                if (SaveState == "新增")
                {
                    // Inside this branch the condition is always true, so a new bill is stamped
                    // with the current operator's name.
                    oPiaoIn.操作员 = (SaveState == "新增") ? Frame.global_Set.sNowOperatorName : oPiaoIn.操作员;

                    Piao_In_ID = 0;
                    // Add reports the new key through Piao_In_ID. It is copied into the bill so
                    // the line loop below can stamp it on every row.
                    if (!biz_Piao_In.Add(oPiaoIn, ref Piao_In_ID))
                    {
                        throw new Exception("存采购入库票失败");
                    }
                    oPiaoIn.入库票ID = Piao_In_ID;
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(_myBusyState, _oPiaoIn.入库票ID))
                    { throw new Exception("存采购入库票的BusyState片失败"); }
                }
                #endregion


                if (SaveState == "修改")
                {
                    if (!Parameters.biz_Piao_In.Change_PiaoStateToNew(oPiaoIn))
                    {
                        throw new Exception("存采购入库票的州失败"); 
                    }
                }

                #region 存网格里每一行入帐表
                // Renumber pass, for example lines numbered 1, 3, 4: line one matches and PaiXu
                // becomes 2. Line two gets 2 and line three gets 3, and both flip from "删除" to
                // "修改" so their new order is saved.
                PaiXu = 1;
                foreach (DataGridViewRow dgvR in dgv_Main.Rows)
                {
                    if (dgvR.IsNewRow)
                    {
                        continue;
                    }

                    // Every row, including those skipped below, is stamped with the bill key. A
                    // new bill only has its key after Add.
                    dgvR.Cells["入库票ID"].Value = oPiaoIn.入库票ID;

                    // A DBNull number is left as is but still uses up a position, so the following
                    // rows are numbered as if it held one.
                    if (dgvR.Cells["序号"].Value == DBNull.Value)
                    {
                        PaiXu = PaiXu + 1;
                        continue;
                    }
                    if (Frame.DataType.int_from_obj(dgvR.Cells["序号"].Value) != PaiXu)
                    {
                        dgvR.Cells["序号"].Value = PaiXu++;
                        // A null flag stays null after renumbering, and save_all_zhang does not
                        // write that row.
                        if (dgvR.Cells["要保存吗"].Value == null)
                        {
                            continue;
                        }
                        if (dgvR.Cells["要保存吗"].Value.ToString() == "删除")
                        {
                            dgvR.Cells["要保存吗"].Value = "修改";
                        }
                    }
                    else
                    {
                        PaiXu = PaiXu + 1;
                    }
                }
                #endregion
                #region >>>所有帐保存完后，修改票表的款数/金额及日期
                // Lines are written only after numbers and flags are settled. The first failing
                // line stops the save with its message.
                string save_all_zhang_result = save_all_zhang();
                if (save_all_zhang_result != "")
                {
                    throw new Exception("存指令表失败，" + save_all_zhang_result);
                }
                string rt;

                db_Piao_In objpayouttablebase = new db_Piao_In();

                // Called after the lines are written, so the bill's figures are updated with them
                // in place. Any non-empty text is treated as an error.
                rt = objpayouttablebase.do_更新入库票_品种数_入库金额(oPiaoIn.入库票ID);

                if (rt != "")
                {
                    throw new Exception(rt);
                }
                #endregion
                Frame.BaseFunction.clsPubFun_Mam.EndLog_OK(Frame.BaseFunction.clsPubFun.GetFuncName());
                return "";
            }
            catch (Exception ex)
            {
                Frame.BaseFunction.clsPubFun_Mam.EndLog_Error(Frame.BaseFunction.clsPubFun.GetFuncName(), ex);
                return ex.Message;
            }
        }

        /// <summary>
        /// 保存一张单据的所有指令
        /// 如果有异常，异常信息由本方法返回  
        /// </summary>
        private string save_all_zhang()
        {
            string SaveState;

            try
            {
                foreach (DataGridViewRow dgvR in dgv_Main.Rows)
                {
                    if (dgvR.IsNewRow)
                    {
                        continue;
                    }
                    SaveState = getCellText(dgvR.Cells["要保存吗"]);
                    if (SaveState == "删除")
                    {
                        continue;
                    }
                    if (SaveState == "修改")
                    {
                        string rt;
                        rt = saveRow(dgvR, getCellText(dgvR.Cells["入库帐ID"]) == "" ? "Add_ZhangKu" : "Update");
                        if (rt != "")
                        {
                            throw new Exception("行帐失败，" + rt);
                        }
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                // No logging happens here. Save_PiaoZhang_采购入库 wraps this message and throws
                // again, so it reaches that method's error log.
                return ex.Message;
            }
        }
    }
}
