/*
 * Starts the desktop client in order: local settings, connection to an account-set database file,
 * login, registration or trial check, then the main window. Start returns null at the first step
 * that fails, and Main then exits without showing a window. After each main window closes, Main
 * checks global_Set.is_重新读取权限. If it is set, Main reloads the current operator's rights cache and
 * runs a fresh MainForm that shares the same Frm_UseReg.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Frame;
using Frame.Database;

namespace MainSpace
{
    /// <summary>
    /// 客户端的启动 (原代码缺失): 本地设置、连接帐套(没有时选帐套)、登录、注册与试用检查、主界面;
    /// 主界面为重新读取权限退出时(is_重新读取权限)重新读入权限再打开主界面
    /// </summary>
    public static partial class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Frm_UseReg frmReg = Start();
            if (frmReg == null)
            {
                return;
            }
            do
            {
                // The flag is cleared before each run, so only a run that sets it again causes
                // another pass.
                global_Set.is_重新读取权限 = false;
                MainForm frmMain = new MainForm();
                frmMain.FrmReg = frmReg;
                // This call blocks until the main window closes.
                Application.Run(frmMain);
                if (global_Set.is_重新读取权限)
                {
                    Parameters.biz_OperatorRight.read_权限缓存(global_Set.sNowOperatorID);
                }
            } while (global_Set.is_重新读取权限);
        }

        /// <summary>
        /// 启动到主界面之前的各步; 任何一步未通过(未选帐套、未登录、未注册且试用期已过)返回 null
        /// </summary>
        public static Frm_UseReg Start()
        {
            // Local settings load first, because the defaults below only fill values that are
            // still empty afterwards.
            global_Set.LoadAll_LocalSetting();
            // 单机版: 帐套是程序目录下的数据库文件; 本地设置没有给出时用单机数据库与 Jet 的默认用户
            global_Set.isAccessDatabase = true;
            if (global_Set.str_单机数据库类型 == "")
            {
                global_Set.str_单机数据库类型 = "ACCESS";
            }
            if (global_Set.sLoginName == "")
            {
                global_Set.sLoginName = "Admin";
            }
            // 菜单与权限的定义在程序目录下; 它所指的按钮图片也按程序目录找
            global_Set.xml_RightFile = Application.StartupPath + @"\Config\RightMng.xml";
            Environment.CurrentDirectory = Application.StartupPath;

            // Server settings are read only once a connection exists.
            if (!Connect())
            {
                return null;
            }
            global_Set.LoadAll_ServerSetting();

            using (Frm_Login frmLogin = new Frm_Login())
            {
                if (frmLogin.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
            }

            // 注册码或加密锁通过即为正式版; 否则在试用期内照常使用, 试用期过后须注册
            Frm_UseReg frmReg = new Frm_UseReg();
            // The dialog appears only when the code check fails and the trial check returns 0 or
            // less. A result of 5 continues the trial silently, while 0 shows the dialog. After
            // the dialog only the code is rechecked, so closing it unregistered ends startup.
            if (!frmReg.testRegCodeOk() && frmReg.testInstallDateOk() <= 0)
            {
                frmReg.ShowDialog();
                if (!frmReg.testRegCodeOk())
                {
                    return null;
                }
            }
            // This is taken from global_Set.reg_type, not from the checks above, so a start during
            // the trial can leave it false.
            global_Set.isRegistered = global_Set.reg_type != "";
            return frmReg;
        }

        /// <summary>
        /// 连接本地设置中的帐套; 帐套文件不存在时先选帐套(一个也没有时先在帐套管理中新建)
        /// </summary>
        public static bool Connect()
        {
            // The expected file is AppStartPath\sIniDataBase.mdb. A failed IniConnect falls
            // through to selection exactly like a missing file.
            if (File.Exists(global_Set.AppStartPath + "\\" + global_Set.sIniDataBase + ".mdb"))
            {
                ConnectMsg conMsg = new ConnectMsg();
                conMsg.Read_XML_File();
                if (base_db.dbFunction.IniConnect(conMsg))
                {
                    return true;
                }
            }
            // A null list means no account set was found, so the account-set manager opens modally
            // before the selection dialog.
            if (Frm_MdbManage.Get_数据库名称列表(global_Set.AppStartPath + "\\") == null)
            {
                ControlParameters oPara = new ControlParameters();
                oPara.FunctionName = "帐套管理";
                oPara.Caption = "帐套管理";
                oPara.isModalWindow = true;
                new Frm_MdbManage().Execute(null, oPara);
            }
            // Success depends only on the selection dialog closing with OK.
            using (Frm_帐套 frm = new Frm_帐套())
            {
                return frm.ShowDialog() == DialogResult.OK;
            }
        }
    }
}
