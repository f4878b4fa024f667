/*
 * Sets up the goods-barcode part of the settings form. It fills the date-format and digit-count
 * drop-downs, then applies the stored rule values from get_商品规则各项 to the checkboxes, text box and
 * drop-down selections, hiding the rule controls when auto-generation is off.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;
using Frame;
using Common;


namespace MainSpace
{
    #region 系统参数设置
    public partial class FrmSystemSet : FrmBaseFrame
    {
        private void init_商品条码()
        {
            // The key is today's date in that format, shown as a sample, and the value is the
            // format string that is matched against the stored rule.
            this.cb_日期.Items.Add(new DictionaryEntry(DateTime.Today.ToString("yyyy"),"yyyy"));
            this.cb_日期.Items.Add(new DictionaryEntry(DateTime.Today.ToString("yyMMdd"),"yyMMdd"));
            this.cb_日期.Items.Add(new DictionaryEntry(DateTime.Today.ToString("yyyyMM"),"yyyyMM"));

            // Adds digit counts from 4 through 16, which is thirteen entries.
            for (int i = 4; i <= 16; i++)
            {
                this.cb_数字位数.Items.Add(new DictionaryEntry(i.ToString(), i.ToString()));
            }

            Dictionary<string, string> hash商品规则 = Common.Biz_Goods条码规则.get_商品规则各项();
            // A missing key throws KeyNotFoundException, and text other than true or false makes
            // Convert.ToBoolean throw.
            this.chk_固定数字或字母.Checked = Convert.ToBoolean(hash商品规则[Parameters.HashTable_Parameter.商品条码_固定数字或字母]);
            this.chk_日期文字.Checked = Convert.ToBoolean(hash商品规则[Parameters.HashTable_Parameter.商品条码_前缀是否日期]);
            if (hash商品规则[Parameters.HashTable_Parameter.商品条码_固定文字] != "")
            this.txt_固定文字.Text = hash商品规则[Parameters.HashTable_Parameter.商品条码_固定文字];

            foreach (DictionaryEntry i in this.cb_日期.Items)
            {
                // Matching uses the format string rather than the dated sample, so it does not
                // depend on today's date.
                if (i.Value.ToString() == hash商品规则[Parameters.HashTable_Parameter.商品条码_日期规则])
                {
                    this.cb_日期.SelectedItem = i;
                    break;
                }
            }
            foreach (DictionaryEntry i in this.cb_数字位数.Items)
            {
                if (i.Value.ToString() == hash商品规则[Parameters.HashTable_Parameter.商品条码_数字位数])
                {
                    this.cb_数字位数.SelectedItem = i;
                    break;
                }
            }
            // If no stored format matched, the first entry is used. The digit-count box has no
            // such fallback.
            if (this.cb_日期.SelectedItem == null)
            {
                this.cb_日期.SelectedIndex = 0;
            }
            this.cb_商品自动生成条码.Checked = Convert.ToBoolean(hash商品规则[Parameters.HashTable_Parameter.商品条码_自动生成]);
            // This method only hides the rule controls and never shows them again.
            if (this.cb_商品自动生成条码.Checked == false)
            {
                this.cb_日期.Visible = false;
                this.txt_固定文字.Visible = false;
                this.chk_日期文字.Visible = false;
                this.cb_数字位数.Visible = false;
                this.chk_固定数字或字母.Visible = false;
                this.label22.Visible = false;
            }
        }
    }
    #endregion


}
