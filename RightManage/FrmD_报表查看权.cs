/*
 * A dialog for choosing which custom reports may be viewed. On load it binds all reports from
 * biz_CustomReport to the grid, then ticks the rows whose ReportID appears in the comma-separated
 * _reportIDs. Clicking a 选中 cell toggles it between 1 and 0, and the two buttons set every row at
 * once. On OK the ticked rows are written back into _reportIDs and _reportNames as comma-joined
 * strings, so the caller reads those fields after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Parameters;

namespace RightManage
{
    public partial class FrmD_报表查看权 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Comma-separated report IDs: read on load to pre-tick rows, then overwritten by
        /// btn_Ok_Click.
        /// </summary>
        public string _reportIDs = "";
        public string _reportNames = "";

        public FrmD_报表查看权()
        {
            InitializeComponent();
        }

        private void FrmD_报表查看权_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            os_CustomReport os = biz_CustomReport.Query_osByCond("1=1");
            if (os != null)
            {
                dgv_Main.DataSource = os.objs;
            }

            // "1=2" matches no rows and is used when nothing is preselected; the check below also
            // stops before the tick loop in that case.
            string reportIDs = "1=2";
            if (_reportIDs != "")
            {
                reportIDs = "reportID in" + "(" + toIdList(_reportIDs) + ")";
            }
            os_CustomReport osSel = biz_CustomReport.Query_osByCond(reportIDs);
            if (osSel == null)
                return;
            if (_reportIDs.Trim() == "")
                return;

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                int reportID = Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["ReportID"].Value);
                if (isHave_ID(reportID, osSel))
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
            }
        }

        /// <summary>
        /// Keeps only entries that parse as integers, so "3, x,5" becomes "3,5". If none parse it
        /// returns "NULL", so the IN clause stays valid and matches nothing.
        /// </summary>
        private static string toIdList(string ids)
        {
            List<string> list = new List<string>();
            if (ids != null)
            {
                foreach (string id in ids.Split(','))
                {
                    int value;
                    if (int.TryParse(id.Trim(), out value))
                        list.Add(value.ToString());
                }
            }
            return list.Count > 0 ? string.Join(",", list.ToArray()) : "NULL";
        }

        private bool isHave_ID(int reportID, os_CustomReport osTmp)
        {
            foreach (o_CustomReport CusRep in osTmp.objs)
            {
                if (CusRep.ReportID == reportID)
                    return true;
            }
            return false;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _reportIDs = "";
            _reportNames = "";

            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // A cell value of 1 counts as ticked; any other value is skipped.
                if (Frame.DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) == 1)
                {
                    _reportIDs += "," + dgv_Main.Rows[i].Cells["ReportID"].Value.ToString();
                    _reportNames += "," + dgv_Main.Rows[i].Cells["报表名称"].Value.ToString();
                }
            }
            // Each match was prefixed with a comma, so trimming removes the leading one: ",3,5"
            // becomes "3,5".
            this._reportIDs = this._reportIDs.Trim(',');
            this._reportNames = this._reportNames.Trim(',');
        }

        private void dgv_Main_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int isSelect;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && dgv_Main.Columns[e.ColumnIndex].Name == "选中")
            {
                isSelect = Frame.DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells["选中"].Value);
                // The column is read-only, so the grid does not toggle it itself; 1 - isSelect
                // flips 0 to 1 and 1 to 0.
                dgv_Main.Rows[e.RowIndex].Cells["选中"].Value = 1 - isSelect;
            }
        }

        private void btn_全选_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = 1;
            }
        }

        private void btn_全不选_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = 0;
            }
        }

        public static string return_报表查询范围(string reportIDs)
        {
            string st = "";
            // Blank input returns an empty string without querying.
            if (reportIDs.Trim() == "")
            {
                return "";
            }
            else
            {
                string str = "reportID in" + "(" + toIdList(reportIDs) + ")";
                os_CustomReport os = biz_CustomReport.Query_osByCond(str);
                if (os != null)
                {
                    foreach (o_CustomReport osTmp in os.objs)
                    {
                        // Names come out in the order the query returns them, which need not match
                        // the order of the input IDs.
                        st += "," + osTmp.报表名称;
                    }
                    return st.Trim(',');
                }
                else
                    return "";
            }
        }
    }
}
