/*
 * Runs a processing step from a process template: it loads the template named by _int_工艺ID and
 * sets edit rights, then the calculate button turns the template into concrete raw-material rows
 * and scaled product rows. Refresh_Data reads the template's raw-material rows (是否成品=0) and
 * product rows (是否成品=1) and multiplies each quantity by txt_加工数量. For stock-tracked raw materials
 * it asks 库存管理 to pick batches, and AddRow_Dgv_原料 writes one grid row per batch while adding to
 * the raw-material total. Controls start disabled after Load and are enabled only when a
 * calculation reaches its end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Parameters;
using DataQuery;
using RightManage;
using Frame;

namespace Stock
{
    /// <summary>
    /// 加工
    /// </summary>
    public partial class FrmD_加工 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 工艺模板ID
        /// </summary>
        public int _int_工艺ID = 0;

        /// <summary>
        /// 工艺实体类
        /// </summary>
        o_Gongyi _oGongyi = null;

        /// <summary>
        /// 工艺模板的原料个数
        /// </summary>
        int _int_工艺模板的原料个数 = 0;

        /// <summary>
        /// 是否有 日期修改权
        /// </summary>
        bool _IsHave_日期修改权;

        /// <summary>
        /// InitializeComponent is the designer-generated setup that creates the fields declared at
        /// the end of the class.
        /// </summary>
        public FrmD_加工()
        {
            InitializeComponent();
        }
      

        /// <summary>
        /// Loads the template and applies rights before any calculation; if the template is not
        /// found it shows a message and returns before rights, date or control state are set.
        /// </summary>
        private void FrmD_加工_Load(object sender, EventArgs e)
        {
            // With auto-generation off, only the designer columns show, so the extra columns later
            // added to the product table appear only where a grid column matches them.
            dgv_产品.AutoGenerateColumns = false;

            this._oGongyi = (o_Gongyi)Parameters.KuCun.库存管理.Get_Gongyi信息(_int_工艺ID.ToString());

            if (this._oGongyi == null)
            {
                DataQuery.Show.msg("未找到该工艺，请重试。");
                return;
            }

            //显示工艺名称
            this.lb_Caption.Text = "加工:" + this._oGongyi.工艺名称;

            bool have维护功 = RightCheck.IsHaveRight("工艺记录", "增删改");

            _IsHave_日期修改权 = RightCheck.IsHaveRight("工艺记录", "日期修改权");

            // The date picker's editability follows the 日期修改权 right, and the value then defaults
            // to the current time.
            DealWith_CanModifyDate(dtp_日期, _IsHave_日期修改权);

            dtp_日期.Value = DateTime.Now;

            //管理员 不受限制
            if (!Frame.global_Set.is_管理员)
            {
                // Only administrators may edit the product purchase price; everyone else gets a
                // read-only column.
                dgv_产品.Columns["进价"].ReadOnly = true;
            }

            if (!have维护功)
            {
                // Without the 增删改 right on 工艺记录, the raw-material price column is made read-only
                // as a whole.
                dgv_原料.Columns["进价_原料"].ReadOnly = true;
            }

            // Passing false keeps the controls disabled until Refresh_Data finishes and passes
            // true.
            Contol_控件(false);
        }


        /// <summary>
        /// 计算
        /// </summary>
        private void btn_计算_Click(object sender, EventArgs e)
        {
            // The ID is checked before the quantity, so a missing template is reported first even
            // if the quantity is also empty.
            if (_int_工艺ID <= 0)
            {
                DataQuery.Show.msg("未选择工艺，请重试。");
                return;
            }

            if (Convert.ToDecimal(txt_加工数量.Decimal) <= 0)
            {
                DataQuery.Show.msg("请录入加工成品数量。");
                txt_加工数量.Focus();
                return;
            }

            lb_按钮提示.Visible = false;

            // Clearing comes first because Refresh_Data appends rows to dgv_原料 instead of
            // replacing them.
            Clear_当前数据();

            Refresh_Data();
        }

      
        /// <summary>
        /// 刷新数据
        /// </summary>
        void Refresh_Data()
        {
            //原料
            DataSet dsDetail = new Parameters.db_GongYi_Detail().GetList("工艺ID=" + _int_工艺ID.ToString() + " and 是否成品=0");
            // Without raw-material rows the method stops before touching the product grid.
            if (dsDetail == null || dsDetail.Tables[0].Rows.Count < 1)
            {
                DataQuery.Show.msg("要加工的工艺中，没有一条详情记录，请重试。");
                return;
            }

            //成品
            DataSet dsProduct = new Parameters.db_GongYi_Detail().GetList("工艺ID=" + _int_工艺ID.ToString() + " and 是否成品=1");
            // The product grid is unbound here so no product rows are left from an earlier
            // calculation.
            if (dsProduct == null || dsProduct.Tables[0].Rows.Count < 1)
            {
                DataQuery.Show.msg("要加工的工艺中，没有成品记录，请重试。");
                this.dgv_产品.DataSource = null;
                return;
            }

            DataTable dataTable工艺详情 = dsDetail.Tables[0];

            string strShowName = "";//商品名称    

            int int_循环仓库ID;
            int int_循环商品ID;
            decimal decm_循环计划数量 = 0;
            decimal decm_加工数量 = 0;
            decimal decm_循环实际数量 = 0;
            o_Goods oGoods;
            List<o_NowLib> list_批次库存 = null;
            foreach (DataRow drGongyiDetail in dataTable工艺详情.Rows)
            {
                // Counts one per raw-material row processed; it is not reset in this method.
                _int_工艺模板的原料个数++;

                decm_循环计划数量 = Convert.ToDecimal(drGongyiDetail["数量"]);

                // The quantity is read again on every pass; it is the number of units to make and
                // multiplies every per-unit amount.
                decm_加工数量 = Convert.ToDecimal(txt_加工数量.Decimal);

                //原料实际数量=单份原料数×份数
                decm_循环实际数量 = Frame.CommFun.To_四舍五入(decm_循环计划数量 * decm_加工数量, 4);

                // Example: a row with 数量 1.25 and a processing quantity of 2 gives 2.5, rounded to
                // 4 places, which is then requested from this warehouse and goods item.
                int_循环仓库ID = Convert.ToInt32(drGongyiDetail["仓库ID"]);
                int_循环商品ID = Convert.ToInt32(drGongyiDetail["商品ID"]);

                oGoods = Parameters.biz_Goods.Query_oByID(int_循环商品ID.ToString());
                // A missing goods record aborts the whole calculation, so the products are never
                // built and the controls stay disabled.
                if (oGoods == null)
                {
                    DataQuery.Show.msg("未找到商品，商品ID：" + int_循环商品ID.ToString());
                    Clear_当前数据();
                    return;
                }

                list_批次库存 = null;
                //如果不计库存不用循环相应个批次
                if ((int)oGoods.不计算库存 == 1)
                {
                    // Goods that do not track stock get one made-up batch with no stock ID, the
                    // default purchase price and the unrounded product of the two quantities.
                    list_批次库存 = new List<o_NowLib>();

                    o_NowLib oNowLib = new o_NowLib();
                    oNowLib.商品ID = int_循环商品ID;
                    oNowLib.进价 = oGoods.默认进价;
                    oNowLib.数量 = decm_循环计划数量 * decm_加工数量;
                    list_批次库存.Add(oNowLib);
                }
                else
                {
                    // The batch list is filled by ref; a non-empty return string is a message to
                    // show, and then the raw-material grid is emptied and the calculation stops.
                    strShowName = Parameters.KuCun.库存管理.Get_循环取库存批次(int_循环仓库ID, int_循环商品ID, decm_循环实际数量, ref list_批次库存);

                    if (strShowName != "")
                    {
                        DataQuery.Show.msg(strShowName + " ");
                        this.dgv_原料.Rows.Clear();
                        return;
                    }
                }

                // The flag lets AddRow_Dgv_原料 make the quantity editable for goods that do not
                // track stock.
                AddRow_Dgv_原料(list_批次库存, drGongyiDetail, (int)oGoods.不计算库存 == 1);
            }

            DataTable dataTable_成品 = dsProduct.Tables[0];
            // The template table is reshaped to fit the product grid: a 进价 column is added for the
            // cost calculation, 备注 is dropped and a 批号 column is added for entry.
            dataTable_成品.Columns.Add("进价", Type.GetType("System.Decimal"));
            dataTable_成品.Columns.Remove("备注");
            dataTable_成品.Columns.Add("批号", Type.GetType("System.String"));

            decimal decm_成品加工数量 = Convert.ToDecimal(txt_加工数量.Decimal);
            foreach (DataRow drProduct in dataTable_成品.Rows)
            {
                // Each product quantity is scaled in place the same way as the raw materials: for
                // example 0.5 per unit × 3 units gives 1.5.
                drProduct["数量"] = Frame.CommFun.To_四舍五入(Convert.ToDecimal(drProduct["数量"]) * decm_成品加工数量, 4);
            }

            // The bound table now holds the scaled quantities, and the cost-price handler that
            // follows reads from it.
            this.dgv_产品.DataSource = dataTable_成品;

            //计算成本价
            this.btn_计算成本进价_Click(null, null);

            // Reached only when every raw material found its goods and enough batches.
            Contol_控件(true);
        }

        /// <summary>
        /// 添加记录
        /// </summary>
        private void AddRow_Dgv_原料(List<o_NowLib> list_批次库存, DataRow dr, bool is_不计库存的商品)
        {
            // Adds one grid row per batch, so a raw material spread across several batches takes
            // several rows.
            int index;

            foreach (Parameters.o_NowLib o in list_批次库存)
            {
                index = dgv_原料.Rows.Add();

                //是否为指定库存
                if (o.库存ID < 1)
                {
                    dgv_原料.Rows[index].Cells["进价_原料"].ReadOnly = false;
                    dgv_原料.Rows[index].Cells["进价_原料"].Style.BackColor = Color.White;
                }
                else//非特指性的物料单，采用原库存价
                {
                    dgv_原料.Rows[index].Cells["进价_原料"].ReadOnly = true;
                    dgv_原料.Rows[index].Cells["进价_原料"].Style.BackColor = Color.FromArgb(224, 224, 224);
                }


                //为 服务性商品且库存为0的 解决方案
                if (is_不计库存的商品)
                {
                    string strCloumn_数量 = "数量_原料";
                    dgv_原料.Rows[index].Cells[strCloumn_数量].ReadOnly = false;
                    dgv_原料.Rows[index].Cells[strCloumn_数量].Style.BackColor = Color.White;
                }

                DataGridViewRow drow = dgv_原料.Rows[dgv_原料.RowCount - 1];

                drow.Cells["库存ID_原料"].Value = o.库存ID;
                // The batch object itself goes into the cell's Tag, so later code can reach the
                // full batch and not only the displayed ID.
                drow.Cells["库存ID_原料"].Tag = o;//把类挂上

                drow.Cells["商品ID_原料"].Value = o.商品ID;

                // Name, spec, brand, unit and warehouse come from the template row; price, batch
                // number and quantity come from the batch.
                drow.Cells["品名_原料"].Value = dr["品名"].ToString();    //指定库存，不允许修补品名
                drow.Cells["规格_原料"].Value = dr["规格"].ToString();    //指定库存，不允许修改规格
                drow.Cells["品牌_原料"].Value = dr["品牌"].ToString();    //指定库存，不允许修补品牌
                drow.Cells["单位_原料"].Value = dr["单位"].ToString();    //单位平时默认 不可以修改的

                drow.Cells["进价_原料"].Value = o.进价;    //理论可以修改

                drow.Cells["批号_原料"].Value = o.批号;    //理论可以修改
              
                //根据库存量的多少决定---
                drow.Cells["数量_原料"].Value = o.数量;

                drow.Cells["仓库ID"].Value = dr["仓库ID"].ToString();

                drow.Cells["仓库"].Value = dr["仓库"].ToString();

                //金额处理
                this.txt_原料金额.Text = (Frame.DataType.strToDecimal(this.txt_原料金额.Text) +
                    Frame.CommFun.To_四舍五入(o.进价 * o.数量, 4)).ToString("f2");
            }

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Raw-material grid filled row by row by AddRow_Dgv_原料, unlike dgv_产品, which is bound to a
        /// DataTable.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_原料;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX labelX5;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.Panel panel_right;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_产品;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.Label lb_备注;
        /// <summary>
        /// Holds the running raw-material amount as text; AddRow_Dgv_原料 parses it and writes it
        /// back for each row added.
        /// </summary>
        private Frame.MyControls.LableLine txt_原料金额;
        private Frame.MyControls.LableLine txt_产品金额;
        /// <summary>
        /// Processing quantity; its Decimal value must be above zero before a calculation runs, and
        /// it multiplies every template quantity.
        /// </summary>
        private Frame.TextNumBox txt_加工数量;
        private DevComponents.DotNetBar.ButtonX btn_计算;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Hint label that is hidden once a calculation starts.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lb_按钮提示;
        private Common.MyComboBox cb_加工后仓库;
        private DevComponents.DotNetBar.LabelX labelX4;
        private Common.MyComboBox cb_备注;
        private Frame.MyControls.LableLine txt_备注;
        private Common.btn_SmallDoc btn_小资料;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.DataGridViewTextBoxColumn 工艺明细ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期_产品;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 商品ID_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品名_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 规格_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 单位_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 品牌_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 数量_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 进价_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号_原料;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private DevComponents.DotNetBar.ButtonX btn_计算成本进价;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Processing date, set to now on load and editable only with the 日期修改权 right.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;

    }//ClassEnd
}//NamespaceEnd
