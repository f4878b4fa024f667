using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
/// <summary>
/// 后台服务管理器主界面
/// </summary>

namespace service_Manage
{
    public partial class Frm_Server : Form
    {
        #region 私有区
        private bool _init_OK;
        /// <summary>
        /// 初始化读取时，总共的秒数
        /// </summary>
        private int _int_初始化读秒_总秒数 = 10;       
        private int _int_初始化读秒_总秒数_debug = 3;

        /// <summary>
        /// 远程执行倒计时，总共的秒数
        /// </summary>
        private int _int_倒计时读秒_总秒数 = 1200;
        private int _int_倒计时读秒_总秒数_debug = 30;

        /// <summary>
        /// 动态IP倒计时，当前的读秒数
        /// </summary>
        private int _int_倒计时读秒_动态IP;
        /// <summary>
        /// 云备份倒计时，当前的读秒数
        /// </summary>
        private int _int_倒计时读秒_云备份;

        //是否检查密码
        private bool _isNeed_检查密码 = true;
        //是否退出
        private bool _IsExit;

        //顶层容器
        System.ComponentModel.IContainer components;
        private Button btn_卡号设置;
        private Button btn_数据库连接;
        private Label lb_标头;
        private CheckBox chk_开机启动;
        private NotifyIcon NotifyIcon_托盘;
        private ContextMenuStrip menu_功能菜单;
        private ToolStripMenuItem mItem_打开窗口;
        private ToolStripMenuItem mItem_退出;
        private System.ComponentModel.BackgroundWorker backgroundWorker_发送动态IP;
        private System.ComponentModel.BackgroundWorker backgroundWorker_执行云备份;
        private Panel panel_Main;
        private TabControl tabControl_Main;
        private TabPage tabPage_动态IP;
        private TextBox txt_日志_动态IP;
        private TabPage tabPage_云备份;
        private TextBox txt_日志_云备份;
        private Label lb_动态IP;
        private Label lb_云备份;
        private Timer timer_初始化读秒;
        private Label lb_倒计时_动态IP;
        private Label lb_倒计时_云备份;
        private MenuStrip menu_菜单;
        private ToolStripMenuItem 启动功能ToolStripMenuItem;
        private ToolStripMenuItem MenuItem_云备份;
        private ToolStripMenuItem MenuItem_动态IP;
        private ToolStripMenuItem 系统ToolStripMenuItem;
        private ToolStripMenuItem MenuItem_修改密码;
        private Label label1;
        private Label lb_启动状态_云备份;
        private Button btn_启动or暂停_云备份;
        private GroupBox groupBox1;
        private Button btn_云备份管理;
        private Label lb_说明_数据库连接;
        private Label lb_说明_卡号;
        private Button btn_启动or暂停_动态IP;
        private GroupBox groupBox3;
        private Button btn_新海账号设置;
        private Label lb_说明_新海账号;
        private Label lb_启动状态_动态IP;
        private Label label6;
        private Button btn_修改设置;
        private Panel panel_读秒窗口;
        private Label lb_读秒窗口;
        private Button btn_用户安全密码;
        private Button btn_清空消息列表_动态IP;
        private Button btn_清空消息列表_云备份;
        private ToolTip toolTip_Main;
        private Timer timer_动态IP倒计时;
        private Timer timer_云备份倒计时;
        private Timer timer_定时清空文本内容;
        private TabPage tab_定时删除文件;
        private CheckBox chk_定时删除;
        private Label label3;
        private TextBox txt_删除路径;
        private TextBox txt_定时删除记录;
        private Button btn_手工删除;
        private Label label5;
        private NumericUpDown num_delDays;
        private Label label4;
        private DateTimePicker dtp_删除时间;
        private Label label2;
        private Timer timer_定时删除文件;
        private Label label7;
        private NumericUpDown num_SaveDays;
        private Label label8;
        private Label label10;
        private NumericUpDown num_SaveSize;
        private Label label9;
        private Button btn_关闭定时删除;
        //服务的状态：  启动、 暂停、 停止

        //动态IP服务的状态
        private enum_State _stateNow_动态IP = enum_State.停止;

