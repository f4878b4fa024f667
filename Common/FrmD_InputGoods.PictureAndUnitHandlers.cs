/*
 * Event handlers and one helper for the goods input dialog, covering the product picture and the
 * multi-unit tab. Picture handling depends on the _Is_新增or修改图片 state: "新增" means the picture
 * exists only in the form, and "修改" means a stored record can be deleted. Handlers that set the 上级
 * and 下级 combos and labels do nothing while _is_正在初始化多单位显示 is set. Those panels mirror either user
 * input or the selected goods read through biz_Goods.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using DevComponents.DotNetBar;
using Parameters;
using Frame;


namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        /// <summary>
        /// Encodes the bitmap in memory in the format named by _sPicType and returns the encoded
        /// length in bytes. For example, a PNG that encodes to 1200 bytes returns 1200m.
        /// </summary>
        private decimal Get_图片大小(Bitmap bitmap)
        {
            byte[] bytes;
            ImageFormat imageFormat = null;
            if (_sPicType == "bmp")
            {
                imageFormat = ImageFormat.Bmp;
            }
            else if (_sPicType == "gif")
            {
                imageFormat = ImageFormat.Gif;
            }
            else if (_sPicType == "jpg")
            {
                imageFormat = ImageFormat.Jpeg;
            }
            else if (_sPicType == "png")
            {
                imageFormat = ImageFormat.Png;
            }
            else if (_sPicType == "tiff")
            {
                imageFormat = ImageFormat.Tiff;
            }
            else if (_sPicType == "wmf")
            {
                imageFormat = ImageFormat.Wmf;
            }

            // The byte array is copied out with ToArray before the stream is disposed, so the
            // length survives the using block.
            using (MemoryStream ms = new MemoryStream())
            {
                bitmap.Save(ms, imageFormat);
                bytes = ms.ToArray();
            }
            return Convert.ToDecimal(bytes.Length);
        }

        /// <summary>
        /// With no image this does nothing. In "新增" state the picture is cleared locally and the
        /// state stays "新增", so the check below returns before any database call. Only "修改" asks
        /// for confirmation and deletes the stored record.
        /// </summary>
        private void btn_删除图片_Click(object sender, EventArgs e)
        {
            if (pic_商品.Image == null)
            {
                return;
            }

            // A picture in "新增" state has never been stored, so clearing the control and the save
            // flag is enough.
            if (_Is_新增or修改图片 == "新增")
            {
                pic_商品.Image = null;
                _Is_新增or修改图片 = "新增";
                _Is_保存图片 = false;
            }

            if (_Is_新增or修改图片 != "修改")
            {
                return;
            }

            DialogResult dr = MessageBox.Show("确定要删除吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
            if (dr != DialogResult.OK)
            {
                return;
            }

            // The stored picture is found by group "商品图片" and the goods ID as a string, and only
            // the first entry of op.objs is deleted. A null result means the record is already
            // gone, and the image stays on screen.
            int iGoods_ID = _oGoods.商品ID;
            os_Picture op = biz_Picture.Query_osByGroupAndName("商品图片", iGoods_ID.ToString());
            if (op == null)
            {
                MessageBox.Show("该商品的图片资料已被删除！");
                return;
            }

            int iPicture_ID = op.objs[0].PIC_ID;
            // If Delete returns false, the message is shown and the image and flags are left
            // unchanged.
            if (!new db_Picture().Delete(iPicture_ID.ToString()))
            {
                MessageBox.Show("该商品的图片资料已被更新！");
                return;
            }

            // After a successful delete the state returns to "新增", so a picture chosen later is
            // treated as new rather than as a change.
            pic_商品.Image = null;
            _Is_新增or修改图片 = "新增";
            _Is_保存图片 = false;
        }

        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string sHelpText = @"零售开单默认价格为【零售价】，批发开单默认价格为【批发价】
会员开单默认价格为【会员价】，重点顾客开单默认显示【重点顾客价】
采购开单默认价格为【采购价】";
            MessageBox.Show(sHelpText);
        }

        /// <summary>
        /// Entering tabItem_设置多单位 requires a non-blank trimmed 品名. Otherwise the user is sent back
        /// to tabItem_商品资料 with focus on the name, and _is_切换过_多单位分页 is not set.
        /// </summary>
        private void tabControl1_SelectedTabChanged(object sender, TabStripTabChangedEventArgs e)
        {
            if (tabControl1.SelectedTab == tabItem_设置多单位)
            {
                if (txt_品名.Text.Trim() != "")
                {
                    refresh_多单位分页_商品信息显示();
                    _is_切换过_多单位分页 = true;
                }
                else
                {
                    MessageBox.Show("品名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabControl1.SelectedTab = tabItem_商品资料;
                    txt_品名.Focus();
                }
            }
        }

        /// <summary>
        /// A SelectedValue of 0 means a new 上级 entry: its input fields are enabled and the labels
        /// copy them. Any other value disables the inputs and fills the labels from the goods read
        /// by ID. If that lookup returns null, the labels keep their previous text. The price is
        /// formatted "0.00", so 12.5 shows as "12.50".
        /// </summary>
        private void cb_选择上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_is_正在初始化多单位显示)
            {
                return;
            }

            bool is_新建上级商品 = (Convert.ToInt32(cb_选择上级商品.SelectedValue) == 0);
            cb_单位_上级商品.Enabled = is_新建上级商品;
            txt_售价_上级商品.Enabled = is_新建上级商品;
            txt_规格_上级商品.Enabled = is_新建上级商品;
            btn_编辑单位_上级商品.Enabled = is_新建上级商品;

            if (is_新建上级商品)
            {
                lb_规格_上级商品.Text = txt_规格_上级商品.Text;
                lb_单位_上级商品.Text = cb_单位_上级商品.Text;
                lb_售价_上级商品.Text = txt_售价_上级商品.Text;
                return;
            }

            int iGoods_ID = Convert.ToInt32(cb_选择上级商品.SelectedValue);
            Parameters.o_Goods o_Goods = biz_Goods.Query_oByID(iGoods_ID.ToString());
            if (o_Goods == null)
            {
                return;
            }

            lb_规格_上级商品.Text = o_Goods.规格;
            lb_单位_上级商品.Text = o_Goods.单位;
            lb_售价_上级商品.Text = o_Goods.零售价.ToString("0.00");
            // Here the conversion text uses the selected goods' own unit.
            lb_换算说明_上级商品.Text = "1 " + o_Goods.单位 + " = 1 ";
            cb_单位_上级商品.Text = o_Goods.单位;
        }

        /// <summary>
        /// Mirrors the 上级 handler for the 下级 side, with the same 0-means-new rule and the same
        /// early return while initialising.
        /// </summary>
        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_is_正在初始化多单位显示)
            {
                return;
            }

            bool is_新建下级商品 = (Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0);
            cb_单位_下级商品.Enabled = is_新建下级商品;
            txt_售价_下级商品.Enabled = is_新建下级商品;
            txt_规格_下级商品.Enabled = is_新建下级商品;
            btn_编辑单位_下级商品.Enabled = is_新建下级商品;

            if (is_新建下级商品)
            {
                lb_规格_下级商品.Text = txt_规格_下级商品.Text;
                lb_单位_下级商品.Text = cb_单位_下级商品.Text;
                lb_售价_下级商品.Text = txt_售价_下级商品.Text;
                return;
            }

            int iGoods_ID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            Parameters.o_Goods o_Goods = biz_Goods.Query_oByID(iGoods_ID.ToString());
            if (o_Goods == null)
            {
                return;
            }

            lb_规格_下级商品.Text = o_Goods.规格;
            lb_单位_下级商品.Text = o_Goods.单位;
            lb_售价_下级商品.Text = o_Goods.零售价.ToString("0.00");
            // Unlike the 上级 handler, the conversion text starts with the current goods' unit from
            // lb_单位_当前商品, not the selected goods' unit.
            lb_换算说明_下级商品.Text = "1 " + lb_单位_当前商品.Text + " = 1 ";
            cb_单位_下级商品.Text = o_Goods.单位;
        }

        private void cb_单位_上级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;

            lb_换算说明_上级商品.Text = "1 " + lb_单位_上级商品.Text + " = 1 ";
        }

        private void cb_单位_下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both 下级 unit labels take the combo text. The conversion line depends only on the
            // current goods' unit, so it does not change with this selection.
            lb_单位2_下级商品.Text = lb_单位_下级商品.Text = cb_单位_下级商品.Text;

            lb_换算说明_下级商品.Text = "1 " + lb_单位_当前商品.Text + " = 1 ";
        }

        /// <summary>
        /// These TextChanged handlers keep the display labels in step with typed text, not only
        /// with list selections.
        /// </summary>
        private void txt_规格_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_上级商品.Text = txt_规格_上级商品.Text;
        }

        private void cb_单位_上级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_上级商品.Text = cb_单位_上级商品.Text;
        }

        private void txt_规格_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_规格_下级商品.Text = txt_规格_下级商品.Text;
        }

        private void cb_单位_下级商品_TextChanged(object sender, EventArgs e)
        {
            lb_单位_下级商品.Text = cb_单位_下级商品.Text;
        }

        /// <summary>
        /// Unchecking disables the panel and stops there. Checking loads the 上级 list only while it
        /// is empty, passing the current 品名 and the goods ID, which is 0 when _oGoods is null.
        /// Because of this, later edits to the name do not reload the list.
        /// </summary>
        private void chk_设置上级商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_设置上级商品.Checked)
            {
                this.Panel_上级商品.Enabled = true;
            }
            else
            {
                this.Panel_上级商品.Enabled = false;
                return;
            }

            int iGoods_ID = 0;
            if (_oGoods == null)
            {
                iGoods_ID = 0;
            }
            else
            {
                iGoods_ID = _oGoods.商品ID;
            }

            if (this.cb_选择上级商品.Items.Count < 1)
            {
                this.refresh_上级品名列表(this.txt_品名.Text, iGoods_ID);
            }
        }

        /// <summary>
        /// Same pattern for the 下级 panel and list: it loads once when first checked with an empty
        /// list.
        /// </summary>
        private void chk_设置下级商品_CheckedChanged(object sender, EventArgs e)
        {
            if (chk_设置下级商品.Checked)
            {
                this.panel_下级商品.Enabled = true;
            }
            else
            {
                this.panel_下级商品.Enabled = false;
                return;
            }

            int iGoods_ID = 0;
            if (_oGoods == null)
            {
                iGoods_ID = 0;
            }
            else
            {
                iGoods_ID = _oGoods.商品ID;
            }

            if (this.cb_选择下级商品.Items.Count < 1)
            {
                this.refresh_下级品名列表(this.txt_品名.Text, iGoods_ID);
            }
        }
    }
}
