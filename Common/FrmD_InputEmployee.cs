/*
 * Runs a dialog that adds ("Input") or edits ("Update") one employee record. The caller sets
 * _strOperatorType, and _oEmployee when editing, before the form loads; on load ShowTexts fills
 * the controls and pre-ticks rights. OK calls Save, which first checks that the name is not
 * already taken and then builds a new employee object from the controls. Input goes through Add.
 * Update goes through Modify inside a transaction that can also rename the salesperson on outbound
 * documents. After a successful write in chain-store mode, the comma-separated local salesperson
 * ID list is updated, using the index that Get_是本机设置 recorded at load time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace Common
{
    /// <summary>
    /// 员工对话框
    /// </summary>
    public class FrmD_InputEmployee : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Set by the caller before the form loads. Only "Input" and "Update" lead to a save; an
        /// empty value disables editing; any other text lets the user edit, but Save returns false.
        /// </summary>
        public string _strOperatorType;             //对话框功能类型：新增、修改
        /// <summary>
        /// ShowTexts reads this to fill the controls. Save replaces it with a new object built from
        /// the controls, so after OK the caller sees the saved values, including the ID looked up
        /// after an add.
        /// </summary>
        public Parameters.o_Employee _oEmployee;    //员工
        /// <summary>
        /// Joined into the caption as operator type + this + 信息, e.g. "Update员&amp;工信息".
        /// </summary>
        private string _strObjectName;              //窗体功能名称

        /// <summary>
        /// Read only in Input mode; each of the substrings 采购, 销售 and 库存 found in it ticks the
        /// matching right.
        /// </summary>
        public string _str_员工类型;
        /// <summary>
        /// -1 means this employee is not in the local salesperson list; otherwise it is the
        /// position in the split list. Get_是本机设置 sets it and Save_本机使用的业务员 reads it.
        /// </summary>
        public int int_存在本机使用数组下标;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_姓名;
        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label lb_性别;
        private System.Windows.Forms.Label lb_职务;
        private Frame.TextNumBox txt_职务;
        private System.Windows.Forms.Label lb_身份证号;
        private Frame.TextNumBox txt_身份证号;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private System.Windows.Forms.Label lb_员工ID;
        private Frame.TextNumBox txt_员工ID;
        private System.Windows.Forms.Label lb_住址;
        private Frame.TextNumBox txt_住址;
        private System.Windows.Forms.Label lb_出生日期;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chk_采购管理权;
        private System.Windows.Forms.CheckBox chk_销售管理权;
        private System.Windows.Forms.CheckBox chk_库存管理权;
        private Frame.TextNumBox txt_折扣;
        private System.Windows.Forms.CheckBox chk_本地使用;

        //构造
        public FrmD_InputEmployee()
        {
            InitializeComponent();
            // The empty default makes ShowTexts block editing unless the caller assigns a type
            // before Load; it also keeps Trim from running on null.
            _strOperatorType = "";

            int_存在本机使用数组下标 = -1;

            _strObjectName = "员&工";
            _str_员工类型 = "";
        }

        //加载
        private void FrmD_InputEmployee_Load(object sender, EventArgs e)
        {
            // Because fields are filled at Load, the caller's assignments must happen between
            // construction and ShowDialog.
            ShowTexts();

            txt_备注.SelectAll();
            txt_备注.Focus();
        }

        //确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The dialog closes with OK only after Save succeeds; on failure it stays open for
            // correction.
            if (Save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        private void ShowTexts()
        {
            // Cleared first so that only a blocking reason, if any, is shown below.
            lb_Msg.Text = "";

            //未指定操作类型
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型，不能编辑";
                panel_Main.Enabled = false;
                return;
            }

            //名称
            lb_Caption.Text = _strOperatorType + _strObjectName + "信息";

            // Update needs an existing employee object; without one the panel is disabled so
            // nothing can be saved.
            if (_strOperatorType == "Update" && _oEmployee == null)
            {
                lb_Msg.Text = "没有选中需要修改数据";
                panel_Main.Enabled = false;
                return;
            }

            // Defaults are set first so a new employee shows 男 and 0.00 commission; the fields are
            // overwritten when editing.
            cb_性别.SelectedIndex = 0;
            txt_折扣.Text = "0.00";

            if (_oEmployee != null)
            {
                // The ID is kept in the hidden txt_员工ID box; Save parses it back to target the row
                // in Update mode.
                txt_员工ID.Text = _oEmployee.员工ID.ToString();
                txt_姓名.Text = _oEmployee.姓名;
                cb_性别.Text = _oEmployee.性别;
                txt_职务.Text = _oEmployee.职务;
                txt_身份证号.Text = _oEmployee.身份证号;
                txt_联系电话.Text = _oEmployee.联系电话;
                txt_住址.Text = _oEmployee.住址;
                // The date travels as text; Save turns it back into a date with DateTime.Parse.
                this.dtp_出生日期.Text = _oEmployee.出生日期.ToString();

                txt_备注.Text = _oEmployee.备注;

                // Rights are stored as integers; only the value 1 ticks a box.
                chk_采购管理权.Checked = (_oEmployee.采购管理权 == 1 ? true : false);
                chk_销售管理权.Checked = (_oEmployee.销售管理权 == 1 ? true : false);
                chk_库存管理权.Checked = (_oEmployee.库存管理权 == 1 ? true : false);
                //提成比例
                txt_折扣.Text = _oEmployee.提成比例.ToString("0.00");
            }

            // In Input mode the rights named in _str_员工类型 are pre-ticked, e.g. a type containing
            // "销售" ticks sales rights.
            if (_strOperatorType == "Input")
            {
                // Contains is called on _str_员工类型, so it must not be null in Input mode; the
                // default "" ticks nothing.
                if (_str_员工类型.Contains("采购"))
                    chk_采购管理权.Checked = true;

                if (_str_员工类型.Contains("销售"))
                    chk_销售管理权.Checked = true;

                if (_str_员工类型.Contains("库存"))
                    chk_库存管理权.Checked = true;
            }

            // Runs last so that it sees _oEmployee. When adding, _oEmployee is null, the index
            // stays -1 and 本机使用 starts unticked.
            Get_是本机设置();
        }

        /// <summary>
        /// 条件文本中的单引号转义
        /// </summary>
        private static string SqlText(string str)
        {
            // Doubles each single quote, e.g. O'Neil becomes O''Neil, so that the value stays
            // inside the quoted literals Save builds into SQL conditions and updates.
            return str == null ? null : str.Replace("'", "''");
        }

        /// <summary>
        /// Returns true only when the database add or modify went through. Validation,
        /// duplicate-name, parse, rename-cancel and database failures each return false, and
        /// btn_Ok_Click then keeps the dialog open.
        /// </summary>
        private bool Save()
        {
            //查询条件
            string strCond = "";
            // Updated before each assignment so that the catch block can name the field whose
            // value failed.
            string strField = "";           //当前处理的字段
            bool bRslt = false;
            // "不处理" leaves outbound documents untouched; the rename prompt may replace it with
            // another choice.
            string str_票名称处理方式 = "不处理";
            Parameters.o_Employee oOld = null;

            // The blank check and the duplicate search use the trimmed name, while the stored 姓名
            // is the raw box text.
            if (txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            //检测姓名是否重复
            strCond = "姓名='" + SqlText(txt_姓名.Text.Trim()) + "'";
            // In Update mode the employee's own row is excluded, so keeping the same name is not a
            // duplicate. An empty ID gives "员工ID<>-2147483648", which excludes no real row.
            if (_strOperatorType == "Update")
                strCond = strCond + " and 员工ID<>" + (txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());

            //执行查询
            Parameters.os_Employee os = Parameters.biz_Employee.Query_osByCond(strCond);
            // Any returned row counts as a clash.
            if (os != null && os.objs != null && os.objs.Length > 0)
            {
                MessageBox.Show("该姓名已存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            _oEmployee = new Parameters.o_Employee();

            //设置字段信息
            try
            {
                if (_strOperatorType == "Update")
                {
                    strField = "员工ID";
                    // In Update mode an empty ID text parses to int.MinValue, so Modify targets no
                    // real row and the later lookup by ID reports the employee as not found.
                    _oEmployee.员工ID = int.Parse(txt_员工ID.Text != "" ? txt_员工ID.Text : int.MinValue.ToString());
                }

                strField = "姓名";
                _oEmployee.姓名 = txt_姓名.Text;
                strField = "性别";
                _oEmployee.性别 = cb_性别.Text;
                strField = "职务";
                _oEmployee.职务 = txt_职务.Text;
                strField = "身份证号";
                _oEmployee.身份证号 = txt_身份证号.Text;
                strField = "联系电话";
                _oEmployee.联系电话 = txt_联系电话.Text;
                strField = "住址";
                _oEmployee.住址 = txt_住址.Text;

                strField = "出生日期";
                // An empty date box falls back to DateTime.MinValue; the check below rejects dates
                // before 1900-01-01 only when text was entered, so an empty box is not an error.
                _oEmployee.出生日期 = DateTime.Parse(this.dtp_出生日期.Text != "" ? this.dtp_出生日期.Text : DateTime.MinValue.ToString("yyyy-MM-dd"));
                // The bare exception is caught below and reported using strField, which at that
                // point names 出生日期.
                if (_oEmployee.出生日期 < Convert.ToDateTime("1900-01-01") && this.dtp_出生日期.Text != "")
                    throw new Exception();

                strField = "备注";
                _oEmployee.备注 = txt_备注.Text;
                strField = "采购管理权";
                _oEmployee.采购管理权 = (chk_采购管理权.Checked == true ? 1 : 0);
                strField = "销售管理权";
                _oEmployee.销售管理权 = (chk_销售管理权.Checked == true ? 1 : 0);
                strField = "库存管理权";
                _oEmployee.库存管理权 = (chk_库存管理权.Checked == true ? 1 : 0);
                strField = "提成比例";
                _oEmployee.提成比例 = Frame.DataType.strToDecimal(txt_折扣.Text);
            }
            catch
            {
                MessageBox.Show(strField + "输入有误，请重新输入！");
                return false;
            }

            // The workstation salesperson list is written only after the database add or modify
            // succeeds; in Input mode the new employee's ID is looked up by name after Add runs.

            //操作类型
            if (_strOperatorType == "Input")
            {
                // In Input mode the add runs outside any transaction, and its result alone decides
                // success.
                bRslt = Parameters.biz_Employee.Add(_oEmployee);
                if (!bRslt)
                {
                    MessageBox.Show("新增员工失败，请重试！");
                    return false;
                }
                // The new ID is recovered by name, which the duplicate check above has just made
                // unique; the first row is taken. If no row comes back, 员工ID keeps its default
                // value and that value is what goes into the local list.
                os = Parameters.biz_Employee.Query_osByCond("姓名='" + SqlText(_oEmployee.姓名) + "'");
                if (os != null && os.objs != null && os.objs.Length > 0)
                    _oEmployee.员工ID = os.objs[0].员工ID;
                // Its return value is not checked; it only reports a failed settings save.
                Save_本机使用的业务员();
            }

            // Input mode returns here; the rest handles Update only. Any other operator type
            // returns false without saving.
            if (_strOperatorType != "Update")
                return bRslt;

            // The stored row is reloaded so that its old name can be compared with the edited one.
            oOld = Parameters.biz_Employee.Query_oByID(_oEmployee.员工ID.ToString());
            if (oOld == null)
            {
                MessageBox.Show("没有找到需要修改的员工！");
                return false;
            }

            //姓名改变时，询问票据中的名称如何处理
            if (oOld.姓名 != _oEmployee.姓名)
            {
                // Only one matching outbound document is needed to decide whether to ask; if none
                // use the old name, the rename skips the prompt and leaves 不处理.
                Parameters.o_Piao_Out oPN = Parameters.biz_Piao_Out.Query_oByCond("业务员='" + SqlText(oOld.姓名) + "'");
                if (oPN != null)
                {
                    FrmD_InputEmployee_名称重复 frmD = new FrmD_InputEmployee_名称重复();
                    // Cancelling the rename prompt aborts the whole save before any transaction
                    // starts, so nothing is written.
                    if (frmD.ShowDialog() == DialogResult.Cancel)
                    {
                        return false;
                    }
                    str_票名称处理方式 = frmD.str_票名称处理方式;
                }
            }

            try
            {
                //开始事务
                Frame.Database.base_db.dbFunction.BeginTransaction();

                // The outbound-document rename and the employee update share one transaction; if
                // Modify fails, the thrown exception rolls back the document rename too.
                if (str_票名称处理方式 != "不处理")
                {
                    // Concatenates to e.g. update Table_Piao_Out set 业务员='新名' where 业务员='旧名', with
                    // both names quote-escaped.
                    string[] sOut = new string[5];
                    sOut[0] = "update Table_Piao_Out set 业务员='";
                    sOut[1] = SqlText(_oEmployee.姓名);
                    sOut[2] = "' where 业务员='";
                    sOut[3] = SqlText(oOld.姓名);
                    sOut[4] = "'";
                    string strSql = string.Concat(sOut);

                    // Only "只更新今日以后" adds the date filter, using today's date as yyyy-MM-dd; any
                    // other choice except 不处理 renames every matching document.
                    if (str_票名称处理方式 == "只更新今日以后")
                        strSql = strSql + " and 日期>='" + DateTime.Now.ToString("yyyy-MM-dd") + "'";

                    Frame.Database.base_db.dbFunction.ExecuteSQL(strSql);
                }

                bRslt = Parameters.biz_Employee.Modify(_oEmployee);
                if (!bRslt)
                    throw new Exception("修改员工失败！");

                //提交
                Frame.Database.base_db.dbFunction.Commit();
                // Set only after Commit returns, so an exception thrown by Commit also lands in
                // the rollback path.
                bRslt = true;
            }
            catch (Exception ex)
            {
                //回滚
                Frame.Database.base_db.dbFunction.RollBack(ex);
                bRslt = false;
            }
            // The local list changes only after a committed update, so a rolled-back edit leaves
            // it as it was.
            if (bRslt)
                Save_本机使用的业务员();
            return bRslt;
        }


        /// <summary>
        /// 回车
        /// </summary>
        private void txt_员工备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the remark box submits the dialog through the OK button's normal
                // validation.
                btn_Ok.PerformClick();
            }

        }

        /// <summary>
        /// 输入的不能大于100，也不能小于0
        /// </summary>
        private void txt_折扣_TextChanged(object sender, EventArgs e)
        {
            // Clamps commission to 0..100: 150 becomes "100", and a value below 0 becomes "0.00".
            // Setting Text re-enters this handler, which then sees an in-range value.
            decimal bili = Frame.DataType.decimal_from_obj(txt_折扣.Text);
            if (bili > 100)
            {
                txt_折扣.Text = "100";
            }
            else if (bili < 0)
            {
                txt_折扣.Text = "0.00";
            }

            // Any text still holding a minus sign has its value negated and rewritten with two
            // decimals, e.g. "-5" gives "5.00".
            if (txt_折扣.Text.Contains("-"))
            {
                bili = decimal.Negate(bili);
                txt_折扣.Text = bili.ToString("0.00");
            }
        }

        /// <summary>
        /// Fires only when the sales box changes state, including when ShowTexts ticks or unticks
        /// it from the loaded employee.
        /// </summary>
        private void chk_销售管理权_CheckedChanged(object sender, EventArgs e)
        {
            // In chain-store mode only sales staff may be marked for this workstation; clearing
            // sales rights also clears and locks 本机使用.
            if(Frame.global_Set.is_连锁模式 == true)
            {
                if(chk_销售管理权.Checked == false)
                {
                    chk_本地使用.Enabled = false;
                    chk_本地使用.Checked = false;
                }
                else
                    chk_本地使用.Enabled = true;
            }
        }

        /// <summary>
        /// Finds this employee's position in the comma-separated workstation list, or keeps -1 when
        /// absent or when adding; Save_本机使用的业务员 relies on this index to remove the entry.
        /// </summary>
        private void Get_是本机设置()
        {
            if (Frame.global_Set.is_连锁模式 == true)
            {
                if (_oEmployee != null)
                {
                    string[] str_id;
                    // E.g. a list "3,7,12" with employee ID 7 gives index 1.
                    str_id = Frame.global_Set.str_本机业务员ID.Split(',');
                    // Reset before searching, so a stale index from earlier use is not kept.
                    int_存在本机使用数组下标 = -1;
                    for (int i = 0; i < str_id.Length; i++)
                    {
                        // The match is an exact string compare, so an ID written with spaces or
                        // leading zeros would not be found.
                        if(str_id[i].Equals(_oEmployee.员工ID.ToString()))
                        {
                            int_存在本机使用数组下标 = i;
                            break;
                        }
                    }
                }

                // Outside chain-store mode the checkbox is hidden and the list is never touched.
                chk_本地使用.Checked = (int_存在本机使用数组下标 == -1 ? false : true);
            }
            else
                chk_本地使用.Visible = false;
        }

        /// <summary>
        /// Adds or removes this employee's ID in the local list according to the 本机使用 box and the
        /// index found at load time, then saves local settings. It does nothing outside chain-store
        /// mode.
        /// </summary>
        private bool Save_本机使用的业务员()
        {
            string[] str_id;
            string str_本机后续ID = "";

            if (Frame.global_Set.is_连锁模式 == true)
            {
                //勾选且本机尚未使用：加入本机业务员
                if (chk_本地使用.Checked == true && int_存在本机使用数组下标 == -1)
                {
                    // Adds a comma only between entries, so "" becomes "9" and "3,7" becomes
                    // "3,7,9".
                    if (Frame.global_Set.str_本机业务员ID != "")
                        Frame.global_Set.str_本机业务员ID += ",";
                    Frame.global_Set.str_本机业务员ID += _oEmployee.员工ID;    //每台电脑的设置文档都是相互独立的
                }

                //取消勾选且本机已使用：移出本机业务员
                if (chk_本地使用.Checked == false && int_存在本机使用数组下标 >= 0)
                {
                    str_id = Frame.global_Set.str_本机业务员ID.Split(',');
                    for (int i = 0; i < str_id.Length; i++)
                    {
                        // Rebuilds the list without the recorded position, e.g. "3,7,12" with
                        // index 1 becomes "3,12".
                        if (i != int_存在本机使用数组下标)
                        {
                            if (str_本机后续ID != "")
                                str_本机后续ID += ",";
                            str_本机后续ID += str_id[i];
                        }
                    }
                    Frame.global_Set.str_本机业务员ID = str_本机后续ID;
                }

                // A failure to save the local settings is only reported; the method still returns
                // true and the employee save goes on.
                if (!Frame.global_Set.SaveAll_LocalSetting())
                    MessageBox.Show("保存本机设置失败！");
            }
            // Always returns true, even when saving the local settings failed.
            return true;
        }

        /// <summary>
        /// Disposes the designer component container when present, then lets the base dialog
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the handlers for Load, OK, Enter in 备注,
        /// commission text changes and the sales checkbox. btn_Ok gets DialogResult.None so that a
        /// click does not close the form by itself; only a successful Save closes it. The ID box
        /// and label are hidden, and the commission box accepts decimals with two places.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_姓名 = new System.Windows.Forms.Label();
            this.txt_姓名 = new Frame.TextNumBox();
            this.lb_性别 = new System.Windows.Forms.Label();
            this.lb_职务 = new System.Windows.Forms.Label();
            this.txt_职务 = new Frame.TextNumBox();
            this.lb_身份证号 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.lb_联系电话 = new System.Windows.Forms.Label();
            this.txt_联系电话 = new Frame.TextNumBox();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lb_员工ID = new System.Windows.Forms.Label();
            this.txt_员工ID = new Frame.TextNumBox();
            this.lb_住址 = new System.Windows.Forms.Label();
            this.txt_住址 = new Frame.TextNumBox();
            this.lb_出生日期 = new System.Windows.Forms.Label();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_采购管理权 = new System.Windows.Forms.CheckBox();
            this.chk_销售管理权 = new System.Windows.Forms.CheckBox();
            this.chk_库存管理权 = new System.Windows.Forms.CheckBox();
            this.txt_折扣 = new Frame.TextNumBox();
            this.chk_本地使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 243);
            this.panel_Bottom.Size = new System.Drawing.Size(603, 51);
            this.panel_Bottom.TabIndex = 12;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(322, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(603, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(490, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(603, 40);
            this.lb_Caption.Text = "员工信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_员工ID);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.chk_本地使用);
            this.panel_Main.Controls.Add(this.chk_销售管理权);
            this.panel_Main.Controls.Add(this.chk_采购管理权);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.lb_出生日期);
            this.panel_Main.Controls.Add(this.chk_库存管理权);
            this.panel_Main.Controls.Add(this.lb_住址);
            this.panel_Main.Controls.Add(this.txt_住址);
            this.panel_Main.Controls.Add(this.lb_姓名);
            this.panel_Main.Controls.Add(this.lb_联系电话);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.lb_性别);
            this.panel_Main.Controls.Add(this.lb_员工ID);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.txt_折扣);
            this.panel_Main.Controls.Add(this.lb_职务);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_职务);
            this.panel_Main.Controls.Add(this.lb_身份证号);
            this.panel_Main.Controls.Add(this.txt_联系电话);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Size = new System.Drawing.Size(603, 294);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_折扣, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_员工ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_联系电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_住址, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_库存管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_采购管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_销售管理权, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本地使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_员工ID, 0);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // lb_姓名
            // 
            this.lb_姓名.Location = new System.Drawing.Point(45, 18);
            this.lb_姓名.Name = "lb_姓名";
            this.lb_姓名.Size = new System.Drawing.Size(51, 20);
            this.lb_姓名.TabIndex = 38;
            this.lb_姓名.Text = "姓名";
            this.lb_姓名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(100, 15);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(187, 23);
            this.txt_姓名.TabIndex = 0;
            // 
            // lb_性别
            // 
            this.lb_性别.Location = new System.Drawing.Point(48, 46);
            this.lb_性别.Name = "lb_性别";
            this.lb_性别.Size = new System.Drawing.Size(48, 21);
            this.lb_性别.TabIndex = 39;
            this.lb_性别.Text = "性别";
            this.lb_性别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_职务
            // 
            this.lb_职务.Location = new System.Drawing.Point(280, 18);
            this.lb_职务.Name = "lb_职务";
            this.lb_职务.Size = new System.Drawing.Size(94, 21);
            this.lb_职务.TabIndex = 45;
            this.lb_职务.Text = "职务";
            this.lb_职务.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_职务
            // 
            this.txt_职务.allowDown = true;
            this.txt_职务.allowEnter = true;
            this.txt_职务.AllowNegative = true;
            this.txt_职务.allowUp = true;
            this.txt_职务.Border.Class = "TextBoxBorder";
            this.txt_职务.DecimalPlaces = 0;
            this.txt_职务.FocusHighlightEnabled = true;
            this.txt_职务.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_职务.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_职务.Location = new System.Drawing.Point(378, 15);
            this.txt_职务.MaxLength = 10;
            this.txt_职务.Name = "txt_职务";
            this.txt_职务.Size = new System.Drawing.Size(187, 23);
            this.txt_职务.TabIndex = 7;
            // 
            // lb_身份证号
            // 
            this.lb_身份证号.Location = new System.Drawing.Point(279, 46);
            this.lb_身份证号.Name = "lb_身份证号";
            this.lb_身份证号.Size = new System.Drawing.Size(94, 20);
            this.lb_身份证号.TabIndex = 47;
            this.lb_身份证号.Text = "身份证号";
            this.lb_身份证号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_身份证号.Location = new System.Drawing.Point(378, 44);
            this.txt_身份证号.MaxLength = 18;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(187, 23);
            this.txt_身份证号.TabIndex = 8;
            // 
            // lb_联系电话
            // 
            this.lb_联系电话.Location = new System.Drawing.Point(2, 134);
            this.lb_联系电话.Name = "lb_联系电话";
            this.lb_联系电话.Size = new System.Drawing.Size(94, 21);
            this.lb_联系电话.TabIndex = 49;
            this.lb_联系电话.Text = "联系电话";
            this.lb_联系电话.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_联系电话
            // 
            this.txt_联系电话.allowDown = true;
            this.txt_联系电话.allowEnter = true;
            this.txt_联系电话.AllowNegative = true;
            this.txt_联系电话.allowUp = true;
            this.txt_联系电话.Border.Class = "TextBoxBorder";
            this.txt_联系电话.DecimalPlaces = 0;
            this.txt_联系电话.FocusHighlightEnabled = true;
            this.txt_联系电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_联系电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系电话.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系电话.Location = new System.Drawing.Point(100, 131);
            this.txt_联系电话.MaxLength = 30;
            this.txt_联系电话.Name = "txt_联系电话";
            this.txt_联系电话.Size = new System.Drawing.Size(187, 23);
            this.txt_联系电话.TabIndex = 4;
            // 
            // dtp_出生日期
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(100, 73);
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(187, 23);
            this.dtp_出生日期.TabIndex = 2;
            // 
            // lb_员工ID
            // 
            this.lb_员工ID.Location = new System.Drawing.Point(3, 3);
            this.lb_员工ID.Name = "lb_员工ID";
            this.lb_员工ID.Size = new System.Drawing.Size(61, 21);
            this.lb_员工ID.TabIndex = 51;
            this.lb_员工ID.Text = "员工ID";
            this.lb_员工ID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lb_员工ID.Visible = false;
            // 
            // txt_员工ID
            // 
            this.txt_员工ID.allowDown = true;
            this.txt_员工ID.allowEnter = true;
            this.txt_员工ID.AllowNegative = true;
            this.txt_员工ID.allowUp = true;
            this.txt_员工ID.Border.Class = "TextBoxBorder";
            this.txt_员工ID.DecimalPlaces = 0;
            this.txt_员工ID.FocusHighlightEnabled = true;
            this.txt_员工ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_员工ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_员工ID.Location = new System.Drawing.Point(12, 19);
            this.txt_员工ID.Name = "txt_员工ID";
            this.txt_员工ID.Size = new System.Drawing.Size(32, 23);
            this.txt_员工ID.TabIndex = 14;
            this.txt_员工ID.Visible = false;
            // 
            // lb_住址
            // 
            this.lb_住址.Location = new System.Drawing.Point(2, 186);
            this.lb_住址.Name = "lb_住址";
            this.lb_住址.Size = new System.Drawing.Size(94, 20);
            this.lb_住址.TabIndex = 54;
            this.lb_住址.Text = "住址";
            this.lb_住址.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_住址
            // 
            this.txt_住址.allowDown = true;
            this.txt_住址.allowEnter = true;
            this.txt_住址.AllowNegative = true;
            this.txt_住址.allowUp = true;
            this.txt_住址.Border.Class = "TextBoxBorder";
            this.txt_住址.DecimalPlaces = 0;
            this.txt_住址.FocusHighlightEnabled = true;
            this.txt_住址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_住址.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_住址.Location = new System.Drawing.Point(100, 183);
            this.txt_住址.MaxLength = 25;
            this.txt_住址.Name = "txt_住址";
            this.txt_住址.Size = new System.Drawing.Size(476, 23);
            this.txt_住址.TabIndex = 5;
            // 
            // lb_出生日期
            // 
            this.lb_出生日期.Location = new System.Drawing.Point(2, 74);
            this.lb_出生日期.Name = "lb_出生日期";
            this.lb_出生日期.Size = new System.Drawing.Size(94, 20);
            this.lb_出生日期.TabIndex = 57;
            this.lb_出生日期.Text = "出生日期";
            this.lb_出生日期.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(2, 215);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 20);
            this.lb_备注.TabIndex = 64;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(100, 212);
            this.txt_备注.MaxLength = 50;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(476, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_员工备注_KeyDown);
            // 
            // cb_性别
            // 
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(100, 44);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(187, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.label1.Location = new System.Drawing.Point(289, 104);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            this.label1.TabIndex = 67;
            this.label1.Text = "%";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 47;
            this.label2.Text = "提成比例";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chk_采购管理权
            // 
            this.chk_采购管理权.AutoSize = true;
            this.chk_采购管理权.Location = new System.Drawing.Point(381, 88);
            this.chk_采购管理权.Name = "chk_采购管理权";
            this.chk_采购管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_采购管理权.TabIndex = 9;
            this.chk_采购管理权.Text = "采购";
            this.chk_采购管理权.UseVisualStyleBackColor = true;
            // 
            // chk_销售管理权
            // 
            this.chk_销售管理权.AutoSize = true;
            this.chk_销售管理权.Location = new System.Drawing.Point(381, 112);
            this.chk_销售管理权.Name = "chk_销售管理权";
            this.chk_销售管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_销售管理权.TabIndex = 10;
            this.chk_销售管理权.Text = "销售";
            this.chk_销售管理权.UseVisualStyleBackColor = true;
            this.chk_销售管理权.CheckedChanged += new System.EventHandler(this.chk_销售管理权_CheckedChanged);
            // 
            // chk_库存管理权
            // 
            this.chk_库存管理权.AutoSize = true;
            this.chk_库存管理权.Location = new System.Drawing.Point(381, 136);
            this.chk_库存管理权.Name = "chk_库存管理权";
            this.chk_库存管理权.Size = new System.Drawing.Size(68, 18);
            this.chk_库存管理权.TabIndex = 11;
            this.chk_库存管理权.Text = "库存";
            this.chk_库存管理权.UseVisualStyleBackColor = true;
            // 
            // txt_折扣
            // 
            this.txt_折扣.allowDown = true;
            this.txt_折扣.allowEnter = true;
            this.txt_折扣.AllowNegative = true;
            this.txt_折扣.allowUp = true;
            this.txt_折扣.Border.Class = "TextBoxBorder";
            this.txt_折扣.DecimalPlaces = 2;
            this.txt_折扣.FocusHighlightEnabled = true;
            this.txt_折扣.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_折扣.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_折扣.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_折扣.Location = new System.Drawing.Point(100, 102);
            this.txt_折扣.MaxLength = 14;
            this.txt_折扣.Name = "txt_折扣";
            this.txt_折扣.Size = new System.Drawing.Size(187, 23);
            this.txt_折扣.TabIndex = 3;
            this.txt_折扣.TextChanged += new System.EventHandler(this.txt_折扣_TextChanged);
            // 
            // chk_本地使用
            // 
            this.chk_本地使用.AutoSize = true;
            this.chk_本地使用.Location = new System.Drawing.Point(478, 113);
            this.chk_本地使用.Name = "chk_本地使用";
            this.chk_本地使用.Size = new System.Drawing.Size(124, 18);
            this.chk_本地使用.TabIndex = 10;
            this.chk_本地使用.Text = "本机使用";
            this.chk_本地使用.UseVisualStyleBackColor = true;
            // 
            // FrmD_InputEmployee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 334);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputEmployee";
            this.Text = "员工";
            this.Load += new System.EventHandler(this.FrmD_InputEmployee_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
