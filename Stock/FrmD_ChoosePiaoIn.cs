/*
 * Lists the stock-in tickets of one stock-in type for picking in the shared list dialog. Callers
 * set _sPiaoType, _sPiaoState and _bl_含新商品入库 before showing it. The base class calls Load列表 for
 * rows, Get显示列 for each row's cells and Set选中 for the pick.
 */
using System.Collections;
using Common;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 选择入库票：_sPiaoType 的票(入库方式)，_sPiaoState 为 "已审核" 时列已审核的，否则列未审核的；
    /// _bl_含新商品入库 为假时不列新商品入库票。选中的票在 _oPiaoIn。
    /// </summary>
    public class FrmD_ChoosePiaoIn : FrmD_ChooseList
    {
        public string _sPiaoType = "";
        public string _sPiaoState = "";
        public bool _bl_含新商品入库 = true;
        public o_Piao_In _oPiaoIn;

        public FrmD_ChoosePiaoIn()
        {
            this.lb_Caption.Text = "选择单据";
            // This dialog only picks existing tickets, so the add button is hidden.
            this.btn_添加.Visible = false;
        }

        /// <summary>
        /// The order of these titles must match the order of the array from Get显示列.
        /// </summary>
        protected override string[] 列标题 { get { return new string[] { "票号", "日期", "供应商", "品种数", "入库金额", "状态" }; } }

        protected override IList Load列表()
        {
            ArrayList list = new ArrayList();
            // The type value has quotes doubled for the SQL literal, and the newest tickets come
            // first.
            os_Piao_In os = biz_Piao_In.Query_osByCond("入库方式='" + _sPiaoType.Replace("'", "''") + "' order by 入库票ID desc");
            if (os == null || os.objs == null) return list;
            foreach (o_Piao_In o in os.objs)
            {
                // Any state other than "已审核" counts as unaudited, e.g. state "草稿" is listed only
                // when _sPiaoState is not "已审核".
                if ((_sPiaoState == "已审核") != (o.状态 == "已审核")) continue;
                if (!_bl_含新商品入库 && o.新商品标志 == 1) continue;
                list.Add(o);
            }
            return list;
        }

        protected override string[] Get显示列(object o)
        {
            o_Piao_In p = (o_Piao_In)o;
            // Each row runs one supplier lookup, and a missing supplier shows as an empty name.
            o_Supplier s = biz_Supplier.Query_oByID(p.供应商ID.ToString());
            return new string[] { p.票号, p.日期.ToString("yyyy-MM-dd"), s == null ? "" : s.名称, p.品种数.ToString(), p.入库金额.ToString("0.00"), p.状态 };
        }

        protected override bool Set选中(object o)
        {
            this._oPiaoIn = (o_Piao_In)o;
            // Returning true accepts the pick; the caller reads _oPiaoIn.
            return true;
        }
    }
}
