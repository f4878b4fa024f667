/*
 * Part of an inbound stock form that loads ledger rows into the main grid and saves a stock-in
 * slip with its rows. Read_Zhang_To_Dgv fetches the ledger rows for a slip ID and passes each one
 * to Add_NewRow, which copies it into a new grid row. Save_PiaoZhang_采购新商品入库 adds or modifies the
 * slip header in one database transaction. It then stamps every grid row with the slip ID and a
 * running 序号, and calls save_all_zhang to write the rows. Any failure rolls the whole transaction
 * back and returns the error text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Frame;
using System.Collections;
using RightManage;
using System.Runtime.CompilerServices;

namespace Stock
{
    public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
    {
        private ArrayList deleted_帐;
        private Panel panel_Bottom;
        private ContextMenuStrip contextMenuStrip_回收站;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private Panel panel2;
        private Panel ImgPanel_Center;
        private Panel panel_PicTop;
        private Panel panel10;
        private Panel ImgPanel_Left2;
        private Panel ImgPanel_Left1;
        private Panel panel7;
        private Panel ImgPanel_Right2;
        private Panel ImgPanel_Right1;
        private Panel panel14;
        private Panel ImgPanel_Bottom;
        private Panel ImgPanel_LeftBottom;
        private Panel ImgPanel_RightBottom;
        private Panel panel13;
        private Panel ImgPanel_Top;
        private Label lb_PiaoTitle;
        private Frame.MyControls.LableLine lableLine2;
        private Frame.MyControls.LableLine lableLine1;
        private Panel ImgPanel_LeftTop;
        private Panel ImgPanel_RightTop;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_供应商IME;
        private Label label4;
        private Frame.MyControls.LableLine txt_票号;
        private Label lb_采购员;
        private Frame.MyControls.LableLine txt_供应商;
        private Label lb_供应商;
        private Label label1;
        private Common.MyComboBox cb_仓库;
        private ButtonX btn_供应商;
        private Label label2;
        private Common.MyComboBox cb_采购员;
        private Frame.MyControls.LableLine txt_采购员;
        private Frame.MyControls.LableLine txt_仓库;
        private ButtonX btn_回收站;
        private ButtonX btn_删除单据;
        private ButtonX btn_打印入库单;
        private ButtonX btn_审核入库;
        private ButtonX btn_选择商品;
        private Frame.MyControls.LableLine txt_金额;
        private Label label6;
        private Label label7;
        private Frame.MyControls.LableLine txt_数量;
        private Label lb_金额;
        private Frame.MyControls.LableLine txt_品种;
        private Label lb_备注;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Frame.MyControls.LableLine txt_日期;
        private BalloonTip balloonTip_供应商;
        private Common.btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_单据号;
        private Label lb_单据号标示;
        private Frame.MyControls.LableLine lb_单据号;
        private ButtonX btn_从Excel导入;
        private Label label5;
        private Frame.MyControls.dgvToolButton dgvToolButton_表格设置;
        private ButtonX btn_商品菜单;
        private ContextMenuStrip contextMenuStrip_设置序列号;
        private ToolStripMenuItem 填充分类ToolStripMenuItem;
        private Label label3;
        private DataGridViewTextBoxColumn 分类;
        private DataGridViewTextBoxColumn 序列号;
        private DataGridViewTextBoxColumn 商品资料;
        private DataGridViewTextBoxColumn 商品备注;
        private DataGridViewTextBoxColumn 空白;
        private DataGridViewButtonColumn btn_删除行;
        private DataGridViewTextBoxColumn 入库票ID;
        private DataGridViewTextBoxColumn 入库帐ID;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 要保存吗;
        private Label label8;
        private Frame.MyControls.LableLine txt_重复检测;
        public string _PiaoType;
        /// <summary>
        /// Compared with "Edit" in Add_NewRow: any other value makes each loaded row go through
        /// Get_已存在商品.
        /// </summary>
        public string _WindowState;
        public string _PiaoInID;
        public Parameters.Enum_库存初始化方式 _enum_库存初始化方式;
        /// <summary>
        /// Holds a slip whose 入库票ID is the one registered with SetBusy_票 when a new slip is saved.
        /// </summary>
        private Parameters.o_Piao_In _oPiaoIn;
        private Parameters.o_Supplier _oSupplier;
        private bool _isDel;
        private ButtonX btn_打印价签;
        private ButtonX btn_选择已有商品;
        private bool _IsHave_进价利润查看权;
        private bool _IsHave_日期修改权;
        private bool _IsHave_单据审核权;
        private int _iCurrentEditRowIndex;
        private List<DataGridViewRow> lst_回收项;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Read_Zhang_To_Dgv(int inPiaoID)
        {
            DataSet ds_帐, ds_品种;
            ds_帐 = new db_Zhang_InNew().购入帐(inPiaoID.ToString());
            if (ds_帐 == null)
                return;
            if (ds_帐.Tables.Count < 1)
                return;

            // For large slips the whole goods table is read once and shared by every row as a
            // cache. Example: 150 ledger rows give one SelectAll and pass its table to each row,
            // while 40 rows pass null and leave Get_已存在商品 to work without a cache.
            DataTable dt = null;
            if (ds_帐.Tables[0].Rows.Count > 100)
            {
                ds_品种 = new db_Goods().SelectAll();
                if (ds_品种 != null)
                {
                    dt = (DataTable)ds_品种.Tables[0];
                }
            }
            for (int i = 0; i < ds_帐.Tables[0].Rows.Count; i++)
            {
                this.Add_NewRow(ds_帐.Tables[0].Rows[i], dt);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Add_NewRow(DataRow DataRow, DataTable dt_商品资料缓存)
        {
            dgv_Main.Rows.Add();
            // Rows.Count - 2 relies on the grid keeping a trailing new-row placeholder: after Add,
            // the row just inserted sits one above that placeholder.
            DataGridViewRow row = dgv_Main.Rows[dgv_Main.Rows.Count - 2];

            row.Cells["商品ID"].Value = DataRow["商品ID"];

            row.Cells["分类"].Value = DataRow["分类"];
            row.Cells["品名"].Value = DataRow["品名"];
            row.Cells["规格"].Value = DataRow["规格"];
            row.Cells["数量"].Value = DataRow["数量"];
            row.Cells["进价"].Value = DataRow["进价"];
            row.Cells["金额"].Value = DataRow["金额"];
            row.Cells["副数量"].Value = DataRow["副数量"];
            row.Cells["有效期"].Value = DataRow["有效期"];

            row.Cells["零售价"].Value = DataRow["零售价"];

            row.Cells["副单位"].Value = DataRow["副单位"];
            row.Cells["品牌"].Value = DataRow["品牌"];
            row.Cells["批号"].Value = DataRow["批号"];
            row.Cells["序列号"].Value = DataRow["序列号"];
            row.Cells["条码"].Value = DataRow["条码"];
            row.Cells["商家编码"].Value = DataRow["商家编码"];
            row.Cells["商品资料"].Value = DataRow["商品资料"];
            row.Cells["商品备注"].Value = DataRow["商品备注"];
            row.Cells["预警下限"].Value = DataRow["预警下限"];
            row.Cells["默认进价"].Value = DataRow["默认进价"];
            row.Cells["参考售价1"].Value = DataRow["参考售价1"];
            row.Cells["参考售价2"].Value = DataRow["参考售价2"];
            row.Cells["参考售价3"].Value = DataRow["参考售价3"];
            row.Cells["最低限价"].Value = DataRow["最低限价"];

            row.Cells["入库帐ID"].Value = DataRow["入库帐ID"];
            row.Cells["备注"].Value = DataRow["备注"];

            // Rows loaded for editing keep their stored values; in any other window state the row
            // is matched against existing goods, using the cache when one was built.
            if (_WindowState != "Edit")
                this.Get_已存在商品(row, dt_商品资料缓存);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string Save_PiaoZhang_采购新商品入库(o_Piao_In oPiaoIn, string SaveState)
        {
            string stopper_2 = "";

            // The header insert or update and the ledger rows written by save_all_zhang all run
            // inside this one transaction. They are committed together or rolled back together.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                #region 保存单据总表
                //新建商品入库票
                if (SaveState == "Add")
                {
                    // A new slip gets its ID from the slip table name and the company region code
                    // before it is inserted. The grid rows below depend on this ID being set.
                    oPiaoIn.入库票ID = PubQueryCom.buildID(db_Piao_In.tb_PiaoName, PubQueryCom.GetCompanyReginCode());
                    int i = 0;
                    // Add reports a value through i, which is then passed to InsertPiao_InLog.
                    if (!biz_Piao_In.Add(oPiaoIn, ref i))
                    {
                        throw new Exception("新建购入单列表失败");
                    }

                    db_Piao_In.InsertPiao_InLog(oPiaoIn, i);

                    // If the busy marker for this slip cannot be set, the exception rolls back the
                    // insert that was just made.
                    if (!Parameters.My_System.忙状态控制.SetBusy_票(Parameters.My_System.BusyState_功能._2_采购新商品入库, _oPiaoIn.入库票ID))
                    {
                        throw new Exception("申请打印权限失败，请检查");
                    }
                }

                //更新编辑采购单的对应的商品入库票和入库帐    
                if (SaveState == "Edit")
                {
                    o_Piao_In 数据库原_oPiao = biz_Piao_In.Query_oByID(oPiaoIn.入库票ID.ToString());
                    if (数据库原_oPiao == null)
                    {
                        throw new Exception("单据已被删除，请刷新重试");
                    }

                    if (数据库原_oPiao.票状态 == "已作废")
                    {
                        throw new Exception("该单据已被作废，不能再修改");
                    }


                    if (!biz_Piao_In.Modify(oPiaoIn))
                    {
                        throw new Exception("更新单据失败！请刷新查看,检查");
                    }
                }
                #endregion


                #region 保存单据零数据
                //保存DGV数据
                int rowNumber = 1;
                foreach (DataGridViewRow dgv_Row in dgv_Main.Rows)
                {
                    if (dgv_Row.IsNewRow)
                    {
                        continue;
                    }

                    // save_all_zhang reads the slip ID from the grid, so it must be written into
                    // every row before that call.
                    dgv_Row.Cells["入库票ID"].Value = oPiaoIn.入库票ID;
                    dgv_Row.Cells["序号"].Value = rowNumber++;
                }


                //保存帐
                string strGen = this.save_all_zhang();
                // save_all_zhang signals success with an empty string; any other text is turned
                // into an exception so that the catch block rolls back.
                if (strGen != "")
                {
                    throw new Exception(string.Format("保存商品入库帐发生错误{0}", strGen));
                }

                #endregion

                Frame.Database.base_db.dbFunction.Commit();
                stopper_2 = "";
            }
            catch (Exception ex)
            {
                // RollBack receives the exception, and its message becomes the return value for
                // the caller to show.
                Frame.Database.base_db.dbFunction.RollBack(ex);
                stopper_2 = ex.Message;
            }
            return stopper_2;
        }


    }
}
