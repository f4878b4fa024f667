/*
 * Dialog for entering or editing a card number, its password and a target database name. The
 * caller can preset the public text boxes and _str_数据库名称 before showing it, and Load then picks an
 * edit or add caption. Editing either credential box disables OK until the test button gets an
 * empty error back from the cloud-server lookup. The refresh button reconnects to the local SQL
 * Server through master and fills the database list. OK validates every field, keeps the dialog
 * open on failure, and copies the chosen name into _str_数据库名称 for the caller to read.
 */
using System;
using System.Data;
using System.Windows.Forms;

using service_Manage.com.norvovan.www;
using service_Manage.Database;

namespace service_Manage
{
    public partial class FrmD_编辑卡号 : Form
    {
        #region 全局变量
        /// <summary>
        /// Database name handed in by the caller and handed back on OK; a refresh also selects it
        /// in preference to global_Set.sIniDataBase.
        /// </summary>
        public string _str_数据库名称 = "";
        #endregion

        #region 初始化与加载/释放函数
        public FrmD_编辑卡号()
        {
            InitializeComponent();
        }

        private void FrmD_编辑卡号_Load(object sender, EventArgs e)
        {
            // Empty card text means the caller supplied nothing, so the form is treated as adding
            // a new entry.
            if (txt_新海卡号.Text != "")
            {
                lb_Caption.Text = "编辑新海卡号";
            }
            else
            {
                lb_Caption.Text = "新增新海卡号";
            }
        }
        #endregion

        #region 功能函数
        private void btn_确定_Click(object sender, EventArgs e)
        {
            // After trimming, the card must have at least 4 characters and the password at least
            // 3; for example, the card "a@b" has only 3 and is rejected.
            if (txt_新海卡号.Text.Trim().Length < 4)
            {
                MessageBox.Show("请输入大于三位字符的帐号后再确定!");
                // btn_确定 carries DialogResult.OK from the designer, so resetting it to None stops
                // the form from closing while input is invalid.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (txt_新海密码.Text.Trim().Length < 3)
            {
                MessageBox.Show("请输入大于三位字符的帐号后再确定!");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            if (!txt_新海卡号.Text.Contains("@"))
            {
                MessageBox.Show("您的新海卡号未输入@字符，请重新检查！");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // DataSource stays null until a refresh succeeds, so this forces the list to be loaded
            // before confirming.
            if (cb_数据库名称.DataSource == null)
            {
                MessageBox.Show("点击刷新数据库名称列表按钮，刷新数据库名称！");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            if (cb_数据库名称.Text.Trim() == "")
            {
                MessageBox.Show("点击刷新数据库名称列表按钮，刷新数据库名称！");
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            // Stored only after every check above has passed.
            _str_数据库名称 = (string)cb_数据库名称.Text;
        }

        private void btn_测试_Click(object sender, EventArgs e)
        {   
            string error="";

            txt_卡号测试.Text = "开始测试卡号：";

            // Refresh repaints the box at once, so the start text shows before the blocking lookup
            // call.
            txt_卡号测试.Refresh();

            os_CloudServer bk = Class_云备份功能函数.GetFtp信息By_卡号密码(txt_新海卡号.Text,txt_新海密码.Text,ref error);

            // Only the error text decides failure; a null result with an empty error still counts
            // as connected and enables OK below.
            if (error != "")
            {
                txt_卡号测试.Text += "<连接服务器>　失败：" + error + "！";
                return;
            }

            txt_卡号测试.Text += "<连接服务器>";           

            txt_卡号测试.Text += "　成功。";

            txt_卡号测试.Refresh();

            System.Threading.Thread.Sleep(100);

            if (bk != null)
            {
                txt_卡号测试.Text += "<获取服务器端可以登记备份的数据库列表>　成功，已获得<" + bk.objs.Length + ">个！";
            }

            // Counterpart of the TextChanged handlers: OK becomes usable only after a test run
            // with the current text.
            btn_确定.Enabled = true;
        }
        #endregion

        #region 基本事件
        private void txt_新海卡号_TextChanged(object sender, EventArgs e)
        {
            this.btn_确定.Enabled = false;
        }

        private void txt_新海密码_TextChanged(object sender, EventArgs e)
        {
            this.btn_确定.Enabled = false;
        }

        private void btn_刷新数据库名称列表_Click(object sender, EventArgs e)
        {
            service_Manage.Database.ConnectMsg ConnectMsg;

            System.Data.DataSet Ds;

            string strSql;

            // Cleared first, so a failed refresh leaves DataSource null and OK keeps refusing.
            cb_数据库名称.DataSource = null;

            ConnectMsg = new service_Manage.Database.ConnectMsg();

            ConnectMsg.sServerName = "127.0.0.1";

            ConnectMsg.sLoginName = global_Set.sLoginName;

            ConnectMsg.sPassword = global_Set.sPassword;

            ConnectMsg.str_数据库实例名 = global_Set.str_实例名或端口号;

            ConnectMsg.sIniDataBase = "master";

            /////////////////////////////////////////////////////
            if (base_db.dbFunction.DbConnect1!=null&&base_db.dbFunction.DbConnect1.State==ConnectionState.Open)  
            {
                // The shared connection is closed before IniConnect reopens it against master on
                // 127.0.0.1.
                base_db.dbFunction.DbConnect1.Close();
            }

            if (base_db.dbFunction.IniConnect(ConnectMsg) == false)
            {
                MessageBox.Show("连接数据库失败！127.0.0.1 \r\n请检查你的数据库服务是否已经打开！");
                return;
            }
            /////////////////////////////////////////////////////

            Ds = null;

            // sp_databases is the SQL Server system procedure that lists databases, with a
            // DATABASE_NAME column.
            strSql = "sp_databases";

            try
            {
                Ds = base_db.dbFunction.GetDataSet(strSql);
            }
            catch
            {
                MessageBox.Show("连接数据库失败！127.0.0.1 \r\n请检查你的数据库服务是否已经打开！");
                return;
            }

            if (Ds == null)
            {
                return;
            }

            cb_数据库名称.DataSource = Ds.Tables[0];

            cb_数据库名称.DisplayMember = "DATABASE_name";

            cb_数据库名称.ValueMember = "DATABASE_name";
            
            cb_数据库名称.SelectedIndex = 0;

            // The caller's name wins; otherwise the global default name is selected.
            if (this._str_数据库名称 != "")
            {
                cb_数据库名称.Text = _str_数据库名称;
            }
            else
            {
                cb_数据库名称.Text = global_Set.sIniDataBase;
            }
        }
        #endregion
    }
}
