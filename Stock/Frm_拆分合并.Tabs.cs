/*
 * Part of the 拆分合并 form: a helper that collects source account details for one conversion ticket
 * into display strings, plus event handlers and disposal. The helper filters the first table of
 * the given DataSet by ticket ID and joins the values from several rows with "+". The handlers do
 * no loading themselves; they simulate clicks on the query buttons, whose click handlers do the
 * work.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using DataQuery;
using Parameters;
using RightManage;

namespace Stock
{
    // 拆分合并表
    public partial class Frm_拆分合并 : FrmBaseFrame
    {
        // 显示帐信息
        // DataSet ds_帐信息：帐信息集
        void get_帐信息(int int_转换票ID, DataSet ds_帐信息, ref string str_规格, ref string str_单位, ref string str_进价, ref string str_批号, ref string str_数量, ref string str_供应商)
        {
            // All outputs are cleared first, so a null dataset or no matching rows leaves every
            // string empty.
            str_规格 = str_单位 = str_进价 = str_批号 = str_数量 = str_供应商 = "";

            if (ds_帐信息 == null) { return; }

            int i = 0;
            DataView dv = new DataView(ds_帐信息.Tables[0]);

            // Example: ID 15 gives the filter 票ID=15, and two matching rows with 原量 3 and 5
            // produce str_数量 "3+5".
            dv.RowFilter = "票ID=" + int_转换票ID.ToString();

            if (dv.Count > 0)
            {
                for (i = 0; i < dv.Count; i++)
                {
                    if (str_数量 != "")
                    {
                        str_进价 += "+" + dv[i]["原批"].ToString();
                        str_批号 += "+" + dv[i]["原批号"];
                        str_数量 += "+" + dv[i]["原量"].ToString();
                        str_供应商 += "+" + dv[i]["供应商"];
                    }
                    else
                    {
                        str_进价 += dv[i]["原批"].ToString();
                        str_批号 += dv[i]["原批号"];
                        str_数量 += dv[i]["原量"].ToString();
                        str_供应商 += dv[i]["供应商"];
                    }
                }

                // Unit and spec are taken from the first matching row only.
                str_单位 += dv[0]["原单位"];
                str_规格 += dv[0]["原规格"];
            }
        }

        #region 控件事件

        private void chk_只显示有上下级单位的_CheckedChanged(object sender, EventArgs e)
        {
            btn_查询.PerformClick();
        }

        #region 切换选项卡事件

        private void tabControl_Main_SelectedTabChanged(object sender, DevComponents.DotNetBar.TabStripTabChangedEventArgs e)
        {
            if (tabControl_Main.SelectedTab == tabItem_拆分合并查询)
            {
                // The search runs only while the detail grid is empty, so switching back to this
                // tab keeps the existing results.
                if (dgv_票明细.Rows.Count < 1)
                {
                    btn_查找.PerformClick();
                }
            }
        }

        #endregion

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
