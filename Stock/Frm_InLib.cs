/*
 * Fills the two list views of a stock-in form: one row per draft ticket and one row per completed
 * stock-in ticket. Each row has five columns and keeps its ticket object in Tag, so that
 * Update_List草稿 can find a draft again by its ID. The form's FunctionName decides what column 0
 * shows: the supplier for two of the names, the warehouse for two others, and nothing for any
 * other name. The completed list is rebuilt from a database query each time it is refreshed, and
 * it is also bound to a grid.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using DataQuery;
using Stock;
using Parameters;
using Common;

namespace Stock
{
    public partial class Frm_InLib : FrmBaseFrame
    {
        //添加一张入库草稿票
        void Add_草稿票(o_Piao_In oPiaoIn, string str_供应商名称, string str_仓库名称)
        {
            // If FunctionName matches neither pair below, this stays empty and column 0 is left
            // blank.
            string str_供应商_仓库 = "";
            if (FunctionName == "张三" || FunctionName == "李四")
            {
                //看供应商
                if (string.IsNullOrEmpty(str_供应商名称.Trim()))
                {
                    str_供应商_仓库 = "";
                }
                else
                {
                    str_供应商_仓库 = str_供应商名称.Trim();
                }
            }
            else if (FunctionName == "王五" || FunctionName == "赵六")
            {
                //看仓库
                if (string.IsNullOrEmpty(str_仓库名称.Trim()))
                {
                    str_供应商_仓库 = "";
                }
                else
                {
                    str_供应商_仓库 = str_仓库名称.Trim();
                }
            }

            string[] strArr_入库;

            // Column 1 is always blank, and column 3 is the only one that Update_List草稿 never
            // rewrites. The total uses "f4", so a quantity of 12.5 is shown as "12.5000".
            strArr_入库 = new string[]
            {
                str_供应商_仓库,
                "",
                "短单号" + oPiaoIn.票号,
                "入库单号" + oPiaoIn.单据号,
                "品种数" + oPiaoIn.品种数.ToString() + " 总数量" + oPiaoIn.总数量.ToString("f4")
            };

            ListViewItem lstv;

            lstv = new ListViewItem(strArr_入库);
            lstv.Tag = oPiaoIn;
            lstv.ImageKey = "草稿";
            // Every draft goes into the list's first group.
            lstv.Group = lstv_草稿.Groups[0];
            lstv_草稿.Items.Add(lstv);
        }

        void Update_List草稿(int int_入库票ID)
        {
            //如果传入的ID小于1
            if (int_入库票ID < 1)
            {
                return;
            }

            o_Piao_In oPiao;
            string str_供应商名称;

            // Tickets are matched by 入库票ID from the object stored in each row's Tag.
            foreach (ListViewItem item in lstv_草稿.Items)
            {
                oPiao = (o_Piao_In)item.Tag;
                if (oPiao == null)
                {
                    continue;
                }

                if (oPiao.入库票ID != int_入库票ID)
                {
                    continue;
                }

                //重新读取这张票
                oPiao = biz_Piao_In.Query_oByID(int_入库票ID.ToString());
                if (oPiao == null)
                {
                    // If the fresh read finds nothing, the row is left unchanged.
                    break;
                }

                str_供应商名称 = "";

                //供应商和仓库显示一处
                if (FunctionName == "张三" || FunctionName == "李四")
                {
                    // Unlike Add_草稿票, which is given names, this path resolves the name from the
                    // ticket's supplier or warehouse ID.
                    o_Supplier oSupp = biz_Supplier.Query_oByID(oPiao.供应商ID.ToString());

                    if (oSupp != null)
                    {
                        str_供应商名称 = oSupp.名称;
                    }
                    else
                    {
                        str_供应商名称 = "";
                    }
                }
                else if (FunctionName == "王五" || FunctionName == "赵六")
                {
                    o_Lib oLib = biz_Lib.Query_oByID(oPiao.仓库ID.ToString());

                    if (oLib != null)
                    {
                        str_供应商名称 = oLib.仓库名称;
                    }
                    else
                    {
                        str_供应商名称 = "";
                    }
                }

                // Only columns 0, 2 and 4 are refreshed, and the 入库单号 text in column 3 keeps its
                // old value.
                item.SubItems[0].Text = str_供应商名称;
                item.SubItems[2].Text = "短单号" + oPiao.票号;
                item.SubItems[4].Text = "品种数" + oPiao.品种数.ToString() + " 总数量" + oPiao.总数量.ToString("f4");

                // Only the first row that matches is updated.
                break;
            }
        }


        void refresh_List已入库()
        {
            // The list is hidden and cleared first, and it is shown again only in large-icon
            // style, so other styles rely on the grid alone.
            lstv_已入库.Visible = false;
            lstv_已入库.Items.Clear();

            if (_Global_窗体样式 == enum_窗体样式_大图标或列表.大图标)
            {
                lstv_已入库.Visible = true;
            }

            // Unbinding the grid here means an empty or failed query leaves both views blank.
            dgv_已入库.DataSource = null;

            // Doubling each single quote keeps an apostrophe in the stock-in mode inside the
            // string literal. A null mode matches an empty function name.
            string str_sql = "select * from Erp_piao_in where Bill_功能名 = '" + (str_入库方式 ?? "").Replace("'", "''") + "'";

            // Only tickets that are not deleted and are already stocked in are selected.
            str_sql = str_sql + " and Bill_是否删除 = " + 0 + " and Bill_是否入库 = " + 1 + " ";

            // Each checked date option adds an exact match on the billing date. If none is
            // checked, all dates are returned.
            if (rb_今天.Checked)
            {
                str_sql += " and Bill_开单日期 ='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            }

            if (rb_昨天.Checked)
            {
                str_sql += " and Bill_开单日期 ='" + DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd") + "'";
            }

            if (rb_指定日期.Checked)
            {
                str_sql += " and Bill_开单日期 ='" + dtp_日期.Value.ToString("yyyy-MM-dd") + "'";
            }

            // The warehouse filter applies only when the user is not an administrator and has a
            // default warehouse (a nonzero ID).
            if (Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库) != 0 && !Frame.global_Set.is_管理员)
            {
                str_sql += " and Bill_仓库ID = " + Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库).ToString();
            }

            // The highest ID comes first.
            str_sql += " order by ID desc";

            DataSet ds = new db_Goods().SelectBySql(str_sql);

            if (ds == null)
            {
                return;
            }

            if (ds.Tables.Count < 1)
            {
                return;
            }

            if (ds.Tables[0].Rows.Count < 1)
            {
                return;
            }

            dgv_已入库.DataSource = ds.Tables[0];

            int intRow;
            o_Piao_In oPiao = null;
            DataRow dr = null;
            string str_供应商_仓库 = null;

            for (intRow = 0; intRow < ds.Tables[0].Rows.Count; intRow++)
            {
                dr = ds.Tables[0].Rows[intRow];

                oPiao = new o_Piao_In();
                // Mapping fills the ticket object from the row so that it can be stored in Tag,
                // just as drafts are.
                oPiao.Mapping(dr);

                str_供应商_仓库 = "";

                if (FunctionName == "张三" || FunctionName == "李四")
                {
                    // Here the supplier and warehouse names come straight from the row's columns,
                    // with no lookup by ID. A DBNull value converts to an empty string.
                    if (string.IsNullOrEmpty(dr["Bill_供应商"].ToString().Trim()))
                    {
                        str_供应商_仓库 = "";
                    }
                    else
                    {
                        str_供应商_仓库 = dr["Bill_供应商"].ToString().Trim();
                    }
                }
                else if (FunctionName == "王五" || FunctionName == "赵六")
                {
                    if (string.IsNullOrEmpty(dr["Bill_仓库"].ToString().Trim()))
                    {
                        str_供应商_仓库 = "";
                    }
                    else
                    {
                        str_供应商_仓库 = dr["Bill_仓库"].ToString().Trim();
                    }
                }

                string[] strArr_入库 = new string[]
                {
                str_供应商_仓库,
                "",
                "短单号" + oPiao.票号,
                "入库单号" + oPiao.单据号,
                "品种数" + oPiao.品种数.ToString() + " 总数量" + oPiao.总数量.ToString("f4")
                };

                ListViewItem lstvItem = new ListViewItem(strArr_入库);

                lstvItem.Tag = oPiao;
                lstvItem.ImageKey = "入库";
                lstvItem.Group = lstv_已入库.Groups[0];
                lstv_已入库.Items.Add(lstvItem);
            }
        }

        private void btn_打开_Click(object sender, EventArgs e)
        {
            // Opening the selected draft is handed off entirely to Open_草稿票.
            this.Open_草稿票();
        }
    }
}
