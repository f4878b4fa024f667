/*
 * Runs the stock transfer management screen. Draft transfer bills are listed on the left and
 * completed transfer bills on the right, and that two-list frame is swapped for an embedded editor
 * or a branch view on demand. Every list refresh goes through parameterFormData, which builds one
 * SQL filter from the selected date option and the user's rights, queries DataAccess.StockInOut
 * and fills both lists, setting each item's Tag to its bill number. The view, open, delete and
 * context-menu actions read that Tag to pick a bill. The editor is hosted in panel_编辑窗口容器 by
 * showToLibInfoForm, and making that panel visible triggers a reload through its VisibleChanged
 * handler; the first load happens in the Shown handler, after Load has styled the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using System.Data;
using RightManage;


namespace Stock
{
    public partial class Frm_ToLib : FrmBaseFrame
    {

        #region 变量定义
        /// <summary>
        /// Used by both the constructor and OnFrameCreate, which each apply the form layout and the
        /// configured skin through it.
        /// </summary>
        private Frame.FormSetting clsFormSetting = new Frame.FormSetting();//窗体设置处理对象
        public bool blConnectError = false; //判断当前数据库连接是否失败

        #endregion



        #region  ：----- 载入处理 -----

        /// <summary>
        /// 窗体创建
        /// </summary>
        public Frm_ToLib()
        {
            try
            {
                // The controls must exist before ApplayForm and the rights setup below work with
                // them.
                InitializeComponent();

                clsFormSetting.ApplayForm(this);
                clsFormSetting.ApplyDevSkin(StockAppCfg.Appearance.demoSkin);

                //初始化权限控制管理对象
                frmRightManage = new RightManage.FormRightManage();
                frmRightManage.BelongAPI = "ToLib/ToLib";
                frmRightManage.frmMode = this;
                frmRightManage.frmParentMode = this.Owner;
                // Only these five buttons are handed to the rights manager under the ToLib/ToLib
                // API path, so btn_清空 and btn_详细查询 are outside its control.
                frmRightManage.AllControl = new Control[]{btn_新票,btn_删除,btn_打开,btn_查看,btn_连锁调库说明};
                frmRightManage.frmButtPan = panel_Close;
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.Show("初始化窗体设置失败！" + Environment.NewLine + err.Message);
            }

        }


        /// <summary>
        /// 窗体创建
        /// </summary>
        /// <param name="frmMain"></param>
        protected override void OnFrameCreate(FrmBaseFrame frmMain)
        {
            // The form settings and skin are applied again after the base class has handled frame
            // creation.
            base.OnFrameCreate(frmMain);

            clsFormSetting.ApplayForm(this);
            clsFormSetting.ApplyDevSkin(StockAppCfg.Appearance.demoSkin);
        }

        /// <summary>
        /// 窗体 - Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_ToLib_Load(object sender, EventArgs e)
        {
            try
            {
                // The base class's top panel stays hidden while the controls below are restyled,
                // and it is shown again as the last step of the try block.
                base.panel_Top.Visible = false;

                #region 窗体界面编辑
                if (Parameters.StockAppCfg.Appearance.showMainBackImg)
                {
                    this.BackgroundImage = global::Stock.Properties.Resources.主窗体背景;
                }
                else
                {
                    this.BackgroundImage = null;
                }

                if (null != this.Owner)
                {
                    // Cascade positions this form relative to its owner, and it only runs when an
                    // owner has been set.
                    Frame.FormSetting.Cascade(this.Owner, this);
                }

                this.lb_Caption.BackColor = Parameters.StockAppCfg.Appearance.clrCaptionBack;
                this.lb_Caption.ForeColor = Parameters.StockAppCfg.Appearance.clrCaptionFore;
                this.panel_Close.BackgroundImage = Frame.FormSetting.imageTopRight; //标题栏背景色


                this.panel_Top.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;  //控制面板的背景色
                this.panel_left.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;
                this.panel_right.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;
                this.panel_Main.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;  //窗体背景色
                this.panel_编辑窗口容器.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;  //窗体背景色
                this.panel1.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;
                this.panel2.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;
                this.panel3.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;
                this.panel4.BackColor = Parameters.StockAppCfg.Appearance.clrTabInitBack;

                this.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular);
                this.dtp_日期.Font = new Font("微软雅黑", 10, FontStyle.Regular);

                this.lb_Caption.Font = new Font("微软雅黑", 16.0F, FontStyle.Regular);
                btn_新票.Image = global::Stock.Properties.Resources.调库票;
                btn_连锁调库说明.Image = global::Stock.Properties.Resources.说明;
                // parameterForm can open the new-bill editor at once, so it runs only after all
                // the styling above is done.
                parameterForm();
                #endregion


                // The form is registered with clsAllFormExistence, and its FormClosed event is
                // wired to that class's formClosed handler.
                Frame.clsAllFormExistence.existAllDicFromList(this);
                this.FormClosed += Frame.clsAllFormExistence.formClosed;

                base.panel_Top.Visible = true;
            }
            catch (Exception err)
            {
            }
        }

        #endregion

        #region：---- 界面上窗体保存及显示处理 ----

        /// <summary>
        /// 获取上一次窗体停留在什么页面
        /// </summary>
        public bool parameterForm()
        {
            tabPanel_框架.Visible = true;

            Parameters.strConfig configinfo = new Parameters.strConfig();
            // updateInfoConfig fills configinfo. When it returns false, the saved last page is
            // ignored and the two-list frame stays in view.
            if (Parameters.StockAppCfg.updateInfoConfig(out configinfo))
            {
                if (configinfo.last_time == StockAppCfg.Appearance.CONST_调库票拆单)
                {
                    // The new-bill click handler is called directly with null arguments, so the
                    // editor opens in 新增 mode just as if the button had been pressed.
                    btn_新票_Click(null, null);
                }
            }
            // It always returns true.
            return true;
        }
        #endregion

        #region ：----- 界面上窗体的按钮处理 -----

        /// <summary>
        /// ：查看调库出库单明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查看_Click(object sender, EventArgs e)
        {
            try
            {
                ListViewItem lListViewItem = null;
                // A selection in the draft list wins. If both lists have a selection, the draft
                // item is shown; if neither has one, the user is reminded and nothing opens.
                if (lstv_草稿.SelectedItems.Count != 0)
                {
                    lListViewItem = lstv_草稿.SelectedItems[0];
                }
                else if (lstv_已调库.SelectedItems.Count != 0)
                {
                    lListViewItem = lstv_已调库.SelectedItems[0];
                }
                else
                {
                    Frame.FrmMsgBox.ShowOperateRemind("请先在单据列表中选择一张单据！");
                    return;
                }
                // The Tag holds the trimmed bill number that parameterFormData stores on each
                // item.
                string strBillID = lListViewItem.Tag.ToString();

                Frm_ToLib_Edit lFrm = new Frm_ToLib_Edit();
                lFrm.BillID = strBillID;
                lFrm.BillStatus = Parameters.strBillStatus.查看;
                showToLibInfoForm(lFrm);
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
        }
        /// <summary>
        /// ：打开调库票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打开_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the selected draft in the editor in edit mode.
                Frm_ToLib_Edit lFrm = new Frm_ToLib_Edit();
                // When no draft is selected, BillID is left unassigned and the editor still opens
                // in 修改 mode.
                if (lstv_草稿.SelectedItems.Count != 0) lFrm.BillID = lstv_草稿.SelectedItems[0].Tag.ToString();
                lFrm.BillStatus = Parameters.strBillStatus.修改;
                showToLibInfoForm(lFrm);
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// ：新开一个调库单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新票_Click(object sender, EventArgs e)
        {
            try
            {
                // The waiting form stays up while the editor is created and embedded, and the
                // finally block closes it even if that throws.
                Frame.FrmWaiting.ShowWaitingForm();
                Frm_ToLib_Edit lFrm = new Frm_ToLib_Edit();
                lFrm.BillStatus = Parameters.strBillStatus.新增;
                showToLibInfoForm(lFrm);
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
                Frame.FrmWaiting.CloseWaitingForm();
            }
        }
        /// <summary>
        /// 调出单拆单新增草稿单
        /// </summary>
        /// <param name="strOldBill">调出单号</param>
        public void newExpand(string strOldBill)
        {
            try
            {
                Frame.FrmWaiting.ShowWaitingForm();
                // The original out-bill number goes to the editor's constructor, and the new draft
                // starts in 新增 mode.
                Frm_ToLib_Edit lFrm = new Frm_ToLib_Edit(strOldBill);
                lFrm.BillStatus = Parameters.strBillStatus.新增;
                showToLibInfoForm(lFrm);
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
                Frame.FrmWaiting.CloseWaitingForm();
            }
        }
        /// <summary>
        /// ：删除调库票
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult lDia = Frame.FrmMsgBox.ShowAskWhether("确定删除该调出单吗？");
                if (lDia == DialogResult.Yes)
                {
                    // Only the draft list is read. Each selected item's Tag bill number is turned
                    // into an id by CommDB.Get_PiaoToID_By_NO and deleted one at a time.
                    foreach (ListViewItem lLItem in lstv_草稿.SelectedItems)
                    {
                        Parameters.KuCun.调库管理.DelToLib_PiaoZhang(CommDB.Get_PiaoToID_By_NO(lLItem.Tag.ToString()));
                    }
                    // The lists reload once, after all the deletions, not once per item.
                    parameterFormData();
                }
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
        }
        /// <summary>
        /// ：---- 显示在控件窗体上
        /// </summary>
        public bool showToLibInfoForm(Form frm)
        {
            // The two-list frame is hidden so the embedded form takes its place.
            tabPanel_框架.Visible = false;
            // TopLevel must be false before the form goes into a panel's Controls, because
            // WinForms refuses to parent a top-level form.
            frm.TopLevel = false;
            frm.Dock = DockStyle.Fill;
            // Whatever was hosted before is removed, so the panel holds only one embedded form at
            // a time.
            panel_编辑窗口容器.Controls.Clear();
            frm.ControlBox = false;
            panel_编辑窗口容器.Controls.Add(frm);
            frm.Show();
            // Setting Visible fires the panel's VisibleChanged handler, which reloads the lists,
            // but only when the panel was hidden before; if it was already visible, no reload
            // happens here.
            panel_编辑窗口容器.Visible = true;
            return true;
        }
        /// <summary>
        /// 点击调库说明
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_连锁调库说明_Click(object sender, EventArgs e)
        {
           // The button is disabled while this runs and re-enabled in the finally block, which
           // also runs on both early returns.
           btn_连锁调库说明.Enabled = false;
           try
           {
               // The button text doubles as the toggle state. The closing text means the branch
               // view is showing, so this branch brings back the frame, the new-bill button and
               // the opening text.
               if (btn_连锁调库说明.Text == "关闭连锁调库说明(&Z)")
               {
                   tabPanel_框架.Visible = true;
                   btn_新票.Visible = true;
                   btn_连锁调库说明.Text = "查看连锁调库说明(&Z)";
                   return;
               }
               // Opening the view needs the same right that lets parameterFormData list the
               // transfers of all users.
               if (!Frame.Global.UserProDoname[(int)StockAppCfg.emFunName.Fun_ViewAllReirib])
               {

                   Frame.FrmMsgBox.ShowOperateRemind("您没有查看门店其他店面调货记录的权限，不能进行此操作！");
                   return;
               }
               tabPanel_框架.Visible = false;
               btn_新票.Visible = false;
               panel_编辑窗口容器.Controls.Clear();
               // The branch view gets the panel height minus 15 and is sized to match, which
               // leaves a 15-pixel strip below it; for example, a panel 400 high gives a view 385
               // high.
               frmViewAllBranch lfrm = new frmViewAllBranch(panel_编辑窗口容器.Height - 15);
               panel_编辑窗口容器.Controls.Add(lfrm);
               lfrm.Size = new System.Drawing.Size(panel_编辑窗口容器.Width, panel_编辑窗口容器.Height-15);
               panel_编辑窗口容器.Visible = true;
               btn_连锁调库说明.Text = "关闭连锁调库说明(&Z)";
           }
           catch (Exception err)
           {
           }
           finally
           {
               btn_连锁调库说明.Enabled = true;
           }
        }
        #endregion

        #region ：----- 窗体对象控制处理 -----

        /// <summary>
        /// 编辑窗体 - VisibleChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_调库票编辑窗口的父容器_VisibleChanged(object sender, EventArgs e)
        {
            // Only the change to visible matters here; hiding the panel does nothing.
            if (!panel_编辑窗口容器.Visible)
            {
                return;
            }
            tabPanel_框架.Visible = false;
            parameterFormData();
        }

        /// <summary>
        /// ： 获取调库票信息数据
        /// </summary>
        /// <returns>是否成功</returns>
        private bool parameterFormData()
        {
            // The WHERE text is built in three parts in a fixed order: an optional date range,
            // then an optional rights restriction, then the delete filter. Each optional part ends
            // with "and " because the delete clause is always appended last without one.
            try
            {
                int lInt;
                //获取查询的关键子
                string strWhere = "";
                if (rb_今天.Checked)
                {
                    // The range runs from after midnight today to before midnight tomorrow. Both
                    // bounds are strict, so a bill stamped exactly at midnight today is not
                    // matched. The dates are joined in through DateTime.ToString, so their text
                    // follows the current culture's format.
                    strWhere += " pub_order_stockinout_main.CreateDate>'" + System.DateTime.Today.ToString() + "' and pub_order_stockinout_main.CreateDate<'" + System.DateTime.Now.AddDays(1).Date + "' and ";
                }
                else if (rb_昨天.Checked)
                {
                    // The range runs from after yesterday's midnight to before today's midnight.
                    strWhere += " pub_order_stockinout_main.CreateDate>'" + System.DateTime.Now.AddDays(-1).Date + "' and pub_order_stockinout_main.CreateDate<'" + System.DateTime.Now.Date + "' and ";
                }
                else if (rb_指定日期.Checked)
                {
                    // The time part of the picker is dropped. For example, a picked day D at 15:30
                    // gives the range from D 00:00 to D+1 00:00.
                    strWhere += " pub_order_stockinout_main.CreateDate>'" + dtp_日期.Value.Date.ToString() + "' and pub_order_stockinout_main.CreateDate<'" + dtp_日期.Value.Date.AddDays(1) + "' and ";
                }
                //加载用户权限
                if (!Frame.Global.UserProDoname[(int)StockAppCfg.emFunName.Fun_ViewAllReirib])
                {
                    // A null user id becomes an empty string, and single quotes are doubled so the
                    // id stays inside its SQL string literal.
                    string strLoginid = (Frame.Global.loginUser.user_id ?? "").Replace("'", "''");
                    // Without the view-all right, a user sees only the bills where they appear in
                    // ckandrkid or rkandckid, or whose Remark equals the shop ID constant.
                    strWhere += "(ckandrkid = '" + strLoginid + "' or rkandckid = '" + strLoginid + "' or pub_order_stockinout_main.Remark = '" + Parameters.StockAppCfg.ASGBasic.CONST_ShopID + "') and ";
                }

                strWhere += "(pub_order_stockinout_main.Is_Delete != '1' or pub_order_stockinout_main.Is_Delete is null)";
                DataAccess.StockInOut lStockInOut = new DataAccess.StockInOut();
                DataTable ldt = lStockInOut.getAllBillInfo(strWhere);

                // Both item lists are cleared, but the groups added to lstv_已调库 are not, so a
                // group created in an earlier load stays and is reused by its key.
                lstv_已调库.Items.Clear();
                lstv_草稿.Items.Clear();

                // The base data is fetched once, before the loop, and is used to look up the bill
                // type for the draft list.
                Parameters.strBaseData[] lstrBaseData = Parameters.StockAppCfg.stockBaseData.getStockInOutTypeCollByInOut("调库入");

                ListViewItem litem;
                for (int i = 0; i < ldt.Rows.Count; i++)
                {
                    DataRow dr = ldt.Rows[i];
                    string strBillID = dr["BillID"].ToString();
                    // Characters 2 and 3 of the four-digit current year are taken, so only bills
                    // whose ID starts with those two digits are listed. A bill numbered under
                    // another year is skipped even when the date filter matched it.
                    if (!strBillID.StartsWith(System.DateTime.Now.Year.ToString().Substring(2, 2)))
                    {
                        continue;
                    }
                    string strBillType = dr["Out_Type"].ToString();

                    //显示到哪个列表
                    //如果是草稿单,显示到草稿单
                    if (dr["TableType"].ToString() == "1")
                    {
                        // The seven empty strings create the item with seven subitems, so indexes
                        // 1 to 6 below exist; index 0 is the item text.
                        litem = new ListViewItem(new string[7]);
                        lstv_草稿.Items.Add(litem);

                        litem.Text = dr["BillID"].ToString(); //单据编号
                        //单据类型
                        if (dr["Out_Type"].ToString() == "TO")
                        {
                            // An Out_Type other than TO or TI leaves this column empty.
                            litem.SubItems[1].Text = "调库出库";
                        }
                        else if (dr["Out_Type"].ToString() == "TI")
                        {
                            litem.SubItems[1].Text = "调库入库";
                        }
                        //单据日期
                        DateTime ldt_单据日期 = DateTime.Parse(dr["CreateDate"].ToString());
                        litem.SubItems[2].Text = ldt_单据日期.ToString("yyyy-MM-dd HH:mm:ss");
                        //制单人
                        litem.SubItems[3].Text = dr["UserName"].ToString();
                        litem.SubItems[3].Tag = dr["UserName"].ToString();
                        //备注
                        litem.SubItems[4].Text = dr["Remark"].ToString();
                        //单据类型
                        string strBaseDataValue = "";
                        // A linear search matches Out_Type_Base to a base data Id. The first match
                        // wins, and no match leaves the column empty.
                        for (lInt = 0; lInt < lstrBaseData.Length; lInt++)
                        {
                            if (dr["Out_Type_Base"].ToString() == lstrBaseData[lInt].Id)
                            {
                                strBaseDataValue = lstrBaseData[lInt].Value;
                                break;
                            }
                        }
                        litem.SubItems[5].Text = strBaseDataValue;
                        //期初建档
                        litem.SubItems[6].Text = dr["BillIDPast"].ToString();
                    }
                    //已调出
                    else if (dr["TableType"].ToString() == "2")
                    {
                        // Completed rows are grouped by InoutId under the key 调出_ plus that id.
                        // The first row with a new id creates the group, titled with its bill
                        // number and its raw CreateDate text.
                        if (lstv_已调库.Groups["调出_" + dr["InoutId"].ToString()] == null)
                        {
                            lstv_已调库.Groups.Add(new ListViewGroup("调出_" + dr["InoutId"].ToString(), dr["BillID"].ToString() + "（" + dr["CreateDate"].ToString() + "）"));
                        }
                        ListViewGroup lg = lstv_已调库.Groups["调出_" + dr["InoutId"].ToString()];

                        // Here any Out_Type other than TO is shown as 调库入库, while the draft list
                        // leaves unknown types empty.
                        litem = new ListViewItem(new string[7], lg);
                        lstv_已调库.Items.Add(litem);
                        //调库单号
                        litem.Text = dr["BillID"].ToString();
                        //调库方式
                        litem.SubItems[1].Text = dr["Out_Type"].ToString() == "TO" ? "调库出库" : "调库入库";
                        //关联单号
                        litem.SubItems[2].Text = dr["BillIDPast"].ToString();
                        //单据日期
                        DateTime ldt_单据日期 = DateTime.Parse(dr["CreateDate"].ToString());
                        litem.SubItems[3].Text = ldt_单据日期.ToString("yyyy-MM-dd HH:mm:ss");
                        //制单人
                        litem.SubItems[4].Text = dr["UserName"].ToString();
                        //备注
                        litem.SubItems[5].Text = dr["Remark"].ToString();
                        //单据状态
                        if (dr["Remark"].ToString() == Parameters.StockAppCfg.ASGBasic.CONST_Branch_Bussiness)
                        {
                            // Column 6 is set only when Remark equals the branch-business
                            // constant; otherwise it stays empty.
                            litem.SubItems[6].Text = "直接调库";
                        }
                    }
                    else
                    {
                        // Rows with any other TableType are skipped before the image and Tag are
                        // set.
                        continue;
                    }

                    // Index 5 is the fallback; TO rows get index 4 and TI rows get index 2 from
                    // imageListMain.
                    litem.ImageIndex = 5;
                    if (dr["Out_Type"].ToString() == "TO")
                    {
                        litem.ImageIndex = 4;
                    }
                    if (dr["Out_Type"].ToString() == "TI")
                    {
                        litem.ImageIndex = 2;
                    }
                    // The Tag stores the trimmed bill number, which the view, open and delete
                    // actions read back.
                    litem.Tag = litem.SubItems[0].Text.Trim();

                }
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
            }
            // It returns true even after an exception, which is shown to the user but not
            // rethrown.
            return true;
        }


        /// <summary>
        /// 时间选择处理方式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rb_日期_CheckedChanged(object sender, EventArgs e)
        {
            // All three radio buttons share this handler, and the date picker and its step buttons
            // are enabled only for the specified-date option. A switch raises CheckedChanged on
            // both the button being unchecked and the one being checked, so the lists reload twice
            // per switch.
            btn_指定日期减.Enabled = rb_指定日期.Checked;
            btn_指定日期加.Enabled = rb_指定日期.Checked;
            dtp_日期.Enabled = rb_指定日期.Checked;
            parameterFormData();
        }

        /// <summary>
        /// 指定日期减
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_指定日期减_Click(object sender, EventArgs e)
        {
            // The picked day moves back by one and the lists reload explicitly. The step buttons
            // are only enabled while the specified-date option is checked.
            dtp_日期.Value = dtp_日期.Value.AddDays(-1);
            parameterFormData();
        }


        /// <summary>
        /// 指定日期增
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_指定日期加_Click(object sender, EventArgs e)
        {
            // The picked day moves forward by one, followed by the same explicit reload.
            dtp_日期.Value = dtp_日期.Value.AddDays(1);
            parameterFormData();
        }


        /// <summary>
        /// 高级查询入出库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_详细查询_Click(object sender, EventArgs e)
        {
            try
            {
                DataQuery.FrmQ_调库查询 lFrm = new DataQuery.FrmQ_调库查询();
                // The dialog is shown modally with this form as its owner. ShowDialog does not
                // dispose the form, so it is disposed explicitly after it closes.
                lFrm.ShowDialog(this);
                lFrm.Dispose();
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// ： 双击已调出单列表中的调库单详情查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_已入库_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A double-click with no selection is ignored; otherwise viewing reuses
                // btn_查看_Click with null arguments.
                if (lstv_已调库.SelectedItems.Count == 0)
                {
                    return;
                }
                else
                {
                    btn_查看_Click(null, null);
                }
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 已调调库列表右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_已调库_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right-click on empty space is ignored.
                if (lstv_已调库.GetItemAt(e.X, e.Y) == null)
                {
                    return;
                }
                // The item under the cursor is selected first, because btn_查看_Click works from the
                // current selection.
                lstv_已调库.GetItemAt(e.X, e.Y).Selected = true;
                // A new one-entry context menu is built on every right-click and shown at the
                // click point.
                ContextMenu lContextMenu = new ContextMenu();
                MenuItem lMenuItem = new MenuItem("查看", new EventHandler(btn_查看_Click));
                lMenuItem.DefaultItem = true;
                lContextMenu.MenuItems.Add(lMenuItem);
                lContextMenu.Show(lstv_已调库, new System.Drawing.Point(e.X, e.Y));
            }

        }


        /// <summary>
        /// ： 双击调库草稿单列表中的调库详情编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A double-click opens the selected draft for editing through btn_打开_Click.
                if (lstv_草稿.SelectedItems.Count == 0)
                {
                    return;
                }
                else
                {
                    btn_打开_Click(null, null);
                }
            }
            catch (Exception err)
            {
               Frame.FrmMsgBox.ShowException(err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 草稿单列表右键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (lstv_草稿.GetItemAt(e.X, e.Y) == null)
                {
                    return;
                }
                // As in the completed list, the item under the cursor is selected first; the only
                // menu entry views the bill rather than editing it.
                lstv_草稿.GetItemAt(e.X, e.Y).Selected = true;
                ContextMenu lContextMenu = new ContextMenu();
                MenuItem lMenuItem = new MenuItem("查看", new EventHandler(btn_查看_Click));
                lMenuItem.DefaultItem = true;
                lContextMenu.MenuItems.Add(lMenuItem);
                lContextMenu.Show(lstv_草稿, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// 窗口关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_OutLib_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #endregion

        private void Frm_ToLib_Shown(object sender, EventArgs e)
        {
            // The radio handler runs with null arguments to set the enabled state of the date
            // controls and do the first load. rb_今天 is checked in the designer, so the first
            // filter is today.
            this.rb_日期_CheckedChanged(null, null);
        }
    }
}
