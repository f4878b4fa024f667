/*
 * Keeps the MDI main window's navigation tabs, its button child window and a shared content
 * rectangle in step with the open child forms, matching tabs to children by comparing tab text
 * with each child's Text. Activating a child selects its tab; a mouse-down on a tab activates or
 * closes the child with the same text, and tabs with no matching child are dropped by
 * SetToolButtons. Size and location changes recompute the height left between the toolbar, menu
 * and status bar, and store it in global_Set.MainFormContent for other code to read. Closing may
 * ask for confirmation, sends an exit message, writes a log and always saves the selection-mode
 * setting.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Frame;
using System.Drawing;
using System.Diagnostics;
using System.Security.Cryptography;
using DevComponents.DotNetBar;

namespace MainSpace
{
    public partial class MainForm :  DevComponents.DotNetBar.Office2007Form,IInterAction
    {
        /// <summary>
        /// Walks the tabs by index, so a tab removed at position i_Tab is replaced by the one after
        /// it; the loop also selects the tab whose text equals the active child's text. Tabs titled
        /// "StyleHeader" are never removed.
        /// </summary>
        private void SetToolButtons()
        {
            #region 设置按钮显示
            
            #region 设置按钮显示隐藏
            bool is_Remove;
            string str_TabText;
            for (int i_Tab = 0; i_Tab < tabStrip_Nav.Tabs.Count; i_Tab++)
            {
                str_TabText = tabStrip_Nav.Tabs[i_Tab].Text;
                if (this.ActiveMdiChild != null)
                {
                    if (this.ActiveMdiChild.Text == str_TabText)//现有菜单中有此页面
                    {
                        tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[i_Tab];
                    }
                }

                if (str_TabText == "StyleHeader")//个别按钮无对应窗口，不移除
                    continue;

                is_Remove = true;
                // Any tab whose text matches no open child's Text is removed. The loop sends a UDP
                // message for each visible child it checks before reaching the match, and repeats
                // this for every tab it examines.
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    if (this.MdiChildren[i].Visible)
                        PublicFunc.PublicFunc.ShowUdpMsg(this.MdiChildren[i].Text);

                    if (this.MdiChildren[i].Text == str_TabText)
                    {
                        is_Remove = false;
                        break;
                    }
                }

                if (is_Remove)
                {
                    tabStrip_Nav.Tabs.RemoveAt(i_Tab);
                    // Steps back after RemoveAt so the tab that shifted into this slot is checked.
                    // For example, with tabs [A,B,C] and no child for B, B is removed at index 1,
                    // C moves to 1, and i_Tab drops to 0 and then rises to 1, so C is still
                    // checked.
                    i_Tab--;
                }
            }
            #endregion
            #endregion
        }

        #region MDI
        private void MainForm_MdiChildActivate(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild == null)
                return;

            #region 按钮窗口激活时显示对应页面
            // When the button window gets focus, the "DataHandle" tab is selected instead. The
            // loop has no break, so if several tabs share that text, the last one wins.
            if (this.ActiveMdiChild == FrmButtons && tabStrip_Nav.Tabs.Count > 0)
            {
                foreach (TabItem tabItem in tabStrip_Nav.Tabs)
                {
                    if (tabItem.Text == "DataHandle")
                        tabStrip_Nav.SelectedTab = tabItem;
                }
                return;
            }
            #endregion            

            // Selects the first tab whose text equals the child's Text. If none matches, the
            // current selection stays.
            foreach (TabItem tabItem in tabStrip_Nav.Tabs)
            {
                //用户打开窗口和界面打开菜单都可以更改菜单栏页面
                if (this.ActiveMdiChild.Text == tabItem.Text)
                {
                    tabStrip_Nav.SelectedTab = tabItem;
                    break;
                }
            }
        }
        
        #endregion
        #region 子窗体界面
        private void tabItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {           
            TabItem tabItem=(TabItem)sender;

            if (tabItem.Text == "StyleHeader")//个别按钮无实际内容，显示按钮窗口
            {
                FrmButtons.Activate();
                return;
            }

            #region 关闭子窗体
            // A hit on the tab's close button closes only the first child whose Text matches, then
            // clears the stored window name and brings the button window forward. If no child
            // matches, the click does nothing more.
            Rectangle rect = tabItem.CloseButtonBounds;
            if (rect.Contains(e.X, e.Y))
            {
                for (int i = 0; i < this.MdiChildren.Length; i++)
                {
                    if (this.MdiChildren[i].Text == tabItem.Text)
                    {
                        Frame.global_Set.sCurrentWindowName = "";
                        this.MdiChildren[i].Close();
                        FrmButtons.Activate();
                        return;
                    }
                }
                return;
            }
            #endregion

            #region 按钮栏显示
            // A click elsewhere on the tab records its text as the current window name before
            // activating the matching child. Any exception from Activate is swallowed, so the name
            // is set even if activation fails.
            for (int i = 0; i < this.MdiChildren.Length; i++)
            {
                if (this.MdiChildren[i].Text == tabItem.Text)
                {
                    Frame.global_Set.sCurrentWindowName = tabItem.Text;
                    try
                    {
                        this.MdiChildren[i].Activate();
                    }
                    catch { }
                    break;
                }
            }
            #endregion
        }
                
        #endregion

        #region 窗体显示设置
        
        private void MainForm_LocationChanged(object sender, EventArgs e)
        {
            SetGlobalSize();
        }
                
        private void MainForm_SizeChanged(object sender, EventArgs e)
        {
            // The button window gets the form's full width and the height left after the toolbar,
            // the status bar and, when shown, the menu. For example, 800 − 120 − 25 − 24 = 631
            // with the menu visible.
            int h;
            Size size;
            if (m_MainMenu.Visible)
            {
                size = this.Size;
                h = size.Height - tabPanel_ToolBar.Height - bar_Status.Height - m_MainMenu.Height;
            }
            else
            {
                h = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }
            FrmButtons.Size = new Size(this.Size.Width, h);

            SetGlobalSize();//窗口大小改变时，重置界面大小和按钮栏大小
        }

        /// <summary>
        /// 调整当前活动窗体大小在客户区域
        /// </summary>
        private void SetGlobalSize()
        {
            // For a Form, Width and Size.Width are the same value, so X works out to Left.
            Frame.global_Set.MainFormContent.X = (this.Width - this.Size.Width) / 2 + this.Left;
            if (m_MainMenu.Visible)
            {
                // Y adds the system menu height, the visible bars, the form's Top and 6 pixels.
                // For example, with Top 0, a menu height of 20, a menu of 24 and a toolbar of 120,
                // Y is 170. Height uses the same subtraction as MainForm_SizeChanged.
                Frame.global_Set.MainFormContent.Y = System.Windows.Forms.SystemInformation.MenuHeight + m_MainMenu.Height + tabPanel_ToolBar.Height + this.Top + 6;
                Frame.global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height-m_MainMenu.Height;
            }
            else
            {
                Frame.global_Set.MainFormContent.Y = System.Windows.Forms.SystemInformation.MenuHeight + tabPanel_ToolBar.Height + this.Top + 6;
                Frame.global_Set.MainFormContent.Height = this.Size.Height - tabPanel_ToolBar.Height - bar_Status.Height;
            }

            Frame.global_Set.MainFormContent.Width = this.Size.Width;// 当 MDI 子体显示位置改变时改变显示的大小 
        }
        #endregion

        #region 窗体各阶段事件
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Choosing Cancel in the confirmation keeps the form open and skips every step below.
            if(_is_提示退出)
            {
                string str_Msg = "您确定要关闭此程序吗？";
                if (MessageBox.Show(str_Msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) ==System.Windows.Forms.DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
            }

            // The exit message and login log run only when not on an Access database; once a log
            // name is set, the selection mode is saved before the early return.
            if(!Frame.global_Set.isAccessDatabase)
            {
                if (!Frame.global_Set.IsOffline)
                {
                    PublicFunc.PublicFunc.ShowUdpMsg("MainWindow|退出|" + Frame.global_Set.dt_LoginTime.ToString());
                }

                string str_LogName = Frame.global_Set.str_LogName;
                if (!string.IsNullOrEmpty(str_LogName))
                {
                    RightManage.Logs.LoginLog("退出主界面", true);
                    PublicFunc.PublicFunc.WriteSystemConfig("标准通用配置", "商品选择模式", "商品选择模式", Frame.global_Set.type_商品选择模式);
                    return;
                }
            }

            // Reached with an Access database or with an empty log name, so the setting is saved
            // on every path that doesn't cancel.
            PublicFunc.PublicFunc.WriteSystemConfig("标准通用配置", "商品选择模式", "商品选择模式", Frame.global_Set.type_商品选择模式);
        }
                
        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Appends the asset name in parentheses when it is not empty, before the window is
            // maximized and made visible.
            if (Frame.global_Set.str_AssetName != "")
            {
                this.Text = this.Text + "(" + Frame.global_Set.str_AssetName + ")";
            }
            this.WindowState = FormWindowState.Maximized;
            this.Visible = true;

            // A missing setting reads as "0". Any other value opens help by clicking the button
            // window's help button.
            if (PublicFunc.PublicFunc.ReadSystemConfig("标准通用配置", "帮助", "启动时显示", "0") != "0")
            {
                FrmButtons.btn_Help.PerformClick();
            }

            #region 是否显示要闻
            // News loading runs on a background worker unless the stored skip date is today's
            // date. The cloud worker starts only when the stored IP mode equals the enum member's
            // name.
            if (Frame.global_Set.dt_宣传信息不显示 != DateTime.Now.Date)
            {
                backgroundWorker_宣传.RunWorkerAsync();
            }
            #endregion

            if (Frame.global_Set.str_IP获取方式 == Frame.Type_IP获取方式.云服务.ToString())
            {
                backgroundWorker_云服务.RunWorkerAsync();
            }
        }
        #endregion

        #region 菜单功能点击事件
        private void menu_About_Click(object sender, EventArgs e)
        {
            // The label is rebuilt on every click. With an Access database whose edition is
            // neither of the two checked values, it holds only the fixed suffix.
            FrmAbout.lbVerType.Text = "";
            if (Frame.global_Set.isAccessDatabase)
            {
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版)
                {
                    FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "标准版";
                }
                if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.高级版)
                {
                    FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "高级版";
                }
            }
            else
            {
                FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "网络版";
            }
            FrmAbout.lbVerType.Text = FrmAbout.lbVerType.Text + "(验证安装的许可码)";
            FrmAbout.Show();
        }

        private void menu_Register_Click(object sender, EventArgs e)
        {
            FrmReg.Show();
        }

        private void menu_Calculator_Click(object sender, EventArgs e)
        {
            // Starts the calculator as a separate process and doesn't wait for it.
            System.Diagnostics.Process.Start("calc.exe");
        }

        private void menu_Windows1_Click(object sender, EventArgs e)
        {
            // The three window menu items arrange the MDI children as a cascade, vertical tiles
            // and horizontal tiles.
            this.LayoutMdi(System.Windows.Forms.MdiLayout.Cascade);
        }

        private void menu_Windows2_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileVertical);
        }

        private void menu_Windows3_Click(object sender, EventArgs e)
        {
            this.LayoutMdi(System.Windows.Forms.MdiLayout.TileHorizontal);
        }


        #endregion
    }
}
