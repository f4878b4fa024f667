/*
 * Handles the supplier form's events: switching between the table and graphic tabs, opening the
 * Excel import dialog, and editing a supplier's opening advance balance. The supplier ID is taken
 * from the grid's current row or from the first selected list item, depending on which tab is
 * active. After an import or a saved edit, setListViewAndcount refreshes the views. Dispose
 * releases the designer components before the base form.
 */
using System;
using System.Windows.Forms;
namespace ItemsSetting
{
    public partial class Frm_Supplier : Frame.FrmBaseFrame
    {
        #region 图形、列表切换使用相关
        /// <summary>
        /// 图形表格切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_表格_Click(object sender, EventArgs e)
        {
            // Switching to the table tab shows the graphic button and hides this one, so only the
            // button for the other view is visible.
            tabControl1.SelectedTab = tabItem_表格;
            btn_图形.Visible = true;
            btn_表格.Visible = !btn_图形.Visible;
            // With btn_图形 shown just above, this always logs "切换列表显示".
            Frame.SaveLog.Write_App(btn_图形.Visible ? "切换列表显示" : "切换树形显示");
        }
        /// <summary>
        /// 修改选中供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_供应商_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Modification();
        }
        #endregion


        /// <summary>
        /// 导入数据
        /// </summary>
        private void btn_导入数据_Click(object sender, EventArgs e)
        {
            Frm_LoadExcel_供应商资料 frm = null;
            frm = new Frm_LoadExcel_供应商资料();
            // The views are refreshed only when the import dialog returns OK.
            if (frm.ShowDialog() != DialogResult.OK) return;
            setListViewAndcount();
        }
        /// <summary>
        /// 修改预付额
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_修改期初预付额_Click(object sender, EventArgs e)
        {
            Parameters.o_Supplier supplierTemp;

            string strCode = "";

            // In the grid the ID comes from the current row's 供应商ID cell, and in the list view
            // from the Tag of the first selected item; an empty grid or no selection exits without
            // a message.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1)
                    return;

                strCode = dgv_Main.CurrentRow.Cells["供应商ID"].Value.ToString();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {
                if (lstv_供应商.SelectedItems.Count < 1)
                    return;

                strCode = lstv_供应商.SelectedItems[0].Tag.ToString();
            }
            else
            {
                MessageBox.Show("未知情况!");
                return;
            }

            supplierTemp = Parameters.biz_Supplier.Query_oByID(strCode);
            // A null result means no supplier exists for this ID, so the user is asked to fetch
            // the supplier records again.
            if (supplierTemp == null)
            {
                MessageBox.Show("当前要修改的供应商临时信息不存在，请试着重新获取当前供应商档案信息!");
                return;
            }



            Frame.Frm_InputDialog frm = new Frame.Frm_InputDialog();
            frm.PromptText = "期初往来账余额";
            frm.CaptionText = "修改供应商期初往来账余额";
            // The dialog opens with the current balance filled in, and the edited text is read
            // back from the same returnText property.
            frm.returnText = supplierTemp.期初预付额.ToString();

            // Any result other than Cancel is treated as confirmation.
            if (frm.ShowDialog() != DialogResult.Cancel)
            {

                strCode = frm.returnText;
                decimal newPriceY = 0;
                try
                {
                    // Text that Convert.ToDecimal rejects shows an error and leaves the supplier
                    // unchanged.
                    newPriceY = Convert.ToDecimal(strCode);
                }
                catch
                {

                    MessageBox.Show("期初往来账余额输入错误，请确认输入信息是数字类型!");
                    return;
                }
                // Decimal equality ignores trailing zeros, so with a balance of 100, entering
                // "100.00" counts as unchanged and nothing is saved.
                if (newPriceY == supplierTemp.期初预付额)
                {
                    MessageBox.Show("期初往来账余额与原期初往来账余额一致，不用修改!");
                    return;
                }

                // The new opening advance is saved; the success message below reads the supplier again.
                supplierTemp.期初预付额 = newPriceY;
                Parameters.biz_Supplier.Modify(supplierTemp, "期初预付额");

            }
            else
            {
                return;
            }

            // The supplier is looked up again from the active view; the success message appears
            // only if it is found, while the refresh runs either way.
            if (tabControl1.SelectedTab == tabItem_表格)
            {
                if (dgv_Main.Rows.Count < 1) return;
                supplierTemp = Parameters.biz_Supplier.Query_oByID(dgv_Main.CurrentRow.Cells["供应商ID"].Value.ToString());
                if (supplierTemp != null)
                {
                    MessageBox.Show("期初往来账余额修改成功，时间：" + DateTime.Now.ToString() + ",操作员：" + Frame.global_Set.sNowOperatorName);
                }
                setListViewAndcount();
            }
            else if (tabControl1.SelectedTab == tabItem_图形)
            {

                if (lstv_供应商.SelectedItems.Count < 1) return;
                supplierTemp = Parameters.biz_Supplier.Query_oByID(lstv_供应商.SelectedItems[0].Tag.ToString());
                if (supplierTemp != null)
                {
                    MessageBox.Show("期初往来账余额修改成功，时间：" + DateTime.Now.ToString() + ",操作员：" + Frame.global_Set.sNowOperatorName);
                }
                setListViewAndcount();
            }
            else
            {
                MessageBox.Show("未知情况!");
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on explicit disposal, before the base form
            // disposes itself.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
