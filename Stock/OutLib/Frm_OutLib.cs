/*
 * A form that lists 出库 tickets and opens them for new, edit or view work. refresh_List已入库 builds a
 * filter from FunctionName, an optional LimitLibID and the date radio buttons, and passes it to
 * db_Piao_Out.GetList. It shows the rows either bound to dgv_审核 or as items in lstv_已收款, depending
 * on str_样式. The 打开 and 查看 handlers find the selected ticket in the view for that mode and reload
 * it with biz_Piao_Out.Query_oByID. They then check its 票状态 and its busy state, and only then pass
 * an initialised State_PiaoOut to Open_销售票.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
using Parameters;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace Stock.OutLib
{
    public partial class Frm_OutLib : FrmBaseFrame
    {
        /// <summary>
        /// 显示列表
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void refresh_List已入库()
        {
            // The filter is one text condition, and GetList receives it whole, so every clause is
            // appended in order.
            string _Where = "";

            // The list is cleared and the grid unbound before querying, so a null or empty result
            // leaves both views empty.
            lstv_已收款.Visible = false;
            lstv_已收款.Items.Clear();
            dgv_审核.DataSource = null;
            lstv_已收款.Visible = true;

            _Where = " 类型 = '" + FunctionName.ToString() + "'";

            // A LimitLibID of 0 adds no 库房ID restriction.
            if (Frame.global_Set.LimitLibID != 0)
            {
                _Where += " and 库房ID = " + Frame.global_Set.LimitLibID.ToString();
            }

            // Each date option compares createtime with a date-only string and sets no upper
            // bound, so 昨天 also matches today's rows. If no option is checked, no date bound is
            // added.
            if (rb_今天.Checked)
            {
                _Where += " and createtime >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "'";
            }

            if (rb_昨天.Checked)
            {
                _Where += " and createtime >= '" + DateTime.Now.AddDays(-1D).ToString("yyyy-MM-dd") + "'";
            }

            if (rb_指定日期.Checked)
            {
                _Where += " and createtime >= '" + dtp_日期.Value.ToString("yyyy-MM-dd") + "'";
            }

            // The ordering has to be appended after every condition, because it is part of the
            // same string.
            _Where += " order by createtime desc";

            Parameters.db_Piao_Out _db_Piao_Out = new db_Piao_Out();
            DataSet _dataSet = _db_Piao_Out.GetList(_Where);

            if (_dataSet == null)
            {
                return;
            }

            if (_dataSet.Tables[0].Rows.Count == 0)
            {
                return;
            }

            // In detail mode the table is bound directly and the method returns early, leaving the
            // list view visible but empty.
            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                dgv_审核.DataSource = _dataSet.Tables[0];
                return;
            }

            // The list view stays hidden while items are added and is shown again at the end.
            lstv_已收款.Visible = false;

            IEnumerator _ie = _dataSet.Tables[0].Rows.GetEnumerator();
            DataRow _myData;
            while (_ie.MoveNext())
            {
                _myData = (DataRow)_ie.Current;
                string[] str = new string[5];
                // An empty 电子称号 is shown as "无".
                str[0] = _myData["电子称号"].ToString() == "" ? "无" : _myData["电子称号"].ToString();
                str[1] = "";
                str[2] = "操作员:" + _myData["操作员"].ToString();
                str[3] = "发货时间:" + _myData["开单时间"].ToString();
                // Base_Total is converted to double and given two decimals, so 12.5 shows as
                // "12.50". A value that cannot be converted throws here.
                str[4] = "票号:" + _myData["票号"].ToString() + "  票金额:" + Convert.ToDouble(_myData["Base_Total"].ToString()).ToString("##0.00");

                ListViewItem _li = new ListViewItem(str);
                // The Tag holds the row ID, which btn_查看_Click passes back to Query_oByID.
                _li.Tag = _myData["ID"];
                _li.ImageKey = "小半";
                // Every item goes into the first group, so lstv_已收款 must already have at least one
                // group.
                _li.Group = lstv_已收款.Groups[0];
                lstv_已收款.Items.Add(_li);
            }

            lstv_已收款.Visible = true;
        }

        /// <summary>
        /// 初始化状态图标
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitImageList()
        {
            // The colour depth is set before any image is added.
            this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;

            // Images are stored under the keys "小盒" and "小半"; refresh_List已入库 uses "小半" as its
            // ImageKey.
            Image _外放 = (Image)Properties.Resources.ResourceManager.GetObject("小盒");
            this.imageListMain.Images.Add("小盒", _外放);

            Image _厂内 = (Image)Properties.Resources.ResourceManager.GetObject("小半");
            this.imageListMain.Images.Add("小半", _厂内);
        }

        /// <summary>
        /// 增补新票
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_新票_Click(object sender, EventArgs e)
        {
            State_PiaoOut _state = new State_PiaoOut();

            // The ticket window opens only when Init新票 returns true.
            if (_state.Init新票())
            {
                Open_销售票(_state);
            }
        }

        /// <summary>
        /// 打开位置选中单据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_打开_Click(object sender, EventArgs e)
        {
            Parameters.o_Piao_Out _o_Piao_Out = null;
            int _busyIndex = 0;

            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_草稿.CurrentRow == null)
                {
                    return;
                }
                // Grid mode uses the current row's 销售票ID_销售单 cell; list mode uses the Tag of the
                // first selected item.
                _o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(dgv_草稿.CurrentRow.Cells["销售票ID_销售单"].Value.ToString());
            }
            else
            {
                if (lstv_草稿.Items.Count < 1)
                {
                    return;
                }
                if (lstv_草稿.SelectedItems.Count < 1)
                {
                    return;
                }
                _o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(lstv_草稿.SelectedItems[0].Tag.ToString());
            }

            if (_o_Piao_Out == null)
            {
                MessageBox.Show("尚未选中单据！");
                refresh_List草稿();
                return;
            }

            // Only tickets whose status is "小盒" can be opened. Any other status is shown, and both
            // lists are refreshed to match the stored state.
            if (_o_Piao_Out.票状态 != "小盒")
            {
                MessageBox.Show("单据当前状态为：" + _o_Piao_Out.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            _busyIndex = 0;
            // TestBusy_票 returns true while another operation holds this ticket, and sets
            // _busyIndex, which is shown in the message.
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _o_Piao_Out.销售票ID, ref _busyIndex))
            {
                MessageBox.Show("当前有操作正在进行(" + _busyIndex + ")，请稍后再试。");
                return;
            }

            State_PiaoOut _state = new State_PiaoOut();
            if (_state.Init打开(_o_Piao_Out.销售票ID))
            {
                Open_销售票(_state);
            }
        }

        /// <summary>
        /// 查看选中单据
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_查看_Click(object sender, EventArgs e)
        {
            Parameters.o_Piao_Out _o_Piao_Out = null;
            int _busyIndex = 0;

            if (str_样式 == 详细信息ToolStripMenuItem.Text)
            {
                if (dgv_审核.CurrentRow == null)
                {
                    return;
                }
                // The key comes from the 销售票ID_审核 cell of dgv_审核's current row.
                _o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(dgv_审核.CurrentRow.Cells["销售票ID_审核"].Value.ToString());
            }
            else
            {
                if (lstv_已收款.Items.Count < 1)
                {
                    return;
                }
                if (lstv_已收款.SelectedItems.Count < 1)
                {
                    return;
                }
                _o_Piao_Out = Parameters.biz_Piao_Out.Query_oByID(lstv_已收款.SelectedItems[0].Tag.ToString());
            }

            if (_o_Piao_Out == null)
            {
                MessageBox.Show("尚未选中单据！");
                refresh_List已入库();
                return;
            }

            // Viewing requires the status "已执行", unlike opening.
            if (_o_Piao_Out.票状态 != "已执行")
            {
                MessageBox.Show("单据当前状态为：" + _o_Piao_Out.票状态);
                refresh_List草稿();
                refresh_List已入库();
                return;
            }

            _busyIndex = 0;
            if (Parameters.My_System.忙状态控制.TestBusy_票(_myBusyState, _o_Piao_Out.销售票ID, ref _busyIndex))
            {
                MessageBox.Show("当前有操作正在进行(" + _busyIndex + ")，请稍后再试。");
                return;
            }

            State_PiaoOut _state = new State_PiaoOut();
            if (_state.Init查看(_o_Piao_Out.销售票ID))
            {
                Open_销售票(_state);
            }
        }
    }
}
