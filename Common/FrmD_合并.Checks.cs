/*
 * Validates and carries out merging a quantity of the current goods into a chosen upper goods in
 * one warehouse. The OK handler runs the checks in a fixed order: the serial-number check on both
 * goods, then check_转换条件, then the spec and unit comparison with its confirmation prompts, then a
 * nonzero merged quantity, optional batch selection and a final confirmation. Only after all of
 * these does it call save_合并比例 and then db_NowLib.save_合并. The string-returning checks use an
 * empty string for success and a message for failure, and any failure ends the handler. The change
 * handlers copy the upper goods' spec and unit into labels that the spec and unit check reads, and
 * they refresh the displayed stock when the warehouse changes.
 */
using Frame.MyControls;
using Parameters;
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Common;
using RightManage;

namespace Common
{
    /// <summary>
    /// DialogForm窗口
    /// </summary>
    public partial class FrmD_合并 : Frame.FrmBaseDialog
    {
        #region 自定义个方法

        /// <summary>
        /// 检查比列和单位选择情况
        /// </summary>
        private bool is_通过单位规格检查()
        {
            Parameters.o_Goods _o_上级商品 = null;
            // Looks up the ratio record whose 下级ID is the current goods; if one exists, the goods
            // at its 上级ID is loaded for the second comparison below.
            Parameters.o_GoodsBili _o_商品比例 = biz_GoodsBili.Query_oByCond("下级ID=" + _oGoods_当前商品.商品ID.ToString());//获取当前商品的换算数量
            if (_o_商品比例 != null)
            {
                Int32 上级ID = _o_商品比例.上级ID;
                _o_上级商品 = biz_Goods.Query_oByID(上级ID.ToString());
            }

            // Comparisons are trimmed and case-insensitive, and a warning is added only when the
            // upper label is non-empty, so two blank labels never warn.
            string msg = "";
            //检查下级规格
            if (lb_规格_当前商品.Text.Trim().ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_上级商品.Text.Trim() != "")
                {
                    msg += "转换前后规格一致，";
                }
            }
            //检查下级单位
            if (lb_单位_当前商品.Text.Trim().ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_上级商品.Text.Trim() != "")
                {
                    msg += "转换前后单位一致，";
                }
            }

