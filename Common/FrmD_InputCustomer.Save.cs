/*
 * Checks the customer dialog's input, copies it onto a customer record and saves it as a new or
 * changed row, depending on the operator-type string. btn_Ok_Click calls Save and closes the
 * dialog with OK only when Save returns true. Save checks in this order: a non-empty name, name
 * uniqueness (a warning the user may override), barcode uniqueness (a hard stop) and duplicate
 * append entries. It then assigns the fields and calls Add or Modify. Two event handlers fill the
 * pinyin box from the name and show the selected customer type's discount.
 */
using Frame;
using Parameters;
using System;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        /// <summary>
        /// 将窗体中文本框、下拉框文本保存到顾客档案中
        /// </summary>
        private bool Save()
        {
            #region 检查
            if (txt_顾客名称.Text.Trim() == "")
            {
                MessageBox.Show("请输入【顾客名称】！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_顾客名称.Focus();
                return false;
            }

            //重复性检查
            {
                //条件
                string sql = "顾客名称='" + txt_顾客名称.Text.Trim().Replace("'", "''") + "'";

                //修改时排除自身
                if (_strOperatorType == "修改" || _strOperatorType == "编辑")
                {
                    // When editing, the record's own row is excluded so that keeping its name does
                    // not count as a duplicate. An empty _str顾客ID is replaced by int.MinValue so
                    // the condition stays a complete comparison.
                    sql = sql + " and 顾客ID<>" + (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
                }

                //检查并输出
                os_Customer os = biz_Customer.Query_osByCond("where " + sql);

                // The warning appears only when the query returned an object with at least one
                // matching row; a null result or an empty array passes.
                if (os != null)
                {
                    if (os.objs != null)
                    {
                        if (os.objs.Length > 0)
                        {
                            // A duplicate name is only a warning: OK goes on with the save, and
                            // any other answer aborts it.
                            if (MessageBox.Show("此名称已被他人使用！是否继续" + _strOperatorType, "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            //如果条码有数据,进行条码唯一性判断
            if (txt_条码.Text.Trim() != "")
            {
                //条件
                string sql = "条码='" + txt_条码.Text.Trim().Replace("'", "''") + "'";

                //修改时排除自身
                if (_strOperatorType == "修改" || _strOperatorType == "编辑")
                {
                    sql = sql + " and 顾客ID<>" + (_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
                }

                //检查并输出
                os_Customer os = biz_Customer.Query_osByCond("where " + sql);

                if (os != null)
                {
                    if (os.objs != null)
                    {
                        if (os.objs.Length > 0)
                        {
                            // Unlike the name, a duplicate barcode always stops the save. An empty
                            // barcode skips this check entirely.
                            MessageBox.Show("此条码已被使用!请修改条码!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }
                    }
                }
            }

            #region 判断是否存在些档案项目
            // Append entries are checked only against each other here, not against stored rows.
            if (ListCustomerAppend.Count > 0)
            {
                if (is_附加信息重复() == true)
                {
                    return false;
                }
            }
            #endregion
            #endregion

            #region 赋值
            // 字段 holds the label of the field being converted so the catch can name it. For
            // example, if the customer-type conversion throws, the message begins with 【顾客类型】.
            string 字段 = "";
            // An existing record is reused, so properties not assigned below keep their current
            // values.
            if (_oCustomer == null)
            {
                _oCustomer = new o_Customer();
            }

            try
            {
                _oCustomer.是否正式会员 = chk_是否积分.Checked ? 1 : 0;

                if (_strOperatorType == "修改" || _strOperatorType == "编辑")
                {
                    字段 = "【顾客ID】";
                    _oCustomer.顾客ID = Convert.ToInt32(_str顾客ID != "" ? _str顾客ID : int.MinValue.ToString());
                }

                字段 = "【顾客名称】";
                _oCustomer.顾客名称 = txt_顾客名称.Text;
                // The pinyin code is generated only when the box is empty, upper-cased, and
                // written back to the box before being stored.
                if (txt_拼音码.Text == "")//没有【助记符】才自动获取
                {
                    string py = My_数据转换.ShuRuMa(txt_顾客名称.Text);
                    txt_拼音码.Text = py.ToUpper();
                }

                字段 = "【拼音码】";
                _oCustomer.拼音码 = txt_拼音码.Text;

                字段 = "【条码】";
                _oCustomer.条码 = txt_条码.Text;

                字段 = "【证件号码】";
                _oCustomer.证件号码 = txt_证件号码.Text;

                字段 = "【顾客类型】";
                if (cb_顾客类型.SelectedValue != null)
                {
                    _oCustomer.顾客类型ID = Convert.ToInt32(cb_顾客类型.SelectedValue.ToString());
                }

                字段 = "【所属区域】";
                _oCustomer.所属区域 = txt_所属区域.Text;

                字段 = "【生日】";
                // An empty date becomes DateTime.MinValue, which is below 1900-01-01 but passes
                // because the text is empty. A typed date such as 1899-12-31 throws, and the catch
                // reports 【生日】.
                _oCustomer.生日 = Convert.ToDateTime(dtp_生日.Text != "" ? dtp_生日.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.生日 < Convert.ToDateTime("1900-01-01"))
                {
                    if (dtp_生日.Text != "")
                    {
                        throw new Exception();
                    }
                }

                字段 = "【开户日期】";
                // Same rule as the birthday: a blank date is allowed, but a typed date before 1900
                // is rejected as 【开户日期】.
                _oCustomer.开户日期 = Convert.ToDateTime(dtp_开户日期.Text != "" ? dtp_开户日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                if (_oCustomer.开户日期 < Convert.ToDateTime("1900-01-01"))
                {
                    if (dtp_开户日期.Text != "")
                    {
                        throw new Exception();
                    }
                }

                字段 = "【联系电话】";
                _oCustomer.联系电话 = txt_联系电话.Text;

                字段 = "【顾客地址】";
                _oCustomer.顾客地址 = txt_顾客地址.Text;

                //顾客期初
                字段 = "【期初应收额】";
                _oCustomer.期初应收额 = DataType.strToDecimal(txt_期初应收额.Text);

                字段 = "【期初预收额】";
                _oCustomer.期初预收额 = DataType.strToDecimal(txt_期初预收额.Text);

                字段 = "【预收款】";
                _oCustomer.预收款 = DataType.strToDecimal(txt_预收款.Text);

                字段 = "【欠款限额】";
                _oCustomer.欠款限额 = DataType.strToDecimal(txt_欠款限额.Text);

                字段 = "【是否允许欠款】";
                _oCustomer.是否允许欠款 = chk_是否允许欠款.Checked ? 1 : 0;

                字段 = "【默认顾客】";
                // The flag is only ever set to 1 here. When the label is empty, the record keeps
                // whatever value it already had.
                if (lb_默认顾客.Text != "")
                {
                    _oCustomer.是否默认顾客 = 1;
                }

                字段 = "【备注】";
                _oCustomer.顾客备注 = txt_顾客备注.Text;

                字段 = "【已停用】";
                _oCustomer.已停用 = chk_已停用.Checked ? 1 : 0;

                字段 = "【顾客编号】";
                _oCustomer.分类编号 = _CustomerTreeNumber;

                字段 = "【选定价格】";
                // Stores the combo index as text, so no selection is stored as "-1".
                _oCustomer.选定价格 = cb_选定价格.SelectedIndex.ToString();

                字段 = "【传真】";
                _oCustomer.传真号 = txt_传真.Text;

                字段 = "【Email】";
                _oCustomer.Email = txt_Email.Text;

                字段 = "【QQ】";
                _oCustomer.QQ = txt_QQ.Text;

                字段 = "【联系电话2】";
                _oCustomer.联系方式2 = txt_联系电话2.Text;

                字段 = "【默认业务员】";
                // Convert.ToInt32 of a null SelectedValue yields 0.
                _oCustomer.默认业务员ID = Convert.ToInt32(cb_默认业务员.SelectedValue);

                字段 = "【默认付款方式】";
                _oCustomer.默认资产分类ID = Convert.ToInt32(cb_默认付款方式.SelectedValue);

                字段 = "【联系人】";
                _oCustomer.联系人 = txt_联系人.Text.Trim();
            }
            catch
            {
                // Any exception in the assignments above ends the save with a message naming the
                // last field reached.
                MessageBox.Show(字段 + "资料格式不符！请修改");
                return false;
            }
            #endregion

            //输入过程无误,保存
            bool b = false;

            #region 录入
            // In the three insert modes, the receivable and the opening debt both start equal to
            // the opening receivable. For example, 500 in 期初应收额 makes both fields 500.
            if (_strOperatorType == "新增" || _strOperatorType == "复制新增" || _strOperatorType == "录入")
            {
                int id = 0;
                // 新顾客的期初应收额即其应收额和期初欠款额(同 修改期初应收额)，可在 顾客收款 的 对期初收款 中收
                _oCustomer.应收额 = _oCustomer.期初应收额;
                _oCustomer.期初欠款额 = _oCustomer.期初应收额;
                // Add returns the new key through id. The key is copied onto the record so that
                // the append rows can reference it.
                b = biz_Customer.Add(_oCustomer, ref id);
                if (b == false)
                {
                    MessageBox.Show("保存失败！");
                    return false;
                }
                _oCustomer.顾客ID = id;

                #region 顾客档案附加功能
                if (ListCustomerAppend.Count > 0)
                {
                    foreach (o_CustomerAppend o in ListCustomerAppend)
                    {
                        // Each append row is tagged with the new customer ID before insertion. If
                        // one row fails, the loop stops; the customer and any earlier rows have
                        // already been added.
                        o.顾客ID = _oCustomer.顾客ID;
                        if (biz_CustomerAppend.Add(o) != true)
                        {
                            MessageBox.Show("附加档案产生问题！请截屏发送至客服人员!");
                            return false;
                        }
                    }
                }
                #endregion
            }
            #endregion

            #region 修改
            // Only the customer row is updated in this branch; ListCustomerAppend is not written
            // here.
            if (_strOperatorType == "修改" || _strOperatorType == "编辑")
            {
                // The update is keyed on the 顾客ID column, so _oCustomer.顾客ID must already hold
                // the record's ID.
                b = biz_Customer.Modify(_oCustomer);
                if (b == false)
                {
                    MessageBox.Show("修改失败！");
                    return false;
                }
            }
            #endregion

            // If the operator type matches neither branch, b is still false, so the dialog stays
            // open.
            return b;
        }

        /// <summary>
        /// 附加信息中有同名称同信息的两条时提示并返回true
        /// </summary>
        private bool is_附加信息重复()
        {
            // Compares every pair once (j starts after i). The first pair with equal 名称 and 信息 is
            // reported: with entries (A,1), (B,2), (A,1), the pair i=0, j=2 reports "A 1".
            for (int i = 0; i < ListCustomerAppend.Count; i++)
            {
                for (int j = i + 1; j < ListCustomerAppend.Count; j++)
                {
                    if (ListCustomerAppend[i].名称 == ListCustomerAppend[j].名称 && ListCustomerAppend[i].信息 == ListCustomerAppend[j].信息)
                    {
                        MessageBox.Show("附加信息重复：" + ListCustomerAppend[i].名称 + " " + ListCustomerAppend[i].信息);
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 保存按钮(执行录入)
        /// </summary>
        private void btn_Ok_Click(object sender, System.EventArgs e)
        {
            // A failed save leaves DialogResult unset, so the dialog stays open for correction.
            if (Save() == false)
            {
                return;
            }
            DialogResult = DialogResult.OK;
        }

        #region 文本框值改变，其他文本框自动改变

        /// <summary>
        /// 离开名称文本框，自动赋值【汉字助记符】
        /// </summary>
        private void txt_名称_Leave(object sender, System.EventArgs e)
        {
            // Unlike Save, this handler does not upper-case the code. It also computes the code
            // from the name before special characters are filtered out of the name.
            if (txt_拼音码.Text == "")//没有【助记符】才自动获取
            {
                txt_拼音码.Text = My_数据转换.ShuRuMa(txt_顾客名称.Text);
            }
            txt_顾客名称.Text = My_数据转换.To_过滤特殊字符(txt_顾客名称.Text);
        }

        //选择顾客类型改变后，将其对应的折扣号填入到折扣文本框
        private void cb_顾客类型_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cb_顾客类型.SelectedValue == null)
            {
                return;
            }
            int id = Convert.ToInt32(cb_顾客类型.SelectedValue);
            // Only IDs of 1 or more are looked up; for other IDs the discount box keeps its
            // previous text.
            if (id >= 1)
            {
                o_CustomerType oc = biz_CustomerType.Query_oByID(id.ToString());
                // The stored discount is divided by 100 and shown with at most two decimals and a
                // percent sign. If the type is not found, the box is cleared.
                decimal zk = (oc != null) ? oc.折扣 / 100m : 0;
                txt_折扣.Text = (oc != null) ? zk.ToString("#.##") + "%" : "";
            }
        }
        #endregion
    }
}
