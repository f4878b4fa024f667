// The receivable ledger's own members that its pieces use and none declares: the Boiled event's handler (n), today's
// date (the server's), the customer reader, the form's setup (setProject: the grid's tool button works on the ledger
// grid), locating a record by the chooser's ID, and the receipt-record reader o_YingSF_read_datas.
using System;
using System.Data;
using System.Windows.Forms;
using Parameters;

namespace Finance
{
    public partial class FrmQ_往来记录_应收
    {
        private BoiledEventHandler n;

        /// <summary>今天（服务器的日期）</summary>
        DateTime t_Today
        {
            get { return Biz_Common.CurrentDate(); }
        }

        /// <summary>读出一个顾客（o_Customer），没有时为 null</summary>
        object customer(string str_顾客ID)
        {
            return biz_Customer.Query_oByID(str_顾客ID);
        }

        /// <summary>窗口的设置：表格工具按钮作用于往来表格</summary>
        void setProject(FrmQ_往来记录_应收 frm)
        {
            frm.dgvToolButton3.dgv_Using = frm.dgv_往来;
            frm.dgvToolButton3.ExcelCaption = "应收往来记录";
        }

        void set_定位(string str_付款记录ID)
        {
            set_定位(Frame.DataType.strToInt(str_付款记录ID));
        }
    }

    /// <summary>
    /// 读收付款记录（o_YingSF_rec）
    /// </summary>
    static class o_YingSF_read_datas
    {
        public static o_YingSF_rec Read_By_ID(string str_付款记录ID)
        {
            return biz_YingSF_rec.Query_oByID(str_付款记录ID);
        }

        /// <summary>SQL 选出的记录（它的第一列是记录的ID）；没有时为 null</summary>
        public static os_YingSF_rec Read_By_SQL(string strSql)
        {
            DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(strSql);
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                return null;
            }
            System.Collections.Generic.List<o_YingSF_rec> list = new System.Collections.Generic.List<o_YingSF_rec>();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                o_YingSF_rec rec = biz_YingSF_rec.Query_oByID(dr[0].ToString());
                if (rec != null)
                {
                    list.Add(rec);
                }
            }
            os_YingSF_rec os = new os_YingSF_rec();
            os.objs = list.ToArray();
            os.isValid = list.Count > 0;
            return os;
        }
    }
}
