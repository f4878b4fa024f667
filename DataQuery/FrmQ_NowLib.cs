/*
 * Drives a stock query form. On load it removes grid columns to match global settings and the
 * user's rights, then builds one tab per warehouse category from an XML file, then loads data and
 * refreshes the column layout of the summary and detail queries. The same rights check shapes the
 * tabs: a user limited to one warehouse gets only that warehouse's category file and no all-stock
 * tab. GetHaving combines the summary query's condition with the quantity filter into a HAVING
 * clause, and returns empty in detail mode.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using System.Drawing;
using DevComponents.DotNetBar.Controls;
using System.Drawing.Drawing2D;
using Frame.MyControls;
using Frame;
namespace DataQuery
{
    public partial class FrmQ_NowLib : FrmBaseFrame
    {
        public FrmQ_NowLib()
        {
            InitializeComponent();
        }
        private void FrmQ_NowLib_Load(object sender, System.EventArgs e)
        {
            // The columns are defined in the designer, so turning off auto-generation keeps
            // binding from adding columns back, including the ones removed below.
            dgv_明细.AutoGenerateColumns = false;
            dgv_分组统计.AutoGenerateColumns = false;
            dgv_汇总.AutoGenerateColumns = false;
            dgv_积压商品.AutoGenerateColumns = false;
            dgv_汇总.Dock = DockStyle.Fill;

            // Index 0 gives each combo a defined selection. GetHaving calls ToString on
            // cb_库存数量过滤.SelectedItem and would throw if nothing were selected.
            cb_库存数量过滤.SelectedIndex = 0;
            cb_数量显示类型.SelectedIndex = 0;
            cb_商品停用.SelectedIndex = 0;

            tree_Goods.Refresh_Tree();

            // Both rights are read before the column removals and InitLibItems, because both
            // depend on them.
            _IsHave_进价利润查看权 = RightManage.RightCheck.IsHaveRight("权限查询", "进价利润信息查看权");
            _ISHave_全仓库查询权 = RightManage.RightCheck.IsHaveRight("权限查询", "全仓库查询权");

            if (Frame.global_Set.str_库存查询模式 != "0")
            {
                this.dgv_明细.Columns.Remove("明细_A1");
                this.dgv_明细.Columns.Remove("明细_A2");
                this.dgv_汇总.Columns.Remove("汇总_A1");
                this.dgv_汇总.Columns.Remove("汇总_A2");
            }
            if (!Frame.global_Set.is_显示明细扩展列)
            {
                this.dgv_明细.Columns.Remove("明细_B1");
            }
            if (!_IsHave_进价利润查看权)
            {//没有进价利润查看权时去掉相关列
                this.dgv_明细.Columns.Remove("明细_进价1");
                this.dgv_明细.Columns.Remove("明细_进价2");
                this.dgv_汇总.Columns.Remove("汇总_进价1");
                this.dgv_汇总.Columns.Remove("汇总_进价2");
                this.dgv_积压商品.Columns.Remove("积压_进价1");
                this.dgv_积压商品.Columns.Remove("积压_进价2");
                this.dgv_分组统计.Columns.Remove("分组_进价1");
            }
            if (!Frame.global_Set.is_显示虚拟库存)
            {
                this.dgv_汇总.Columns.Remove("汇总_虚拟库存");
            }
            if (Frame.global_Set.str_成本核算方式 == Frame.Type_成本核算.移动加权.ToString())
            {
                // This guard is needed because 汇总_进价1 may already be gone when the user lacks the
                // cost-profit right, and removing a missing column by name throws.
                if (this.dgv_汇总.Columns.Contains("汇总_进价1"))
                {
                    this.dgv_汇总.Columns.Remove("汇总_进价1");
                }
            }

            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版)
            {
                btn_显示图片.Visible = false;
            }

            InitLibItems();
            this.dgvToolButton_汇总.Read_RegSetting();
            RefreshData();
            Query_汇总.refresh_Dgv所有列();
            Query_明细.refresh_Dgv所有列();
            this.btn_序列号.Enabled = true;
        }

        private void InitLibItems()
        {
            //加载自定库存分类
            string SerializationName = "./Libs/仓库库存分类@ID";
            if (!_ISHave_全仓库查询权 && Frame.global_Set.is_分仓库存分类 && Frame.global_Set.LimitLibID != 0)
            {
                SerializationName = SerializationName.Replace("@ID", Frame.global_Set.LimitLibID.ToString());
            }

            System.Drawing.Image.GetThumbnailImageAbort myCallback = new System.Drawing.Image.GetThumbnailImageAbort(ThumbnailCallback);
            // An unchanged path means the user is not limited to one warehouse, so an all-stock
            // tab with a null Tag comes first.
            if (SerializationName == "./Libs/仓库库存分类@ID")
            {
                TabItem tempTabItem = new TabItem();
                tempTabItem.Text = "全部库存";
                tempTabItem.Tag = null;
                tabS_Libs.Tabs.Add(tempTabItem);

                Image ls = ImageHelper.GetImage("Lib_全部库存");
                if (ls != null)
                {
                    tempTabItem.Image = ls.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
                }
            }

            SerializationName = SerializationName + ".xml";
            Parameters.os_Lib os_Libs = (Parameters.os_Lib)SerializationHelper.Deserialize(SerializationName);
            // A missing or empty file leaves only the all-stock tab, if one was added, and skips
            // the combo setup below.
            if (os_Libs == null || os_Libs.objs == null || os_Libs.objs.Length < 1)
            {
                return;
            }

            foreach (Parameters.o_Lib lib0 in os_Libs.objs)
            {
                TabItem tab = new TabItem();
                Image img = ImageHelper.GetImage(lib0.图片编号);
                if (img != null)
                {
                    tab.Image = img.GetThumbnailImage(30, 30, myCallback, IntPtr.Zero);
                }
                tab.Text = lib0.仓库名称;
                // The whole o_Lib record is kept in Tag, so each tab carries its warehouse data.
                tab.Tag = lib0;
                tabS_Libs.Tabs.Add(tab);
            }

            if (SerializationName != "./Libs/仓库库存分类@ID")
            {
                cb_仓库.SelectedValue = Frame.global_Set.LimitLibID;
                cb_仓库.Visible = false;
            }
            else
            {
                cb_仓库.Visible = true;
            }
        }

        /// <summary>
        /// GetThumbnailImage requires this delegate. Returning false never asks for thumbnail
        /// creation to be aborted.
        /// </summary>
        public Boolean ThumbnailCallback()
        {
            return false;
        }

        private string GetHaving()
        {
            string tempstr = "";
            object[] objs;

            if (radio_明细查询.Checked)
            {
                return tempstr;
            }
            // Example: if getHaving returns X, the operator is ">" and the quantity is "5", the
            // result is "Having X and SUM(Stock)>5".
            tempstr = "Having " + Query_汇总.getHaving();
            if (txt_数量.Text.Trim() != "")
            {
                objs = new object[4];
                objs[0] = tempstr;
                objs[1] = " and SUM(Stock)";
                objs[2] = cb_库存数量过滤.SelectedItem.ToString();
                // Convert.ToDecimal throws on non-numeric text, so an invalid quantity ends the
                // call with an exception.
                objs[3] = Convert.ToDecimal(txt_数量.Text.Trim());
                tempstr = string.Concat(objs);
            }
            return tempstr;
        }
    }
}
