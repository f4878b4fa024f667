/*
 * Validates and performs splitting of the current goods item into a lower-level goods item inside
 * this dialog. The OK handler runs the checks in a fixed order: the serial-number check, then the
 * quantity and ratio check, then the unit and specification warnings. It then offers optional
 * batch selection and a confirmation, saves the ratio and calls db_NowLib.save_拆分. Changing the
 * warehouse reloads the stock quantity shown. The spec and unit handlers copy the lower-level
 * input into the labels that the warning check compares.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using Frame.MyControls;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Returns false only when the user cancels a warning. Step one compares the current item's
        /// labels with the lower-level labels. Step two compares the stored lower-level goods,
        /// found through the ratio record whose 上级ID is the current item, with the same lower-level
        /// labels. A pair is compared only when the lower-level label is non-empty.
        /// </summary>
        private bool is_通过单位规格检查()
        {
            Parameters.o_Goods oG下级商品 = null;
            Parameters.o_GoodsBili oGB = biz_GoodsBili.Query_oByCond("上级ID = " + _oGoods_当前商品.商品ID.ToString());
            if (oGB != null)
            {
                oG下级商品 = biz_Goods.Query_oByID(oGB.下级ID.ToString());
            }
            string str合并消息 = "";
            if (lb_规格_当前商品.Text.Trim() == lb_规格_下级商品.Text.Trim() && lb_规格_下级商品.Text != "")
            {
                str合并消息 += "当前商品规格与拆分的下级商品规格相同！\r\n";
            }
            if (lb_单位_当前商品.Text.Trim() == lb_单位_下级商品.Text.Trim() && lb_单位_下级商品.Text != "")
            {
                str合并消息 += "当前商品单位与拆分的下级商品单位相同！\r\n";
            }
            if (str合并消息 != "")
            {
                if (MessageBox.Show("第一步:" + str合并消息 + "\r\n是否继续拆分？", "商品拆分前的单位规格检查警告", MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return false;
            }
            // With no ratio record, or no goods for its 下级ID, step two is skipped and the check
            // passes.
            if (oG下级商品 == null)
                return true;
            str合并消息 = "";
            if (oG下级商品.规格.Trim() == lb_规格_下级商品.Text.Trim() && lb_规格_下级商品.Text != "")
            {
                str合并消息 += "当前商品规格与拆分的下级商品规格相同！\r\n";
            }
            if (oG下级商品.单位.Trim() == lb_单位_下级商品.Text.Trim() && lb_单位_下级商品.Text != "")
            {
                str合并消息 += "当前商品单位与拆分的下级商品单位相同！\r\n";
            }
            if (str合并消息 == "")
                return true;
            if (MessageBox.Show("第二步:" + str合并消息 + "\r\n是否继续拆分？", "商品拆分前的单位规格检查警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
                return true;
            return false;
        }
        /// <summary>
        /// 转换数量的检查。
        /// </summary>
        /// <returns></returns>
        private string check_转换条件()
        {
            int intIn_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // The quantity is read back from the text that the warehouse handler wrote with three
            // decimals.
            decimal deci当前数量 = Convert.ToDecimal(txt_数量_当前商品.Text);
            decimal deci拆分数量;
            // A failed parse leaves 0, which the split-quantity check below rejects as not greater
            // than zero.
            decimal.TryParse(txt_拆分数量.Text, out deci拆分数量);
            if (intIn_仓库ID < 1)
                return "请选择仓库！";
            if (txt_拆分比例.Text == "" || Convert.ToDecimal(txt_拆分比例.Text) <= 0)
            {
                txt_拆分比例.Focus();
                return "请输入正确的拆分比例！";
            }
            if (txt_拆分数量.Text == "" || deci拆分数量 <= 0)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "请输入正确的拆分数量！";
            }
            if (deci当前数量 == 0)
                return "当前商品数量为零，无法拆分！";
            // For example, a current quantity of 5.000 and a split of 6 stops here, because
            // splitting would make stock negative.
            if (deci当前数量 < deci拆分数量)
            {
                txt_拆分数量.SelectAll();
                txt_拆分数量.Focus();
                return "商品的数量低于该商品所指定的换算比例的数量，强行拆分将导致商品数量为负数！\r\n当前商品数量:【" + deci当前数量.ToString("#0.000") + "】" + lb_单位_当前商品.Text;
            }
            // With no lower-level item selected, the relation check is skipped and the conditions
            // pass.
            int int下级商品ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            if (int下级商品ID <= 0)
                return "";
            // Every ratio record whose parent is the selected item must have the current item as
            // its child. The first record that doesn't rejects the selection.
            os_GoodsBili osGB = biz_GoodsBili.Query_osByCond("上级ID = " + int下级商品ID.ToString());
            if (osGB == null)
                return "";
            foreach (o_GoodsBili oGB in osGB.objs)
            {
                if (oGB.下级ID != _oGoods_当前商品.商品ID)
                {
                    cb_选择下级商品.Focus();
                    return "拆分的下级商品ID与当前商品对应的下级商品ID不符，请重新选取拆分的下级商品！";
                }
            }
            return "";
        }
        /// <summary>
        /// Each failing step shows its message or is cancelled and returns, so nothing is saved
        /// until every check and the confirmation pass.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            int intIn_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            decimal deci拆分数量;
            decimal.TryParse(txt_拆分数量.Text, out deci拆分数量);
            string str_Error = check_拆分的商品是否启用了序列号管理();
            if (str_Error != "")
            {
                MessageBox.Show(str_Error);
                return;
            }
            string strErr = check_转换条件();
            if (strErr != "")
            {
                MessageBox.Show(strErr);
                return;
            }
            if (is_通过单位规格检查() == false)
                return;
            // The after-split quantity appears in the confirmation only when it has been filled
            // in.
            string strShowStr = "";
            if (txt_拆后数量.Text != "")
                strShowStr = "拆分后数量:【" + txt_拆后数量.Text + "】";
            // Stays 0 unless a batch is picked, and this value is passed to save_拆分 as the stock
            // entry.
            int intStoreID = 0;
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 f选择批次 = new FrmD_选择批次();
                if (nowLib != null)
                    f选择批次.nowLib = nowLib;
                f选择批次.goods = _oGoods_当前商品;
                f选择批次.int_仓库ID = intIn_仓库ID;
                f选择批次.deci_拆分数量 = deci拆分数量;
                if (f选择批次.ShowDialog() != DialogResult.OK)
                    return;
                intStoreID = f选择批次.int_库存ID;
            }
            if (MessageBox.Show(strShowStr + "\r\n确定要拆分该商品吗？", "商品拆分确认", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                return;
            // The ratio is saved before the split runs. The split is attempted only when this
            // returns an empty string.
            strErr = save_拆分比例();
            if (strErr != "")
            {
                MessageBox.Show(strErr);
                return;
            }
            strErr = db_NowLib.save_拆分(intIn_仓库ID, _oGoods_当前商品.商品ID, deci拆分数量, intStoreID);
            if (strErr != "")
            {
                MessageBox.Show(strErr);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intIn_仓库ID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);
            // Reads the stock of the current item in the newly chosen warehouse.
            decimal deci可用数量 = new db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, intIn_仓库ID);
            txt_数量_当前商品.Text = deci可用数量.ToString("#0.000");
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One chained assignment updates both the unit label used by the checks and the
            // conversion description.
            lb_换算说明_下级单位.Text = lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }

        /// <summary>
        /// Returns the first blocking message, or an empty string. A 启用序列号 value of 1 on either
        /// item blocks the split. The lower-level lookup runs only when _oGoods_下级商品 is set.
        /// </summary>
        string check_拆分的商品是否启用了序列号管理()
        {
            int i上级商品ID = _oGoods_当前商品.商品ID;
            o_Goods o上级商品 = biz_Goods.Query_oByID(i上级商品ID.ToString());
            if (o上级商品 == null)
                return "当前商品不存在，无法拆分！";
            if (o上级商品.启用序列号 == 1)
                return "当前商品启用了序列号管理，无法拆分！";
            if (_oGoods_下级商品 == null)
                return "";
            int i = _oGoods_下级商品.商品ID;
            o_Goods oM_下级商品 = biz_Goods.Query_oByID(i.ToString());
            if (oM_下级商品 == null)
                return "拆分的下级商品不存在，无法拆分！";
            if (oM_下级商品.启用序列号 == 1)
                return "拆分的下级商品启用了序列号管理，无法拆分！";
            return "";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on explicit disposal, then lets the base form
            // release its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
