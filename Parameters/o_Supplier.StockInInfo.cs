using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    // o_Supplier: what the new-goods stock-in bill (Frm_InLib_EditNew.SetSupplierInfo) shows of a supplier, read from its
    // stock-in bills (入库票).
    public partial class o_Supplier
    {
        /// <summary>the buyers who bought from this supplier, as the bills name them ("张,李")</summary>
        public string SalersS()
        {
            DataSet ds = base_db.dbFunction.GetDataSet("select distinct 采购员 from 入库票 where 供应商ID=" + 供应商ID + " and 采购员<>''");
            if (ds == null || ds.Tables.Count < 1) return "";
            string s = "";
            foreach (DataRow r in ds.Tables[0].Rows) s += (s == "" ? "" : ",") + r[0];
            return s;
        }

        /// <summary>the date of the first bill from this supplier and the days since ("2026-01-05（342天）"), "" when none</summary>
        public string FirstToTodayString()
        {
            DataSet ds = base_db.dbFunction.GetDataSet("select min(日期) from 入库票 where 供应商ID=" + 供应商ID);
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1 || ds.Tables[0].Rows[0][0] == DBNull.Value) return "";
            DateTime d = Convert.ToDateTime(ds.Tables[0].Rows[0][0]);
            return d.ToString("yyyy-MM-dd") + "（" + (DateTime.Today - d.Date).Days + "天）";
        }

        /// <summary>the last bill from this supplier: its date, kind and amount, "" when none</summary>
        public string MiniStockPosS()
        {
            o_Piao_In o = biz_Piao_In.Query_oByCond("供应商ID=" + 供应商ID + " order by 日期 desc, 入库票ID desc");
            if (o == null) return "";
            return o.日期.ToString("yyyy-MM-dd") + " " + o.入库方式 + " " + o.入库金额.ToString("0.00");
        }
    }
}
