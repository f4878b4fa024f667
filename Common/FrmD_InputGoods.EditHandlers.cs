/*
 * Event handlers and helpers for the goods entry dialog: they fill the pinyin code from the name,
 * pick a category and barcodes through child dialogs, generate the next rule-based barcode, and
 * load and save the goods picture. btn_Ok_Click drives saving as a chain that stops at the first
 * failure or refusal, and it sets DialogResult.OK only after every step succeeds. Picture handling
 * shares three fields: ShowPicture sets the add-or-modify mode in _Is_新增or修改图片, btn_选择图片_Click
 * sets _Is_保存图片 and _sPicType, and SavePicture reads all three to decide whether to insert or
 * update.
 */
using Common;
using Frame;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        private void txt_商品备注_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Enter in the remark box submits the dialog through the same path as
            // clicking OK.
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
            string sText = "";

            // The code is generated only when the box is empty, so a code the user typed or
            // generated earlier is kept.
            if (txt_拼音码.Text == "")
            {
                sText = txt_品名.Text;
                // The code is built from the name before the name is filtered, so it reflects the
                // text as typed.
                txt_拼音码.Text = My_数据转换.ShuRuMa(sText);
            }

            txt_品名.Text = CommonBiz.To_过滤特殊字符(txt_品名.Text);
        }

        private void cb_单位_TextChanged(object sender, EventArgs e)
        {
            lb_主单位.Text  = cb_单位.Text ;
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
            string sText = "";

            sText = txt_品名.Text ;
            txt_拼音码.Text  = My_数据转换.ShuRuMa(sText);
            // Assigning Text in code is not limited by MaxLength, so the result is cut here; with
            // MaxLength 10, a 14-character code keeps its first 10 characters.
            txt_拼音码.Text  = ( txt_拼音码.Text .Length > txt_拼音码.MaxLength) ? txt_拼音码.Text .Substring(0, txt_拼音码.MaxLength) : txt_拼音码.Text ;
            txt_品名.Text  = CommonBiz.To_过滤特殊字符(txt_品名.Text );
        }

        private void btn_多条码_Click(object sender, EventArgs e)
        {
            FrmD_EditTiaoMa fm = new FrmD_EditTiaoMa();

            // The barcode text is passed to the child dialog through its hidden box and read back
            // only on OK, so Cancel leaves the barcode unchanged.
            fm.txt_Hide.Text  = txt_条码.Text ;

            if (fm.ShowDialog() == DialogResult.OK)
            {
                txt_条码.Text  = fm.txt_Hide.Text ;
            }
        }

        private void btn_商品分类_Click(object sender, EventArgs e)
        {
            FrmD_SelectGoodsType frmD_SelectGoodsType = null;

            o_GoodsType oGoodsType = null ;

            frmD_SelectGoodsType = new FrmD_SelectGoodsType();
            frmD_SelectGoodsType._CheckBoxes = false;

            if (frmD_SelectGoodsType.ShowDialog() != DialogResult.OK)
            {
                // Cancelling leaves the category name and number as they were.
                return;
            }

            oGoodsType = frmD_SelectGoodsType._oGoodsType;

            // The shown text and the stored _GoodsTypeName and _GoodsTypeNumber are set together,
            // so they stay in step.
            txt_商品分类.Text=_GoodsTypeName = oGoodsType.名称;
            _GoodsTypeNumber = oGoodsType.分类编号;
        }

        /// <summary>
        /// Returns "" on success or when no generation is needed, and an error message otherwise;
        /// btn_Ok_Click shows that message with an OK/Cancel choice.
        /// </summary>
        private string set_条码()
        {
            string sBarcodes = "";
            string sNewBarcodes = "";
            string sWhere = "";

            int iBarcodesLength = 0;

            DataSet dsReturn;

            // A non-empty barcode whose first two characters differ from the goods rule prefix is
            // left untouched, as is a barcode of a single character.
            if (txt_条码.Text != "" && (txt_条码.Text.Length < 2 || txt_条码.Text.Substring(0, 2) != Biz_Goods条码规则.get_商品规则()))
            {
                return "";
            }

            Biz_Goods条码规则.get_商品规则();

            sWhere = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());

            db_Goods dbGoods = new db_Goods();

            // A null result means no stored barcode matches the rule's filter, so numbering starts
            // at 1.
            dsReturn = dbGoods.QueryBy条码(sWhere);

            if (dsReturn == null)
            {
                sBarcodes = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), 1);

                if (sBarcodes == "")
                {
                    return "条码生成失败";
                }

                // In chain mode the barcode is wrapped in 通配符 on both ends, both here and at the
                // later step.
                if ( Frame.global_Set.is_连锁模式)
                {
                    sBarcodes = Biz_Goods条码规则.通配符 + sBarcodes + Biz_Goods条码规则.通配符;
                }

                txt_条码.Text  = sBarcodes;
                return "";
            }

            // Only the first cell of the first row is used; its sequence part is parsed by get_数字
            // and incremented, so a parsed 41 gives 42.
            iBarcodesLength = Convert.ToInt32(Biz_Goods条码规则.get_数字(dsReturn.Tables[0].Rows[0][0].ToString(), Biz_Goods条码规则.get_商品规则()));
            iBarcodesLength++;

            // If the incremented number does not fit the rule's digit count, generation fails and
            // the message is returned.
            if (!Biz_Goods条码规则.is验证数字位数(iBarcodesLength, Biz_Goods条码规则.get_商品规则()))
            {
                return "条码生成失败";
            }

            sNewBarcodes = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), iBarcodesLength);

            if (sNewBarcodes == "")
            {
                // An empty result returns success without touching the barcode box.
                return "";
            }

            if ( Frame.global_Set.is_连锁模式)
            {
                sNewBarcodes = Biz_Goods条码规则.通配符 + sNewBarcodes + Biz_Goods条码规则.通配符;
            }

            txt_条码.Text  = sNewBarcodes;
            return "";
        }


        private void SetInfo_特价()
        {
            string strMessage = "";

            balloonTipBase.SetBalloonCaption(chk_是否特价商品, "特价商品");

            // Only the field labels, separated by ".\n", go into the balloon tip; no values are
            // filled in.
            strMessage = "特价原因：" +  ".\n" +
                                        "折扣（折率）：" +  ".\n" + 
                                        "最低售价：" +  ".\n" + 
                                        "开始时间：" +  ".\n" + 
                                        "截止时间：" +  "";

            balloonTipBase.SetBalloonText(chk_是否特价商品, strMessage);
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string sReturn = "";

            string sReturen_下级_品名 = "";

            // Moving focus to OK makes the previously focused control's Leave handler, such as
            // txt_名称_Leave, run before any field is read.
            btn_Ok.Focus();

            if (Frame.global_Set.is_商品条码生成)
            {
                sReturn = set_条码();

                if (sReturn != "")
                {
                    // Choosing Cancel aborts the save, while OK continues with the barcode as it
                    // stands.
                    if (MessageBox.Show(sReturn, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) != DialogResult.OK)
                    {
                        return;
                    }
                }
            }

            // The multi-unit checks and save run only if that tab was visited.
            if (_is_切换过_多单位分页)
            {
                if (check_多单位_保存条件() == false)
                {
                    return;
                }
            }

            // Goods whose stock is not counted may not use serial numbers.
            if (chk_不计算库存.Checked && chk_启用序列号.Checked)
            {
                MessageBox.Show("不计算库存的商品不能启用序列号");
                return;
            }

            if ( Save_商品资料() == false)
            {
                return;
            }

            // This runs after the main save and uses the ID and name held in _oGoods.
            if (_is_切换过_多单位分页)
            {
                if (save_多单位设置(_oGoods.商品ID, _oGoods.品名) == false)
                {
                    return;
                }
            }

            if (chk_设置上级商品.Checked || chk_设置下级商品.Checked)
            {
                // Parent names are updated before child names, and any non-empty return is an
                // error. Returning at this point keeps the dialog open, although the goods data is
                // already saved.
                sReturen_下级_品名 = Update_上级商品品名(_oGoods.商品ID, _oGoods.品名);

                if (sReturen_下级_品名 != "")
                {
                    MessageBox.Show(sReturen_下级_品名);
                    return;
                }

                sReturen_下级_品名 = Update_下级商品品名(_oGoods.商品ID, _oGoods.品名);

                if (sReturen_下级_品名 != "")
                {
                    MessageBox.Show(sReturen_下级_品名);
                    return;
                }
            }

            // Setting DialogResult closes the modal dialog with OK.
            this.DialogResult = DialogResult.OK;
        }



        private void ShowPicture()
        {
            os_Picture os_Picture_Table;

            if (_strOperatorType == "修改")
            {
                // Pictures are stored in the group "商品图片" under the goods ID as their name, and
                // only the first match is shown.
                os_Picture_Table = biz_Picture.Query_osByGroupAndName("商品图片", _oGoods.商品ID.ToString());

                if (os_Picture_Table == null)
                {
                    pic_商品.Image = null;
                }
                else
                {
                    pic_商品.Image = os_Picture_Table.objs[0].数据;
                    _Is_新增or修改图片 = "修改";
                }
            }

            // A mode already set to 修改 is kept; otherwise the mode becomes 新增.
            if (_Is_新增or修改图片 != "修改")
            {
                _Is_新增or修改图片 = "新增";
            }

            if (pic_商品.Image != null)
            {
                btn_删除图片.Enabled = true;
            }
            else
            {
                btn_删除图片.Enabled = false;
            }
        }

        private bool SavePicture()
        {
            os_Picture os_Picture_Table;
            o_Picture o_Picture_object;

            // Without a newly chosen image, nothing is written and the call counts as success.
            if (_Is_保存图片 == false)
            {
                return true;
            }

            if (_Is_新增or修改图片 == "新增")
            {
                o_Picture_object = new o_Picture();

                o_Picture_object.分组 = "商品图片";
                o_Picture_object.名称 = _oGoods.商品ID.ToString();
                o_Picture_object.状态 = "";
                o_Picture_object.备注 = "";
                o_Picture_object.数据 = (Bitmap)pic_商品.Image;
                o_Picture_object.图片格式 = _sPicType;

                if (new db_Picture().Insert(o_Picture_object))
                {
                    return true;
                }

                MessageBox.Show("保存图片出错,请重试");
                return false;
            }

            if (_Is_新增or修改图片 == "修改")
            {
                // The update changes the data and format of the first stored record for this goods
                // ID. If no record is found, the save fails.
                os_Picture_Table = biz_Picture.Query_osByGroupAndName("商品图片", _oGoods.商品ID.ToString());

                if (os_Picture_Table == null)
                {
                    MessageBox.Show("保存图片出错,请重试");
                    return false;
                }

                os_Picture_Table.objs[0].数据 = (Bitmap)pic_商品.Image;
                os_Picture_Table.objs[0].图片格式 = _sPicType;

                if (new db_Picture().Update(os_Picture_Table.objs[0]))
                {
                    return true;
                }

                MessageBox.Show("保存图片出错,请重试");
                return false;
            }

            // Any mode other than 新增 or 修改 writes nothing and returns true.
            return true;
        }



        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1;
            Image _HBB_Image;

            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.jpg(图片文件)|*.jpg";
            openFileDialog1.Title = "*.jpg(图片文件)";

            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }

            try
            {
                string _strPicFile = openFileDialog1.FileName;

                // Image.FromFile throws on unreadable or non-image files; the catch below shows
                // the message and leaves the picture unchanged.
                _HBB_Image = Image.FromFile(_strPicFile);

                _sPicType = System.IO.Path.GetExtension(openFileDialog1.FileName);

                _HBB_Image = PubFunction.GetThumbnail(_HBB_Image, 640);

                if (_sPicType == ".jpg")
                {
                    _sPicType = ".jpg";
                }

                // This flag makes SavePicture write the new image.
                _Is_保存图片 = true;

                pic_商品.Image = _HBB_Image;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            // The delete button is enabled only while an image is shown.
            if (pic_商品.Image != null)
            {
                btn_删除图片.Enabled = true;
            }
            else
            {
                btn_删除图片.Enabled = false;
            }
        }
    }
}
