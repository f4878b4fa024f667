using Common;
using Frame;
using Parameters;
using System;
using System.Data;
using System.Windows.Forms;

namespace DataQuery
{
    public partial class FrmQ_销售排行榜 : FrmBaseFrame
    {
        #region 商品排行榜
        /// <summary>【】，赋值 DataGridView
        /// </summary>
        private void RefreshDgv_商品排行()
        {
            db_Piao_Out q = new db_Piao_Out();

            DataSet ds = q.get商品销售排行带利润(get_票查询条件(false), get_商品查询条件(), rb_区分供应商.Checked == true);
            if (ds == null) { dgv_商品排行.DataSource = null; txt_商品排行.Text = ""; return; }

            ds.Tables[0].Columns.Add("上期销售金额", typeof(decimal));
            ds.Tables[0].Columns.Add("增长率", typeof(decimal));

            DataSet ds0 = q.get商品销售排行带利润(get_票查询条件(true), get_商品查询条件(), rb_区分供应商.Checked == true);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                string filter = "商品ID = " + row["商品ID"].ToString();
                if (rb_区分供应商.Checked) filter = filter + " and 供应商ID = " + row["供应商ID"].ToString();

                decimal 上期销售金额 = 0;
                if (ds0 != null)
                {
                    DataView dv = ds0.Tables[0].DefaultView;
                    dv.RowFilter = filter;
                    DataTable dt = dv.ToTable();
                    if (dt != null && dt.Rows.Count > 0)
                        上期销售金额 = decimal.Parse(dt.Rows[0]["销售金额"].ToString());
                }

                decimal 销售金额 = decimal.Parse(row["销售金额"].ToString());
                row["上期销售金额"] = 上期销售金额;

                Decimal singleValue = (销售金额 - 上期销售金额) / (上期销售金额 == 0 ? 1 : 上期销售金额);
                singleValue = singleValue * 100;
                row["增长率"] = singleValue;
            }
            dgv_商品排行.DataSource = ds.Tables[0];

            txt_商品排行.Text = "共有记录" + dgv_商品排行.AllRowsCount() + "条，" 
                + "销售金额" + dgv_商品排行.GetSum("销售金额", "").ToString("N4") + "，"
                + "毛利" + dgv_商品排行.GetSum("毛利", "").ToString("N2") + "，";

            if (RightManage.RightCheck.IsHaveRight("成本", "查看"))
                txt_商品排行.Text = txt_商品排行.Text + "成本" + dgv_商品排行.GetSum("成本", "").ToString("N2") + "，";

            setDGV商品排行背景色();
        }

        private void dgv_商品排行_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            setDGV商品排行背景色();
        }
        private void setDGV商品排行背景色()
        {
            foreach (DataGridViewRow dr in dgv_商品排行.Rows)
            {
                Decimal singleValue = decimal.Parse(dr.Cells["增减_前期"].Value.ToString());
                if (singleValue > 0) dr.Cells["销售量_前期"].Style.BackColor = System.Drawing.Color.Red;
                if (singleValue < 0) dr.Cells["销售量_前期"].Style.BackColor = System.Drawing.Color.Green;
            }
        }
        

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();
        }
        private void Tree_Goods_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_商品排行();
        }
        private void rb_区分供应商_CheckedChanged(object sender, EventArgs e)
        {
            RefreshDgv_商品排行();

            if (rb_区分供应商.Checked == false)
                dgv_商品排行.Columns["供应商简称"].Visible = false;
            else
                dgv_商品排行.Columns["供应商简称"].Visible = true;
        }
        #endregion

        #region 类别排行榜
        /// <summary>【】，赋值 DataGridView
        /// </summary>
        private void RefreshDgv_分类排行()
        {
            string s商品分类 = "";
            bool byXlType = false;
            string s查询条件 = "单据日期 >= '" + dtp_分类排行._BeginDate.ToString("yyyy-MM-dd")
                + " 0:00:00' and 单据日期 <= '" + dtp_分类排行._EndDate.ToString("yyyy-MM-dd")
                + " 23:59:59'";

            if (Tree_Goods_分类排行.SelectedNode != null
                && Tree_Goods_分类排行.SelectedNode.Level != 0
                && Tree_Goods_分类排行.SelectedNode.Tag != null)
            {
                o_GoodsType goodsType = (o_GoodsType)Tree_Goods_分类排行.SelectedNode.Tag;
                s查询条件 = s查询条件 + " and 分类名称 like '" + ("" + goodsType.名称).Replace("'", "''") + "%'";
            }

            if (s查询条件.Contains(" and 分类名称 like '"))
            {
                string sBegin = "分类名称 like '";
                string sEnd = "%'";
                int x = s查询条件.IndexOf(sBegin) + sBegin.Length;
                int y = s查询条件.IndexOf(sEnd);
                s商品分类 = s查询条件.Substring(x, y - x);
            }
            if (s商品分类 != "") byXlType = true;

            db_Piao_Out q = new db_Piao_Out();
            DataSet ds = q.get商品类别销售排行JA(s查询条件, s商品分类, byXlType);
            if (ds == null) { dgv_分类排行.DataSource = null; txt_销售排行.Text = ""; return; }

            dgv_分类排行.DataSource = ds.Tables[0];
            txt_销售排行.Text = "共有记录" + dgv_分类排行.RowCount + "条，"
                + "销售数量" + dgv_分类排行.GetSum("数量", "").ToString("N4") + "，"
                + "销售金额" + dgv_分类排行.GetSum("销售金额", "").ToString("N2") + "，";
        }

        private void btn_查询_分类排行_Click(object sender, EventArgs e)
        {
            dtp_分类排行_帐._BeginDate = dtp_分类排行._BeginDate;
            dtp_分类排行_帐._EndDate = dtp_分类排行._EndDate;

            RefreshDgv_分类排行();
        }

        private void Tree_Goods_分类排行_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshDgv_分类排行();
        }

        private void dgv_分类排行_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_分类排行.CurrentRow == null) return;

            string s查询 = "select * from V_JA往来帐 where 单据日期 >= '" + dtp_分类排行_帐._BeginDate.ToString("yyyy-MM-dd")
                + " 0:00:00' and 单据日期 <= '" + dtp_分类排行_帐._EndDate.ToString("yyyy-MM-dd")
                + " 23:59:59'";
            s查询 = s查询 + " and 分类名称 like '" + dgv_分类排行.CurrentRow.Cells["分类名称"].Value.ToString().Replace("'", "''") + "%'";

            db_Piao_Out q = new db_Piao_Out();
            DataSet ds = q.get供应商往来帐JA(s查询);
            if (ds == null) { dgv_全部明细.DataSource = null; txt_合计分类排行帐.Text = ""; return; }

            dgv_全部明细.DataSource = ds.Tables[0];

            txt_合计分类排行帐.Text = "共有记录" + dgv_全部明细.RowCount + "条";
        }
        #endregion
    }
}
