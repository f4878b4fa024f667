/*
 * Handles the search button for processing records. It builds a filter from the date range and the
 * optional name or pinyin keyword, and fetches the matching rows through db_Piao_Change. Rows are
 * grouped by 序号 and split by 状态 into two sides: 状态 0 fills the columns ending in 1, and 状态 1 fills
 * the columns ending in 2. The paired rows are bound to dgv_加工记录, and the row count is shown in
 * txt_加工记录合计.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using Frame;
using Common;
using DataQuery;
using Parameters;
using RightManage;


namespace Stock
{
    public partial class Frm_工艺管理 : FrmBaseFrame
    {
        #region 查找

        private void btn_查找_Click(object sender, EventArgs e)
        {
            // Clear the grid first, so a failed query leaves it empty rather than showing the
            // previous results.
            dgv_加工记录.DataSource = null;

            // Both date bounds are inclusive and cover whole days in yyyy-MM-dd form, and voided
            // rows (作废 = 0 only) are always excluded.
            string[] arrFilter = new string[5];
            arrFilter[0] = "日期 >= '";
            arrFilter[1] = dtp_日期._BeginDate.ToString("yyyy-MM-dd");
            arrFilter[2] = "' and 日期 <= '";
            arrFilter[3] = dtp_日期._EndDate.ToString("yyyy-MM-dd");
            arrFilter[4] = "'";
            string strFilter = string.Concat(arrFilter);
            strFilter = strFilter + " and 作废 = 0";

            if (txt_品名或拼音码.Text.Trim() != "")
            {
                // Single quotes in the keyword are doubled so the text stays inside the quoted
                // literal of the filter.
                string strKey = txt_品名或拼音码.Text.Replace("'", "''");
                strFilter = strFilter + string.Concat(new string[] { " and (品名 like '%", strKey, "%' or 拼音码 like '%", strKey, "%')" });
            }

            DataSet ds = new db_Piao_Change().Select_加工记录(strFilter);
            if (ds == null)
            {
                txt_加工记录合计.Text = "";
                return;
            }

            DataTable dtSource = new DataTable();
            dtSource.Columns.Add("序号", typeof(int));
            dtSource.Columns.Add("日期", typeof(DateTime));
            dtSource.Columns.Add("编号1", typeof(string));
            dtSource.Columns.Add("生产人员1", typeof(string));
            dtSource.Columns.Add("正打磨1", typeof(string));
            dtSource.Columns.Add("片数1", typeof(decimal));
            dtSource.Columns.Add("厚度1", typeof(decimal));
            dtSource.Columns.Add("反打磨1", typeof(string));
            dtSource.Columns.Add("反净板1", typeof(string));
            dtSource.Columns.Add("正净板1", typeof(string));
            dtSource.Columns.Add("编号2", typeof(string));
            dtSource.Columns.Add("生产人员2", typeof(string));
            dtSource.Columns.Add("正打磨2", typeof(string));
            dtSource.Columns.Add("片数2", typeof(decimal));
            dtSource.Columns.Add("厚度2", typeof(decimal));
            dtSource.Columns.Add("反打磨2", typeof(string));
            dtSource.Columns.Add("反净板2", typeof(string));
            dtSource.Columns.Add("正净板2", typeof(string));
            dtSource.Columns.Add("工艺", typeof(string));
            dtSource.Columns.Add("品名", typeof(string));
            dtSource.Columns.Add("备注", typeof(string));

            // Get the distinct 序号 values, so each record is processed once however many rows it
            // has on either side.
            DataTable dtMain = ds.Tables[0].DefaultView.ToTable(true, new string[] { "序号" });

            foreach (DataRow rowMain in dtMain.Rows)
            {
                int nID = int.Parse(rowMain["序号"].ToString());

                // dv1 and dv2 are the same DefaultView object, so each RowFilter result must be
                // copied with ToTable before the next filter is set.
                DataView dv1 = ds.Tables[0].DefaultView;
                dv1.RowFilter = "状态 = 0 and 序号 = " + nID;
                DataTable dt1 = dv1.ToTable();

                DataView dv2 = ds.Tables[0].DefaultView;
                dv2.RowFilter = "状态 = 1 and 序号 = " + nID;
                DataTable dt2 = dv2.ToTable();

                // A record is listed only if it has rows for both 状态 0 and 状态 1. If either side is
                // missing, the record is skipped.
                if (dt1 == null || dt1.Rows.Count == 0)
                    continue;
                if (dt2 == null || dt2.Rows.Count == 0)
                    continue;

                // The record fills as many grid rows as its longer side. For example, 3 rows with
                // 状态 0 and 1 row with 状态 1 give 3 grid rows, and side 2 is blank in rows two and
                // three.
                int nRowCount = dt1.Rows.Count > dt2.Rows.Count ? dt1.Rows.Count : dt2.Rows.Count;

                for (int n = 0; n < nRowCount; n++)
                {
                    // The shared fields start at defaults and are filled from whichever side has a
                    // row at index n.
                    DateTime dtime = DateTime.MinValue;
                    int nNo = 0;
                    string str工艺 = "";
                    string str品名 = "";
                    string str备注 = "";

                    DataRow row = dtSource.NewRow();

                    // When side 1 has a row at this index, it supplies 序号, 日期, 工艺, 品名 and 备注.
                    if (n < dt1.Rows.Count)
                    {
                        nNo = Convert.ToInt32(dt1.Rows[n]["序号"]);
                        dtime = Convert.ToDateTime(dt1.Rows[n]["日期"].ToString());
                        str工艺 = dt1.Rows[n]["工艺名"].ToString();
                        str品名 = dt1.Rows[n]["品名"].ToString();
                        str备注 = dt1.Rows[n]["备注"].ToString();

                        row["编号1"] = dt1.Rows[n]["编号"].ToString();
                        row["生产人员1"] = dt1.Rows[n]["生产人员"].ToString();
                        row["正打磨1"] = dt1.Rows[n]["正打磨"].ToString();
                        row["片数1"] = Convert.ToDecimal(dt1.Rows[n]["片数"]);
                        row["厚度1"] = Convert.ToDecimal(dt1.Rows[n]["厚度"]);
                        row["反打磨1"] = dt1.Rows[n]["反打磨"].ToString();
                        row["正净板1"] = dt1.Rows[n]["正净板"].ToString();
                        row["反净板1"] = dt1.Rows[n]["反净板"].ToString();
                    }

                    if (n < dt2.Rows.Count)
                    {
                        // nNo is still 0 only when side 1 had no row at this index, so side 2
                        // supplies the shared fields. Because both sides come from the same 序号,
                        // the values describe the same record.
                        if (nNo == 0)
                        {
                            nNo = Convert.ToInt32(dt2.Rows[n]["序号"]);
                            dtime = Convert.ToDateTime(dt2.Rows[n]["日期"].ToString());
                            str工艺 = dt2.Rows[n]["工艺名"].ToString();
                            str品名 = dt2.Rows[n]["品名"].ToString();
                            str备注 = dt2.Rows[n]["备注"].ToString();
                        }

                        row["编号2"] = dt2.Rows[n]["编号"].ToString();
                        row["生产人员2"] = dt2.Rows[n]["生产人员"].ToString();
                        row["正打磨2"] = dt2.Rows[n]["正打磨"].ToString();
                        row["片数2"] = Convert.ToDecimal(dt2.Rows[n]["片数"]);
                        row["厚度2"] = Convert.ToDecimal(dt2.Rows[n]["厚度"]);
                        row["反打磨2"] = dt2.Rows[n]["反打磨"].ToString();
                        row["正净板2"] = dt2.Rows[n]["正净板"].ToString();
                        row["反净板2"] = dt2.Rows[n]["反净板"].ToString();
                    }

                    row["序号"] = nNo;
                    row["日期"] = dtime;
                    row["工艺"] = str工艺;
                    row["品名"] = str品名;
                    row["备注"] = str备注;
                    dtSource.Rows.Add(row);
                }
            }

            dgv_加工记录.DataSource = dtSource;
            // The count is taken from the grid after binding, so it reports the paired rows, not
            // the distinct records.
            txt_加工记录合计.Text = "共 " + dgv_加工记录.Rows.Count.ToString() + " 条";
            set_加工记录_背景色();
        }

        #endregion
    }
}
