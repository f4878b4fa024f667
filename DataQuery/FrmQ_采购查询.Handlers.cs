/*
 * Event handlers and query helpers for a purchase query form with a document tab and an
 * all-details tab. Both tabs share one field, _flowType, which getValue_分组名称 sets from a grouping
 * combo's text and AddCond turns into a document-type filter and caption. Changing the selection
 * in the document grid reloads that document's detail lines. The detail query fills a totals line
 * that also becomes the export footer. Print and evaluation both key on the current row's 单据号码.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;


namespace DataQuery
{
    // 采购查询
    public partial class FrmQ_采购查询 : FrmBaseFrame
    {
        // 查询条件
        string AddCond()
        {
            // 查询条件初始化
            string Cond = "";

            // Each filter starts with " AND " so it can be appended to an existing WHERE clause;
            // case 1 wraps its three types in parentheses so the ORs stay inside that AND.
            switch (_flowType)
            {
                case 0: //入库
                    Cond += " AND 单据类型='INP'";
                    lb_Caption.Text = "入库单";
                    break;
                case 1: // 退货出库
                    Cond += " AND (单据类型='INR' or 单据类型='RTR' or 单据类型='CAR')";
                    lb_Caption.Text = "退货出库单";
                    break;
                case 2: //退货评价
                    Cond += " AND 单据类型='RTR' ";
                    lb_Caption.Text = "退货评价单";
                    break;
                // Any other value, including -1 from unrecognised combo text, adds no filter, so
                // every document type matches while the caption still reads 入库单.
                default:
                    lb_Caption.Text = "入库单";
                    break;
            }

            return Cond;
        }

        // 刷新明细
        void RefreshData_MingXi()
        {
            // The detail grid is cleared when no row is current or when the lookup returns null,
            // so it never shows lines of an earlier document.
            DataSet ds = null;

            //<1>获取主键单号
            if (dgv_票.CurrentRow != null)
            {
                // 明细查询
                ds = new db_Zhang_In()
                    .SelectZhangInfoByPiaoID(dgv_票.CurrentRow.Cells["单据号码"].Value.ToString());
            }
            else
            {
                //<2> 清除控件内容
                dgv_明细.DataSource = null;
                return;
            }

            if (ds == null)
            {
                //<2> 清除控件内容
                dgv_明细.DataSource = null;
                return;
            }
          
            // Only the first table of the returned set is bound.
            dgv_明细.DataSource = ds.Tables[0];
        }

        // 刷新全部明细
        void RefreshData_AllMingXi()
        {
            DataSet ds = null;

            ds = new db_Piao_In()
                .Query(getMingXiCond());

            // 控件赋值
            if (ds == null)
            {
                // 清除控件内容
                dgv_全部明细.DataSource = null;
                txt_明细合计.Text = "";
            }
            else
            {
                //<3>设置控件的数据源
                dgv_全部明细.DataSource = ds.Tables[0];

                // The count is read after binding, so it reflects the rows just loaded.
                txt_明细合计.Text = "本页合计：" + dgv_全部明细.RowCount + "条";

                // A sum is appended only when its column exists and is visible; quantity is
                // formatted as a whole number and amount to two decimals, so amounts totalling
                // 1234.5 show as 1234.50.
                if (dgv_全部明细.Columns.Contains("数量") && dgv_全部明细.Columns["数量"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + " 数量：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "数量", "").ToString("0");

                if (dgv_全部明细.Columns.Contains("金额") && dgv_全部明细.Columns["金额"].Visible)
                    txt_明细合计.Text = txt_明细合计.Text + " 总合计：" + CommFun.GetSumFrom_Dgv(dgv_全部明细, "金额", "").ToString("0.00");
            }

            // Joins the begin and end dates with "' And '"; this string becomes the export header,
            // and the totals text becomes the footer.
            string Date = Convert.ToDateTime(dtp_日期_采购明细._BeginDate).ToString("yyyy-MM-dd")
                          + "' And '" + Convert.ToDateTime(dtp_日期_采购明细._EndDate).ToString("yyyy-MM-dd");

            // 导出按钮信息
            dgvToolButton_采购明细.TheHeaderText = Date;
            dgvToolButton_采购明细.TheEndText = txt_明细合计.Text;
        }

        private void btn_供应商_Click(object sender, EventArgs e)
        {
            // Adding suppliers is disabled in the dialog; a null oSupplier after closing means
            // nothing was chosen, so the earlier supplier and its text stay as they were.
            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier == null) return;

            this._oSupplier_采购单 = frm.oSupplier;
            txt_供应商.Text = this._oSupplier_采购单.名称;
        }

        private void dgv_票_SelectionChanged(object sender, EventArgs e)
        {
            RefreshData_MingXi();
        }

        private void btn_供应商_采购明细_Click(object sender, EventArgs e)
        {

            FrmD_ChooseSupplier frm = new FrmD_ChooseSupplier();
            frm._Allow_添加供应商 = false;
            frm.ShowDialog();
            if (frm.oSupplier == null) return;

            // Stored in a separate field from the 采购单 supplier, so each tab keeps its own supplier
            // choice.
            this._oSupplier_采购明细 = frm.oSupplier;
            txt_供应商_采购明细.Text = this._oSupplier_采购明细.名称;
        }

        private void cb_分组查询_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询);
        }

        // 按流程类型显示分组
        private void Show_分组查询(int flowType)
        {
            // Writes the same text to both combos, using the reverse of the text-to-number mapping
            // in getValue_分组名称.
            switch (_flowType)
            {
                case 1:
                    cb_分组查询.Text = "汇总展示";
                    cb_分组查询_采购明细.Text = "汇总展示";
                    break;
                case 2:
                    cb_分组查询.Text = "明细展示";
                    cb_分组查询_采购明细.Text = "明细展示";
                    break;
                default:
                    cb_分组查询.Text = "全部展示";
                    cb_分组查询_采购明细.Text = "全部展示";
                    break;
            }
        }

        private void cb_分组查询_采购明细_SelectedIndexChanged(object sender, EventArgs e)
        {
            getValue_分组名称(cb_分组查询_采购明细);
        }

        private void getValue_分组名称(ComboBoxEx Name)
        {
            string Type = Name.Text;
            // 汇总展示 maps to 1, 明细展示 to 2 and 全部展示 to 0, and any other text maps to -1; the result
            // overwrites the shared _flowType.
            switch (Type)
            {
                case "汇总展示":
                    _flowType = 1;
                    break;
                case "明细展示":
                    _flowType = 2;
                    break;
                case "全部展示":
                    _flowType = 0;
                    break;
                default:
                    _flowType = -1;
                    break;
            }
        }

        private void txt_拼音码_TextChanged(object sender, EventArgs e)
        {
            // Replacing Text moves the caret, so the saved SelectionStart is restored to keep the
            // cursor where the user was typing.
            int pos = txt_拼音码.SelectionStart;
            txt_拼音码.Text = txt_拼音码.Text.ToUpper();
            txt_拼音码.SelectionStart = pos;
        }

        private void txt_拼音码_明细_TextChanged(object sender, EventArgs e)
        {
            int pos = txt_拼音码明细.SelectionStart;
            txt_拼音码明细.Text = txt_拼音码明细.Text.ToUpper();
            txt_拼音码明细.SelectionStart = pos;
        }

        // 采购明细
        private void Query_采购明细_MagicQuery查询事件()
        {
            // Re-reads this tab's combo before querying, because both tabs write the same
            // _flowType field.
            getValue_分组名称(cb_分组查询_采购明细);
            RefreshData_AllMingXi();
        }

        // 采购汇总
        private void Query_采购单_MagicQuery查询事件()
        {
            getValue_分组名称(cb_分组查询);
            RefreshData_Piao();
        }

        private void btn_序列号_Click(object sender, EventArgs e)
        {
            // Needs a current row in the all-details grid; that row's 序列号 cell is passed to the
            // serial dialog.
            if (dgv_全部明细.RowCount < 1) return;

            if (dgv_全部明细.CurrentRow == null) return;

            FrmD_QuerySerial frm = new FrmD_QuerySerial();
            frm._str_序列号 = dgv_全部明细.CurrentRow.Cells["序列号"].Value.ToString();
            frm.ShowDialog();
        }

        /// <summary>
        /// 打印
        /// </summary>
        private void btn_打印_Click(object sender, EventArgs e)
        {
            string sn;
            o_Piao_In o票;

            //<0>
            if (dgv_票.RowCount < 0) return;

            if (dgv_票.CurrentRow == null) return;

            // The current row's document number serves as the key for both the existence check and
            // the print data.
            sn = dgv_票.CurrentRow.Cells["单据号码"].Value.ToString();
            
            //<2>主数据
            o票 = biz_Piao_In.Query_oByCond("单据号码=" + sn);
            if (o票 == null)
            {
                MessageBox.Show("错误", "询价单为空！", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return ;
            }
            // Printing uses the document tab's grouping text, not the details tab's.
            打印询价单(获取打印单据(sn), cb_分组查询.Text);
        }

        // 评价
        private void btn_评价_Click(object sender, EventArgs e)
        {
            o_Piao_In o票;

            //获取主键单号
            if (dgv_票.CurrentRow == null)
            {
                return;
            }

            if (dgv_票.RowCount < 1)
            {
                return;
            }

            // If no document is found for the current row's number, a message is shown and nothing
            // is edited.
            o票 = biz_Piao_In.Query_oByID(dgv_票.CurrentRow.Cells["单据号码"].Value.ToString());
            if (o票 == null)
            {
                MessageBox.Show("单据不存在！");
                return;
            }

            // 评价信息录入框
            Frm_InputDialog frm = new Frm_InputDialog();
            frm.CaptionText = "售后信息";
            frm.returnText = o票.评价;
            if (frm.ShowDialog() == DialogResult.Cancel) return;

            String S评价 = frm.returnText;
            // 评价长度限制40字
            if (S评价.Length > 40)
            {
                S评价 = S评价.Substring(0, 40);
            }

            o票.评价 = S评价;

            // Only the 評价 field is saved. On failure a message is shown, but the grid is reloaded
            // in either case.
            if (!biz_Piao_In.Modify(o票, "评价"))
            {
                MessageBox.Show("评价保存失败！");
            }

            RefreshData_Piao();
        }
    }
}
