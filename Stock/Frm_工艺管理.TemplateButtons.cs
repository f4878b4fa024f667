/*
 * Handles the process-template toolbar buttons: add, edit, delete (one row or a batch), processing
 * and printing. Each handler first checks panel_down. When that panel is visible it works on
 * dgv_双窗口 and refreshDgv_工艺模板_双窗口; otherwise it works on dgv_main and refreshDgv_工艺模板. The
 * template ID is read from the row's "工艺ID" cell and passed to a dialog or to Delete_工艺, and the
 * grid is reloaded after a confirmed change. Delete_工艺 removes a template's detail rows and then
 * the template itself in one transaction, and reports failure as text instead of throwing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using DataQuery;
using Common;
using Parameters;
namespace Stock
{
    /// <summary>
    /// 工艺模板
    /// </summary>
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        private void btn_新增模板_Click(object sender, EventArgs e)
        {
            // bl_单窗口 starts true and is cleared when panel_down is visible. Every handler here
            // repeats this test, and it decides both which grid supplies the row and which refresh
            // method reloads it.
            bool bl_单窗口 = true;
            FrmD_工艺模板编辑 frm_temp = null;
            if (panel_down.Visible == true)
            {
                bl_单窗口 = false;
            }
            frm_temp = new FrmD_工艺模板编辑();
            frm_temp._str_新增或修改 = "新增";
            // The grid is reloaded only when the editor closes with OK. Refresh is called here
            // with "", whereas the edit handler passes the edited ID.
            if (frm_temp.ShowDialog() == DialogResult.OK)
            {
                if (bl_单窗口)
                {
                    refreshDgv_工艺模板("");
                }
                else
                {
                    refreshDgv_工艺模板_双窗口("");
                }
            }
        }

        private void btn_修改模板_Click(object sender, EventArgs e)
        {
            FrmD_工艺模板编辑 frm_temp = null;
            string _id = "";
            bool bl_单窗口 = true;
            if (panel_down.Visible == true)
            {
                bl_单窗口 = false;
            }
            _id = "";
            if (bl_单窗口)
            {
                if (dgv_main.CurrentRow == null)
                {
                    return;
                }
                // The "工艺ID" cell is parsed with int.Parse below, so it has to hold integer text.
                _id = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
                _id = dgv_双窗口.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            frm_temp = new FrmD_工艺模板编辑();
            frm_temp._Int_工艺ID = int.Parse(_id);
            frm_temp._str_新增或修改 = "修改";
            // A close other than OK still leads to a refresh when the editor sets _bl_删除, so a
            // template deleted from inside the editor is reflected in the grid. Otherwise a
            // cancelled edit leaves the grid untouched.
            if (frm_temp.ShowDialog() != DialogResult.OK)
            {
                if (frm_temp._bl_删除 == false)
                {
                    return;
                }
            }
            if (bl_单窗口)
            {
                // The edited template's ID is handed to the refresh method, unlike the add and
                // delete handlers, which pass "".
                refreshDgv_工艺模板(_id);
            }
            else
            {
                refreshDgv_工艺模板_双窗口(_id);
            }
            return;
        }

        private void bnt_删除模板_Click(object sender, EventArgs e)
        {
            string _id = "";
            bool bl_单窗口 = true;
            if (panel_down.Visible == true)
            {
                bl_单窗口 = false;
            }
            _id = "";
            // Both modes require a current row even for batch deletion, although the batch loop
            // itself goes by each row's Selected flag.
            if (bl_单窗口)
            {
                if (dgv_main.CurrentRow == null)
                {
                    return;
                }
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
            }
            // With 批量删除 checked, one confirmation covers every selected row. Each row is deleted
            // through its own Delete_工艺 call and transaction, so a later failure does not undo
            // rows already deleted.
            if (chk_批量删除.Checked)
            {
                if (MessageBox.Show("要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    return;
                }
                string str_错误 = "";
                // The loop walks the rows and selection of the grid in use, and the ID and the
                // error text are taken from that same grid at the same index.
                DataGridView dgv_删除 = bl_单窗口 ? dgv_main : dgv_双窗口;
                for (int i = 0; i < dgv_删除.RowCount; i++)
                {
                    if (!dgv_删除.Rows[i].Selected)
                    {
                        continue;
                    }
                    if (bl_单窗口)
                    {
                        _id = dgv_main.Rows[i].Cells["工艺ID"].Value.ToString();
                    }
                    else
                    {
                        _id = dgv_双窗口.Rows[i].Cells["工艺ID"].Value.ToString();
                    }
                    string str_结果 = Delete_工艺(_id);
                    // Failures are collected as lines of the form "ID：message". For example,
                    // failed IDs 5 and 9 yield two lines in a single message box.
                    if (str_结果 != "")
                    {
                        str_错误 = str_错误 + _id + "：" + str_结果 + "\r\n";
                    }
                }
                // When any row failed, the handler stops after showing the errors. The success
                // message and the grid refresh are skipped even if other rows were deleted.
                if (str_错误 != "")
                {
                    MessageBox.Show(str_错误);
                    return;
                }
                MessageBox.Show("删除成功！");
                if (bl_单窗口)
                {
                    refreshDgv_工艺模板("");
                }
                else
                {
                    refreshDgv_工艺模板_双窗口("");
                }
                return;
            }

            if (bl_单窗口)
            {
                _id = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            else
            {
                _id = dgv_双窗口.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            if (MessageBox.Show("要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            // _id is reused to hold the result of Delete_工艺: an empty string means success, and
            // anything else is the error text shown to the user.
            _id = Delete_工艺(_id);
            if (_id != "")
            {
                MessageBox.Show(_id);
                return;
            }
            MessageBox.Show("删除成功！");
            if (bl_单窗口)
            {
                refreshDgv_工艺模板("");
            }
            else
            {
                refreshDgv_工艺模板_双窗口("");
            }
            return;
        }

        /// <summary>
        /// Deletes a template's detail rows and then the template row inside one transaction opened
        /// through Frame.Database.base_db.dbFunction. If either call returns false, an exception is
        /// thrown, which rolls back both steps. The method returns "" on success or the exception
        /// message on failure, so callers test for an empty string instead of catching.
        /// </summary>
        private string Delete_工艺(string _工艺ID)
        {
            Frame.Database.base_db.dbFunction.BeginTransaction();
            try
            {
                // Details are deleted first, before the template row they belong to.
                if (!new db_GongYi_Detail().DeleteBy工艺ID(_工艺ID))
                {
                    throw new Exception("数据库执行失败！");
                }
                if (!new db_Gongyi().Delete(_工艺ID))
                {
                    throw new Exception("数据库执行失败！");
                }
                Frame.Database.base_db.dbFunction.Commit();
                return "";
            }
            catch (Exception ex)
            {
                Frame.Database.base_db.dbFunction.RollBack(ex);
                return ex.Message;
            }
        }

        private void btn_加工_Click(object sender, EventArgs e)
        {
            bool bl_单窗口 = true;
            string _id = "";
            FrmD_加工 frm = null;
            if (panel_down.Visible == true)
            {
                bl_单窗口 = false;
            }
            _id = "";
            if (bl_单窗口)
            {
                if (dgv_main.CurrentRow == null)
                {
                    return;
                }
                // A row whose 仓库名称 reads "无" is refused with a message before the processing
                // dialog opens.
                if (dgv_main.CurrentRow.Cells["仓库名称"].Value.ToString() == "无")
                {
                    MessageBox.Show("没有仓库，无法加工！");
                    return;
                }
                _id = dgv_main.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            else
            {
                if (dgv_双窗口.CurrentRow == null)
                {
                    return;
                }
                if (dgv_双窗口.CurrentRow.Cells["仓库名称"].Value.ToString() == "无")
                {
                    MessageBox.Show("没有仓库，无法加工！");
                    return;
                }
                refreshDgv_工艺模板("");
                _id = dgv_双窗口.CurrentRow.Cells["工艺ID"].Value.ToString();
            }
            frm = new FrmD_加工();
            frm._int_工艺ID = int.Parse(_id);
            // The processing dialog receives only the template ID. Its result is not inspected,
            // and no refresh follows.
            frm.ShowDialog();
        }

        private void btn_打印_Click(object sender, EventArgs e)
        {
            bool bl_单窗口 = true;
            int s = 0;
            if (panel_down.Visible == true)
            {
                bl_单窗口 = false;
            }
            if (bl_单窗口)
            {
                // An empty grid ends the print early; otherwise CurrentRow.Index picks the single
                // row to print.
                if (dgv_main.Rows.Count < 1)
                {
                    return;
                }
                s = dgv_main.CurrentRow.Index;
            }
            else
            {
                if (dgv_双窗口.Rows.Count < 1)
                {
                    return;
                }
                s = dgv_双窗口.CurrentRow.Index;
            }
            DataTable dt = new DataTable();
            // The print table is built from the columns and rows of the grid that supplied index
            // s. Every value is converted to a string, one row per print.
            DataGridView dgv_打印 = bl_单窗口 ? dgv_main : dgv_双窗口;
            foreach (DataGridViewColumn d in dgv_打印.Columns)
            {
                dt.Columns.Add(new DataColumn(d.Name, typeof(string)));
            }
            DataRow row = dt.NewRow();
            for (int i = 0; i < dgv_打印.Columns.Count; i++)
            {
                // Each cell is turned into a string with ToString, column by column in grid order,
                // under a table column named after the grid column's Name.
                row[dgv_打印.Columns[i].Name] = (dgv_打印.Rows[s].Cells[i].Value).ToString();
            }
            dt.Rows.Add(row);
            // The one-row table goes to Frm_PrintBase with the 合同 print type and its toolbar
            // shown.
            Frm_PrintBase frm = new Frm_PrintBase("打印合同", "", printType.合同);
            frm.fill_From_DataTable(dt);
            frm.Is_显示工具条 = true;
            frm.ShowDialog();
        }

    }
}
