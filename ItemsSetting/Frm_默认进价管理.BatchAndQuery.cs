/*
 * Sets a default purchase price in bulk. The batch button asks a dialog for a price, then writes
 * it into the 采购价 cell of every dgv_售价 row whose 是否选择 cell reads "true". The query event reloads
 * the grid.
 */
using System;
using System.Windows.Forms;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_默认进价管理 : FrmBaseFrame
    {
        private void btn_批量调整进价_Click(object sender, EventArgs e)
        {
                if (is选择记录())
                {
                    var frm = new Frm_批量设置默认进价();
                    decimal price;

                    // Cancelling the dialog returns before any row changes.
                    if (frm.ShowDialog() == DialogResult.OK) {
                        price = frm.dec_默认进价;
                    }
                    else
                    {
                        return;
                    }



                    bool is已调整 = false;

                    foreach (DataGridViewRow d in dgv_售价.Rows) {
                        if (d.Cells["是否选择"].Value != null && d.Cells["是否选择"].Value.ToString() == "true") {

                            is已调整 = true;

                            d.Cells["采购价"].Value = price;

                        }

                    }


                    // The confirmation appears only if at least one row matched. Otherwise the
                    // method ends silently.
                    if (is已调整) {

                    MessageBox.Show("批量调整进价完成！");
                    }

                }
                else
                {
                    MessageBox.Show("您尚未选择商品！");
                }

        }	// private void btn_批量调整进价_Click(object sender, EventArgs e)

        private void Query_查询_MagicQuery查询事件()
        {
            // A query reloads the whole grid through Refresh_dgv.
            Refresh_dgv();
	    
        }



    }
}
