/*
 * Builds price-tag tables from the goods grid and hands them to printing or to a tag dialog, and
 * keeps the goods-picture window in step with the grid's current row. Every tag path reads the
 * sale-price cell and splits it into one tag row per price, copying the same goods fields into
 * each row. The add handler grows the shared _dt_价签 list across clicks, creating it on first use.
 * The custom-print handler passes that same list to FrmD_价签打印. The two print handlers instead
 * build a fresh table on each click and call Print directly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Common;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        #region 事件

        #region
        /// <summary>
        /// 添加到价签打印列表
        /// </summary>
        void MenuItem_添加到价签打印列表_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
                return;

            // The list is created on first use and then kept on the form, so rows from earlier
            // clicks stay, and adding the same goods twice gives duplicate tag rows.
            if (_dt_价签 == null)
                _dt_价签 = Create_价签表();

            string 销售价 = dgv_Main.SelectedDgvCellVal(Field.销售价).ToString(); //保留规品类销售价 
            // A sale price longer than two characters goes through Sub(1, Length - 2) before
            // splitting; shorter values are split as they are, so "9" gives a single tag.
            if (销售价.Length > 2)
                销售价 = 销售价.Sub(1, 销售价.Length - 2);
            string[] val = 销售价.Split(',');
            // Each comma-separated price becomes its own tag row: a value of "12,15" at this point
            // adds two rows that differ only in 销售价.
            for (int i = 0; i < val.Length; i++)
            {
                DataRow row = _dt_价签.NewRow();
                row[Field.商品ID] = dgv_Main.SelectedDgvCellVal(Field.商品ID);
                row[Field.品名] = dgv_Main.SelectedDgvCellVal(Field.品名);
                row[Field.销售价] = val[i];
                row[Field.规格属性] = dgv_Main.SelectedDgvCellVal(Field.规格属性);
                row[Field.库存数量] = dgv_Main.SelectedDgvCellVal(Field.库存数量);
                row[Field.等级] = dgv_Main.SelectedDgvCellVal(Field.等级);
                row[Field.商品编码] = dgv_Main.SelectedDgvCellVal(Field.商品编码);
                row[Field.类型] = dgv_Main.SelectedDgvCellVal(Field.类型);

                row[Field.营养价值] = dgv_Main.SelectedDgvCellVal(Field.营养价值);
                row[Field.简介] = dgv_Main.SelectedDgvCellVal(Field.简介);
                row[Field.货号] = dgv_Main.SelectedDgvCellVal(Field.货号);
                _dt_价签.Rows.Add(row);
            }
            this.PromptMsg("提示：商品已成功添加到价签打印列表。", UserCtrl.Prompt_Style.Success);
        }
        /// <summary>
        /// 打印
        /// </summary>
        void MenuItemPrint1_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count == 0)
            {
                UtilityHelper.PromptMsgCustom(FrmPerant, "请选择要打印标签的商品");
                return;
            }

            // A new table is built on every click, so this print never includes rows from the
            // accumulated _dt_价签 list.
            DataTable dt_价签 = Create_价签表();

            string 销售价 = dgv_Main.SelectedDgvCellVal(Field.销售价).ToString(); //保留规品类销售价 
            if (销售价.Length > 2)
                销售价 = 销售价.Sub(1, 销售价.Length - 2);
            string[] val = 销售价.Split(',');
            for (int i = 0; i < val.Length; i++)
            {
                DataRow row = dt_价签.NewRow();
                row[Field.商品ID] = dgv_Main.SelectedDgvCellVal(Field.商品ID);
                row[Field.品名] = dgv_Main.SelectedDgvCellVal(Field.品名);
                row[Field.销售价] = val[i];
                row[Field.规格属性] = dgv_Main.SelectedDgvCellVal(Field.规格属性);
                row[Field.库存数量] = dgv_Main.SelectedDgvCellVal(Field.库存数量);
                row[Field.等级] = dgv_Main.SelectedDgvCellVal(Field.等级);
                row[Field.商品编码] = dgv_Main.SelectedDgvCellVal(Field.商品编码);
                row[Field.类型] = dgv_Main.SelectedDgvCellVal(Field.类型);

                row[Field.营养价值] = dgv_Main.SelectedDgvCellVal(Field.营养价值);
                row[Field.简介] = dgv_Main.SelectedDgvCellVal(Field.简介);
                row[Field.货号] = dgv_Main.SelectedDgvCellVal(Field.货号);
                dt_价签.Rows.Add(row);
            }

            if (dt_价签.Rows.Count >= 1)
                Print(dt_价签);
            else
                UtilityHelper.PromptMsgCustom(FrmPerant, "没有可打印的商品价签");
        }
        /// <summary>
        /// 多幅打印
        /// </summary>
        void MenuItemPrintDuo_Click(object sender, EventArgs e)
        {
            if (dgv_Main.SelectedRows.Count == 0)
            {
                UtilityHelper.PromptMsgCustom(FrmPerant, "请选择要打印标签的商品");
                return;
            }

            DataTable dt_价签 = Create_价签表();

            // Each selected grid row is expanded on its own, so two selected goods with two prices
            // each give four tag rows in one Print call.
            foreach (DataGridViewRow dgvrow in dgv_Main.SelectedRows)
            {
                string 销售价 = dgvrow.SelectedDgvCellVal(Field.销售价).ToString(); //保留规品类销售价 
                if (销售价.Length > 2)
                    销售价 = 销售价.Sub(1, 销售价.Length - 2);
                string[] val = 销售价.Split(',');
                for (int i = 0; i < val.Length; i++)
                {
                    DataRow row = dt_价签.NewRow();
                    row[Field.商品ID] = dgvrow.SelectedDgvCellVal(Field.商品ID);
                    row[Field.品名] = dgvrow.SelectedDgvCellVal(Field.品名);
                    row[Field.销售价] = val[i];
                    row[Field.规格属性] = dgvrow.SelectedDgvCellVal(Field.规格属性);
                    row[Field.库存数量] = dgvrow.SelectedDgvCellVal(Field.库存数量);
                    row[Field.等级] = dgvrow.SelectedDgvCellVal(Field.等级);
                    row[Field.商品编码] = dgvrow.SelectedDgvCellVal(Field.商品编码);
                    row[Field.类型] = dgvrow.SelectedDgvCellVal(Field.类型);

                    row[Field.营养价值] = dgvrow.SelectedDgvCellVal(Field.营养价值);
                    row[Field.简介] = dgvrow.SelectedDgvCellVal(Field.简介);
                    row[Field.货号] = dgvrow.SelectedDgvCellVal(Field.货号);
                    dt_价签.Rows.Add(row);
                }
            }

            if (dt_价签.Rows.Count >= 1)
                Print(dt_价签);
            else
                UtilityHelper.PromptMsgCustom(FrmPerant, "没有可打印的商品价签");
        }
        /// <summary>
        /// 打印自定义商品价签
        /// </summary>
        void MenuItemPrintChoice_Click(object sender, EventArgs e)
        {
            FrmD_价签打印 ofrm = new FrmD_价签打印();
            // The dialog receives the accumulated list itself, so it sees every row added through
            // the add handler since the list was first created.
            ofrm._dt_商品 = _dt_价签; //添加到价签打印列表中的商品
            ofrm.ShowDialog();
        }
        #endregion

        void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            // The picture is refreshed only while its window is visible; with no current row, "-1"
            // is passed as the goods ID.
            if (_FrmD_商品图片.Visible)
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "-1" : dgv_Main.CurrentRow.Cells[Field.商品ID].Value.ToString());
        }

        void btn_更多功能_Click(object sender, EventArgs e)
        {
            // The menu opens at the button's top-left corner and drops to the left.
            Menu_功能.Show(btn_更多功能, new Point(), ToolStripDropDownDirection.Left);
        }

        void MenuItem_显示图片_Click(object sender, EventArgs e)
        {
            // Only a hidden picture window is shown and loaded here; once it is visible,
            // SelectionChanged keeps it current, so repeated clicks do nothing.
            if (!_FrmD_商品图片.Visible)
            {
                _FrmD_商品图片.Visible = true;
                _FrmD_商品图片.Show_图片(dgv_Main.CurrentRow == null ? "-1" : dgv_Main.CurrentRow.Cells[Field.商品ID].Value.ToString());
            }
        }
        #endregion
    }

}
