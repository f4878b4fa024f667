/*
 * Lets the user choose how the database server address is found (by host name, by an account, or
 * by a rented server), enter the database login, instance or port and a timeout, test the
 * connection, and open the account-set dialog. On Shown the controls are filled from global_Set.
 * The test button copies the controls into the shared _conMsg, calls
 * base_db.dbFunction.IniConnect, records the outcome in _isConnectOk, and on success writes the
 * controls back through Save_客户端. The account-set button reruns that test with a null sender and
 * opens its dialog only if the test succeeded.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using DevComponents.DotNetBar;

namespace Frame.Database
{
    public partial class SG_Manager : FrmBaseFrame
    {
        /// <summary>
        /// Reflects the most recent run of the test handler: false after an invalid timeout or a
        /// failed connect, true after a successful connect. The account-set button reads it right
        /// after calling that handler.
        /// </summary>
        private bool _isConnectOk;

        /// <summary>
        /// Refilled on every test and then assigned to the account-set dialog, so the dialog gets
        /// what the last test put into it.
        /// </summary>
        private ConnectMsg _conMsg = new ConnectMsg();

        /// <summary>
        /// Passed on to the account-set dialog, except in rented-server mode, where the dialog
        /// always gets false.
        /// </summary>
        public bool is允许数据库管理;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btn_互联网服务器_发送IP;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel9;
        private DevComponents.DotNetBar.TabItem tabItem_客户端;
        private System.Windows.Forms.RadioButton rb_使用主机名称;
        private TextNumBox txt_主机名称;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.RadioButton rb_使用新海账号;
        private System.Windows.Forms.Label lb_客户端_输入账号;
        private System.Windows.Forms.Label lb_客户端_输入密码;
        private TextNumBox txt_客户端_输入账号;
        private TextNumBox txt_客户端_输入密码;
        private System.Windows.Forms.Label lb_客户端_数据库密码;
        private System.Windows.Forms.Label lb_客户端_数据库用户名;
        private TextNumBox txt_数据库用户名;
        private TextNumBox txt_数据库密码;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ButtonX btn_连接测试_数据库;
        private System.Windows.Forms.Label lb_客户端_数据库端口号;
        private TextNumBox txt_实例名或端口号;
        private DevComponents.DotNetBar.ButtonX btn_客户端_获取服务器外网IP;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private DevComponents.DotNetBar.ButtonX btn_帐套管理;
        private DevComponents.DotNetBar.ButtonX btn_修改密码;
        private System.Windows.Forms.Label lb_实例名或端口号_提示1;
        private System.Windows.Forms.Label lb_连接超时_提示1;
        private System.Windows.Forms.Label lb_连接超时_提示2;
        private TextNumBox txt_连接超时_秒;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.Label lb_实例名或端口号_提示2;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private System.Windows.Forms.RadioButton rb_租用服务器;
        private DevComponents.DotNetBar.ButtonX btn_自动连接_租用服务器;
        private DevComponents.DotNetBar.ButtonX btn_搜索局域网内主机;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_删除防火墙端口规则;
        private DevComponents.DotNetBar.ButtonX btn_添加防火墙端口规则;
        private DevComponents.DotNetBar.ButtonX btn_关闭防火墙;
        private DevComponents.DotNetBar.ButtonX btn_开启防火墙;

        public SG_Manager()
        {
            InitializeComponent();
        }
        /// 窗口加载事件，设置控件默认值
        private void SG_Manager_Load(object sender, EventArgs e)
        {
            // Puts the host-name box where the account label sits, so the host-name box and the
            // account fields share one spot; the radio handler shows one set and hides the other.
            txt_主机名称.Location = lb_客户端_输入账号.Location;
        }

        private void SG_Manage_Shown(object sender, EventArgs e)
        {
            // The handler reacts only to a focused radio, so each radio is focused before it is
            // checked; if the stored string matches none of the three enum names, no radio is
            // checked and the default layout stays.
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过主机名称.ToString()) { rb_使用主机名称.Focus(); rb_使用主机名称.Checked = true; }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号.ToString()) { rb_使用新海账号.Focus(); rb_使用新海账号.Checked = true; }
            if (global_Set.str_IP获取方式 == Type_IP获取方式.租用服务器.ToString()) { rb_租用服务器.Focus(); rb_租用服务器.Checked = true; }

            txt_主机名称.Text = global_Set.sServerName;

            txt_客户端_输入账号.Text = global_Set.str_新海账号;
            txt_客户端_输入密码.Text = global_Set.str_新海密码;

            txt_数据库密码.Text = global_Set.sPassword;
            txt_数据库用户名.Text = global_Set.sLoginName;
            txt_实例名或端口号.Text = global_Set.str_实例名或端口号.ToString();
        }

        ///关闭窗口，数据库已连接情况下，可以保存设置参数。
        private void SG_Manage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Connection details come from Read_XML_File rather than from _conMsg, so closing
            // reconnects with what was persisted, not with unsaved edits.
            ConnectMsg connectMsg = new ConnectMsg();
            connectMsg.Read_XML_File();

            // With no connection object, no reconnect is tried, but local settings are still saved
            // before returning.
            if (base_db.dbFunction.DbConnect1 == null)
            {
                MessageBox.Show("数据库连接信息未保存！");
                global_Set.SaveAll_LocalSetting();

                return;
            }

            if (base_db.dbFunction.IniConnect(connectMsg))
            {
                MessageBox.Show("数据库连接信息已保存！");
            }
            else
            {
                MessageBox.Show("数据库连接信息未保存！");
            }

            global_Set.SaveAll_LocalSetting();
        }

        /// <summary>
        /// Changing the selection fires this for both radios, the one being checked and the one
        /// being unchecked. Only the focused one passes its branch. For example, clicking 租用服务器
        /// while 主机名称 is checked skips the branch of the unfocused radio being unchecked. The 租用服务器
        /// branch then hides the host box and search button, shows the account fields and relabels
        /// them 服务器账号.
        /// </summary>
        private void rb_IP获取方式_CheckedChanged(object sender, EventArgs e)
        {
            //通过新海账号获取ip时，可能是用户名或密码错误，此时可以允许输入主机名称来连接， 
            //租用服务器时，开启获取服务器外网IP的接口，且关闭计算机名称输入的连接功能
            if (rb_使用主机名称.Focused)
            {
                btn_搜索局域网内主机.Visible = txt_主机名称.Visible = rb_使用主机名称.Checked;
                lb_客户端_输入账号.Visible = lb_客户端_输入密码.Visible = txt_客户端_输入账号.Visible = txt_客户端_输入密码.Visible = !rb_使用主机名称.Checked;
            }

            if (rb_使用新海账号.Focused)
            {
                btn_搜索局域网内主机.Visible = txt_主机名称.Visible = !rb_使用新海账号.Checked;
                lb_客户端_输入账号.Visible = lb_客户端_输入密码.Visible = txt_客户端_输入账号.Visible = txt_客户端_输入密码.Visible = rb_使用新海账号.Checked;

                if (rb_使用新海账号.Checked) { lb_客户端_输入账号.Text = "新海账号"; }
            }

            if (rb_租用服务器.Focused)
            {
                btn_搜索局域网内主机.Visible = txt_主机名称.Visible = !rb_租用服务器.Checked;
                lb_客户端_输入账号.Visible = lb_客户端_输入密码.Visible = txt_客户端_输入账号.Visible = txt_客户端_输入密码.Visible = rb_租用服务器.Checked;

                if (rb_租用服务器.Checked) { lb_客户端_输入账号.Text = "服务器账号"; }
            }

            // These two follow the Checked state on every event, whichever radio has focus.
            btn_自动连接_租用服务器.Visible = rb_租用服务器.Checked;

            btn_客户端_获取服务器外网IP.Visible = rb_使用新海账号.Checked;
        }

        //保存数据库信息

        private bool Save_客户端()
        {
            // Only the checked mode's fields are written. In host-name mode the stored account and
            // password stay as they were, and the account and rented modes write the same two
            // account settings. Database login, password and instance or port are written in every
            // mode. Returns true only if SaveAll_LocalSetting succeeds.
            if (rb_使用主机名称.Checked == true)
            {
                global_Set.sServerName = txt_主机名称.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名称.ToString();
            }
            if (rb_使用新海账号.Checked == true)
            {
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号.ToString();
            }
            if (rb_租用服务器.Checked == true)
            {
                global_Set.str_新海账号 = txt_客户端_输入账号.Text;
                global_Set.str_新海密码 = txt_客户端_输入密码.Text;
                global_Set.str_IP获取方式 = Type_IP获取方式.租用服务器.ToString();
            }

            global_Set.sPassword = txt_数据库密码.Text;
            global_Set.sLoginName = txt_数据库用户名.Text;
            global_Set.str_实例名或端口号 = txt_实例名或端口号.Text;

            if (global_Set.SaveAll_LocalSetting())
            {
                return true;
            }

            MessageBox.Show("保存设置失败！！");

            return false;
        }

        //客户端_连接数据库
        private void btn_连接测试_数据库_Click(object sender, EventArgs e)
        {
            // All fields are copied whatever the mode, so _conMsg carries the host name and the
            // account at the same time; sIniDataBase is cleared for each test.
            _conMsg.sServerName = txt_主机名称.Text;
            _conMsg.sLoginName = txt_数据库用户名.Text;
            _conMsg.sPassword = txt_数据库密码.Text;
            _conMsg.sIniDataBase = "";

            _conMsg.str_新海账号 = txt_客户端_输入账号.Text;
            _conMsg.str_新海密码 = txt_客户端_输入密码.Text;
            _conMsg.str_实例名或端口号 = txt_实例名或端口号.Text;

            // An empty or non-numeric timeout box stops the test before any connection attempt or
            // save.
            int iTimeout;
            // Any integer passes, including 0 or a negative value; at this point _conMsg has
            // already been partly overwritten.
            if (!int.TryParse(txt_连接超时_秒.Text, out iTimeout))
            {
                _isConnectOk = false;
                MessageBox.Show("连接超时秒数无效！");
                return;
            }
            _conMsg.int_连接数据库超时_秒 = iTimeout;

            // If no radio is checked, type_IP获取方式 keeps whatever value _conMsg already held.
            if (rb_使用主机名称.Checked == true)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过主机名称;
            }
            if (rb_使用新海账号.Checked == true)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.通过新海账号;
            }
            if (rb_租用服务器.Checked == true)
            {
                _conMsg.type_IP获取方式 = Type_IP获取方式.租用服务器;
            }

            if (base_db.dbFunction.IniConnect(_conMsg, true))
            {
                _isConnectOk = true;
            }
            else
            {
                _isConnectOk = false;
                // The failure text is appended from dbFunction.sErrMsg.
                MessageBox.Show("连接不上数据库!!" + base_db.dbFunction.sErrMsg);
                return;
            }

            // Settings are saved only after a successful connection, so a failed test leaves
            // global_Set unchanged; the return value is not checked.
            Save_客户端();

            // A null sender means the call came from the account-set button, which suppresses the
            // success message.
            if (sender != null)
            {
                MessageBox.Show("连接数据库成功!!");
            }

            btn_帐套管理.Focus();
        }


        private void btn_帐套管理_Click(object sender, EventArgs e)
        {
            // Runs the full test first, so the dialog always works with freshly filled and
            // verified connection details.
            btn_连接测试_数据库_Click(null, null);

            if (_isConnectOk != true)
            {
                return;
            }

            // The current window name is switched for the life of the modal dialog and restored
            // once ShowDialog returns.
            global_Set.sCurrentWindowName = "帐套管理";

            FrmD_帐套管理 f = new FrmD_帐套管理();
            f.is允许数据库管理 = this.is允许数据库管理;
            // Rented-server mode overrides the caller's flag.
            if (rb_租用服务器.Checked == true)
            {
                f.is允许数据库管理 = false;
            }
            f._conMsg = _conMsg;

            f.ShowDialog();

            global_Set.sCurrentWindowName = "数据库管理";
        }

        /// <summary>
        /// Asks WebService_API for the server's outside IP using the account boxes. In host-name
        /// mode neither call runs, sIP and sMsg stay empty, and none of the messages below fires,
        /// so the click does nothing.
        /// </summary>
        private void btn_获取服务器外网IP_Click(object sender, EventArgs e)
        {
            string sIP = "";
            string sMsg = "";

            if (rb_使用新海账号.Checked == true)
                sIP = WebService_API.MibeRix_GetIP(
                    txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref sMsg);
            if (rb_租用服务器.Checked == true)
                sIP = WebService_API.ServerRent_GetIP(
                    txt_客户端_输入账号.Text, txt_客户端_输入密码.Text, ref sMsg);

            // A found IP is only displayed; it is not stored in any box or setting.
            if (sIP != "")
            {
                if (rb_使用新海账号.Checked == true)
                {
                    MessageBox.Show("获取到服务器外网IP" + sIP);
                }
                if (rb_租用服务器.Checked == true)
                {
                    MessageBox.Show("获取到服务器外网IP" + sIP);
                }
                return;
            }

            // An empty IP with no message is treated as not found; an empty IP with a message is
            // treated as a failure and shows that message.
            if (sMsg == "")
            {
                if (rb_使用新海账号.Checked == true)
                {
                    MessageBox.Show("未能获取服务器外网IP，请检查账号：" + txt_客户端_输入账号.Text, "提示");
                }
                if (rb_租用服务器.Checked == true)
                {
                    MessageBox.Show("未能获取租用服务器外网IP！", "提示");
                }
                return;
            }

            MessageBox.Show("获取服务器外网IP失败：" + sMsg + "，请检查网络后重试！", "错误");
        }
    }
}
