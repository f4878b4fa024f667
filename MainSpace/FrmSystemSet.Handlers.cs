/*
 * Event handlers and validation for a system-settings form. TestSettingOk checks the edited
 * controls against each other and against the current global_Set values, and it asks database
 * helpers about unaudited chain-mode documents, draft documents and duplicate-rule changes. The
 * checkbox and combo handlers keep dependent controls enabled or visible in step with their parent
 * option. isConvertCode and toConvertOneCode support a barcode conversion. The first turns a
 * before/after toggle into a status message after a confirmation dialog, and the second splits
 * each product's comma-separated barcode list into separate barcode rows.
 */
namespace MainSpace
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using Frame;
    using Common;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;
    using ItemsSetting;

    public partial class FrmSystemSet : FrmBaseFrame
    {
        /// <summary>
        /// Returns a status message rather than a bool. An unchanged state skips the dialogs
        /// entirely. Otherwise only a Yes answer yields the "script will run" or "already executed"
        /// text, and any other answer yields the cancel text. Button2 is the default, so pressing
        /// Enter picks No.
        /// </summary>
        private string isConvertCode(bool beforeState, bool afterState)
        {
            if (beforeState != afterState)
            {
                if (afterState)
                {
                    if (MessageBox.Show("UDQCRUyZ9SQ2PoaC2yacM2ReMNBM6GXSI7rPuN81", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        return "改变状态取消，请重新设置。";
                    }
                    return "脚本将要执行，这可能需要几秒到十几秒不等，请耐心等待。";
                }
                if (MessageBox.Show("FRJUwC9nXzJ5c4PRywTIWINBhqJO2Bp3rFtJc5e3", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    return "该修复已经执行过了，是安全的，可用放心。";
                }
                return "改变状态取消，请重新设置。";
            }
            return "状态没有变化，不需要做任何操作。";
        }

        /// <summary>
        /// Loads every product, fetches its converted barcode list, splits it on commas and inserts
        /// one barcode row per piece; for example "123,456" inserts two rows for that product. Null
        /// or empty lists are skipped, and a null query result inserts nothing.
        /// </summary>
        private void toConvertOneCode()
        {
            Parameters.os_Goods objs = new Parameters.os_Goods();
            int index = 0;
            string s条码列表 = null;
            objs = biz_Goods.QueryAll();
            if (objs != null)
            {
                while (index < objs.objs.Length)
                {
                    s条码列表 = (string)new db_DataInfo().Get_转换商品条码(objs.objs[index]);
                    if ((s条码列表 != null) && (s条码列表 != ""))
                    {
                        foreach (string s条码 in s条码列表.Split(new char[] { ',' }))
                        {
                            new db_GoodsBarCode().Insert条码(objs.objs[index], s条码);
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Looks up an order starting from the date chain mode was enabled. A non-null result
        /// returns the explanation text; an empty string means the switch back to standalone mode
        /// may go ahead.
        /// </summary>
        private string check_切换为非连锁模式()
        {
            if ((Parameters.os_Piao_To)new db_Sell().Get_订单(Frm_CloseDay._str_开启连锁模式日期) != null)
            {
                return ("切换回单机非连锁模式，必须在系统启用连锁模式" + "期间的发生单据全部已经审核完毕才行。\r\n\r\n但是，我们检查到您在启用连锁模式期间，还有单据尚未审核。\r\n下面的检查窗口，将给出提示。\r\n\r\n如果的确不存在尚未审核的单据的话，请您联系ERP客服做技术支持。");
            }
            return "";
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one message
        /// at a time. Only when every check passes does it return true.
        /// </summary>
        private bool TestSettingOk()
        {
            // This is the same fixed warehouse text that chk_连锁模式_CheckedChanged writes when chain
            // mode is turned off.
            if (this.chk_连锁模式.Checked && (this.cb_仓库.Text == "d8ZrItOjoj4tDTq5eqV+DQ=="))
            {
                MessageBox.Show("启用仓库管理时，不能选择禁用的“批发仓库”选项。");
                return false;
            }
            // Applies only to non-Access databases, and only when switching chain mode from on to
            // off.
            if (!global_Set.isAccessDatabase && global_Set.is连锁模式 && !this.chk_连锁模式.Checked)
            {
                string str = this.check_切换为非连锁模式();
                if (str != "")
                {
                    this.chk_连锁模式.Focus();
                    MessageBox.Show("无法切换为单机非连锁模式。\r\n\r\n" + str);
                    return false;
                }
            }
            if (this.chk_数据库备份路径.Checked && (this.txt_备份路径.Text == ""))
            {
                MessageBox.Show("请设置备份路径。");
                return false;
            }
            // Changing the costing method or supplier-separated stock is blocked whenever the
            // draft query returns a non-empty description.
            if ((global_Set.str_成本核算方式 != this.cb_成本核算方式.Text) || (global_Set.is启用供应商区分库存 != this.chk_启用供应商区分库存.Checked))
            {
                string s有草稿的单据 = Biz_Common.Select_PiaoInOutTo_有草稿();
                if (s有草稿的单据 != "")
                {
                    MessageBox.Show(s有草稿的单据 + "\r\n\r\n条件不满足，暂不能更改该设置。");
                    return false;
                }
            }
            // An empty field is allowed. Otherwise it must be exactly 11 digits starting with 1:
            // "13800000000" passes, and "2380000000" fails.
            if (!Regex.IsMatch(this.txt_每日一报手机号.Text.Trim(), @"^1\d{10}$") && (this.txt_每日一报手机号.Text.Trim() != ""))
            {
                MessageBox.Show("请输入正确的每日一报手机号。");
                return false;
            }
            if (this.chk_入库窗口禁止修改成本价.Checked && (this.cb_入库价格输入方式.Text == "手工输入成本价"))
            {
                MessageBox.Show("启用“入库窗口禁止修改成本价”时，“入库价格输入方式”不能选择“手工输入成本价”。");
                return false;
            }
            // Asks the goods layer only when the duplicate-check rule actually changed; a
            // non-empty reply blocks saving.
            if (global_Set.str_重复检测 != this.cb_重复检测.Text)
            {
                string s提示 = new db_Goods().check_切换商品重复规则的下拉框(this.cb_重复检测.Text);
                if (s提示 != "")
                {
                    MessageBox.Show(s提示);
                    return false;
                }
            }
            return true;
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void chk_启用双单位_CheckedChanged(object sender, EventArgs e)
        {
            this.chk_自动计算主单位数量.Enabled = this.chk_启用双单位.Checked;
        }

        private void chk_条码识别部分匹配_CheckedChanged(object sender, EventArgs e)
        {
            // The two barcode matching options may not both be on, so the newly checked
            // partial-match box is unchecked again. The start-position and length boxes follow the
            // partial-match box only in the else branch.
            if (this.chk_启用条码包含功能.Checked && this.chk_启用条码识别部分匹配.Checked)
            {
                MessageBox.Show("“启用条码包含功能”与“启用条码识别部分匹配”不能设置在一起的。");
                this.chk_启用条码识别部分匹配.Checked = false;
            }
            else
            {
                this.txt_条码识别_开始位.Enabled = this.txt_条码识别_字符长度.Enabled = this.chk_启用条码识别部分匹配.Checked;
            }
        }

        private void btn_选备份路径_Click(object sender, EventArgs e)
        {
            if (!global_Set.isAccessDatabase)
            {
                MessageBox.Show("小型数据库（Microsoft SQLServer Express Edition）时此功能无效。");
            }
            // The dialog starts in the application folder. A chosen path gets a trailing
            // backslash, so the stored value always ends with a separator.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = Application.StartupPath;
            if (dialog.ShowDialog() != DialogResult.Cancel)
            {
                this.txt_备份路径.Text = dialog.SelectedPath;
                if (!this.txt_备份路径.Text.EndsWith(@"\"))
                {
                    this.txt_备份路径.Text = this.txt_备份路径.Text + @"\";
                }
            }
        }

        private void chk_高级设置_CheckedChanged(object sender, EventArgs e)
        {
            this.tabItem_高级设置.Visible = this.chk_高级设置.Checked;
        }

        private void cb_售价方案_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Change_售价方案相关(this.cb_售价方案.Text, this.cb_折扣规则.Text);
        }

        /// <summary>
        /// Fills both combos with their fixed items, sets the saved texts, then applies the
        /// visibility rules.
        /// </summary>
        private void Init_售价相关方案(string str_售价方案, string str_折扣规则)
        {
            this.cb_售价方案.Items.AddRange(new object[] { "折扣率", "售价方案" });
            this.cb_售价方案.Text = str_售价方案;
            this.cb_折扣规则.Items.AddRange(new object[] { "折扣规则1", "折扣规则2", "折扣规则3" });
            this.cb_折扣规则.Text = str_折扣规则;
            this.Change_售价方案相关(str_售价方案, str_折扣规则);
        }

        /// <summary>
        /// Hides both dependent groups first, then shows only the one that matches the scheme.
        /// "售价方案" shows the allow-price-selection option and "折扣率" shows the discount-rule combo;
        /// any other value leaves both hidden.
        /// </summary>
        private void Change_售价方案相关(string str_售价方案, string str_折扣规则)
        {
            this.lb_说明_允许销售选择价格.Visible = this.chk_允许销售选择价格.Visible = false;
            this.lb_说明_折扣规则.Visible = this.cb_折扣规则.Visible = false;
            if (str_售价方案 == "售价方案")
            {
                this.lb_说明_允许销售选择价格.Visible = this.chk_允许销售选择价格.Visible = true;
            }
            if (str_售价方案 == "折扣率")
            {
                this.lb_说明_折扣规则.Visible = this.cb_折扣规则.Visible = true;
            }
            this.cb_售价方案.Text = str_售价方案;
            this.cb_折扣规则.Text = str_折扣规则;
        }

        /// <summary>
        /// Turning chain mode off disables the warehouse combo and resets it to the fixed value
        /// that TestSettingOk rejects while chain mode is on.
        /// </summary>
        private void chk_连锁模式_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chk_连锁模式.Checked)
            {
                this.cb_仓库.Enabled = true;
            }
            else
            {
                this.cb_仓库.Enabled = false;
                this.cb_仓库.Text = "d8ZrItOjoj4tDTq5eqV+DQ==";
            }
        }

        private void cb_成本核算方式_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a switch from stored-procedure costing to weighted-average triggers a review.
            // The returned rows are shown in a dialog, and cancelling it reverts the combo to
            // stored-procedure. A null dataset skips the dialog.
            if ((global_Set.str_成本核算方式 == Type_成本核算.存储过程.ToString()) && (this.cb_成本核算方式.Text == Type_成本核算.加权平均.ToString()))
            {
                DataSet set = new db_Goods().Select_负进价及无数量存金额();
                if (set != null)
                {
                    FrmQ_负进价及余库存金额 frm = new FrmQ_负进价及余库存金额 { _dt = set.Tables[0] };
                    if (frm.ShowDialog() == DialogResult.Cancel)
                    {
                        this.cb_成本核算方式.Text = Type_成本核算.存储过程.ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Shows a fixed text as help for the pricing options.
        /// </summary>
        private void lb_关于售价_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str = "PPMt7TQ7whuVKiOLmxJz7QdpybZap2ggvGafgOVfyYg=";
            MessageBox.Show(str);
        }

        /// <summary>
        /// Enables or disables all the barcode auto-generation sub-options together with this
        /// checkbox.
        /// </summary>
        private void cb_商品自动生成条码_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cb_商品自动生成条码.Checked)
            {
                this.chk_日期文字.Enabled = true;
                this.txt_固定文字.Enabled = true;
                this.cb_数字位数.Enabled = true;
                this.cb_日期.Enabled = true;
                this.chk_固定数字或字母.Enabled = true;
                this.label22.Enabled = true;
            }
            else
            {
                this.chk_日期文字.Enabled = false;
                this.cb_日期.Enabled = false;
                this.txt_固定文字.Enabled = false;
                this.cb_数字位数.Enabled = false;
                this.chk_固定数字或字母.Enabled = false;
                this.label22.Enabled = false;
            }
        }

        /// <summary>
        /// Shows a fixed text as help for chain mode.
        /// </summary>
        private void lb_关于连锁模式_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string str = "s7Fp34348muaPoV/NR3RS93hVVXz7m4h7ctgf+W+lx4=";
            MessageBox.Show(str);
        }
    }
}
