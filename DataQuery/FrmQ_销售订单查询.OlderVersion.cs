/*
 * Sales-order query form that filters sale records and shows them in two grids, with totals and a
 * per-receipt payment breakdown. The filter comes from magicQuery1 and the area and library
 * combos, plus the DateInterval range and a fixed 商品销售 tag on 小票表. btn_开始_Click drives a search:
 * Next clears the main grid and calls Query, which fills dgv_detail. Next then fills dgv either by
 * receipt or by product, depending on the type field, and btn_开始_Click writes the totals label
 * from what dgv holds. The rBut小票类型_不包含 radio button, the type field and the column named 调拨商品标志
 * are state that several handlers share.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Data;
using Common;
using Frame;
namespace DataQuery
{
    public partial class FrmQ_销售订单查询 : FrmBaseFrame
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQ_销售订单查询()
        {
            InitializeComponent();

            // Each of the four category controls fills its own tree before the form is shown.
            this.uC商品一级类别.dataBind_TreeView();
            this.uC商品二级类别.dataBind_TreeView();
            this.uC商品三级类别.dataBind_TreeView();
            this.uC商品四级类别.dataBind_TreeView();
            base.CaptionButtonColor = eButtonColor.BlueWithBackground;
            this.pnl_terms.Visible = false;
            this.pnl_bottomInfo.Left = 450;
            // Runs before the handlers below are attached, so setting dgv_query与操作对换 here does not
            // pass through them.
            this.ready_relation();//准备级别关系
            this.magicQuery1.on_dgv类型Changed += new EventHandler(magicQuery1_on_dgv类型Changed);//用于查询什么对象,即什么dgv
            this.magicQuery1.on_purpose改变 += new EventHandler(magicQuery1_on_purpose改变);//用于表达查询字段要表达的什么信息
            this.magicQuery1.on_是横向改变 += new EventHandler(magicQuery1_on_是横向改变);
            this.Click += new EventHandler(FrmQ_销售订单查询_Click);//任何地方点击
        }


        void FrmQ_销售订单查询_Click(object sender, EventArgs e)
        {
            this.pnl_bottomInfo.Visible = true;//这样当不需要显示底部表格时，只需点一下画面即可
        }

        void magicQuery1_on_purpose改变(object sender, EventArgs e)
        {
            // A new purpose can change which columns apply, so the grids are emptied rather than
            // left showing results for the old one.
            this.dgv.DataSource = null;//清空原来的数据
            this.dgv_detail.DataSource = null;
        }

        void magicQuery1_on_是横向改变(object sender, EventArgs e)
        {
            this.magicQuery1.refresh_Dgv所有列();
        }


        void magicQuery1_on_dgv类型Changed(object sender, EventArgs e)
        {
            this.magicQuery1.refresh_Dgv所有列();
        }


        private void FrmQ_销售订单查询_Load(object sender, EventArgs e)
        {
            this.magicQuery1.refresh_Dgv所有列();
            // The begin date is cut to midnight. The end date is moved to the last second of its
            // day: a 17:40 end becomes 23:59:59 on the same date. Query and Next compare 开单日期
            // against this range.
            DateInterval._BeginDate = DateInterval._BeginDate.Date;
            DateInterval._EndDate = DateInterval._EndDate.Date.AddDays(1).AddSeconds(-1); 
            this.dgv.AutoGenerateColumns = false;
            this.dgv_detail.AutoGenerateColumns = false;    
            this.dtp_开始.Value = DateTime.Now.Date;
            this.dtp_结束.Text = DateTime.Now.ToString("yyyy-MM-dd"); 
            // type 1 makes Next and btn_开始_Click use the per-receipt query and header; any other
            // value selects the per-product branch.
            this.type = 1; 
            this.ready_rights();//准备权限

            this.cmb_区域.DataSource = Parameters.biz_Area.GetAll区域();
            this.cmb_区域.DisplayMember = "Title";
            this.cmb_区域.ValueMember = "AreaID";
            // The default area is the one held in global_Set. In chain mode the library is fixed
            // to LimitLibID as well.
            this.cmb_区域.SelectedValue = Frame.global_Set.AreaID;


            this.cmb_库别.DataSource = Parameters.biz_Library.GetAll库别();
            this.cmb_库别.DisplayMember = "Title";
            this.cmb_库别.ValueMember = "LibID";
            if (Frame.global_Set.is_连锁模式) this.cmb_库别.SelectedValue = Frame.global_Set.LimitLibID; 


        }

        private void ready_rights()
        {
            Parameters.os_Right right = Parameters.biz_Right.os_NowOperatorRights;
            // Index 3 is removed before index 2 on purpose. Removing index 2 first would shift the
            // old fourth item down, so Items[3] would point at a different entry or fall outside
            // the list. The list needs at least four items when this runs.
            if (!right.HaveRight("128", "OP1282")) this.magicQuery1.ConditionType列表.Items.Remove(this.magicQuery1.ConditionType列表.Items[3]);//去掉 “按制单员是和如何如何的.....” 如果没有 查单据的权限
            if (!right.HaveRight("128", "OP1281")) this.magicQuery1.ConditionType列表.Items.Remove(this.magicQuery1.ConditionType列表.Items[2]);//去掉 “按制单员是和如何如何的.....” 如果没有 查全公司的权限
            // Selecting index 0 afterwards ensures the selection never points at a removed item.
            this.magicQuery1.ConditionType列表.SelectedIndex = 0;
        }
        private void ready_relation()
        {
            this.magicQuery1.dgv_query与操作对换 = true;
        }

        private void btn_开始_Click(object sender, EventArgs e)
        {
            this.uC商品条码.Text = this.uC商品条码.Text.Trim(); 
            this.btn_导出表格.Enabled = false; 
            // Query sets dgv_detail again during Next, so clearing it here only matters if Query
            // returns early.
            this.dgv_detail.DataSource = null; 
            Next();
            int rows = this.dgv.RowCount; 
            // All sums are read from dgv after Next has bound it, using the string in dgv.Tag. An
            // empty or unbound grid gives the zero values that the label then shows as blanks.
            decimal sum_数量=this.dgv.GetSumFrom_Dgv(this.dgv.Tag as string, "数量"); 
            decimal sum_金额=this.dgv.GetSumFrom_Dgv(this.dgv.Tag as string, "总金额"); 
            decimal sum_成本=this.dgv.GetSumFrom_Dgv(this.dgv.Tag as string, "总成本");
            decimal sum_超市折扣额 = this.dgv.GetSumFrom_Dgv(this.dgv.Tag as string, "超市折扣额");
            decimal sum_单据让利 = this.dgv.GetSumFrom_Dgv(this.dgv.Tag as string, "单据让利");
            // Any total that is zero prints as an empty string. Gross profit is 金额 minus 成本 minus
            // 超市折扣额 minus 单据让利, so 100, 60, 5 and 3 give 32. This text replaces whatever Next
            // wrote into lbl_图标.
            if (this.type == 1)
                this.lbl_图标.Text=lbl_图标.Text = @"【按小票查询】" + "\r\n" +
                    "【记录数】" + rows + "  【数量】" + (sum_数量 == 0 ? "" : sum_数量 + "") +
                    " 【金额】" + (sum_金额 == 0 ? "" : sum_金额 + "")
                    + " 【成本】" + (sum_成本 == 0 ? "" : sum_成本 + "") + " 【毛利】" + (((sum_金额 - sum_成本) - sum_超市折扣额 - sum_单据让利) == 0 ? "" : ((sum_金额 - sum_成本) - sum_超市折扣额 - sum_单据让利) + "");
            else
                this.lbl_图标.Text=lbl_图标.Text = @"【按商品查询(详细记录)】" + "\r\n" + "【记录数】" + rows + "  【数量】" + (sum_数量 == 0 ? "" : sum_数量 + "") + " 【金额】" + (sum_金额 == 0 ? "" : sum_金额 + "")
                    + " 【成本】" + (sum_成本 == 0 ? "" : sum_成本 + "") + " 【毛利】" + (((sum_金额 - sum_成本) - sum_超市折扣额 - sum_单据让利) == 0 ? "" : ((sum_金额 - sum_成本) - sum_超市折扣额 - sum_单据让利) + "");

            this.lbl_图标.AutoEllipsis = false;
        }

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void Query()
        {
            this.dgv.AutoGenerateColumns = false;

            DataSet ds; 
            DateTime 开始 = Convert.ToDateTime(this.dtp_开始.Text);
            DateTime 结束 = Convert.ToDateTime(this.dtp_结束.Text); 
            string 条件 = "开始:" + 开始.Date+" 结束:" + 结束.Date;
            // An amount box that is not empty and not a decimal stops the query here, before the
            // radio button is reset and before dgv_detail is rebound.
            if (!uC金额1.IsInPut || !uC金额2.IsInPut)
            {
                this.Normal_Msg("金额输入格式不正确 应为如下格式的小数(或不填) 99.1"); return;
            }
            // Forcing the exclude option means Next, which reads this button after Query returns,
            // takes the branch that hides 调拨商品标志.
            this.rBut小票类型_不包含.Checked = true;
            string 商品条码 = this.uC商品条码.Text;
            // Any operator other than "=" wraps the barcode in % on both sides for a partial
            // match. Code mode then replaces the value with 商品编码.Text as entered, without
            // wildcards.
            if ((this.cmb_商品条码.SelectedItem as string) != "=")  商品条码 = "%" + 商品条码 + "%";
            if (this.tbtn是否按编码.Checked)  商品条码 = this.商品编码.Text;//按编码

            Int32 顾客ID = Frame.DataType.int_from_obj(this.cmb_顾客.SelectedValue);
            string sql_顾客条件 = ""; 
            // A customer value that converts to 0 means no customer was chosen, so no customer
            // condition is added.
            if (顾客ID != 0) sql_顾客条件 = " and 小票表.顾客ID='" + 顾客ID + "' ";
            // The date range comes from DateInterval, not from the two date pickers. The filter is
            // the magicQuery1 condition plus the customer, area, library and 商品销售 clauses.
            ds = Parameters.biz_Zhang_Out_Order.GetPiaoIDsByCond(this.magicQuery1.getWhere() + sql_顾客条件 + " and 小票表.区域ID='" + this.cmb_区域.SelectedValue + "' and 小票表.库别ID='" + this.cmb_库别.SelectedValue + "' and 小票表.Reserved1 = '商品销售' " + " and 小票表.开单日期>='" + DateInterval._BeginDate + "' and 小票表.开单日期<='" + DateInterval._EndDate + "'", 商品条码);
            if (ds != null && ds.Tables.Count > 0) this.dgv_detail.DataSource = ds.Tables[0];
            // A missing DataSet, a DataSet with no tables and an empty table all show "--" instead
            // of a count.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                lbl_单据数量.Text = @"【记录数】" + "--";
                lbl_单据数量.AutoEllipsis = false;
            }
            else
            {
                lbl_单据数量.Text = @"【记录数】" + ds.Tables[0].Rows.Count;
            }
        }
        #endregion

        #region 下一页
        private void Next()
        {
            this.dgv.DataSource = null;
            int offSet = global_Set.getIntervalRows_Page;
            Query();
            // The row limit follows the page size: with a page size of 500, a value of 1200 or 0
            // becomes 500, and 300 stays 300. The label only changes if it still reads 请选择类别, and
            // it shows the value before the cap.
            int count=数量1.Value;
            if (count > offSet || count == 0)
            {
                if (lbl_图标.Text == "请选择类别")
                {
                    lbl_图标.Text = @"【按小票查询】" + "\r\n" + @"   共：" + @count+ @"记录数,返回前" + offSet + @"条";
                }
                count = offSet;
            }
            if (this.type == 1)
            {
                // The per-receipt query uses the same filter as Query but without the customer
                // clause, and it receives the capped row count.
                DataTable source = Parameters.biz_Zhang_Out_Order.极速查询_小票(this.magicQuery1.getWhere() + " and 小票表.区域ID='" + this.cmb_区域.SelectedValue + "' and 小票表.库别ID='" + this.cmb_库别.SelectedValue + "' and 小票表.Reserved1 = '商品销售' " + " and 小票表.开单日期>='" + DateInterval._BeginDate + "' and 小票表.开单日期<='" + DateInterval._EndDate + "'",count);
                if (source!=null)
                {
                    // An empty result leaves dgv with no data source, because it was cleared at
                    // the start of Next.
                    if (source.Rows.Count > 0)
                    {
                        if (this.rBut小票类型_不包含.Checked)
                        {
                            this.dgv.Columns["调拨商品标志"].Visible = false;
                            // The flag column is moved to the last position in the source table
                            // and hidden in the grid, so the grid does not show it while it stays
                            // in the data.
                            source.Columns["调拨商品标志"].SetOrdinal(source.Columns.Count - 1);//设置列的顺序
                        }
                        else
                        {
                            this.dgv.Columns["调拨商品标志"].Visible = true;
                        }

                        this.dgv.DataSource = source;
                    }
                }
            }
            else
            {
                // The per-product query takes no row limit, and only its first table is bound.
                DataSet os = Parameters.db_Zhang_Out_Order.GetDataSet_极速查询_商品(this.magicQuery1.getWhere() + " and 小票表.区域ID='" + this.cmb_区域.SelectedValue + "' and 小票表.库别ID='" + this.cmb_库别.SelectedValue + "' and 小票表.Reserved1 = '商品销售' "
                + " and 小票表.开单日期>='" + DateInterval._BeginDate + "' and 小票表.开单日期<='" + DateInterval._EndDate + "'");
                if (os!=null)
                {
                    this.dgv.DataSource = os.Tables[0];
                }
            }
        }
        #endregion

        #region 按小票查看记录
        private void 小票类型_不包含_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing happens until a search has bound dgv. Both branches expect dgv to have a
            // column named 调拨商品标志.
            if (this.dgv.DataSource != null)
            {
                DataTable dt = this.dgv.DataSource as DataTable;
                if (this.rBut小票类型_不包含.Checked)
                {
                    this.dgv.Columns["调拨商品标志"].Visible = false;
                    if (this.type == 2)
                    {
                        // In per-product mode the flag column is dropped from the table outright,
                        // and only if it exists.
                        if (dt.Columns.Contains("调拨商品标志")) dt.Columns.Remove("调拨商品标志");
                    }
                    else
                    {
                        // In per-receipt mode the column must exist in the table, or this line
                        // throws.
                        dt.Columns["调拨商品标志"].SetOrdinal(dt.Columns.Count - 1);//设置列的顺序
                    }
                }
                else
                {
                    this.dgv.Columns["调拨商品标志"].Visible = true;
                    if (this.type == 2)
                    {
                        // The extra 调拨数量 column is only added when the grid is bound to a DataSet.
                        // The using block disposes that DataSet when it ends.
                        using (DataSet os = this.dgv.DataSource as DataSet)
                        {
                            if (os != null)
                            {
                                if (os.Tables.Count > 0)
                                    os.Tables[0].Columns.Add("调拨数量", typeof(decimal));
                                return;
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 回车/设置回车和自动补全
        private void 商品编码_Leave(object sender, EventArgs e)
        {
             
        }
        #endregion

        #region 查看Order对应的所有付款记录(销售折扣和 礼品折扣)
        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only link-column clicks open the receipt lookups; clicks on other cells are ignored.
            if (dgv.Columns[e.ColumnIndex] is DataGridViewLinkColumn)
            {
                DataGridViewRow row = this.dgv.CurrentRow;
                if (row == null || row.IsNewRow) return;
                DataGridViewCellCollection cells = row.Cells;
                DataGridViewCell cell = cells["小票号"];
                string 小票号 = cell.Value as string;
                if (小票号 == null || 小票号 == "") { Msg.Normal_Msg("未找到小票号！"); return; }
                // Single quotes in the receipt number are doubled so the number stays a single
                // string literal in the condition.
                string cond_小票号 = " 小票号='" + 小票号.Replace("'", "''") + "'";
                Parameters.db_Zhang_Out_Order db_zhang = new Parameters.db_Zhang_Out_Order();
                Parameters.db_Piao_Out_Order db_piao = new Parameters.db_Piao_Out_Order();
                try
                {
                    using (DataSet ds = db_zhang.SelectZhangInfoByPiaoID(小票号))
                    {
                        // The order data and then the header are checked in turn, and either one
                        // missing stops the lookup with the same message.
                        if (ds == null || ds.Tables.Count == 0)
                        {
                            Msg.Normal_Msg("没有相关单据！");
                            return;
                        }
                        using (DataSet ds_表头 = db_piao.SelectPiaoInfoByCond(cond_小票号))
                        {
                            if (ds_表头 == null || ds_表头.Tables.Count == 0 || ds_表头.Tables[0].Rows.Count == 0)
                            {
                                Msg.Normal_Msg("没有相关单据！");
                                return;
                            }
                            // The action depends on the fixed column position: the link at index 1
                            // shows payments and the link at index 2 checks packaged goods.
                            // Reordering the grid columns changes which action runs.
                            switch (e.ColumnIndex)
                            {
                                case 1://查看Order对应的所有付款记录(销售折扣和 礼品折扣)
                                    using (DataSet ds_付款=db_piao.selectPiaoZhangByCond(cond_小票号,3)){//第三张表 销售付款信息
                                        using (DataSet ds_礼品券 = db_piao.selectPiaoZhangByCond(cond_小票号, 1))//第一张表 礼品券付款信息
                                        using (DataSet ds_积分付款 = db_piao.selectPiaoZhangByCond(cond_小票号, 4))//第四张表 积分付款信息
                                        {
                                            // Values come from the first row of tables 3 and 4. If
                                            // either table is empty the row lookup throws, and the
                                            // catch below shows the error text.
                                            string mess = "【销售折扣】"+ds_付款.Tables[0].Rows[0]["销售折扣"]+"\r\n"+
                                                "【礼品折扣】"+ds_付款.Tables[0].Rows[0]["礼品折扣"]+"\r\n" +
                                                "【金额调整】"+ds_付款.Tables[0].Rows[0]["金额调整"]+"\r\n" +
                                                "【微信】"+ds_付款.Tables[0].Rows[0]["微信"]+"\r\n"+
                                                "【支付宝】"+ds_付款.Tables[0].Rows[0]["支付宝"]+"\r\n"+
                                                "【储值支出】"+ds_付款.Tables[0].Rows[0]["储值支出"]+"\r\n"+
                                                "【积分赠送总额】"+ds_积分付款.Tables[0].Rows[0]["总积分"] + "\r\n" +
                                                "【积分付款】"+ds_付款.Tables[0].Rows[0]["积分付款"];

                                            MessageBox.Show(mess);
                                        }
                                    }
                                    break;
                                case 2:
                                    using (DataSet ds_包装商品 = db_piao.selectPiaoZhangByCond(cond_小票号, 6))//第六张表 包装商品信息
                                    {
                                        // Only a missing packaged-goods DataSet or one with no
                                        // tables produces a message; otherwise nothing is shown.
                                        if (ds_包装商品 == null || ds_包装商品.Tables.Count == 0)
                                        {
                                            Msg.Normal_Msg("未查询到包装商品！"); return;
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in the lookups or in building the message is shown as text
                    // instead of ending the handler.
                    MessageBox.Show(ex.Message);
                }
            }
        }
        /// <summary>
        /// 重载全部刷新
        /// </summary>
        public override void RefreshAllSource()
        {
            
        }
        #endregion
    }
}
