/*
 * Runs five data-consistency checks in a fixed order (票帐, 供应商, 顾客, 库存, 序列号), counts the failures
 * of each stage into its label, and reports any failures to a remote web service. All the work
 * runs on the UI thread. Each row loop calls Application.DoEvents so that the button and the
 * closing event can run while a check is in progress; they stop the work by clearing _bl_执行. The
 * stage name, the row index and the current table are kept in fields, so a stopped run can resume
 * where it left off. An empty text in all five result labels is the signal that no errors were
 * found.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class Frm_CheckData : Frame.FrmBaseFrame
    {
        public Frm_CheckData()
        {
            InitializeComponent();
        }

        #region 初始化
        /// <summary>
        /// Stop flag checked once per loop iteration; the 停止 click and form closing set it false,
        /// and the loop then returns at its next check.
        /// </summary>
        private bool _bl_执行 = true;
        /// <summary>
        /// Current stage name, which Begin_检测异常数据 uses to pick the next check and Refresh_界面错误数量
        /// uses to pick the label; "完成" marks a finished run.
        /// </summary>
        private string _str_执行;

        /// <summary>
        /// Rows of the current stage; null means not loaded yet, or the query returned nothing, and
        /// it is reset to null at each stage change so the next stage fetches its own table.
        /// </summary>
        private DataTable _Dt;
        /// <summary>
        /// Index of the next row (or 票帐 item 0–8) to check; it survives a stop so that 继续 resumes
        /// without rechecking earlier rows.
        /// </summary>
        private int _Int_当前数组下标;
        /// <summary>
        /// Running error count for the current stage only; it is reset to 0 whenever the stage
        /// advances.
        /// </summary>
        private int _当前项错误;
        /// <summary>
        /// Set only on the first 开始, so the reported scan duration also includes any paused time.
        /// </summary>
        private DateTime _statTime;
        /// <summary>
        /// MinValue means the run never finished; Send_Error then substitutes the current time.
        /// </summary>
        private DateTime _endTime = DateTime.MinValue;
        /// <summary>
        /// Six per-category 票帐 error counts, filled by reference by Check_票据 and read by index 0–5
        /// in Get_票帐错误描述.
        /// </summary>
        private int[] _Arr_票帐错误 = new int[6];

        #endregion

        #region 初始化窗体
        private void Frm_CheckData_Load(object sender, EventArgs e)
        {
            // The labels must start empty because any non-empty text counts as "errors found";
            // left as the designer text "label10", they would trigger a report.
            lb_供应商.Text = lb_顾客.Text = lb_库存.Text = lb_票据.Text = lb_序列号.Text = "";
            _str_执行 = "票帐";
        }

        #endregion

        #region 窗体关闭事件
        /// <summary>
        /// Closing may happen inside a DoEvents call of a running loop; clearing the flag makes
        /// that loop return.
        /// </summary>
        private void Frm_CheckData_FormClosing(object sender, FormClosingEventArgs e)
        {
            _bl_执行 = false;
            // A finished run has already reported in Begin_检测异常数据, so only an unfinished run
            // reports here, and Send_Error itself sends nothing if no label has text.
            if (_str_执行 != "完成")
            {
                Send_Error();
            }
        }
        #endregion

        #region 执行有关操作
        /// <summary>
        /// 开始检测
        /// </summary>
        private void btn_控制_Click(object sender, EventArgs e)
        {
            // The button text acts as the state: 开始 → 停止 → 继续 → 停止 …, until Begin_检测异常数据 sets it
            // to 完成.
            if (btn_控制.Text == "开始")
            {
                _statTime = DateTime.Now;
                _bl_执行 = true;
                btn_控制.Text = "停止";
                // Runs synchronously, so this handler does not return until the run finishes or is
                // stopped; a later click arrives re-entrantly through DoEvents.
                Begin_检测异常数据();
                return;
            }
            if (btn_控制.Text == "停止")
            {
                // Only changes the flag; the running loop notices it, returns, and unwinds back
                // through Begin_检测异常数据, leaving the stage and index as they were.
                _bl_执行 = false;
                btn_控制.Text = "继续";
                return;
            }
            if (btn_控制.Text == "继续")
            {
                _bl_执行 = true;
                btn_控制.Text = "停止";
                // Resumes from the saved stage, index and table.
                Begin_检测异常数据();
                return;
            }
            if (btn_控制.Text == "完成")
            {
                MessageBox.Show("执行完毕，请关闭当前窗口！");
            }
        }
        #endregion

        #region 开始执行检测
        /// <summary>
        /// The stage blocks are separate ifs rather than else-ifs, so a stage that completes falls
        /// straight through to the next within the same call. A stage interrupted by a stop keeps
        /// its name, so the later blocks are skipped.
        /// </summary>
        private void Begin_检测异常数据()
        {
            if (!_bl_执行)
            {
                return;
            }
            if (_str_执行 == "完成")
            {
                return;
            }
            if (_str_执行 == "票帐")
            {
                Check_票帐正确性();
                // 票帐 has exactly nine items (indexes 0–8), so it is complete once the index
                // reaches 9.
                if (_Int_当前数组下标 == 9)
                {
                    _str_执行 = "供应商";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "供应商")
            {
                Check_供应商();
                // Complete when nothing was loaded, in which case the bar is filled to show it as
                // done, or when every row has been checked. An empty table also completes, because
                // 0 == 0. After a stop at row 50 of 120, the condition is false, and 继续 reuses the
                // same _Dt from row 50 on.
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_供应商.Value = progressBar_供应商.Maximum;
                    }
                    _str_执行 = "顾客";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "顾客")
            {
                Check_顾客();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_顾客.Value = progressBar_顾客.Maximum;
                    }
                    _str_执行 = "库存";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "库存")
            {
                Check_库存();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_库存.Value = progressBar_库存.Maximum;
                    }
                    _str_执行 = "序列号";
                    _Int_当前数组下标 = _当前项错误 = 0;
                    _Dt = null;
                }
            }
            if (_str_执行 == "序列号")
            {
                Check_序列号();
                if (_Dt == null || _Int_当前数组下标 == _Dt.Rows.Count)
                {
                    if (_Dt == null)
                    {
                        progressBar_序列号.Value = progressBar_序列号.Maximum;
                    }
                    timer1.Stop();
                    _str_执行 = "完成";
                    btn_控制.Text = "完成";
                    btn_控制.Enabled = false;
                    _endTime = DateTime.Now;
                }
            }
            // Any non-empty label means some stage recorded errors; the report is sent only once
            // the whole run has finished, and the success message is then skipped.
            if (lb_库存.Text != ""
                || lb_顾客.Text != ""
                || lb_供应商.Text != ""
                || lb_票据.Text != ""
                || lb_序列号.Text != "")
            {
                if (_str_执行 == "完成")
                {
                    Send_Error();
                    return;
                }
            }
            if (_str_执行 == "完成")
            {
                // Reached only when the run is finished and all five labels are still empty.
                MessageBox.Show("数据检测完毕，未发现错误！");
            }
        }
        #endregion

        #region 检测票据
        /// <summary>
        /// 检测票帐正确性
        /// </summary>
        private void Check_票帐正确性()
        {
            #region 油站美化
            {
                progressBar_票帐.Minimum = 0;
                // Matches the nine-item loop bound below.
                progressBar_票帐.Maximum = 9;
                progressBar_票帐.Step = 1;
            }
            #endregion

            int 合计 = 0;

            while (_Int_当前数组下标 < 9)
            {
                // Pumps pending messages so that 停止 or closing can take effect before the next
                // item.
                Application.DoEvents();

                #region 停止
                if (!_bl_执行)
                {
                    return;
                }
                #endregion

                #region 核对订单金额
                {
                    // Returns the error count for item _Int_当前数组下标 and receives the per-category
                    // array by reference.
                    合计 = Common.CheckData.Check_票据(_Int_当前数组下标, ref _Arr_票帐错误);
                }
                #endregion

                // Counts accumulate across items: if item 1 returns 1 and item 2 returns 3, the
                // label shows "4处".
                if (合计 != 0)
                {
                    _当前项错误 += 合计;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                // Set before the increment, so the bar shows how many items are done; the last
                // item sets 9, which equals Maximum.
                this.progressBar_票帐.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }
        }

        #endregion

        #region 检测供应商
        /// <summary>
        /// 检测供应商
        /// </summary>
        private void Check_供应商()
        {
            // Fetched only when null, so a resumed run keeps the same table and row positions.
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_所有供应商();
            }
            #region 判断是否存在数据
            if (_Dt == null)
            {
                // Returns with the index unchanged; the caller sees the null table, fills the bar
                // and moves to 顾客.
                return;
            }
            #endregion

            #region 油站美化
            {
                progressBar_供应商.Minimum = 0;
                // Reassigned on every entry, including resumes; the value is the same because the
                // table is unchanged.
                progressBar_供应商.Maximum = _Dt.Rows.Count;
                progressBar_供应商.Step = 1;
            }
            #endregion

            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();

                #region 停止
                if (!_bl_执行)
                {
                    return;
                }
                #endregion

                string 供应商ID = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["供应商ID"]);
                decimal 应付余额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["应付余额"]);
                decimal 预付余额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预付余额"]);
                decimal 预付金额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预付金额"]);
                decimal 付款金额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["付款金额"]);
                decimal 订单金额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["订单金额"]);
                // Shared by reference across the three checks of this row; its value after the
                // calls is not read here.
                decimal 指定金额 = 0;

                #region 核实应付余额

                #region 核对应付与付款金额
                // Each failing check adds one error, so a single supplier can contribute up to
                // three.
                if (!Common.CheckData.Check_应付_By付款记录(供应商ID, 应付余额, 付款金额, ref 指定金额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                #endregion

                #region 核对应付与订单金额
                if (!Common.CheckData.Check_应付_By票(供应商ID, 应付余额, 订单金额, ref 指定金额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }

                #endregion

                #endregion

                #region 核实预付金额

                if (!Common.CheckData.Check_预付(供应商ID, 预付余额, 预付金额, ref 指定金额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                #endregion

                progressBar_供应商.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }


        }

        #endregion

        #region 检测顾客
        /// <summary>
        /// 检测顾客
        /// </summary>
        private void Check_顾客()
        {
            // Same load-once-and-resume pattern as Check_供应商, using the customer table.
            if (_Dt == null)
            {
                _Dt = Common.CheckData.Get_全部顾客();
            }
            #region 判断是否存在数据
            if (_Dt == null)
            {
                return;
            }
            #endregion

            #region 油站美化
            {
                progressBar_顾客.Minimum = 0;
                progressBar_顾客.Maximum = _Dt.Rows.Count;
                progressBar_顾客.Step = 1;
            }
            #endregion

            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();

                #region 停止
                if (!_bl_执行)
                {
                    return;
                }
                #endregion

                string 顾客ID = Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["顾客ID"]);
                decimal 应收余额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["应收余额"]);
                decimal 预收余额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收余额"]);
                decimal 预收金额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["预收金额"]);
                decimal 授信额度 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["授信额度"]);
                decimal 订单金额 = Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["订单金额"]);
                decimal 指定金额 = 0;

                #region 核实应收金额

                #region 核实应收款与收款
                // Each of the three customer checks adds one error on failure, so one customer can
                // count up to three.
                if (!Common.CheckData.Check_应收_By收款记录(顾客ID, 应收余额, 授信额度, ref 指定金额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                #endregion

                #region 核实应收款与销售单
                if (!Common.CheckData.Check_应收_By票(顾客ID, 应收余额, 订单金额, ref 指定金额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                #endregion
                 
                #endregion

                #region 核实预收金额
                if (!Common.CheckData.Check_预收(顾客ID, 预收余额, 预收金额, ref 指定金额))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);
                }
                #endregion

                progressBar_顾客.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }

        }

        #endregion

        #region 检测库存
        /// <summary>
        /// 检测库存与统计库存
        /// </summary>
        private void Check_库存()
        {
            if (_Dt == null)
            {
                // Each row supplies a product ID with its stored 库存 and 统计库存 columns.
                _Dt = Common.CheckData.Get_当前商品库存();
            }
            #region 判断是否存在数据
            if (_Dt == null)
            {
                return;
            }
            #endregion

            #region 油站美化
            {
                progressBar_库存.Minimum = 0;
                progressBar_库存.Maximum = _Dt.Rows.Count;
                progressBar_库存.Step = 1;
            }
            #endregion

            #region 取出数据
            // Receive results by reference from every check; they are declared outside the loop
            // and are not read here.
            decimal 库存 = 0;
            decimal 统计库存 = 0;

            #endregion

            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                #region 停止执行
                if (!_bl_执行)
                {
                    return;
                }
                #endregion
                #region 核对库存数和统计库存数

                // One error per product whose stock and counted stock fail the check.
                if (!Common.CheckData.Check_库存与统计库存(
                    Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["商品ID"]),
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["库存"]),
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["统计库存"]),
                    ref 库存,
                    ref 统计库存))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);

                }
                #endregion

                progressBar_库存.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }

        }

        #endregion

        #region 检测序列号
        /// <summary>
        /// 检测序列号
        /// </summary>
        private void Check_序列号()
        {
            if (_Dt == null)
            {
                // Loads only the products that have serial-number management enabled and stock on
                // hand.
                _Dt = Common.CheckData.Get_全部启用了序列号管理且有库存的商品();
            }
            #region 判断是否存在数据
            if (_Dt == null)
            {
                return;
            }
            #endregion

            #region 油站美化
            {
                progressBar_序列号.Minimum = 0;
                progressBar_序列号.Maximum = _Dt.Rows.Count;
                progressBar_序列号.Step = 1;
            }
            #endregion

            #region 取出数据
            // Passed by reference to each check; it is not read afterwards.
            decimal 商品数 = 0;

            #endregion

            while (_Int_当前数组下标 < _Dt.Rows.Count)
            {
                Application.DoEvents();
                #region 停止执行
                if (!_bl_执行)
                {
                    return;
                }
                #endregion
                #region 核对序列号

                // One error per product whose 商品数 fails the serial-number count check.
                if (!Common.CheckData.Check_商品序列号数(
                    Frame.DataType.string_from_obj(_Dt.Rows[_Int_当前数组下标]["商品ID"]),
                    Frame.DataType.decimal_from_obj(_Dt.Rows[_Int_当前数组下标]["商品数"]),
                    ref 商品数))
                {
                    _当前项错误++;
                    Refresh_界面错误数量(_str_执行, _当前项错误);

                }
                #endregion

                progressBar_序列号.Value = _Int_当前数组下标 + 1;
                _Int_当前数组下标++;
            }

        }

        #endregion

        #region 辅助
        #region 当前类型错误数量显示
        /// <summary>
        /// 显示当前类型及其错误数量
        /// </summary>
        /// <param name="str_当前执行类型">当前执行类型</param>
        /// <param name="int_错误数量">错误数量</param>
        private void Refresh_界面错误数量(string str_当前执行类型, int int_错误数量)
        {
            // Set on every call, although the actual submission only happens later in Send_Error.
            lb_警示.Text = "发现错误,已向数据服务器提交";

            if (str_当前执行类型 == "库存")
            {
                lb_库存.Text = int_错误数量.ToString() + "处";
                // Tag keeps the count as a number for Send_Error; the 票帐 branch sets only Text,
                // because its details travel through _Arr_票帐错误.
                lb_库存.Tag = int_错误数量;
                return;
            }
            if (str_当前执行类型 == "供应商")
            {
                lb_供应商.Text = int_错误数量.ToString() + "处";
                lb_供应商.Tag = int_错误数量;
                return;
            }
            if (str_当前执行类型 == "顾客")
            {
                lb_顾客.Text = int_错误数量.ToString() + "处";
                lb_顾客.Tag = int_错误数量;
                return;
            }
            if (str_当前执行类型 == "票帐")
            {
                lb_票据.Text = int_错误数量.ToString() + "处";
                return;
            }
            if (str_当前执行类型 == "序列号")
            {
                lb_序列号.Text = int_错误数量.ToString() + "处";
                lb_序列号.Tag = int_错误数量;
            }
        }
        #endregion

        #region 数据解析提交
        /// <summary>
        /// 提交数据错误信息
        /// </summary>
        private void Send_Error()
        {
            // Nothing is sent unless at least one stage has recorded errors.
            if (lb_库存.Text != ""
                || lb_顾客.Text != ""
                || lb_供应商.Text != ""
                || lb_票据.Text != ""
                || lb_序列号.Text != "")
            {
                MainSpace.DataErrorService.DataErrorService Object_远程服务 = new MainSpace.DataErrorService.DataErrorService();

                // Probes the service first with a 5-second timeout; if it is unreachable, the
                // report is silently dropped and no log entry is written.
                if (CheckActiveWebService(Object_远程服务.Url))
                {
                    try
                    {
                        MainSpace.DataErrorService.o_Data_Scan 数据错误信息 = new MainSpace.DataErrorService.o_Data_Scan();
                        // Handles the case of closing mid-run, e.g. a start at 10:00:00 and a
                        // close at 10:02:30 gives 150 seconds.
                        if (_endTime == DateTime.MinValue) { _endTime = DateTime.Now; }
                        TimeSpan 扫描时长 = _endTime - _statTime;
                        数据错误信息.扫描时长 = (int)扫描时长.TotalSeconds;
                        // Reads the numeric Tag rather than the "N处" text.
                        数据错误信息.供应商错误数 = Frame.DataType.int_from_obj(lb_供应商.Tag);
                        数据错误信息.顾客错误数 = Frame.DataType.int_from_obj(lb_顾客.Tag);
                        数据错误信息.商品错误数 = Frame.DataType.int_from_obj(lb_库存.Tag);
                        数据错误信息.用户编号 = Frame.global_Set.Used_用户号;
                        // Takes the two characters at index 4 of the version enum's name; an
                        // exception here is caught and logged like a failed submission.
                        数据错误信息.软件名称 = "系统检查数据" + Frame.global_Set.en_版本名称.ToString().Substring(4, 2);
                        数据错误信息.软件版本 = Frame.global_Set.sSoftVersion;
                        数据错误信息.票帐错误 = Get_票帐错误描述();
                        if (lb_序列号.Text != "")
                        {
                            // Serial-number errors have no dedicated field, so they go into the
                            // free-text field.
                            数据错误信息.其他错误 = "序列号错误数：" + Frame.DataType.int_from_obj(lb_序列号.Tag);
                        }

                        // A failure is logged and not rethrown, so form closing continues
                        // normally.
                        Object_远程服务.add_DataScan(数据错误信息);
                    }
                    catch (Exception exp)
                    {
                        Frame.SaveLog.Write_App("提交数据错误失败！错误原因：" + exp.Message, true);
                    }
                }
            }
        }

        /// <summary>
        /// 得到票帐错误描述
        /// </summary>
        private string Get_票帐错误描述()
        {
            // Descriptions are concatenated without separators; the result is empty when no
            // category count is positive.
            string content = "";
            if (_Arr_票帐错误[0] > 0)
            {
                content += "供应商业务出库单,出库单数量：" + _Arr_票帐错误[0].ToString();
            }
            if (_Arr_票帐错误[1] > 0)
            {
                content += "供应商业务入货单:入货单数量" + _Arr_票帐错误[1].ToString();
            }
            if (_Arr_票帐错误[2] > 0)
            {
                content += "供应商业务付款单：付款单数量" + _Arr_票帐错误[2].ToString();
            }
            if (_Arr_票帐错误[3] > 0)
            {
                content += "顾客业务销售单：" + _Arr_票帐错误[3].ToString();
            }
            if (_Arr_票帐错误[4] > 0)
            {
                content += "顾客业务收款单：" + _Arr_票帐错误[4].ToString();
            }
            if (_Arr_票帐错误[5] > 0)
            {
                content += "现金存取单：" + _Arr_票帐错误[5].ToString();
            }
            return content;
        }
        #endregion

        #region 判断web服务是否可以使用
        /// <summary>
        /// 判断web服务是否可以使用
        /// </summary>
        private static bool CheckActiveWebService(object url)
        {
            System.Net.HttpWebRequest MyWebRequest = null;
            System.Net.HttpWebResponse MyWebResponse = null;
            try
            {
                // Requests the service description document; the url object is turned into a
                // string by the concatenation.
                string WebUrl = url + "?wsdl";
                MyWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(WebUrl);
                MyWebRequest.UseDefaultCredentials = true;
                MyWebRequest.Method = "GET";
                MyWebRequest.Timeout = 5000;
                MyWebResponse = (System.Net.HttpWebResponse)MyWebRequest.GetResponse();
                // Counts as available only on HTTP 200 with a content type starting with
                // "text/xml".
                if (MyWebResponse.StatusCode == System.Net.HttpStatusCode.OK && MyWebResponse.ContentType.Substring(0, 8) == "text/xml")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (System.Net.WebException exp)
            {
                // Timeouts, connection failures and error statuses all raise WebException, and
                // they all count as unavailable.
                System.Diagnostics.Trace.Write(exp.Message);
                return false;
            }

        }
        #endregion
        #endregion

    }
}
