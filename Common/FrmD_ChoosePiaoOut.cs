/*
 * Shows the sales tickets returned by db_Piao_Out in a chooser dialog that overrides the
 * FrmD_ChooseList hooks. The type and state fields narrow the list when Load列表 runs, and the list
 * is sorted newest first. When a row is chosen, its ticket ID goes into _strPiaoID, but approved
 * tickets are rejected unless the constructor allowed them.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择销售票：列出指定销售方式、票状态的销售票，返回选中的销售票ID
    /// </summary>
    public class FrmD_ChoosePiaoOut : FrmD_ChooseList
    {
        /// <summary>
        /// 销售方式(空=不限)
        /// </summary>
        public string _strPiaoType = "";
        /// <summary>
        /// 票状态(空=不限)
        /// </summary>
        public string _strPiaoState = "";
        /// <summary>
        /// 选中的销售票ID
        /// </summary>
        public string _strPiaoID;

        /// <summary>
        /// Set once in the constructor; when false, Set选中 refuses rows whose 票状态 is 已审核.
        /// </summary>
        readonly bool _Is_允许选中已审核的票;

        public FrmD_ChoosePiaoOut(bool Is_允许选中已审核的票)
        {
            _Is_允许选中已审核的票 = Is_允许选中已审核的票;
            this.lb_Caption.Text = "选择销售票";
            this.btn_添加.Visible = false;
        }

        protected override string[] 列标题 { get { return new string[] { "票号", "日期", "销售方式", "票状态", "销售金额", "备注" }; } }

        protected override IList Load列表()
        {
            ArrayList list = new ArrayList();
            DataSet ds = new db_Piao_Out().query_PiaoOut("");
            // A null result or a result with no tables yields an empty list.
            if (ds == null || ds.Tables.Count == 0)
            {
                return list;
            }
            DataView dv = new DataView(ds.Tables[0]);
            // Starting with 1=1 lets either optional condition be appended with " and ", e.g.
            // state only gives 1=1 and 票状态='x'.
            string str_过滤 = "1=1";
            if (!string.IsNullOrEmpty(_strPiaoType))
            {
                // Doubling quotes keeps the value a valid RowFilter literal: a'b becomes 'a''b'.
                str_过滤 += " and 销售方式='" + _strPiaoType.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(_strPiaoState))
            {
                str_过滤 += " and 票状态='" + _strPiaoState.Replace("'", "''") + "'";
            }
            dv.RowFilter = str_过滤;
            dv.Sort = "日期 desc";
            foreach (DataRowView drv in dv)
            {
                // Each item is the underlying DataRow, so Get显示列 and Set选中 cast it back.
                list.Add(drv.Row);
            }
            return list;
        }

        protected override string[] Get显示列(object o)
        {
            DataRow dr = (DataRow)o;
            return new string[] { dr["票号"].ToString(), dr["日期"].ToString(), dr["销售方式"].ToString(), dr["票状态"].ToString(), dr["销售金额"].ToString(), dr["备注"].ToString() };
        }

        protected override bool Set选中(object o)
        {
            DataRow dr = (DataRow)o;
            if (!_Is_允许选中已审核的票 && dr["票状态"].ToString() == "已审核")
            {
                MessageBox.Show("不能选择已审核的票！");
                // Returning false leaves _strPiaoID unchanged.
                return false;
            }
            _strPiaoID = dr["销售票ID"].ToString();
            return true;
        }
    }
}