            if (msg != "")
            {
                // Choosing Cancel rejects the merge; choosing OK moves on to the comparison
                // against the existing ratio.
                if (MessageBox.Show("当前商品：" + msg + "\r\n是否继续？", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
                {
                    return false;
                }
            }

            msg = "";
            //-------------检查上级商品是否设置了该商品的换算数量啊--
            if (_o_上级商品 == null)
            {
                return true;
            }

            // Only the label side is trimmed; the stored 规格 and 单位 are compared untrimmed.
            if (_o_上级商品.规格.ToUpper() == lb_规格_上级商品.Text.Trim().ToUpper())
            {
                if (lb_规格_上级商品.Text.Trim() != "")
                {
                    msg += "转换前后规格一致，";
                }
            }
            if (_o_上级商品.单位.ToUpper() == lb_单位_上级商品.Text.Trim().ToUpper())
            {
                if (lb_单位_上级商品.Text.Trim() != "")
                {
                    msg += "转换前后单位一致，";
                }
            }

            if (msg != "")
            {
                if (MessageBox.Show("该商品当前已经设置了上级包装比例，" + msg + "\r\n是否继续？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    return true;
                }
                return false;
            }
            return true;
        }
       
        /// <summary>
        /// 检查运行条件.比如目标商品是否选择了包装单位
        /// </summary>
        /// <returns></returns>
        private string check_转换条件()
        {
            // Each failing branch returns its message, and some also move focus to the control at
            // fault.
            Int32 库房ID = cb_仓库_当前商品.SelectedInt;
            decimal deci合并数量 = Frame.DataType.decimal_from_obj(txt_合并数量.Text);
            if (库房ID < 1)
            {
                return "请选择仓库！";
            }

            // Rejects both blank input and input that converts to zero.
            if (txt_拆分比例.Text.Trim() == "" || Frame.DataType.decimal_from_obj(txt_拆分比例.Text) == 0)
            {
                txt_拆分比例.Select();
                return "转换比列不能0";
            }

            if (txt_合并数量.Text.Trim() == "" || Frame.DataType.decimal_from_obj(txt_合并数量.Text) == 0)
            {
                txt_合并数量.Focus();
                txt_合并数量.Select();
                return "合并数量不能0";
            }

            decimal deci库存 = Frame.DataType.decimal_from_obj(txt_数量_当前商品.Text);
            // Stock limits apply only when negative stock is disallowed; for example, stock 5 and
            // merge quantity 8 return the shortage message with the stock shown as 5.000.
            if (!Frame.global_Set.is_允许负库存销售)
            {
                if (deci库存 <= 0)
                {
                    return "当前库存为0，不能合并！";
                }
                if (deci库存 < deci合并数量)
                {
                    txt_合并数量.Focus();
                    txt_合并数量.Select();
                    return "库存不足！当前库存为 " + deci库存.ToString("n3") + " " + lb_单位_当前商品.Text;
                }
            }

            // If no upper goods is selected, the existing-ratio check below is skipped.
            Int32 int_上级商品ID = cb_选择上级商品.SelectedInt;
            if (int_上级商品ID <= 0)
            {
                return "";
            }

            var objs = biz_GoodsBili.Query_osByCond("上级ID=" + int_上级商品ID.ToString ());
            if (objs != null)
            {
                Parameters.o_GoodsBili[] _objs = objs.objs;
                // Any ratio row under the chosen upper ID whose 下级ID differs from the current
                // goods blocks the merge, while rows pointing to the current goods itself do not.
                foreach (var o in _objs)
                {
                    if (o.下级ID != _oGoods_当前商品.商品ID)
                    {
                        cb_选择上级商品.Select();
                        return "该换算商品已经添加！不用再添加！";
                    }
                }
            }
            return "";
        }
        #endregion
        //确定
        void btn_Ok_Click(object sender, EventArgs e)
        {
            // These values are read before validation and reused for batch selection and the final
            // save.
            int int_库房ID = cb_仓库_当前商品.SelectedInt;
            decimal 数量 = Frame.DataType.decimal_from_obj(txt_合并数量.Text);

            //检查合并的商品是否启用了 序列号管理
            string msg = check_合并的商品是否启用了序列号管理();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            msg = check_转换条件();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            //检查单位
            if (!is_通过单位规格检查())
            {
                return;
            }

            // This is an exact text match, so only the literal "0" is caught here.
            if (txt_合并后数量.Text == "0")
            {
                MessageBox.Show("合并后数量不能为0！");
                return;
            }

            // Zero means no specific batch; it changes only when the batch dialog returns OK.
            int int_批次库存ID = 0;
            //指定批次
            if (chk_指定批次.Checked)
            {
                FrmD_选择批次 frm = new FrmD_选择批次();
                frm.goods = _oGoods_当前商品;
                frm.int_仓库ID = int_库房ID;
                frm.deci_拆分数量 = 数量;
                // nowLib is passed on only when this form holds one.
                if (nowLib != null)
                {
                    frm.nowLib = nowLib;
                }
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                else
                {
                    int_批次库存ID = frm.int_库存ID; //批次库存记录
                }
            }

            if (MessageBox.Show("请确定合并数量无误！\r\n确定合并？", "点击确定将会生成单据！", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }

            // The ratio is saved before the stock merge, and a failure from either step leaves the
            // dialog open with its message shown.
            msg = save_合并比例();
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            msg = db_NowLib.save_合并(int_库房ID, _oGoods_当前商品.商品ID, 数量, int_批次库存ID);
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }

            // DialogResult.OK tells the caller that the merge was saved.
            DialogResult = DialogResult.OK;
            this.Close();
        }
 

        private void cb_仓库_当前商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            int int_库ID = cb_仓库_当前商品.SelectedInt;
            // Stock for the current goods in the selected warehouse is shown to three decimals,
            // and check_转换条件 reads it back from this text box.
            decimal 库存 = new Parameters.db_NowLib().SelectByID_库存数量(_oGoods_当前商品.商品ID, int_库ID);

            txt_数量_当前商品.Text = 库存.ToString("n3");
        }

      

        //上级商品的规格被修改了
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
           
            // The label, not the text box, is what is_通过单位规格检查 compares.
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }
        //上级商品的单位被修改了
        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }



        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text ;
            //自动换算行
            lb_换算说明_上级商品.Text = "__" + lb_单位_上级商品.Text + "相当于";
            lb_当前商品_单位.Text = _oGoods_当前商品.单位;
        }



        /// <summary>
        /// 检查合并的商品及目标商品是否启用了序列号管理，启用了序列号的商品不能合并
        /// </summary>
        /// <returns></returns>
        private string check_合并的商品是否启用了序列号管理()
        {
            int int_当前商品ID = _oGoods_当前商品.商品ID;
            // The flag is read from a fresh query rather than from _oGoods_当前商品, and a value of 1
            // means serial numbers are enabled.
            Parameters.o_Goods _O_当前 = biz_Goods.Query_oByID(int_当前商品ID.ToString());
            if (_O_当前 == null)
            {
                return "当前商品不存在！";
            }
            if (_O_当前.启用序列号 == 1)
            {
                return "当前商品启用了序列号管理，不能合并！";
            }
            //目标商品为空。直接通过
            if (_oGoods_上级商品 == null)
            {
                return "";
            }
            int int_目标商品ID = _oGoods_上级商品.商品ID;
            //转换商品为空
            Parameters.o_Goods _o转换 = biz_Goods.Query_oByID(int_目标商品ID.ToString());
            if (_o转换 == null)
            {
                return "目标商品不存在！";
            }
            //目标商品启用了序列号
            if (_o转换.启用序列号 == 1)
            {
                return "目标商品启用了序列号管理，不能合并！";
            }
            return "";
        }
     
    }
}
