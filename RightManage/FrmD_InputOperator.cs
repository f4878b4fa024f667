/*
 * A Windows Forms dialog that adds or edits one operator record. The caller sets _strOperatorType
 * and, when editing, _oOperator before showing it. On load, ShowTexts fills the controls and
 * Get_是本机设置 works out whether the operator is in this machine's operator list. On OK, Save
 * validates the input, rebuilds _oOperator from the controls and writes it through biz_Operator.
 * Save_本机使用的操作员 then updates the local list, using the index found at load time. The dialog closes
 * with DialogResult.OK only when Save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Frame;
using Parameters;




namespace RightManage
{
    public class FrmD_InputOperator : FrmBaseDialog
    {
        /// <summary>
        /// Selects the mode. "新增" adds, "修改" edits, and an empty or blank value disables the form
        /// in ShowTexts.
        /// </summary>
        public string _strOperatorType = "";
        /// <summary>
        /// Input when editing; Save replaces it with a newly built object, which the caller can
        /// read after OK.
        /// </summary>
        public o_Operator _oOperator;
        private string _strObjectName = "操作员";
        /// <summary>
        /// Position of this operator's ID in the comma-separated global_Set.str_本机操作员ID, or -1 if
        /// it is absent. Set at load and used again at save, so the list is assumed unchanged in
        /// between.
        /// </summary>
        public int int_存在本机使用数组下标 = -1;
        #region DVE
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.CheckBox chk_是否停用;
        private Frame.MyControls.MyDateBox txt_有效日期;
        private Frame.TextNumBox txt_Password;
        private Frame.TextNumBox txt_操作员ID;
        private Frame.TextNumBox txt_输入码;
        private Frame.TextNumBox txt_姓名;
        private Frame.TextNumBox txt_联系方式;
        private Frame.TextNumBox txt_备注;
        private Label lb_输入码;
        private Label label10;
        private Label label9;
        private Label label6;
        private Label label4;
        private Label label2;
        private Label label1;
        private Label label12;
        private Label label11;
        private Label label5;
        private Frame.TextNumBox txt_销售优惠限额;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_性别;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_权限类别;
        private CheckBox chk_本机使用;
        #endregion
        public FrmD_InputOperator()
        {
            InitializeComponent();
        }

        private void FrmD_InputOperator_Load(object sender, EventArgs e)
        {
            ShowTexts();
            // The password box starts hidden, so it is shown only when adding. When editing, it
            // stays hidden but still holds the stored 密码 loaded by ShowTexts.
            if (_strOperatorType == "新增")
            {
                label10.Visible = txt_Password.Visible = true;
                txt_Password.Text = "";
            }
            txt_输入码.SelectAll();
            txt_输入码.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The return value of Save_本机使用的操作员 is ignored; it reports its own failure.
            if (Save())
            {
                Save_本机使用的操作员();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                MessageBox.Show(_strOperatorType + _strObjectName + "失败");
            }
        }
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            // Selecting index 0 first gives both combo boxes a default before any stored values
            // overwrite their text.
            cb_权限类别.SelectedIndex = 0;
            cb_性别.SelectedIndex = 0;
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "未指定操作类型";
                panel_Main.Enabled = false;
                return;
            }
            lb_Caption.Text = _strOperatorType + _strObjectName + "/默认操作员";
            // Editing with no operator supplied leaves nothing to show, so the panel is disabled
            // and the local-use lookup is skipped.
            if (_strOperatorType == "修改" && _oOperator == null)
            {
                lb_Msg.Text = "设置员的属性";
                panel_Main.Enabled = false;
                return;
            }
            if (_oOperator != null)
            {
                txt_操作员ID.Text = _oOperator.操作员ID.ToString();
                txt_输入码.Text = _oOperator.输入码;
                cb_权限类别.Text = _oOperator.权限类别;
                txt_姓名.Text = _oOperator.姓名;
                cb_性别.Text = _oOperator.性别;
                txt_有效日期.DateValue(_oOperator.有效日期);
                txt_联系方式.Text = _oOperator.联系方式;
                txt_备注.Text = _oOperator.备注;
                txt_Password.Text = _oOperator.密码;
                chk_是否停用.Checked = (_oOperator.是否停用 == "是");
                txt_销售优惠限额.Text = _oOperator.销售优惠限额.ToString();
            }
            Get_是本机设置();
        }

        private bool Save()
        {
            if (txt_姓名.Text.Trim() == "")
            {
                MessageBox.Show("姓名不能为空！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }
            // Before disabling an operator, makes sure at least one other active operator still
            // holds the "系统管理/操作员管理" right. If that right is not found for the current login, the
            // check is skipped.
            if (_strOperatorType == "修改" && chk_是否停用.Checked)
            {
                o_Right right = biz_Right.os_NowOperatorRights.getRight("系统管理", "操作员管理");
                if (right != null)
                {
                    // The like pattern wraps the right ID in commas. For 权限ID 12 it becomes
                    // '%,12,%', which matches only where the stored list has a comma on both sides
                    // of 12.
                    string strCond = "操作员ID<>" + DataType.strToInt(txt_操作员ID.Text).ToString() + " and 是否停用='否' and 权限ID like '%," + right.权限ID + ",%'";
                    DataSet ds = new db_Operator().SelectByCond(strCond);
                    if (ds == null || ds.Tables[0].Rows.Count == 0)
                    {
                        MessageBox.Show("停用后将没有其他操作员拥有该权限，不能停用！");
                        return false;
                    }
                }
            }
            // Doubling single quotes keeps a name such as O'Neil inside the SQL literal. When
            // editing, the operator's own row is excluded, so keeping an unchanged name does not
            // count as a duplicate.
            string strNameCond = "姓名='" + txt_姓名.Text.Trim().Replace("'", "''") + "'";
            if (_strOperatorType == "修改")
            {
                strNameCond = strNameCond + " and 操作员ID<>" + DataType.strToInt(txt_操作员ID.Text).ToString();
            }
            os_Operator osOperator = biz_Operator.Query_osByCond(strNameCond);
            if (osOperator != null && osOperator.objs != null && osOperator.objs.Length > 0)
            {
                MessageBox.Show("该姓名已存在，请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txt_姓名.Focus();
                return false;
            }

            // Tracks the field being copied, so the catch can name it in the error message.
            string strFieldName = "";
            _oOperator = new o_Operator();
            try
            {
                if (_strOperatorType == "修改")
                {
                    strFieldName = "操作员ID";
                    _oOperator.操作员ID = DataType.strToInt(txt_操作员ID.Text);
                }
                strFieldName = "输入码";
                _oOperator.输入码 = txt_输入码.Text;
                strFieldName = "权限类别";
                _oOperator.权限类别 = cb_权限类别.Text.Trim();
                strFieldName = "姓名";
                _oOperator.姓名 = txt_姓名.Text;
                strFieldName = "性别";
                _oOperator.性别 = cb_性别.Text;
                strFieldName = "有效日期";
                _oOperator.有效日期= txt_有效日期.DateValue();
                strFieldName = "联系方式";
                _oOperator.联系方式 = txt_联系方式.Text;
                strFieldName = "备注";
                _oOperator.备注 = txt_备注.Text;
                strFieldName = "密码";
                _oOperator.密码 = txt_Password.Text;
                strFieldName = "销售优惠限额";
                // 是否停用 is stored as the strings "是" or "否", matching the comparison in ShowTexts.
                _oOperator.是否停用 = (chk_是否停用.Checked ? "是" : "否");
                _oOperator.销售优惠限额 = DataType.strToDecimal(txt_销售优惠限额.Text);
            }
            catch
            {
                MessageBox.Show(strFieldName + "信息不正确，请确保信息填写正确");
                return false;
            }

            bool bResult = false;
            // Only a new operator's password is hashed with MD5_Encrypt. When editing,
            // txt_Password's text is passed through unchanged. If _strOperatorType matches neither
            // mode, bResult stays false.
            if (_strOperatorType == "新增")
            {
                _oOperator.密码 = SymmetryCrypt.MD5_Encrypt(txt_Password.Text);
                bResult = biz_Operator.Add(_oOperator);
                if (bResult)
                {
                    MessageBox.Show("操作员【" + _oOperator.姓名 + "】添加成功，请为【" + _oOperator.姓名 + "】设置权限");
                }
            }
            if (_strOperatorType == "修改")
            {
                bResult = biz_Operator.Modify(_oOperator);
            }
            return bResult;
        }


        private void Get_是本机设置()//默认操作员，是获取本机操作员设置
        {
            // Outside chain mode there is no per-machine list, so the checkbox is hidden and the
            // index stays as it was.
            if (!global_Set.is_连锁模式)
            {
                chk_本机使用.Visible = false;
                return;
            }
            if (_oOperator != null)
            {
                // Exact string match on each comma-separated entry. With "3,7,12" and operator ID
                // 7 the index becomes 1. When adding, _oOperator is null and the index keeps its
                // initial -1, so the box starts unchecked.
                string[] ss = global_Set.str_本机操作员ID.Split(',');
                int_存在本机使用数组下标 = -1;
                for (int i = 0; i < ss.Length; i++)
                {
                    if (ss[i] == _oOperator.操作员ID.ToString())
                    {
                        int_存在本机使用数组下标 = i;
                        break;
                    }
                }
            }
            chk_本机使用.Checked = (int_存在本机使用数组下标 != -1);
        }

        private bool Save_本机使用的操作员()
        {
            if (!global_Set.is_连锁模式)
            {
                return true;
            }
            // Adds the ID only if it was absent at load, adding a comma separator only when the
            // list is not empty. For example, "" becomes "9", and "3,7" becomes "3,7,9".
            if (chk_本机使用.Checked && int_存在本机使用数组下标 == -1)//增加
            {
                if (global_Set.str_本机操作员ID != "")
                {
                    global_Set.str_本机操作员ID = global_Set.str_本机操作员ID + ",";
                }
                global_Set.str_本机操作员ID = global_Set.str_本机操作员ID + _oOperator.操作员ID.ToString();
            }
            // Removes by the index saved at load rather than by value. For example, "3,7,12" with
            // index 1 becomes "3,12".
            if (!chk_本机使用.Checked && int_存在本机使用数组下标 >= 0)
            {
                string[] ss = global_Set.str_本机操作员ID.Split(',');
                string str本机操作员ID = "";
                for (int i = 0; i < ss.Length; i++)
                {
                    if (i == int_存在本机使用数组下标)
                    {
                        continue;
                    }
                    if (str本机操作员ID != "")
                    {
                        str本机操作员ID = str本机操作员ID + ",";
                    }
                    str本机操作员ID += ss[i];
                }
                global_Set.str_本机操作员ID = str本机操作员ID;
            }
            // Settings are saved even when nothing changed. A failed save only shows a message,
            // and the method still returns true.
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("本机操作员设置保存失败");
            }
            return true;
        }

        /// <summary>
        /// Wired to txt_备注: pressing Enter there acts like clicking OK.
        /// </summary>
        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Runs every time focus leaves the name box, so any hand-edited 输入码 is replaced by one
        /// generated from the name.
        /// </summary>
        private void txt_名称_Leave(object sender, EventArgs e)
        {
            txt_输入码.Text = ShuRuMa(txt_姓名.Text);
        }

        /// <summary>
        /// Wired to both checkboxes: pressing Enter moves focus to the remarks box.
        /// </summary>
        private void chk_是否停用_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txt_备注.Focus();
            }
        }

        /// <summary>
        /// Builds an input code by mapping each character of the trimmed text through
        /// GetPinYin_FirstNumber. The output has one entry per character; for a three-character
        /// name it concatenates three results. Empty or whitespace-only input gives "".
        /// </summary>
        public static string ShuRuMa(string TextStr)
        {
            TextStr = TextStr.Trim();
            if (TextStr == "")
            {
                return "";
            }
            int ll_l = TextStr.Length;
            string ll_return = "";
            string[] s_array = new string[ll_l];
            for (int i = 0; i < ll_l; i++)
            {
                s_array[i] = TextStr.Substring(i, 1);
                ll_return += GetPinYin_FirstNumber(s_array[i]);
            }
            return ll_return;
        }

        /// <summary>
        /// Compares a one-character string against an ascending chain of boundary characters using
        /// string.Compare, which is culture-sensitive. It returns the letter for the first boundary
        /// the character sorts before. Characters sorting before the first boundary, or at or after
        /// the last one, are returned unchanged. The order of the checks matters, because each test
        /// relies on all earlier boundaries having failed.
        /// </summary>
        static string GetPinYin_FirstNumber(object str)
        {
            if (string.Compare((string)str, "啊") < 0)
            {
                return (string)str;
            }
            if (string.Compare((string)str, "芭") < 0)
            {
                return "a";
            }
            if (string.Compare((string)str, "擦") < 0)
            {
                return "b";
            }
            if (string.Compare((string)str, "搭") < 0)
            {
                return "c";
            }
            if (string.Compare((string)str, "蛾") < 0)
            {
                return "d";
            }
            if (string.Compare((string)str, "发") < 0)
            {
                return "e";
            }
            if (string.Compare((string)str, "噶") < 0)
            {
                return "f";
            }
            if (string.Compare((string)str, "哈") < 0)
            {
                return "g";
            }
            if (string.Compare((string)str, "击") < 0)
            {
                return "h";
            }
            if (string.Compare((string)str, "喀") < 0)
            {
                return "j";
            }
            if (string.Compare((string)str, "垃") < 0)
            {
                return "k";
            }
            if (string.Compare((string)str, "妈") < 0)
            {
                return "l";
            }
            if (string.Compare((string)str, "拿") < 0)
            {
                return "m";
            }
            if (string.Compare((string)str, "哦") < 0)
            {
                return "n";
            }
            if (string.Compare((string)str, "啪") < 0)
            {
                return "o";
            }
            if (string.Compare((string)str, "期") < 0)
            {
                return "p";
            }
            if (string.Compare((string)str, "然") < 0)
            {
                return "q";
            }
            if (string.Compare((string)str, "撒") < 0)
            {
                return "r";
            }
            if (string.Compare((string)str, "塌") < 0)
            {
                return "s";
            }
            if (string.Compare((string)str, "挖") < 0)
            {
                return "t";
            }
            if (string.Compare((string)str, "昔") < 0)
            {
                return "w";
            }
            if (string.Compare((string)str, "压") < 0)
            {
                return "x";
            }
            if (string.Compare((string)str, "匝") < 0)
            {
                return "y";
            }
            if (string.Compare((string)str, "檫") < 0)
            {
                return "z";
            }
            return (string)str;
        }

        private void chk_是否停用_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking needs no validation. Setting Checked back to false below re-enters this
            // handler and exits here.
            if (!chk_是否停用.Checked)
            {
                return;
            }
            // txt_操作员ID is empty when adding, and strToInt's result is compared as a string with
            // the logged-in operator's ID.
            if (global_Set.sNowOperatorID == DataType.strToInt(txt_操作员ID.Text).ToString())
            {
                MessageBox.Show("不能停用当前登录的操作员！");
                chk_是否停用.Checked = false;
                return;
            }
            // A null result is treated as rights not loaded, and the check is undone.
            os_Operator osOperator = biz_Operator.Query_osByCond("是否停用='否' and 操作员ID<>" + DataType.strToInt(txt_操作员ID.Text).ToString());
            if (osOperator == null)
            {
                MessageBox.Show("系统权限尚未加载,操作无效！");
                chk_是否停用.Checked = false;
                return;
            }
            bool bHaveRight = false;
            // Loads each other active operator's rights one query at a time, stopping at the first
            // one that holds the "系统管理/操作员管理" right.
            foreach (o_Operator op in osOperator.objs)
            {
                os_Right osRight = biz_Right.QueryAllByOperator(op.操作员ID.ToString());
                if (osRight != null && osRight.HaveRight("系统管理", "操作员管理"))
                {
                    bHaveRight = true;
                    break;
                }
            }
            if (!bHaveRight)
            {
                MessageBox.Show("没有其他操作员拥有该权限,操作无效！");
                chk_是否停用.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so the dialog closes only when btn_Ok_Click sets OK after
        /// a successful save. The ID, permission-category and expiry-date controls are hidden but
        /// still carry values between ShowTexts and Save.
        /// </summary>
        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.chk_是否停用 = new System.Windows.Forms.CheckBox();
            this.txt_有效日期 = new Frame.MyControls.MyDateBox();
            this.txt_Password = new Frame.TextNumBox();
            this.txt_操作员ID = new Frame.TextNumBox();
            this.txt_输入码 = new Frame.TextNumBox();
            this.txt_姓名 = new Frame.TextNumBox();
            this.txt_联系方式 = new Frame.TextNumBox();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_输入码 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_销售优惠限额 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_性别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cb_权限类别 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.chk_本机使用 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 205);
            this.panel_Bottom.Size = new System.Drawing.Size(581, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(581, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(468, 0);
            this.panel_Close.Size = new System.Drawing.Size(113, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(105, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(581, 40);
            this.lb_Caption.Text = "操作员";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.lb_输入码);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.chk_本机使用);
            this.panel_Main.Controls.Add(this.chk_是否停用);
            this.panel_Main.Controls.Add(this.txt_有效日期);
            this.panel_Main.Controls.Add(this.txt_销售优惠限额);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.panel_Main.Controls.Add(this.txt_操作员ID);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.txt_联系方式);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(581, 256);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_联系方式, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_操作员ID, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_Password, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_销售优惠限额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_有效日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_是否停用, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_本机使用, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_权限类别, 0);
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
            // chk_是否停用
            // 
            this.chk_是否停用.AutoSize = true;
            this.chk_是否停用.Location = new System.Drawing.Point(399, 71);
            this.chk_是否停用.Name = "chk_是否停用";
            this.chk_是否停用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_是否停用.Size = new System.Drawing.Size(110, 18);
            this.chk_是否停用.TabIndex = 5;
            this.chk_是否停用.Text = "停用";
            this.chk_是否停用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_是否停用.UseVisualStyleBackColor = true;
            this.chk_是否停用.CheckedChanged += new System.EventHandler(this.chk_是否停用_CheckedChanged);
            this.chk_是否停用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // txt_有效日期
            // 
            this.txt_有效日期.allowDown = true;
            this.txt_有效日期.allowEnter = true;
            this.txt_有效日期.allowUp = true;
            this.txt_有效日期.BackgroundStyle.Class = "";
            this.txt_有效日期.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.txt_有效日期.Location = new System.Drawing.Point(398, 127);
            this.txt_有效日期.Mask = "0000-00-00";
            this.txt_有效日期.Name = "txt_有效日期";
            this.txt_有效日期.Size = new System.Drawing.Size(170, 23);
            this.txt_有效日期.TabIndex = 9;
            this.txt_有效日期.Text = "2008-09-29";
            this.txt_有效日期.value = new System.DateTime(2008, 9, 29, 0, 0, 0, 0);
            this.txt_有效日期.Visible = false;
            // 
            // txt_Password
            // 
            this.txt_Password.allowDown = true;
            this.txt_Password.allowEnter = true;
            this.txt_Password.AllowNegative = true;
            this.txt_Password.allowUp = true;
            this.txt_Password.Border.Class = "TextBoxBorder";
            this.txt_Password.DecimalPlaces = 0;
            this.txt_Password.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_Password.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_Password.Location = new System.Drawing.Point(114, 127);
            this.txt_Password.MaxLength = 64;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(169, 23);
            this.txt_Password.TabIndex = 7;
            this.txt_Password.Visible = false;
            // 
            // txt_操作员ID
            // 
            this.txt_操作员ID.allowDown = true;
            this.txt_操作员ID.allowEnter = true;
            this.txt_操作员ID.AllowNegative = true;
            this.txt_操作员ID.allowUp = true;
            this.txt_操作员ID.Border.Class = "TextBoxBorder";
            this.txt_操作员ID.DecimalPlaces = 0;
            this.txt_操作员ID.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_操作员ID.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_操作员ID.Location = new System.Drawing.Point(114, 156);
            this.txt_操作员ID.MaxLength = 9;
            this.txt_操作员ID.Name = "txt_操作员ID";
            this.txt_操作员ID.Size = new System.Drawing.Size(170, 23);
            this.txt_操作员ID.TabIndex = 8;
            this.txt_操作员ID.Visible = false;
            // 
            // txt_输入码
            // 
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_输入码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_输入码.Location = new System.Drawing.Point(114, 39);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(170, 23);
            this.txt_输入码.TabIndex = 1;
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(114, 10);
            this.txt_姓名.MaxLength = 40;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(170, 23);
            this.txt_姓名.TabIndex = 0;
            this.txt_姓名.Leave += new System.EventHandler(this.txt_名称_Leave);
            // 
            // txt_联系方式
            // 
            this.txt_联系方式.allowDown = true;
            this.txt_联系方式.allowEnter = true;
            this.txt_联系方式.AllowNegative = true;
            this.txt_联系方式.allowUp = true;
            this.txt_联系方式.Border.Class = "TextBoxBorder";
            this.txt_联系方式.DecimalPlaces = 0;
            this.txt_联系方式.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_联系方式.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_联系方式.Location = new System.Drawing.Point(399, 10);
            this.txt_联系方式.MaxLength = 30;
            this.txt_联系方式.Name = "txt_联系方式";
            this.txt_联系方式.Size = new System.Drawing.Size(170, 23);
            this.txt_联系方式.TabIndex = 3;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(114, 98);
            this.txt_备注.MaxLength = 100;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(170, 23);
            this.txt_备注.TabIndex = 6;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_输入码
            // 
            this.lb_输入码.Location = new System.Drawing.Point(14, 40);
            this.lb_输入码.Name = "lb_输入码";
            this.lb_输入码.Size = new System.Drawing.Size(94, 20);
            this.lb_输入码.TabIndex = 46;
            this.lb_输入码.Text = "输入码";
            this.lb_输入码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(297, 157);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 46;
            this.label1.Text = "权限类别";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(14, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 20);
            this.label2.TabIndex = 46;
            this.label2.Text = "姓名";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(14, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(94, 20);
            this.label4.TabIndex = 46;
            this.label4.Text = "性别";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(297, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(94, 20);
            this.label6.TabIndex = 46;
            this.label6.Text = "联系方式";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(14, 99);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(94, 20);
            this.label9.TabIndex = 46;
            this.label9.Text = "备注";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(14, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 20);
            this.label10.TabIndex = 46;
            this.label10.Text = "密码";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.Visible = false;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(297, 128);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 20);
            this.label11.TabIndex = 46;
            this.label11.Text = "有效日期";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(14, 157);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(94, 20);
            this.label12.TabIndex = 46;
            this.label12.Text = "操作员ID";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.Visible = false;
            // 
            // txt_销售优惠限额
            // 
            this.txt_销售优惠限额.allowDown = true;
            this.txt_销售优惠限额.allowEnter = true;
            this.txt_销售优惠限额.AllowNegative = true;
            this.txt_销售优惠限额.allowUp = true;
            this.txt_销售优惠限额.Border.Class = "TextBoxBorder";
            this.txt_销售优惠限额.DecimalPlaces = 0;
            this.txt_销售优惠限额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不限制;
            this.txt_销售优惠限额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_销售优惠限额.Location = new System.Drawing.Point(399, 39);
            this.txt_销售优惠限额.MaxLength = 14;
            this.txt_销售优惠限额.Name = "txt_销售优惠限额";
            this.txt_销售优惠限额.Size = new System.Drawing.Size(170, 23);
            this.txt_销售优惠限额.TabIndex = 4;
            // 
            // label5
            // 
            this.balloonTipBase.SetBalloonCaption(this.label5, null);
            this.balloonTipBase.SetBalloonText(this.label5, "销售时允许的最大优惠金额");
            this.label5.Location = new System.Drawing.Point(297, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(94, 20);
            this.label5.TabIndex = 46;
            this.label5.Text = "优惠限额";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.cb_性别.Location = new System.Drawing.Point(114, 69);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.Size = new System.Drawing.Size(169, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 48;
            // 
            // cb_权限类别
            // 
            this.cb_权限类别.DisplayMember = "Text";
            this.cb_权限类别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.ItemHeight = 17;
            this.cb_权限类别.Items.AddRange(new object[] {
            "普通操作员"});
            this.cb_权限类别.Location = new System.Drawing.Point(397, 157);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(172, 23);
            this.cb_权限类别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_权限类别.TabIndex = 49;
            this.cb_权限类别.Visible = false;
            // 
            // chk_本机使用
            // 
            this.chk_本机使用.AutoSize = true;
            this.chk_本机使用.Location = new System.Drawing.Point(400, 95);
            this.chk_本机使用.Name = "chk_本机使用";
            this.chk_本机使用.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chk_本机使用.Size = new System.Drawing.Size(82, 18);
            this.chk_本机使用.TabIndex = 5;
            this.chk_本机使用.Text = "本机使用";
            this.chk_本机使用.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_本机使用.UseVisualStyleBackColor = true;
            this.chk_本机使用.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chk_是否停用_KeyDown);
            // 
            // FrmD_InputOperator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 296);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.KeyPreview = true;
            this.Name = "FrmD_InputOperator";
            this.Text = "操作员";
            this.Load += new System.EventHandler(this.FrmD_InputOperator_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
