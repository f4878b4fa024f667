/*
 * Event handlers for the goods form's menus, buttons and name box. The pinyin menu item rebuilds
 * the pinyin code of every goods row returned by the query inside one database transaction,
 * showing progress as it goes. The enable and disable items both collect the selected grid ids
 * through get_界面商品ID and send them to Goods_Disable with opposite flags. Successful changes, the
 * query event and Enter in the name box all end in RefreshData.
 */
#undef DEBUG
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Frame;

using Common;

using Parameters;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_Goods : FrmBaseFrame
    {
        private void 重新生成所有商品拼音码ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if ("确定要重新生成所有商品拼音码吗？".OkCancel_MsgBoxInControl() == DialogResult.Cancel)
                return;
            DataSet ds品名 = new db_Goods().query_商品((string)null);
            if (ds品名 == null || ds品名.GetTableRowCount(0) == 0)
            {
                "没有可保存的记录".tipInfo();
                return;
            }

            Frm_进度条 va = new Frm_进度条();
            va.Show();
            // The transaction is opened before the loop so that a failed Modify, which throws,
            // lets RollBack undo every row already updated and Commit runs only after all rows
            // succeed.
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                for (int a = 0; a < ds品名.GetTableRowCount(0); a++)
                {
                    string pinName = ds品名.get_DataSetStrValue(DataSetTableName.Base, a, "name").ToString();
                    string pinyinma = My_数据转换.ShuRuMa(pinName);

                    // The progress window receives the total row count and the current index on
                    // each pass.
                    va.AddValue(ds品名.GetTableRowCount(0), a);
                    o_Goods goods = new o_Goods();
                    goods.商品ID = Convert.ToInt32(ds品名.get_DataSetStrValue(DataSetTableName.Base, a, "id").ToString());

                    goods.拼音码 = pinyinma;
                    // The code is cut to 60 characters, so a 75-character code keeps only its
                    // first 60.
                    if (goods.拼音码.Length > 60)
                        goods.拼音码 = goods.拼音码.Substring(0, 60);
                    // Only the 拼音码 field is named for the update; a false result is turned into an
                    // exception so the catch block rolls back.
                    if (!biz_Goods.Modify(goods, "拼音码"))
                        throw new Exception("第" + pinName + "行的品名为空在！不能计算拼音码");
                }
                Frame.Database.base_db.dbFunction.Commit();
                this.RefreshData();
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                ex.Message.ToString().tipInfo();
            }
            // The progress window is closed after either the commit or the rollback path.
            va.Close();
        }

        private void Query_商品_MagicQuery查询事件()
        {
            this.RefreshData();
        }

        /// <summary>
        /// Returns "" when no row is selected; otherwise the ids are joined in SelectedRows order,
        /// so rows with ids 3 and 7 give "3,7".
        /// </summary>
        private string get_界面商品ID()
        {
            if (this.dgv_Main.SelectedRows.Count == 0)
                return "";
            string str = "";
            for (int index = 0; index < this.dgv_Main.SelectedRows.Count; ++index)
            {
                int id = Convert.ToInt32(this.dgv_Main.SelectedRows[index].Cells["id"].Value);
                str = str + id + ",";
            }
            if (str.Length > 0)
                str = str.TrimEnd(',');
            return str;
        }

        private void 启用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ids = this.get_界面商品ID();
            if (ids == "")
            {
                "没有选中要处理的记录".tipInfo();
            }
            else
            {
                // Any answer other than OK leaves the goods unchanged.
                if (DialogResult.OK != "确定要启用吗？".MsgBoxInControl())
                    return;
                // The false flag enables the listed goods.
                if (!new db_Goods().Goods_Disable(ids, false))
                {
                    "启用失败".tipInfo();
                }
                else
                {
                    this.RefreshData();
                }
            }
        }

        private void 停用商品ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string ids = this.get_界面商品ID();
            if (ids == "")
            {
                "没有选中要处理的记录".tipInfo();
            }
            else
            {
                if (DialogResult.OK != "确定要停用吗？".MsgBoxInControl())
                    return;
                // The true flag disables the listed goods.
                if (!new db_Goods().Goods_Disable(ids, true))
                {
                    "停用失败".tipInfo();
                }
                else
                {
                    this.RefreshData();
                }
            }
        }

        private void btn_编辑分类_Click(object sender, EventArgs e)
        {
            this.GoodsTypeTree.Click(this.btn_编辑分类);
        }

        private void txt_品名_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key triggers a refresh; other keys are ignored.
            if (e.KeyCode != Keys.Return)
                return;
            this.RefreshData();
        }
    }
}
