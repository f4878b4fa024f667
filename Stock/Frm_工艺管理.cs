/*
 * Loads process templates from Parameters.db_Gongyi into grids on a form derived from
 * Frame.FrmBaseFrame. refreshDgv_工艺模板 folds the flat query rows into one dgv_main row per UUID,
 * stacking the 加工前 and 加工后 item lines into multi-line cells. refreshDgv_工艺模板_双窗口 binds a table
 * straight to dgv_双窗口. refreshDgv_加工明细 then reads the 工艺ID of the current dgv_双窗口 row to fill the
 * two detail grids, so it yields nothing until that grid is bound and has a current row. Both
 * template refreshes finish by calling Control_按钮.
 */
using System;
using System.Data;

using System.Windows.Forms;

namespace Stock
{

    public partial class Frm_工艺管理 : Frame.FrmBaseFrame
    {

        public Frm_工艺管理()
        {
            // The 2 by 8 array is allocated before InitializeComponent runs.
            Array_明细 = new string[2, 8];

            InitializeComponent();
        }

        private void Frm_工艺管理_Load(object sender, EventArgs e)
        {
            // With no placeholder new row, Rows.Count counts only real rows, and RowCount - 1 in
            // the template refresh points at the row just added.
            dgv_加工记录.AllowUserToAddRows = dgv_main.AllowUserToAddRows = false;
            dgv_双窗口.AllowUserToAddRows = dgv_加工前明细.AllowUserToAddRows = dgv_加工后明细.AllowUserToAddRows = false;

            dgv_双窗口.Dock = DockStyle.Fill;

            // The start is midnight seven days before today, built by formatting the date alone
            // and appending 00:00:00.
            dtp_日期._BeginDate = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToString("yyyy-MM-dd") + " 00:00:00");
            dtp_日期._EndDate = DateTime.Now;

            Common.DataGridViewHelp.DgvUserSet(dgv_加工记录, 2, 8, "yyyy-MM-dd HH:mm:ss");
            Common.DataGridViewHelp.DgvUserSet(dgv_加工记录, 10, 8, "yyyy-MM-dd HH:mm:ss");
            Common.DataGridViewHelp.DgvUserSet(dgv_main, 2, 3, "yyyy-MM-dd HH:mm:ss");
            Common.DataGridViewHelp.DgvUserSet(dgv_main, 5, 3, "yyyy-MM-dd HH:mm:ss");
            Common.DataGridViewHelp.DgvUserSet(dgv_加工前明细, 0, 4, "yyyy-MM-dd HH:mm:ss");
            Common.DataGridViewHelp.DgvUserSet(dgv_加工后明细, 0, 4, "yyyy-MM-dd HH:mm:ss");

            bool flag有权限 = RightManage.RightCheck.IsHaveRight("工艺管理", "查看加工记录");

            // Users without the 查看加工记录 right lose the price and amount columns of 加工记录.
            if (!flag有权限)
            {
                dgv_加工记录.Columns["col单价"].Visible = false;
                dgv_加工记录.Columns["col金额"].Visible = false;
                dgvToolButton2.Control按钮按下首位置 = "8";
            }

            refreshDgv_工艺模板("");
        }

