/*
 * Applies the settings form's values when OK is clicked. It validates the input, resolves any
 * barcode-mode conversion, and asks for confirmation when the cost method or supplier-stock
 * setting changes. Then, inside one transaction on Frame.global_Set.dbConnect, it converts
 * existing stock data, copies the control values onto Frame.global_Set, and persists them to the
 * database and to XML. Any exception thrown in that block rolls the whole transaction back. A
 * failed save ends the process, a changed default warehouse ends it after commit, and otherwise
 * the form closes.
 */
namespace MainSpace
{
    using Common;
    using DevComponents.DotNetBar;
    using Frame;
    using Frame.Database;
    using ItemsSetting;
    using Parameters;
    using RightManage;
    using System;
    using System.Collections;
    using System.Drawing.Drawing2D;
    using System.Runtime;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// Order matters here: every comparison against Frame.global_Set that decides conversions
        /// and confirmation must run before the assignments further down overwrite those fields
        /// with the control values.
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (!TestSettingOk())
                return;

            // This is only compared for non-Access databases, because cb_仓库 is also only written
            // back in that case; with Access it stays false and no exit follows.
            bool isStorageChanged = false;

            if (!Frame.global_Set.isAccessDatabase)
                isStorageChanged = Frame.global_Set.s默认仓库 != Convert.ToString(cb_仓库.SelectedValue);

            // isConvertCode receives the stored and the requested multi-barcode flags. A null
            // result or the 17424 string means no action is taken.
            string convertResult = isConvertCode(Frame.global_Set.i启用多条码功能 == 1, chk_启用多条码功能.Checked);

            if (convertResult != null && convertResult != GetString(17424))
            {
                // This result reverts the checkbox and leaves the form open without saving
                // anything.
                if (convertResult == GetString(17434))
                {
                    chk_启用多条码功能.Checked = !chk_启用多条码功能.Checked;
                    return;
                }

                // These conversions run before the transaction begins and before any confirmation,
                // so they are not undone if a later step cancels or fails.
                if (convertResult == GetString(17446))
                    toConvertOneCode();
                else if (convertResult == GetString(17462))
                    new db_Goods().toConvertMoreCode();
            }

            // Both flags are read from global_Set before it is updated. They drive the warning
            // text and also choose which stock conversion runs.
            bool is成本核算方式改变 = Frame.global_Set.type_成本核算方式 != cb_成本核算方式.Text;
            bool is供应商库存改变 = Frame.global_Set.is启用供应商库存 != chk_启用供应商区分库存.Checked;

            string msg = "";

            if (is成本核算方式改变)
                msg = GetString(17478);

            if (is供应商库存改变)
            {
                // When both settings change, the 17498 string joins the two parts of the message.
                if (msg != "")
                    msg += GetString(17498);

                msg += GetString(17504);
            }

            if (msg != "")
            {
                // On a non-Access database only admin users may make these changes. Other users
                // see the message and nothing is saved.
                if (!Frame.global_Set.isAccessDatabase && !Frame.global_Set.IsAdminUser)
                {
                    MessageBox.Show(msg + GetString(17526));
                    return;
                }

                // The five parts are concatenated in order. Parts 3 and 4 are empty for whichever
                // setting did not change; otherwise each shows the old value and then the new one.
                string[] message = new string[5];
                message[0] = GetString(17566);
                message[1] = msg;
                message[2] = GetString(17596);
                message[3] = is成本核算方式改变
                    ? string.Concat(GetString(17652), Frame.global_Set.type_成本核算方式, GetString(17684), cb_成本核算方式.Text, GetString(17708))
                    : "";
                message[4] = is供应商库存改变
                    ? string.Concat(GetString(17720),
                        Frame.global_Set.is启用供应商库存 ? GetString(17760) : GetString(17750),
                        GetString(17768),
                        chk_启用供应商区分库存.Checked ? GetString(17760) : GetString(17750),
                        GetString(17778))
                    : "";
                msg = string.Concat(message);

                // Cancel is the default button, so pressing Enter aborts the save.
                if (MessageBox.Show(msg, GetString(17786), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2) == DialogResult.Cancel)
                    return;
            }

            bool is保存失败 = false;
            DBConnect db = Frame.global_Set.dbConnect;

