/*
 * Edits a process template's materials and products in two grids. On load it reads the template
 * named by _Int_工艺ID and its detail rows, placing each row in the product or material grid by its
 * 是否成品 flag. Add_一行 fills cells whose column names are a base name plus the grid's suffix, "原料" or
 * "产品". The add buttons open a single-select goods picker and append the chosen item with quantity
 * 1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Parameters;

namespace Stock
{
    public partial class FrmD_工艺模板编辑
    {
        /// <summary>
        /// "新增" 或 "修改";新增时给了 _Int_工艺ID 即复制那个模板的原料和产品
        /// </summary>
        public string _str_新增或修改 = "新增";

        /// <summary>
        /// 要修改(或复制)的工艺ID
        /// </summary>
        public int _Int_工艺ID = 0;

        /// <summary>
        /// 模板已在本窗口里删除(工艺管理据此刷新列表)
        /// </summary>
        public bool _bl_删除 = false;

        /// <summary>
        /// 修改中的工艺
        /// </summary>
        o_Gongyi _oGongyi = null;

        public FrmD_工艺模板编辑()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改或复制时读出模板的名称、备注、停用和它的原料、产品
        /// </summary>
        private void FrmD_工艺模板编辑_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = _str_新增或修改 + "工艺模板";
            // An ID of zero or below means a blank new template, so only the caption is set.
            if (_Int_工艺ID <= 0)
            {
                return;
            }
            _oGongyi = (o_Gongyi)Parameters.KuCun.库存管理.Get_Gongyi信息(_Int_工艺ID.ToString());
            if (_oGongyi == null)
            {
                return;
            }
            txt_工艺名称.Text = _oGongyi.工艺名称;
            txt_备注.Text = _oGongyi.备注;
            chk_停用.Checked = _oGongyi.是否停用 == "停用";
            DataSet ds = new db_GongYi_Detail().GetList("工艺ID=" + _Int_工艺ID.ToString());
            if (ds == null)
            {
                return;
            }
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Only a flag value of 1 marks a product; any other value makes the row a
                // material.
                bool bl_产品 = Convert.ToInt32(dr["是否成品"]) == 1;
                int i = Add_一行(bl_产品 ? dgv_产品 : dgv_原料, bl_产品 ? "产品" : "原料", Convert.ToInt32(dr["商品ID"]), dr["品名"].ToString(), dr["规格"].ToString(), dr["单位"].ToString(), Convert.ToDecimal(dr["数量"]));
                // Only material rows get a warehouse, and its ID and name are written as a pair.
                if (!bl_产品)
                {
                    dgv_原料.Rows[i].Cells["仓库ID"].Value = dr["仓库ID"];
                    dgv_原料.Rows[i].Cells["仓库"].Value = dr["仓库"];
                }
            }
        }

        private int Add_一行(DataGridView dgv, string str_原料或产品, int int_商品ID, string str_品名, string str_规格, string str_单位, decimal dec_数量)
        {
            int i = dgv.Rows.Add();
            // With the suffix "原料", the column looked up is "商品ID原料". A grid without matching
            // column names throws here.
            dgv.Rows[i].Cells["商品ID" + str_原料或产品].Value = int_商品ID;
            dgv.Rows[i].Cells["品名" + str_原料或产品].Value = str_品名;
            dgv.Rows[i].Cells["规格" + str_原料或产品].Value = str_规格;
            dgv.Rows[i].Cells["单位" + str_原料或产品].Value = str_单位;
            dgv.Rows[i].Cells["数量" + str_原料或产品].Value = dec_数量;
            // The row index is returned so callers can fill extra cells or move focus to the row.
            return i;
        }

        /// <summary>
        /// 从商品选择窗口选一个商品,数量 1 加到原料或产品表
        /// </summary>
        private void Add_选择的商品(DataGridView dgv, string str_原料或产品)
        {
            FrmD_SelectGoodsX frm = new FrmD_SelectGoodsX();
            frm.set_窗口功能类型(enum_选择商品类型.单选);
            // Cancelling or confirming with no goods selected adds nothing.
            if (frm.ShowDialog() != DialogResult.OK || frm._oGoods == null)
            {
                return;
            }
            o_Goods g = frm._oGoods;
            int i = Add_一行(dgv, str_原料或产品, g.商品ID, g.品名, g.规格, g.单位, 1);
            // Focus moves to the quantity cell so the default of 1 can be changed right away.
            dgv.CurrentCell = dgv.Rows[i].Cells["数量" + str_原料或产品];
        }

        private void btn_增加原料_Click(object sender, EventArgs e)
        {
            Add_选择的商品(dgv_原料, "原料");
        }

        private void bnt_增加产品_Click(object sender, EventArgs e)
        {
            Add_选择的商品(dgv_产品, "产品");
        }
    }
}