        //云备份服务的状态
        private enum_State _stateNow_云备份 = enum_State.停止;

        //是否需要关闭定时检测
        private bool _isNeed_关闭定时检测;
        #endregion
        public Frm_Server()
        {            
            InitializeComponent();
        }
        //载入窗口
        private void Frm_云备份管理_Load(object sender, EventArgs e)
        {
            if (!File.Exists(global_Set.xmlFileName))
            {
                global_Set.Init_配置信息();
            }
            string str_检查配置 = global_Set.Read_配置信息();

            if (str_检查配置 != "")
            {
                MessageBox.Show(str_检查配置);
                this.ShowInTaskbar = false;
                return;
            }
            if (global_Set.is_租用服务器模式)//远程方式
            {
                this.Text = this.Text + "（租用服务器编号：" + global_Set.int_ServerRentID + "）";
                lb_倒计时_云备份.Text = GetString_分秒(_int_倒计时读秒_总秒数, "云备份");//显示倒计时读条
            }
            else
            {
                //定时删除文件
                this.tabControl_Main.TabPages.Remove(this.tab_定时删除文件);
            }
            this.WindowState = FormWindowState.Minimized;//窗体最小化
            string str_开机自启 = global_Set.ReadIni("system", "开机启动", "config.ini", "1");
            chk_开机启动.Checked = (str_开机自启 == "1");
            global_Set.WriteIni("system", "开机启动", "config.ini", chk_开机启动.Checked ? "1" : "0");
            //写注册表   
            global_Set.AutoStart(Application.ExecutablePath, this.chk_开机启动.Checked);
            this.MenuItem_动态IP.Checked = global_Set.Is_启用服务_动态IP;//动态IP菜单
            this.MenuItem_云备份.Checked = global_Set.Is_启用服务_云备份;//云备份菜单
            if (!global_Set.Is_启用服务_动态IP)
            {
                this.tabControl_Main.TabPages.Remove(this.tabPage_动态IP);
            }
            if (!global_Set.Is_启用服务_云备份)
            {
                this.tabControl_Main.TabPages.Remove(this.tabPage_云备份);
            }
            this.NotifyIcon_托盘.Icon = global_Set.IconAdd_火箭("服务器管理");
            StateNow_动态IP = enum_State.停止;
            StateNow_云备份 = enum_State.停止;
            _init_OK = true;
            timer_定时清空文本内容.Enabled = true;
            string str_检查必填 = Check_检查多种必填参数();//检查参数是否设置全
            if (str_检查必填 != "")
            {
                MessageBox.Show("参数设置不完整：" + str_检查必填);
                return;
            }
            panel_读秒窗口.Visible = true;//显示读秒窗口
            timer_初始化读秒.Enabled = true;//启动读条
        }
        //窗体显示后
        private void Frm_Server_Shown(object sender, EventArgs e)
        {
            toolTip_Main.SetToolTip(lb_说明_卡号, global_Set.Cloud_卡号);
            toolTip_Main.SetToolTip(lb_说明_新海账号, global_Set.str_新海账号);
            this.Hide();
        }
        // 初始化读秒 Timer    秒数有：10秒、3秒
        private void timer_初始化读秒_Tick(object sender, EventArgs e)
        {
            //读条过程中，不断更新文字
            lb_读秒窗口.Text = _int_初始化读秒_总秒数.ToString() + "秒后启动服务";
            _int_初始化读秒_总秒数--;
            if (_int_初始化读秒_总秒数 >= 1)//未到0秒时
            {
                return;//返回
            }
            else //此时等于0秒
            {
                panel_读秒窗口.Visible = false;//隐藏读秒窗口   

                panel_Main.Enabled = true;//主窗体启用 

                btn_修改设置.Enabled = true;//修改设置按钮启用
                if (global_Set.Is_启用服务_动态IP)//启动动态IP服务
                {
                    StateNow_动态IP = enum_State.启动;
                    if (backgroundWorker_发送动态IP.IsBusy != true)//执行一次
                    {
                        backgroundWorker_发送动态IP.RunWorkerAsync();
                    }
                }

                if (global_Set.Is_启用服务_云备份)//启动云备份服务
                {
                    StateNow_云备份 = enum_State.启动;
                    if (backgroundWorker_执行云备份.IsBusy != true)//执行一次
                    {
                        backgroundWorker_执行云备份.RunWorkerAsync();
                    }
                }
                timer_初始化读秒.Enabled = false;//关闭读秒
            }
        }
        //动态IP-倒计时 Timer
        private void timer_动态IP倒计时_Tick(object sender, EventArgs e)
        {
            lb_倒计时_动态IP.Text = GetString_分秒(_int_倒计时读秒_动态IP, "发送IP");//显示倒计时读条
            if (_int_倒计时读秒_动态IP > 0)
            {
                _int_倒计时读秒_动态IP--;
            }
            if (_int_倒计时读秒_动态IP >= 1)
            {
                return;
            }
            //倒计时时间到后，发送动态IP
            if (!global_Set.Is_启用服务_动态IP || StateNow_动态IP != enum_State.启动)
            {
                return;
            }
            if (backgroundWorker_发送动态IP.IsBusy != true)
            {
                backgroundWorker_发送动态IP.RunWorkerAsync();
            }
            timer_动态IP倒计时.Enabled = false;
        }
        //云备份-倒计时 Timer
        private void timer_云备份倒计时_Tick(object sender, EventArgs e)
        {            
            lb_倒计时_云备份.Text = GetString_分秒(_int_倒计时读秒_云备份, "云备份");//显示倒计时读条
            if (_int_倒计时读秒_云备份 > 0)
            {
                _int_倒计时读秒_云备份--;
            }
            if (_int_倒计时读秒_云备份 >= 1)
            {
                return;
            }
            //倒计时时间到后，执行云备份
            if (!global_Set.Is_启用服务_云备份 || StateNow_云备份 != enum_State.启动)
            {
                return;
            }
            if (backgroundWorker_执行云备份.IsBusy != true)
            {
                backgroundWorker_执行云备份.RunWorkerAsync();
            }
            timer_云备份倒计时.Enabled = false;
        }
        //清空主页所有文本日志
        private void timer_定时清空文本内容_Tick(object sender, EventArgs e)
        {
            DateTime nowTime = System.DateTime.Now;
            if (nowTime.Hour == 0 && nowTime.Minute == 0)           
            {
                txt_日志_动态IP.Clear();
                txt_日志_云备份.Clear();
            }
        }
        //动态-后台执行动态IP的操作
        private void backgroundWorker_发送动态IP_DoWork(object sender, DoWorkEventArgs e)
        {
            //检查动态IP必填参数
            try
            {                
                string str_检查动态IP必填 = Check_检查必填参数_动态IP();
                if (str_检查动态IP必填 != "")//如果检查失败   
                {
                    global_Set.Add_日志(txt_日志_动态IP, "警告", str_检查动态IP必填);
                    global_Set.Write_日志文件(str_检查动态IP必填, false);//写日志文件
                    StateNow_动态IP = enum_State.停止;
                    return;
                }
                Do_发送动态IP(global_Set.str_新海账号, global_Set.str_新海密码);
            }
            catch (System.Exception ex)
            {
                string str = "新海账号：" + global_Set.str_新海账号 + "，新海密码：" + "******" + "，" + ex.Message;
                global_Set.Write_日志文件(str, false);//生成日志文件
            }
        }

        //动态-动态IP执行结束后
        private void backgroundWorker_发送动态IP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _int_倒计时读秒_动态IP = _int_倒计时读秒_总秒数;
            if (_isNeed_关闭定时检测 && StateNow_动态IP == enum_State.启动)//若需要关闭定时检测
            {
                Do_停止动态IP服务();
                string[] args = new[] { "当前服务无法正常执行，被迫关闭动态IP服务，请检查配置选项是否正确！（新海账号：", global_Set.str_新海账号, "，新海密码：", "******", "）" };
                string str = string.Concat(args);
                global_Set.Write_日志文件(str, false);
                return;
            }
            timer_动态IP倒计时.Enabled = true;
        }
    }    
}
