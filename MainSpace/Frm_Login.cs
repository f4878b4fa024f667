/*
 * Login dialog that checks an operator and password and, on success, records the session. Load
 * caches the operator rows, lists the names of operators not marked 停用 and preselects the last
 * operator. OK calls Login, which finds the first active row with that name and compares
 * MD5_Encrypt of the typed password with the stored 密码 value. On success Login writes the operator
 * ID, name, office, admin flag, last operator and login time into global_Set, then loads that
 * operator's rights cache. On failure DialogResult stays None, so the dialog stays open for
 * another try.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace MainSpace
{
    /// <summary>
    /// 登录 (原窗体缺失): 选操作员(停用的不列出)、输入密码, 按屏幕锁定的办法核对密码(MD5 后与操作员的密码比较);
    /// 通过后记下当前操作员并读入其权限
    /// </summary>
    public class Frm_Login : FrmBaseDialog
    {
        private Label label1;
        private Label label2;
        private ComboBox cb_Operator;
        private TextBox txt_Password;
        /// <summary>
        /// Filled on Load and reused by Login; stays null when the query returns no table.
        /// </summary>
        private DataTable _dtOperator;

        public Frm_Login()
        {
            InitializeComponent();
        }

        private void Frm_Login_Load(object sender, EventArgs e)
        {
            _dtOperator = Read_操作员();
            if (_dtOperator == null)
            {
                // With no table the combo stays empty and focus is not moved to the password box.
                return;
            }
            foreach (DataRow dr in _dtOperator.Rows)
            {
                if (dr[db_TableFieldStr.tb_Operator_是否停用].ToString() == "是")
                {
                    continue;
                }
                cb_Operator.Items.Add(dr[db_TableFieldStr.tb_Operator_姓名].ToString());
            }
            // On a DropDownList, setting Text selects only an item that matches exactly. Otherwise
            // SelectedIndex stays -1 and the first listed operator is chosen instead.
            cb_Operator.Text = global_Set.lastOperator;
            if (cb_Operator.SelectedIndex < 0 && cb_Operator.Items.Count > 0)
            {
                cb_Operator.SelectedIndex = 0;
            }
            txt_Password.Select();
        }

        /// <summary>
        /// 全部操作员 (db_Operator.SelectAll 的行), 按 db_TableFieldStr 的列名读取
        /// </summary>
        private static DataTable Read_操作员()
        {
            DataSet ds = new db_Operator().SelectAll();
            return ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Setting a non-None DialogResult closes a modal form, so it is reset here and set to
            // OK only after Login returns an empty string.
            DialogResult = DialogResult.None;
            string sMsg = Login(cb_Operator.Text, txt_Password.Text);
            if (sMsg != "")
            {
                MessageBox.Show(sMsg);
                txt_Password.SelectAll();
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 以操作员姓名和密码登录: 成功返回空串并设好当前操作员, 否则返回提示
        /// </summary>
        public string Login(string sName, string sPassword)
        {
            DataRow oOperator = null;
            // Login can also be called before Load has run; the operator table is then read fresh.
            DataTable dtOperator = _dtOperator ?? Read_操作员();
            if (dtOperator != null)
            {
                foreach (DataRow dr in dtOperator.Rows)
                {
                    // The first active row with the name wins, so a duplicate name later in the
                    // table is never matched. Rows marked 停用 can't log in even when the name is
                    // typed.
                    if (dr[db_TableFieldStr.tb_Operator_姓名].ToString() == sName && dr[db_TableFieldStr.tb_Operator_是否停用].ToString() != "是")
                    {
                        oOperator = dr;
                        break;
                    }
                }
            }
            if (oOperator == null)
            {
                return "没有这个操作员！";
            }
            // This is a plain string comparison, so a stored password must be in exactly the text
            // form that MD5_Encrypt returns.
            if (SymmetryCrypt.MD5_Encrypt(sPassword) != oOperator[db_TableFieldStr.tb_Operator_密码].ToString())
            {
                return "密码错误，请重新输入！";
            }
            global_Set.sNowOperatorID = oOperator[db_TableFieldStr.tb_Operator_操作员ID].ToString();
            global_Set.sNowOperatorName = sName;
            global_Set.sNowOfficeID = oOperator[db_TableFieldStr.tb_Operator_科室ID].ToString();
            global_Set.is_管理员 = oOperator[db_TableFieldStr.tb_Operator_权限类别].ToString() == "管理员";
            global_Set.lastOperator = sName;
            global_Set.dt_LoginTime = DateTime.Now;
            // Runs last so the rights are read for the operator ID just stored.
            biz_OperatorRight.read_权限缓存(global_Set.sNowOperatorID);
            return "";
        }

        /// <summary>
        /// btn_Ok keeps DialogResult None so that btn_Ok_Click alone decides whether the dialog
        /// closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.cb_Operator = new ComboBox();
            this.txt_Password = new TextBox();
            this.label1.Text = "操作员：";
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.AutoSize = true;
            this.cb_Operator.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_Operator.Location = new System.Drawing.Point(100, 20);
            this.cb_Operator.Size = new System.Drawing.Size(160, 20);
            this.label2.Text = "密  码：";
            this.label2.Location = new System.Drawing.Point(30, 60);
            this.label2.AutoSize = true;
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Location = new System.Drawing.Point(100, 56);
            this.txt_Password.Size = new System.Drawing.Size(160, 21);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.cb_Operator);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_Password);
            this.btn_Ok.Text = "登录";
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.Name = "Frm_Login";
            this.Text = "登录";
            this.lb_Caption.Text = "登录";
            this.Load += new EventHandler(this.Frm_Login_Load);
        }
    }
}