            try
            {
                db.BeginTransaction();

                // Converting from 先进先出法 to 加权平均法 passes the new supplier-stock setting. A
                // non-empty returned string is treated as an error, which aborts and rolls back.
                if (is成本核算方式改变
                    && Frame.global_Set.type_成本核算方式 == Frame.Type_成本核算.先进先出法.ToString()
                    && cb_成本核算方式.Text == Frame.Type_成本核算.加权平均法.ToString())
                {
                    string s转换错误 = Parameters.ShangPin.成本核算.Convert_个别计价法_To_平均加权(chk_启用供应商区分库存.Checked);

                    if (s转换错误 != "")
                        throw new Exception(s转换错误 + GetString(17794));
                }

                // This check is independent of the one above. Its else branch therefore also runs
                // after a 先进先出法 to 加权平均法 conversion when supplier stock is being switched off at
                // the same time.
                if (is成本核算方式改变
                    && Frame.global_Set.type_成本核算方式 == Frame.Type_成本核算.加权平均法.ToString()
                    && cb_成本核算方式.Text == Frame.Type_成本核算.先进先出法.ToString())
                {
                    string s转换错误 = Parameters.ShangPin.成本核算.Convert_平均加权_To_个别计价法();

                    if (s转换错误 != "")
                        throw new Exception(s转换错误 + GetString(17794));
                }
                else if (is供应商库存改变 && !chk_启用供应商区分库存.Checked)
                {
                    // The argument is true whenever the chosen method is anything other than
                    // 先进先出法.
                    string s转换错误 = Parameters.ShangPin.成本核算.Convert_不区分供应商(cb_成本核算方式.Text != Frame.Type_成本核算.先进先出法.ToString());

                    if (s转换错误 != "")
                        throw new Exception(s转换错误 + GetString(17794));
                }

                Frame.global_Set.type_成本核算方式 = cb_成本核算方式.Text;
                Frame.global_Set.is启用供应商库存 = chk_启用供应商区分库存.Checked;
                Frame.global_Set.is_启用网店功能 = chk_启用网店功能.Checked;
                Frame.global_Set.dCustomerPointMoney = Convert.ToDouble(int_积分金额.Text);
                Frame.global_Set.iDigitsRound_Points = cb_积分小数位数.SelectedIndex;
                Frame.global_Set.i积分折现 = int_积分折现.Value;
                Frame.global_Set.is特价商品也计算会员积分 = chk_特价商品也计算会员积分.Checked;
                Frame.global_Set.isAutoToZeroPrice = chk_允许销售产生负库存.Checked;
                Frame.global_Set.isCheGeNeedCheck = chk_必须审核后才能打印.Checked;
                Frame.global_Set.s启用双单位 = chk_启用双单位.Checked ? GetString(17256) : GetString(17808);
                Frame.global_Set.is自动计算主单位数量 = chk_自动计算主单位数量.Checked;
                Frame.global_Set.i启用多条码功能 = chk_启用多条码功能.Checked ? 1 : 0;
                Frame.global_Set.isAllowCompoundBarcode = chk_启用条码包含功能.Checked;
                Frame.global_Set.i_自动清空0库存商品 = int_几天后清空0库存.Value;
                Frame.global_Set.is使用商品属性 = chk_使用商品属性.Checked;
                Frame.global_Set.isOP_ExceedCredit = chk_强制刷卡选顾客.Checked;
                Frame.global_Set.sDbBkPath = txt_备份路径.Text;
                Frame.global_Set.cEveryday_para = txt_每日一报手机号.Text;
                Frame.global_Set.iAllowDenentionDays = txt_允许退货天数.Value;

                // Unchecking the backup-path option replaces the txt_备份路径 value assigned just
                // above with the 17262 string.
                if (!chk_数据库备份路径.Checked)
                    Frame.global_Set.sDbBkPath = GetString(17262);

                Frame.global_Set.is_显示期初建账页 = chk_is_显示期初建账页.Checked;
                Frame.global_Set.sReportCompanyName = txt_CompanyName.Text;
                Frame.global_Set.SellReportFormat = cb_销售表格格式.Text;
                Frame.global_Set.sReportStyle = cb_POS销售表格格式.Text;
                Frame.global_Set.sReportTitle2 = txt_标题2.Text;
                Frame.global_Set.sReportFootnote1 = txt_报表脚注1.Text;
                Frame.global_Set.is启用动画线 = chk_动画线.Checked;
                Frame.global_Set.isDefaultPrice_History = chk_销售默认价格为历史价.Checked;
                Frame.global_Set.is启用有效期 = chk_有效期.Checked;
                Frame.global_Set.sFinacialvalidDate = Convert.ToString(txt_商品近效期.Value);
                Frame.global_Set.isUseActivedMemberStyle = chk_启用顾客积分自定义.Checked;
                Frame.global_Set.bTypeRound = cb_四舍五入规则.Text;
                Frame.global_Set.sRoundTo = cb_四舍五入到.Text;
                Frame.global_Set.sCheckSameProInList = cb_重复检测.Text;

                // The default warehouse and chain mode are only written for non-Access databases,
                // which matches how isStorageChanged is computed.
                if (!Frame.global_Set.isAccessDatabase)
                {
                    Frame.global_Set.s默认仓库 = Convert.ToString(cb_仓库.SelectedValue);
                    Frame.global_Set.is_连锁模式 = chk_连锁模式.Checked;
                }

                Frame.global_Set.is启用条码部分匹配 = chk_启用条码识别部分匹配.Checked;
                Frame.global_Set.i_条码开始位 = txt_条码识别_开始位.Value;
                Frame.global_Set.i_条码长度 = txt_条码识别_字符长度.Value;
                Frame.global_Set.isCanShow_InStockPrice = chk_入库窗口禁止修改成本价.Checked;
                Frame.global_Set.sInStockPriceInputType = cb_入库价格输入方式.Text;

                // At most one of these three checks matches. If none matches, type_显示虚拟库存方式 keeps
                // its previous value.
                if (cb_显示虚拟库存方式.SelectedItem == (object)ci_减去订单)
                {
                    Frame.global_Set.type_显示虚拟库存方式 = GetString(17814);
                }

                if (cb_显示虚拟库存方式.SelectedItem == (object)ci_减去草稿单)
                {
                    Frame.global_Set.type_显示虚拟库存方式 = GetString(17222);
                }

                if (cb_显示虚拟库存方式.SelectedItem == (object)ci_减去订单和草稿单)
                {
                    Frame.global_Set.type_显示虚拟库存方式 = GetString(17236);
                }

                Frame.global_Set.is_显示虚拟库存 = chk_显示虚拟库存.Checked;
                Frame.global_Set.iSellInputPriceType = cb_售价方案.Text;
                Frame.global_Set.DiyCardRule = cb_折扣规则.Text;
                Frame.global_Set.is允许销售选择价格 = chk_允许销售选择价格.Checked;
                Frame.global_Set.is检测数值过大的错误 = chk_检测数值过大的错误.Checked;

                // Both combos hold DictionaryEntry items. If nothing is selected, unboxing null
                // throws, which lands in the catch and rolls everything back.
                DictionaryEntry dateItem = (DictionaryEntry)cb_日期.SelectedItem;
                DictionaryEntry digitItem = (DictionaryEntry)cb_数字位数.SelectedItem;
                Frame.global_Set.str_商品条码生成规则 = Common.Biz_Goods条码规则.create_商品条码规则(dateItem.Value.ToString(), txt_固定文字.Text, digitItem.Value.ToString(), chk_日期文字.Checked, chk_固定数字或字母.Checked);

                Frame.global_Set.isAutoCreateBarCode = cb_商品自动生成条码.Checked;
                Frame.global_Set.is_找零自动变成预收款 = chk_找零自动变成预收款.Checked;

                // A failure in either save sets is保存失败, so the catch block terminates the program
                // after rolling back.
                if (!Frame.global_Set.SaveToDatabase())
                {
                    is保存失败 = true;
                    throw new Exception(GetString(17826) + db.sErrMsg);
                }

                if (!Frame.global_Set.SaveToXml())
                {
                    is保存失败 = true;
                    throw new Exception(GetString(17852));
                }

                // Commit happens only after both the database save and the XML save succeed.
                db.Commit();
            }
            catch (Exception exception)
            {
                // The rollback also covers errors from the conversions and casts above. For those
                // errors is保存失败 stays false, so the form stays open after the message.
                db.RollBack(exception);
                MessageBox.Show(exception.Message);

                if (is保存失败)
                    Environment.Exit(0);

                return;
            }

            // This runs only after a successful commit, and the process exits instead of closing
            // the form.
            if (isStorageChanged)
            {
                MessageBox.Show(GetString(17878), GetString(10444), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(Environment.ExitCode);
            }

            Close();
        }
    }
}