        void refreshDgv_工艺模板(string str_编辑工艺ID = "")
        {
            #region 工艺模板
            dgv_main.Rows.Clear();

            string strWhere = "";
            if (txt_品名.Text.Trim() != "")
            {
                // Single quotes are doubled so the name can sit inside the quoted SQL literal.
                strWhere += " and 产品品名='" + txt_品名.Text.Trim().Replace("'", "''") + "'";
            }
            if (chk_显示停用工艺.Checked == false)
            {
                // Templates whose 工艺状态 is 1 are left out unless the checkbox is ticked.
                strWhere += " and 工艺状态<>1 ";
            }
            DataSet ds = new Parameters.db_Gongyi().GetDataSetShequ(strWhere);

            if (ds != null)
            {
                int int_当前工艺ID = 0;
                DataGridViewRow dr1 = null;

                string[] str加工前 = new string[3];
                string[] str加工后 = new string[3];

                // A new grid row starts only when UUID differs from the previous row, so rows must
                // arrive grouped by UUID: 5,5,7 gives two grid rows, while 5,7,5 would give three.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (Convert.ToInt32(dr["UUID"]) != int_当前工艺ID)
                    {
                        // The text gathered for the previous template is written out before its
                        // row is replaced by the new one.
                        if (dr1 != null)
                        {
                            dr1.Cells["colN1"].Value = str加工前[0];
                            dr1.Cells["colN4"].Value = str加工后[0];
                            dr1.Cells["colN2"].Value = str加工前[1];
                            dr1.Cells["colN5"].Value = str加工后[1];
                            dr1.Cells["colN3"].Value = str加工前[2];
                            dr1.Cells["colN6"].Value = str加工后[2];
                        }

                        dgv_main.Rows.Add();
                        dr1 = dgv_main.Rows[dgv_main.RowCount - 1];
                        dr1.Cells["UUID"].Value = dr["UUID"];
                        dr1.Cells["工艺ID"].Value = dr["UUID"];
                        dr1.Cells["仓库名称"].Value = dr["仓库名称"];
                        dr1.Cells["col品名"].Value = dr["产品品名"];
                        dr1.Cells["产品型号"].Value = dr["产品型号"];

                        // The buffers are reset for each template so its item lists don't carry
                        // over into the next row.
                        str加工前[0] = str加工前[1] = str加工前[2] = "";
                        str加工后[0] = str加工后[1] = str加工后[2] = "";
                        int_当前工艺ID = Convert.ToInt32(dr["UUID"]);
                    }

                    if (dr["加工类型"].ToString() == "0")
                    {
                        // A line break goes into all three buffers together so names, quantities
                        // and units stay line-aligned. For example, items "A x" with quantity 2
                        // and "B y" with quantity 1.5 give "A x\r\nB y" and "2\r\n1.5".
                        if (str加工前[0] != "")
                        {
                            str加工前[0] += "\r\n";
                            str加工前[1] += "\r\n";
                            str加工前[2] += "\r\n";
                        }
                        str加工前[0] += dr["品名"].ToString() + " " + dr["规格"].ToString();
                        // The "0.##" format drops trailing zeros: 2.50 prints as "2.5" and 3.00 as
                        // "3".
                        str加工前[1] += Convert.ToDecimal(dr["数量"]).ToString("0.##");
                        str加工前[2] += dr["单位"].ToString();
                    }
                    else
                    {
                        if (str加工后[0] != "")
                        {
                            str加工后[0] += "\r\n";
                            str加工后[1] += "\r\n";
                            str加工后[2] += "\r\n";
                        }
                        str加工后[0] += dr["品名"].ToString() + dr["规格"].ToString();
                        str加工后[1] += Convert.ToDecimal(dr["数量"]).ToString("0.##");
                        str加工后[2] += dr["单位"].ToString();
                    }
                }
                // The last template is never followed by a UUID change, so its text is written
                // here after the loop.
                if (dr1 != null)
                {
                    dr1.Cells["colN1"].Value = str加工前[0];
                    dr1.Cells["colN4"].Value = str加工后[0];
                    dr1.Cells["colN2"].Value = str加工前[1];
                    dr1.Cells["colN5"].Value = str加工后[1];
                    dr1.Cells["colN3"].Value = str加工前[2];
                    dr1.Cells["colN6"].Value = str加工后[2];
                }

                // The total counts template rows, not the item rows that came back from the query.
                txt_合计.Text = ("总数：" + this.dgv_main.Rows.Count.ToString() + "条");
            }
            else
            {
                txt_合计.Text = ("");
            }

            // ItemShow is called only when a template ID was passed in. Load passes an empty
            // string, so it is skipped there.
            if (str_编辑工艺ID != "")
            {
                Common.DataGridViewHelp.ItemShow(dgv_main, "UUID", str_编辑工艺ID);
            }
            Control_按钮();
            #endregion
        }

        void refreshDgv_工艺模板_双窗口(string str_编辑工艺ID = "")
        {
            #region 工艺模板

            string strWhere = "";

            if (chk_显示停用工艺.Checked == false)
            {
                strWhere += " and 工艺状态<>1 ";
            }

            DataSet ds = new Parameters.db_Gongyi().GetDataSetOnlyAndTop(strWhere);

            if (ds != null)
            {
                // The table is bound as returned, with one grid row per table row and no grouping.
                dgv_双窗口.DataSource = ds.Tables[0];
                txt_合计.Text = ("总数：" + this.dgv_双窗口.Rows.Count.ToString() + "条");
            }
            else
            {
                dgv_双窗口.DataSource = null;
                txt_合计.Text = ("");
            }

            if (str_编辑工艺ID != "")
            {
                Common.DataGridViewHelp.ItemShow(dgv_双窗口, "工艺ID", str_编辑工艺ID);
            }
            Control_按钮();
            #endregion
        }

        void refreshDgv_加工明细()
        {
            // Both detail grids are cleared first so no old details stay on screen when the early
            // return below is taken.
            dgv_加工后明细.DataSource = null;
            dgv_加工前明细.DataSource = null;

            if (dgv_双窗口.DataSource == null || dgv_双窗口.CurrentRow == null)
            {
                return;
            }

            string str = dgv_双窗口.CurrentRow.Cells["工艺ID"].Value.ToString();

            // The same ID is queried twice: the "0" result fills the 加工前 grid and the "1" result
            // fills the 加工后 grid.
            DataSet ds = new Parameters.db_Gongyi().GetDataSetByGongyigx(str, "0");

            if (ds != null)
            {
                dgv_加工前明细.DataSource = ds.Tables[0];
            }
            else
            {
                dgv_加工前明细.DataSource = null;
            }

            DataSet ds2 = new Parameters.db_Gongyi().GetDataSetByGongyigx(str, "1");

            if (ds2 != null)
            {
                dgv_加工后明细.DataSource = ds2.Tables[0];
            }
            else
            {
                dgv_加工后明细.DataSource = null;
            }
        }
    }
}
