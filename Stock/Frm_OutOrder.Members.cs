/*
 * Fills the sales order list window's three order lists (draft, approved, completed) and, for a
 * selected order, the sales tickets generated from it. Load refreshes all three lists; selection
 * handlers reload the dependent ticket list and set buttons. Before opening or deleting, the
 * selected record is re-read so a status change since the list was filled is caught and the list
 * refreshed. Approval and void checks return an empty string on success and a message otherwise,
 * and String_Enum builds messages from List_string parts. Mod_订单 turns an order into a draft sales
 * ticket.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Stock
{
    /// <summary>
    /// 销售订单列表：各部分调用、别处没有的成员（窗体字段、三张列表和订单生成的销售单列表的刷新、打开草稿和已完成订单、
    /// 订单的审核检查和作废）
    /// </summary>
    public partial class Frm_OutOrder
    {
        private o_Piao_Out _oPiaoOut;
        private o_Piao_Out_Order _oPiaoOutOrder;
        private Frm_OutLib_EditX _FrmOutLibEdit;
        private Frm_OutOrder_Edit _FrmOutOrderEdit;
        /// <summary>销售订单反审核的权限</summary>
        private bool _isHave_单据反审核权;

        public Frm_OutOrder()
        {
            InitializeComponent();
            _FrmD_浮窗显示票账信息 = new Common.FrmD_浮窗显示票账信息();
            // The un-approve right is read once when the window is created.
            _isHave_单据反审核权 = Common.Glo.Is_有操作权限(Common.Glo.Get_操作员权限(), "销售管理", "销售反审核权");
        }

        private void Frm_OutOrder_Load(object sender, EventArgs e)
        {
            refresh_List草稿();
            refresh_List已审核();
            refresh_List已完成();
        }

        private static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }

        /// <summary>当前操作员的ID</summary>
        private int Get当前用户Id()
        {
            return DataType.int_from_obj(global_Set.sNowOperatorID);
        }

        /// <summary>订单列表只列本操作员的订单：有“只看本人单据”权的操作员（同销售单列表）</summary>
        private bool Get是否按用户过滤()
        {
            // Null operator rights count as no filtering.
            return biz_Right.os_NowOperatorRights != null && biz_Right.os_NowOperatorRights.HaveRight("操作名称", "只看本人单据");
        }

        #region 列表
        /// <summary>订单的顾客、业务员筛选（已审核页）</summary>
        private string cond_筛选()
        {
            string cond = "";
            // The customer ID is appended as a number; the salesperson goes in as parameter @p1,
            // which get_订单 always supplies.
            if (txt_顾客.Tag is o_Customer) cond += " and 顾客ID=" + ((o_Customer)txt_顾客.Tag).顾客ID;
            if (btn_业务员.Tag is o_Employee) cond += " and 经办人=@p1";
            return cond;
        }

        private DataTable get_订单(string str_状态, string cond)
        {
            // @p0 is the status and @p1 the salesperson name, or an empty string when none is
            // chosen; @p1 only takes effect when cond_筛选 added it. Newest orders come first.
            return ParamQuery.Table("select 订单票ID, 票号, 单据号, 客户名称, 订单金额, 录入日期, 交货日期, 经办人 from V_订单票表 where 状态=@p0" + cond + " order by 订单票ID desc",
                str_状态, btn_业务员.Tag is o_Employee ? ((o_Employee)btn_业务员.Tag).姓名 : "");
        }

        private static void fill_订单(ListView lstv, DataGridView dgv, DataTable dt)
        {
            lstv.Items.Clear();
            // The grid gets the whole table; the list view gets one item per row, keyed by the
            // order ID in both Name and Tag.
            dgv.DataSource = dt;
            foreach (DataRow dr in dt.Rows)
            {
                string id = dr["订单票ID"].ToString();
                ListViewItem item = new ListViewItem(id);
                item.Name = id;
                item.Tag = id;
                item.SubItems.Add(dr["票号"].ToString());
                item.SubItems.Add(dr["客户名称"].ToString());
                item.SubItems.Add(DataType.decimal_from_obj(dr["订单金额"]).ToString("0.00"));
                // A list with more than five columns shows the delivery date and salesperson, a
                // narrower one the entry date; a value that is not a DateTime, such as DBNull,
                // leaves the date blank.
                item.SubItems.Add(dr[lstv.Columns.Count > 5 ? "交货日期" : "录入日期"] is DateTime ? ((DateTime)dr[lstv.Columns.Count > 5 ? "交货日期" : "录入日期"]).ToString("yyyy-MM-dd") : "");
                if (lstv.Columns.Count > 5) item.SubItems.Add(dr["经办人"].ToString());
                lstv.Items.Add(item);
            }
        }

        /// <summary>草稿订单的一行（草稿列表的查询给出的行）</summary>
        private void Add_草稿票(DataRow dr)
        {
            string id = dr["订单票ID"].ToString();
            ListViewItem item = new ListViewItem(id);
            item.Name = id;
            item.Tag = id;
            foreach (string col in new string[] { "票号", "客户名称", "订单金额", "录入日期" })
                item.SubItems.Add(dr.Table.Columns.Contains(col) ? dr[col].ToString() : "");
            lstv_草稿.Items.Add(item);
        }

        /// <summary>已审核的订单（按顾客、业务员筛选）</summary>
        private void refresh_List已审核()
        {
            fill_订单(lstv_已审核, dgv_订单审核, get_订单("已审核", cond_筛选()));
            do_选中已审核票(false);
        }

        private void refresh_List已完成()
        {
            // Completed orders are not filtered by customer or salesperson.
            fill_订单(lstv_已完成, dgv_订单完成, get_订单("已完成", ""));
            do_选择改变_已完成订单(false);
        }

        /// <summary>一张订单生成的销售单列到 list（和它的表格）</summary>
        private void refresh_List出库单(int int_订单票ID, ListView list)
        {
            if (list == null) return;
            // The 订单票ID>0 condition makes ID 0 return no rows, so with no order selected the list
            // empties. The table then goes to dgv_订单生成销售单 for the approved-order list and to
            // dgv_订单对应的销售单 otherwise.
            DataTable dt = ParamQuery.Table("select 销售票ID, 单据号, 日期, 销售金额, 票状态 from piao_out where 订单票ID=@p0 and 订单票ID>0 order by 销售票ID", int_订单票ID);
            list.Items.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem item = new ListViewItem(dr["销售票ID"].ToString());
                item.Tag = dr["销售票ID"].ToString();
                item.SubItems.Add(dr["单据号"].ToString());
                item.SubItems.Add(dr["日期"] is DateTime ? ((DateTime)dr["日期"]).ToString("yyyy-MM-dd") : "");
                item.SubItems.Add(DataType.decimal_from_obj(dr["销售金额"]).ToString("0.00"));
                item.SubItems.Add(dr["票状态"].ToString());
                list.Items.Add(item);
            }
            (list == lstv_出库单_审核订单 ? dgv_订单生成销售单 : dgv_订单对应的销售单).DataSource = dt;
        }

        /// <summary>选中的已审核订单生成的销售单</summary>
        private void ReFresh_list审核订单对应出库单()
        {
            // Tag holds the order ID as text; no selection passes 0.
            refresh_List出库单(lstv_已审核.SelectedItems.Count < 1 ? 0 : Convert.ToInt32(lstv_已审核.SelectedItems[0].Tag), lstv_出库单_审核订单);
            do_选择改变_出库单_审核订单(false);
        }

        private void Refresh_list完成订单对应出库单()
        {
            refresh_List出库单(lstv_已完成.SelectedItems.Count < 1 ? 0 : Convert.ToInt32(lstv_已完成.SelectedItems[0].Tag), lstv_出库单_完成订单);
            do_选择改变_出库单_完成订单(false);
        }

        private void do_选择改变_已完成订单(bool is_选中)
        {
            btn_打开已完成.Enabled = is_选中;
            // Un-complete is allowed only while the completed tab is showing.
            btn_反完成.Enabled = is_选中 && tab_订单.SelectedTab == tab_完成;
            // Every selection change also reloads that order's sales tickets.
            Refresh_list完成订单对应出库单();
        }

        private void lstv_已完成_SelectedIndexChanged(object sender, EventArgs e)
        {
            do_选择改变_已完成订单(lstv_已完成.SelectedItems.Count > 0);
        }

        private void lstv_已完成_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btn_打开已完成.PerformClick();
        }
        #endregion

        #region 打开订单
        /// <summary>打开选中的草稿订单修改</summary>
        private void btn_打开草稿_Click(object sender, EventArgs e)
        {
            if (lstv_草稿.SelectedItems.Count < 1) return;
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(lstv_草稿.SelectedItems[0].Tag.ToString());
            // The order is re-read because the list may be stale; a deleted, approved or completed
            // order refreshes the draft list instead of opening.
            if (o == null || o.状态 == "已审核" || o.状态 == "已完成")
            {
                MessageBox.Show(o == null ? "发生错误!未找到该票!" : "该票状态已改变:" + o.状态);
                refresh_List草稿();
                return;
            }
            _ClosePoint = lstv_草稿.PointToScreen(_UserMousePostion);
            Open_订单票(State_窗口票状态.修改, o);
        }

        /// <summary>只读打开选中的已完成订单</summary>
        private void btn_打开已完成_Click(object sender, EventArgs e)
        {
            if (lstv_已完成.SelectedItems.Count < 1) return;
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(lstv_已完成.SelectedItems[0].Tag.ToString());
            if (o == null)
            {
                refresh_List已完成();
                return;
            }
            // Completed orders open read-only; a missing order only refreshes the list.
            Open_订单票(State_窗口票状态.只读, o);
        }

        /// <summary>删除选中的、订单生成的草稿销售单</summary>
        private void btn_删除草稿销售单_Click(object sender, EventArgs e)
        {
            if (lstv_出库单_审核订单.SelectedItems.Count < 1) return;
            string id = lstv_出库单_审核订单.SelectedItems[0].Tag.ToString();
            o_Piao_Out o = biz_Piao_Out.Query_oByID(id);
            // The stored status is checked again: only draft tickets may be deleted, and a stale
            // list is refreshed.
            if (o == null || o.票状态 != CommString.PiaoState_草稿)
            {
                MessageBox.Show("只能删除草稿销售单！");
                ReFresh_list审核订单对应出库单();
                return;
            }
            if (MessageBox.Show("确定删除选中的销售单吗?", Parameters.My_System.GlobalManage.Global_消息框标题, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel) return;
            string err = Parameters.XiaoShou.销售出库.Delete_PiaoZhang_销售出库(id);
            // An empty result means success; the list is refreshed either way.
            if (err != "") MessageBox.Show(err);
            ReFresh_list审核订单对应出库单();
        }

        /// <summary>编辑窗口关闭（从容器里拿走）时收起容器，由容器的 VisibleChanged 做关闭后的事</summary>
        private void panel_编辑窗口容器_ControlRemoved(object sender, ControlEventArgs e)
        {
            // The container is hidden only when a form was removed and nothing else remains in it.
            if (e.Control is Form && panel_编辑窗口容器.Controls.Count == 0)
                panel_编辑窗口容器.Visible = false;
        }
        #endregion

        #region 审核、作废
        /// <summary>
        /// 订单能否审核（订单要有商品）；销售单能否修改（草稿可以）。返回空串表示可以
        /// </summary>
        private string 审核检查实体(object o)
        {
            // A sales ticket passes only while it is a draft.
            if (o is o_Piao_Out)
                return ((o_Piao_Out)o).票状态 == CommString.PiaoState_草稿 ? "" : "销售单已审核";
            // Anything that is not an o_Piao_Out is cast to an order, so another type throws
            // InvalidCastException.
            o_Piao_Out_Order oOrder = (o_Piao_Out_Order)o;
            if (oOrder.状态 == "已审核" || oOrder.状态 == "已完成") return "订单状态为：" + oOrder.状态;
            // An order without detail rows cannot be approved.
            if (ParamQuery.Table("select 订单帐ID from 订单明细表 where 订单票ID=@p0", oOrder.订单票ID).Rows.Count < 1) return "订单没有商品";
            return "";
        }

        /// <summary>订单已生成的销售单（草稿）：有就不能审核</summary>
        private static string Check_订单出库状态(string str_订单票ID)
        {
            DataTable dt = ParamQuery.Table("select 单据号 from piao_out where 订单票ID=@p0 and 订单票ID>0", str_订单票ID);
            // Any generated ticket blocks, whatever its status; the message names the first one's
            // document number.
            return dt.Rows.Count > 0 ? "订单已生成销售单" + dt.Rows[0][0] : "";
        }

        /// <summary>作废已审核的订单（还没生成销售单）。返回空串表示成功</summary>
        private static string Del_票据_Order(string str_订单票ID)
        {
            o_Piao_Out_Order o = biz_Piao_Out_Order.Query_oByID(str_订单票ID);
            if (o == null) return "订单不存在！";
            // Any sales ticket linked to the order stops the void.
            if (Check_订单出库状态(str_订单票ID) != "") return "单据已关联出库单，不能删除！";
            // Voiding sets 状态 to 已作废 and saves; the order row itself is kept.
            o.状态 = "已作废";
            return biz_Piao_Out_Order.Modify(o) ? "" : "作废订单失败！";
        }
        #endregion

        /// <summary>查询转换成 DataSet（在 db 的连接上执行）；查询是空的（它的文字在隐藏的字符串表里）时没有结果</summary>
        static class Conv
        {
            public static object DataSet转换(Frame.Database.base_db db, string sql)
            {
                if (sql == null || sql.Trim() == "") return null;
                return Frame.Database.base_db.dbFunction.GetDataSet(sql);
            }
        }

        /// <summary>List_string 各项的文字（String_Enum.get_string 依次连起来）</summary>
        enum List_string
        {
            _错误标识, _错误描, _语义, 正在服务_语义, 草稿状态, 订单票不存在, 订单票状态错误, 订单票忙时返回字符串, 当前页不是完成页, 没有选择反完成项,
            数据库中没有该订单票, 是否反完成, 反完成保存失败, 是否反审核查询窗口, 窗口输入项目, 取消反审核, 所需反审核的订单票不存在, 是否反审核,
            反审核保存失败, 已审核的订单票所属销售票错误_已存在, 不存在该票状态, 已经完成的票不可修改
        }

        static class String_Enum
        {
            public static string get_string(params object[] parts)
            {
                string s = "";
                foreach (object o in parts)
                {
                    // Parts that are not List_string values are appended as they are, so text and
                    // enum values can be mixed.
                    if (!(o is List_string)) { s += o; continue; }
                    switch ((List_string)o)
                    {
                        case List_string._错误标识: s += "！"; break;
                        case List_string._错误描: s += "："; break;
                        case List_string._语义: s += "？"; break;
                        case List_string.正在服务_语义: s += "正在使用"; break;
                        case List_string.草稿状态: s += "未审核"; break;
                        case List_string.订单票忙时返回字符串: s += "订单正被本机号"; break;
                        case List_string.订单票状态错误: s += "订单状态为"; break;
                        case List_string.已审核的订单票所属销售票错误_已存在: s += "订单已生成销售单，不能反审核"; break;
                        case List_string.窗口输入项目: s += "反审核"; break;
                        case List_string.是否反审核查询窗口: s += "是否反审核订单"; break;
                        // Members without a case contribute their own name with 订单票 shortened to
                        // 订单. Example: get_string(List_string.订单票不存在, List_string._错误标识) gives
                        // "订单不存在！".
                        default: s += o.ToString().Replace("订单票", "订单"); break;
                    }
                }
                return s;
            }
        }
    }

    /// <summary>销售订单的模块：从订单生成销售单</summary>
    public static class Mod_订单
    {
        /// <summary>按订单生成草稿销售单（FrmD_从销售订单生成销售单.Create_销售票）；出错时说明并返回 false</summary>
        public static bool do_从销售订单生成销售单(o_Piao_Out_Order oOrder, out o_Piao_Out oPiao)
        {
            // A null or empty ErrMsg on the returned ticket means success.
            oPiao = FrmD_从销售订单生成销售单.Create_销售票(oOrder.订单票ID);
            if (oPiao.ErrMsg != null && oPiao.ErrMsg != "")
            {
                MessageBox.Show(oPiao.ErrMsg);
                // On failure the message is shown and the out value is set to null, so callers get
                // either a ticket and true or null and false.
                oPiao = null;
                return false;
            }
            return true;
        }
    }
}
