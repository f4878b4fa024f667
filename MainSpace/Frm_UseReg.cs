/*
 * Registration dialog that shows the machine code and checks the registration state through two
 * routes. The constructor computes sUseCode once, and Load shows it with kankan_Code._ErrCode
 * appended beside the saved reg_code. testRegCodeOk tries the dongle route first and then the code
 * route: checkNumber on the machine code, the testRegist format check and the SeeCode match. On
 * success it sets reg_type before set_界面注册成功, because that method switches the panels by reg_type.
 * btn_Ok only saves the typed code; checking happens through testRegCodeOk or test_code.
 * testInstallDateOk separately works out remaining trial days from row counts, an encrypted ini
 * date and record dates.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Frame;
using Common;
using System.Resources;
using System.IO;

namespace MainSpace
{    
    public class Frm_UseReg : DevComponents.DotNetBar.Office2007Form
    {
        public Frm_UseReg()
        {
            InitializeComponent();
            // SeeCode and both check methods split this field, so it must be set before any of
            // them runs.
            sUseCode = Safety.sUseCode("");
          
        }

        public string sUseCode = "";

        private void Frm_UseReg_Load(object sender, EventArgs e)
        {
            // _ErrCode is added to the display only; sUseCode itself stays bare for the checks.
            this.txt_UseCode.Text = this.sUseCode.Trim() + Frame.kankan_Code._ErrCode;
            this.txt_RegCode.Text = Frame.global_Set.reg_code.Trim();
        }

        private void btn_Ok_Click(object sender, EventArgs e) //用户注册方式
        {
            #region 验证码形式
            // Trims the typed text, stores it as reg_code and persists local settings. The success
            // message is shown without calling testRegist or SeeCode.
            Frame.global_Set.reg_code = this.txt_RegCode.Text.Trim();
            Frame.global_Set.SaveAll_LocalSetting();
            MessageBox.Show("软件成功注册！");
            this.Close();
        #endregion
        }

        

        public string get_下载来源()
        {
            // Returns the file text trimmed with CR-LF pairs removed, so a lone LF stays in. A
            // missing or blank file gives the built-in default, and an exception while reading
            // gives an empty string.
            string  Save_Path =  "", return_str;
 
            Save_Path = Frame.global_Set.AppStartPath + "\\下载网址.txt";
                
            if(File.Exists (Save_Path ))
            {
                return_str = "";
                try
                {
                    Frame.MyFile_Read mr = new Frame.MyFile_Read(Save_Path);

                    return_str = mr.ReadAll().Trim();
                    return_str = return_str.Replace("\r\n", "");

                    mr.Close();

                    if (return_str.Length == 0)
                        return_str = "www.baizhukk.com";

                    return return_str;
                }
                catch
                {
                    return "";
                }

            }
            else
                {
                  return  "www.baizhukk.com";
                 }
        }

        public bool testRegCodeOk()  //判断用户是否注册成功--
        {
            try
            {
                // Checked in this order: the dongle library file, then a present dongle, then the
                // registration code. Any exception in these steps returns false.
                if(!Frame.DogFunction.isDllFileOk) 
                {
                    Frame.SaveLog.Write_App("加密锁文件丢失-请重新安装！！",true);
                    return false;
                }else
                 
                if(Frame.DogFunction.SeeDog())
                {
                    // reg_type must be set before set_界面注册成功, which picks the panel by it.
                    Frame.global_Set.reg_type = "钥匙形式";
                    if(Frame.DogFunction.is_HardNumber_Right() == "正版钥匙")
                    {
                        // The hardware number is written only when is_HardNumber_Right reports
                        // 正版钥匙. The dongle route returns true whatever that check reports.
                        Frame.DogFunction.write_HardNumber();
                    }
                    this.set_界面注册成功();
                    return true;
                }else
                     
                if(Safety.checkNumber (sUseCode))
                {
                    // These are the same three checks as test_code, but success here also sets
                    // reg_type and updates the form.
                    if(testRegist (Frame.global_Set.reg_code))
                    {
                        if(SeeCode (Frame.global_Set.reg_code))
                        {
                            Frame.global_Set.reg_type = "注册码形式";
                            this.set_界面注册成功();
                            return true;
                        }
                        else
                            return false;
                    }else
                        return false;
                }
    return false;
}catch {return false;}
 
        }

        public void set_界面注册成功()
        {
 // Locks the code box, hides the unregistered image, the OK button, the link and the instructions,
 // then shows the panel that matches reg_type. An unrecognised reg_type leaves both the dongle
 // label and the code panel as they were.
 this.lb_Version.Text = "白猪配料管理系统 安装版";
 this.txt_RegCode.ReadOnly = true;
 this.txt_RegCode.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
 this.panel_RegNo.Visible = false;
 this.btn_Ok.Enabled =false;
 this.lb_Link.Visible = false;
 this.lb_注册说明.Visible = false;
 if (Frame.global_Set.reg_type =="钥匙形式")
 {
  this.lb_加密锁ok.Visible = true;
  this.panel_用户名注册码.Visible = false;
 }
 else if(Frame.global_Set.reg_type =="注册码形式")
 {
     this.lb_加密锁ok.Visible = false;
     this.panel_用户名注册码.Visible = true;
 }
 else if (Frame.global_Set.reg_type=="本机注册码形式") 
 { 
  this.lb_加密锁ok.Visible = true;
  this.panel_用户名注册码.Visible = false;
  this.lb_加密锁ok.Text = "使用注册码-主机已经绑定，谢谢您！";
 }
      
            }

        /// <summary>
        /// Pure check: it changes neither reg_type nor any control.
        /// </summary>
        public bool test_code()  //用户测试注册码是否正确
        {
            if(Safety.checkNumber(this.sUseCode))
            {
                if(testRegist(global_Set.reg_code))
                {
                    return this.SeeCode(global_Set.reg_code);
                }
                else
                    return false;
            }

            return false;
            }

        public bool testRegist(string regCode)  //测试注册码格式是否正确
        {
            // The code needs at least four dash-separated parts; with fewer, test[3] throws and
            // false is returned. For example, "A-B-C-X" joins "ABC", which is cut to 30 characters
            // if longer, and passes only if ChkHexCode("ABC") equals "X". Any parts after the
            // fourth are ignored.
            regCode = regCode.Trim();
            try
            {
                string[] test = regCode.Split('-');
                string backcode = test[0] + test[1] + test[2];
                if (backcode.Length > 30)
                    backcode = backcode.Substring(0, 30);
                string backtest = Frame.CommFun.ChkHexCode(backcode);
                return (backtest == test[3]);
            }
            catch
            {
                return false;
            }

        }
        
        
        public int testInstallDateOk() //测试软件安装时间是否存在问题 已经经过多少天--
        {
            int return_days;
            Parameters.db_Piao_In db = new Parameters.db_Piao_In();
            Parameters.db_Piao_Out db_out = new Parameters.db_Piao_Out();
            
            int incount = db.GetCountLines();
            int fileCount = db_out.GetCountLines() ;
            // Once the in-record or out-record count passes these thresholds, no trial days are
            // given.
            if (incount > 200 || fileCount > 600)
            {
                return 0;
            }
            string str_temp = Frame.IniSetting.LoadGlobalSet("Config", "UpdateTime","");
            Frame.SymmetryCrypt sc = new SymmetryCrypt(SymmetryCrypt.SymmetryProvEnum.RC2);
            if (str_temp == "")
            {
                // First run: today's date is saved RC2-encrypted and the full 30 days are
                // returned.
                Frame.IniSetting.SaveGlobalSet("Config", "UpdateTime", sc.EncryptString (DateTime.Today.ToString ("yyyy-MM-dd ")));
                return 30;
            }
            str_temp = sc.DecryptString(str_temp);
            // A stored value that decrypts to an empty string gives no days.
            if (str_temp == "")
            {
                return 0;
            }
            try
            {
                DateTime iniTime = Convert.ToDateTime(str_temp);
                DateTime MinDate = db.GetMinDate();
                if (MinDate == DateTime.MinValue)  //说明数据库是新建
                {
                    return_days = 30;
                }
                else if (iniTime.AddDays(-90) > MinDate) //历史数据重新安装
                {
                    return_days = 0;
                }
                else
                {
                    DateTime MaxDate = db.GetMaxDate();
                    if (MaxDate == DateTime.MinValue)
                    {
                        return_days = 0;
                    }
                    else
                    {
                        TimeSpan ts = MaxDate - iniTime;
                        // Days are counted from the stored date to the latest in-record. For
                        // example, a latest record 10 days after the stored date gives 30 - 10 =
                        // 20. Past 30 days the result is negative.
                        return_days = 30 - ts.Days;
                    }
                }
            }
            catch
            {
                // A stored date that can't be parsed, or a failing date query, also gives 0.
                return_days = 0;
            }
               
            return (return_days);
            
            
        }
        
        /// <summary>
        /// The first part of sUseCode is parsed as an integer, XORed with a constant and offset by
        /// safeSetting.xor_add to seed System.Random. The first Next(10000, 99999) of that sequence
        /// must equal the first part of regCode. This relies on a seeded Random repeating the same
        /// sequence. Any parse or index failure returns false.
        /// </summary>
        public bool SeeCode(string regCode)
        {
            try
            {
                string[] str = this.sUseCode.Split('-');
                string[] test = regCode.Split('-');
                int bar = Convert.ToInt32(str[0]) ^ 964632;
                bar += Frame.safeSetting.xor_add;

                Random rand = new Random(bar);
                bool return_bool = (test[0] == rand.Next(10000, 99999).ToString());

                return return_bool;
            }
            catch
            {
                return false;
            }

        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) //点击转到营销链接
        {
            // If the main form handles the jump, nothing else happens. Otherwise the address is
            // opened through the shell, and if that throws, the browser executable is started
            // directly; an exception from that second attempt is not caught.
            if(MainForm.do_跳转到baizhu营销联系方式())
            {
                return ;
            }
            try
            {
                System.Diagnostics.Process.Start("http://www.baizhukk.com");
            }
            catch
            {
                System.Diagnostics.Process.Start("IEXPLORE.EXE", "http://www.baizhukk.com");
            }
        }

        private void Frm_UseReg_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void panel_RegNo_MouseDoubleClick(object sender, MouseEventArgs e) //改变用户名和注册码。
        {
            // Both controls are hidden by the designer; double-clicking the unregistered image is
            // the way to show the code entry again.
            this.panel_用户名注册码.Visible = true;
            this.btn_Ok.Visible = true; 
        }

        private void label3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Reacts only to a right-button double-click, and shows Used_用户号 together with the
            // download source from get_下载来源.
            if (e.Button == MouseButtons.Right)
            {
                string str_User = Frame.global_Set.Used_用户号, str_socket;

                str_socket = get_下载来源();

                MessageBox.Show("您已经独家发布，特此已经您选择了注册码发布方式:\r\n \r\n 您的机器码为> " + str_User + "< \r\n 获取软件注册码可访问下载来源ip> " + str_socket);
            }

        }

        protected override void Dispose(bool disposing)//窗口关闭后释放内存。
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// panel_RegNo is added before panel_RegYes at the same location, which puts it in front.
        /// Hiding it in set_界面注册成功 uncovers the registered image.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_UseReg));
            this.label1 = new System.Windows.Forms.Label();
            this.txt_UseCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_RegCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Ok = new DevComponents.DotNetBar.ButtonX();
            this.lb_Version = new System.Windows.Forms.Label();
            this.lb_Link = new System.Windows.Forms.LinkLabel();
            this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_RegYes = new System.Windows.Forms.Panel();
            this.panel_RegNo = new System.Windows.Forms.Panel();
            this.panel_用户名注册码 = new System.Windows.Forms.Panel();
            this.lb_加密锁ok = new System.Windows.Forms.Label();
            this.lb_注册说明 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel_用户名注册码.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "机器编码：";
            // 
            // txt_UseCode
            // 
            this.txt_UseCode.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_UseCode.Border.Class = "TextBoxBorder";
            this.txt_UseCode.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_UseCode.Location = new System.Drawing.Point(73, 3);
            this.txt_UseCode.Name = "txt_UseCode";
            this.txt_UseCode.ReadOnly = true;
            this.txt_UseCode.Size = new System.Drawing.Size(259, 24);
            this.txt_UseCode.TabIndex = 2;
            this.txt_UseCode.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "注册码：";
            // 
            // txt_RegCode
            // 
            this.txt_RegCode.BackColor = System.Drawing.SystemColors.Window;
            this.txt_RegCode.Border.Class = "TextBoxBorder";
            this.txt_RegCode.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RegCode.Location = new System.Drawing.Point(73, 37);
            this.txt_RegCode.Name = "txt_RegCode";
            this.txt_RegCode.Size = new System.Drawing.Size(259, 24);
            this.txt_RegCode.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("黑体", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(249, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "软件注册";
            this.label3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(597, 42);
            this.panel1.TabIndex = 2;
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Ok.Location = new System.Drawing.Point(374, 189);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(103, 30);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Text = "改变用户信息";
            this.btn_Ok.Visible = false;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // lb_Version
            // 
            this.lb_Version.AutoSize = true;
            this.lb_Version.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lb_Version.Location = new System.Drawing.Point(45, 182);
            this.lb_Version.Name = "lb_Version";
            this.lb_Version.Size = new System.Drawing.Size(49, 14);
            this.lb_Version.TabIndex = 5;
            this.lb_Version.Text = "试用版";
            // 
            // lb_Link
            // 
            this.lb_Link.AutoSize = true;
            this.lb_Link.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Link.Location = new System.Drawing.Point(18, 204);
            this.lb_Link.Name = "lb_Link";
            this.lb_Link.Size = new System.Drawing.Size(98, 15);
            this.lb_Link.TabIndex = 6;
            this.lb_Link.TabStop = true;
            this.lb_Link.Text = "联系获取注册码";
            this.lb_Link.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(483, 189);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(103, 30);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "取消";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(72, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(425, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "请将机器编码提供给软件供应商以获取注册码。";
            // 
            // panel_RegYes
            // 
            this.panel_RegYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_RegYes.BackgroundImage")));
            this.panel_RegYes.Location = new System.Drawing.Point(3, 48);
            this.panel_RegYes.Name = "panel_RegYes";
            this.panel_RegYes.Size = new System.Drawing.Size(128, 128);
            this.panel_RegYes.TabIndex = 9;
            // 
            // panel_RegNo
            // 
            this.panel_RegNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_RegNo.BackgroundImage")));
            this.panel_RegNo.Location = new System.Drawing.Point(3, 48);
            this.panel_RegNo.Name = "panel_RegNo";
            this.panel_RegNo.Size = new System.Drawing.Size(128, 128);
            this.panel_RegNo.TabIndex = 10;
            this.panel_RegNo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.panel_RegNo_MouseDoubleClick);
            // 
            // panel_用户名注册码
            // 
            this.panel_用户名注册码.Controls.Add(this.txt_RegCode);
            this.panel_用户名注册码.Controls.Add(this.label2);
            this.panel_用户名注册码.Controls.Add(this.txt_UseCode);
            this.panel_用户名注册码.Controls.Add(this.label1);
            this.panel_用户名注册码.Location = new System.Drawing.Point(147, 92);
            this.panel_用户名注册码.Name = "panel_用户名注册码";
            this.panel_用户名注册码.Size = new System.Drawing.Size(400, 64);
            this.panel_用户名注册码.TabIndex = 11;
            this.panel_用户名注册码.Visible = false;
            // 
            // lb_加密锁ok
            // 
            this.lb_加密锁ok.AutoSize = true;
            this.lb_加密锁ok.ForeColor = System.Drawing.Color.Blue;
            this.lb_加密锁ok.Location = new System.Drawing.Point(144, 74);
            this.lb_加密锁ok.Name = "lb_加密锁ok";
            this.lb_加密锁ok.Size = new System.Drawing.Size(301, 14);
            this.lb_加密锁ok.TabIndex = 12;
            this.lb_加密锁ok.Text = "您已经安装加密锁，软件已经注册-谢谢您！";
            this.lb_加密锁ok.Visible = false;
            // 
            // lb_注册说明
            // 
            this.lb_注册说明.AutoSize = true;
            this.lb_注册说明.ForeColor = System.Drawing.Color.DimGray;
            this.lb_注册说明.Location = new System.Drawing.Point(144, 102);
            this.lb_注册说明.Name = "lb_注册说明";
            this.lb_注册说明.Size = new System.Drawing.Size(322, 14);
            this.lb_注册说明.TabIndex = 13;
            this.lb_注册说明.Text = "输入注册码后点击确定完成注册";
            // 
            // Frm_UseReg
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(597, 256);
            this.Controls.Add(this.panel_用户名注册码);
            this.Controls.Add(this.lb_注册说明);
            this.Controls.Add(this.lb_加密锁ok);
            this.Controls.Add(this.panel_RegNo);
            this.Controls.Add(this.panel_RegYes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.lb_Link);
            this.Controls.Add(this.lb_Version);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_UseReg";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.Frm_UseReg_Load);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Frm_UseReg_MouseDoubleClick);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_用户名注册码.ResumeLayout(false);
            this.panel_用户名注册码.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_UseCode;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_RegCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_Ok;
        private DevComponents.DotNetBar.ButtonX btn_Cancel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_RegYes;
        private System.Windows.Forms.Panel panel_RegNo;
        public System.Windows.Forms.Label lb_Version;
        private System.Windows.Forms.Panel panel_用户名注册码;
        private System.Windows.Forms.Label lb_加密锁ok;
        public System.Windows.Forms.LinkLabel lb_Link;
        private System.Windows.Forms.Label lb_注册说明;
        /// <summary>加密锁检查的定时器(主界面的钥匙检查通过后停止)</summary>
        public System.Windows.Forms.Timer tim_加密锁 = new System.Windows.Forms.Timer();

    }
}
