/*
 * Handles the main form's menu clicks. Built-in menu texts are handled first; any other item's Tag
 * is matched to one of the current operator's rights, that right's command is created through
 * CommandFactory and run with ControlParameters, and an MDI result gets a tab in tabStrip_Nav.
 * Each tab's Tag holds its right ID and is the shared state that links the parts. NowMdiHaveID
 * compares those tags directly. NowMdiHaveAlone and NowMdiHaveSimple resolve them through db_Right
 * to stop some windows from opening together. getNextCaption numbers repeated captions from the
 * open MDI children's text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Reflection.Emit;


using Frame;
using Parameters;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {       
        #region 接收F3的窗口信息，并加载窗口
        //处理菜单单击事件
        private void menuItem_Click(object sender, System.EventArgs e)
        {
            ToolStripMenuItem menul;
            Frm_屏幕锁定 frm屏幕锁定;
            Frm_ChangePassword frmGuessPwd;
            Frm_ButtonsTool frmButtons;
            int iindex = 0;
            int ichild = 0;
            int iRightID;
            o_Right right = null;
            string sCommandName;

            // The cast assumes every sender is a ToolStripMenuItem; any other sender throws
            // InvalidCastException here.
            menul = (System.Windows.Forms.ToolStripMenuItem)sender;

            if (menul.Text == "退出(&Q)")
            {
                Application.Exit();
                return;
            }

            if (menul.Text == global_Set.sNewPasswordFunctionName)
            {
                frmGuessPwd = new Frm_ChangePassword();
                frmGuessPwd.ShowDialog();
                return;
            }

            if (menul.Text == "返回主页(&S)")
            {
                FrmButtons.BringToFront();
                return;
            }

            // When the lock dialog returns OK the method does not return, so the item then goes
            // through the rights lookup below using its own Tag.
            if (menul.Text == "屏幕锁定(&L)")
            {
                frm屏幕锁定 = new Frm_屏幕锁定(true);
                if (frm屏幕锁定.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
            }

            // A null Tag converts to 0, and the click only continues if a right with that ID
            // exists.
            iRightID = Convert.ToInt32(menul.Tag);

            // Each pair of IDs is checked in both directions, so the refusal happens whichever of
            // the two windows was opened first.
            if ((iRightID == 322 && NowMdiHaveID(184)) || (iRightID == 184 && NowMdiHaveID(322)))
            {
                MessageBox.Show("当前窗口与已打开的窗口不能同时打开！");
                return;
            }

            if ((iRightID == 323 && NowMdiHaveID(242)) || (iRightID == 242 && NowMdiHaveID(323)))
            {
                MessageBox.Show("当前窗口与已打开的窗口不能同时打开！");
                return;
            }

            // Linear search of the operator's rights where the first matching ID wins; with no
            // match the click is ignored silently.
            for (int iright1 = 0; iright1 < biz_Right.os_NowOperatorRights.objs.Length; iright1++)
            {
                if (Convert.ToInt32(biz_Right.os_NowOperatorRights.objs[iright1].权限ID) == iRightID)
                {
                    right = biz_Right.os_NowOperatorRights.objs[iright1];
                    break;
                }
            }
            if (right == null)
            {
                return;
            }

            // This is set before the checks below, so it stays changed even if one of them returns
            // early.
            global_Set.sCurrentWindowName = (string)right.菜单标题;

            // The tool-button form opens without returning, so this item's right still goes on
            // through the command path below.
            if (menul.Text == "工具按钮(&B)")
            {
                frmButtons = new Frm_ButtonsTool(FrmButtons);
                frmButtons.Show();
            }

            sCommandName = right.DLL名称 + "." + right.程序访问名称;

            // The home form is refused while any tab resolves to Frm_RU首页 or Frm_Block_GUI.
            if (right.程序访问名称 == "Frm_RU首页" && NowMdiHaveSimple())
            {
                MessageBox.Show("当前窗口与已打开的窗口不能同时打开！");
                return;
            }

            // Frm_Block_GUI allows one instance: if its ID is already tabbed, the tab with the
            // same title is selected and the MDI child with the matching text is activated
            // instead. The tab loop keeps scanning after a match.
            if (right.程序访问名称 == "Frm_Block_GUI")
            {
                if (NowMdiHaveID(Convert.ToInt32(right.权限ID)))
                {
                    for (iindex = 0; iindex < tabStrip_Nav.Tabs.Count; iindex++)
                    {
                        if (tabStrip_Nav.Tabs[iindex].Text == (string)right.菜单标题)
                        {
                            tabStrip_Nav.SelectedTab = tabStrip_Nav.Tabs[iindex];
                            for (ichild = 0; ichild < this.MdiChildren.Length; ichild++)
                            {
                                if (this.MdiChildren[ichild].Text == tabStrip_Nav.Tabs[iindex].Text)
                                {
                                    this.MdiChildren[ichild].Activate();
                                    global_Set.sCurrentWindowName = tabStrip_Nav.Tabs[iindex].Text;
                                    break;
                                }
                            }
                        }
                    }
                    return;
                }

                // A new Frm_Block_GUI is also refused while a Frm_RU首页 tab is open.
                if (NowMdiHaveAlone())
                {
                    MessageBox.Show("当前窗口与已打开的窗口不能同时打开！");
                    return;
                }
            }

            // Rights with an empty DLL or access name end silently; only a name that fails to
            // create an instance gets the message below.
            if (right.DLL名称.Length <= 0 || right.程序访问名称.Length <= 0)
            {
                return;
            }

            ICommand icmInvoked = (ICommand)CommandFactory.CreateComInstance(right.DLL名称, right.程序访问名称);
            if (icmInvoked == null)
            {
                MessageBox.Show("未找到功能：" + sCommandName);
                return;
            }

            ControlParameters oPara = new ControlParameters();
            // The caption is numbered against the current MDI children before Execute, and the
            // same Caption later becomes the tab text.
            oPara.Caption = getNextCaption(right.菜单标题.ToString());
            oPara.FunctionName = (string)right.业务权限名称;
            // Only the value 1 means true; any other value is false.
            oPara.isMdiWindow = right.是否MDI窗口 == 1 ? true : false;
            oPara.isModalWindow = right.是否模式窗口 == 1 ? true : false;
            icmInvoked.Execute(this, oPara);                    

            // The tab is only added after Execute returns. Its Tag carries the right ID that the
            // NowMdi checks read later.
            if (oPara.isMdiWindow)
            {                        
                TabItem tabItem = new TabItem();
                tabItem.Text = oPara.Caption;

                Image.GetThumbnailImageAbort myCallback = new Image.GetThumbnailImageAbort(ThumbnailCallback);

                string simage = right.按钮图片; //位图路径 
                if (!string.IsNullOrEmpty(simage))
                {
                    // Image.FromFile throws if the path does not exist. The tab only gets a 48x48
                    // thumbnail of the image.
                    System.Drawing.Image image = Image.FromFile(simage);

                    tabItem.Image = image.GetThumbnailImage(48, 48, myCallback, System.IntPtr.Zero);
                }
                tabItem.MouseDown += new System.Windows.Forms.MouseEventHandler(tabItem_MouseDown);
                tabItem.Tag = right.权限ID;
                tabStrip_Nav.Tabs.Add(tabItem);
                tabStrip_Nav.SelectedTab = tabItem;
            }

            return;
        }

        #endregion
        /// <summary>
        /// GetThumbnailImage requires an abort callback; returning false means the thumbnail is
        /// never aborted.
        /// </summary>
        public bool ThumbnailCallback()
        {
            return false;
        }

        #region 检测是否拥有某些子窗口
        //是否存在mdi子窗口
        private bool NowMdiHaveAlone()
        {            
            db_Right oDB;
            
            string sView;
            int ii;

            // With no tabs the method returns false without creating a db_Right.
            if (tabStrip_Nav.Tabs.Count >= 1)
            {
                oDB = new db_Right();
            }
            else
            {
                return false;
            }

            for (ii = 0; ii < tabStrip_Nav.Tabs.Count; ii++)
            {
                // Each tab's Tag is resolved to a function name through db_Right, so every tab
                // must carry a Tag.
                sView = oDB.get_FunctionName(tabStrip_Nav.Tabs[ii].Tag.ToString());

                if (sView == "Frm_RU首页")
                {
                    return true;
                }
            }

            return false;
        }


        //查询是否存在mdi子窗口
        private bool NowMdiHaveSimple()
        {
            db_Right oDB;
            
            string sView;
            int ii;

            if (tabStrip_Nav.Tabs.Count >= 1)
            {
                oDB = new db_Right();
            }
            else
            {
                return false;
            }

            for (ii = 0; ii < tabStrip_Nav.Tabs.Count; ii++)
            {
                // Same scan as NowMdiHaveAlone, but Frm_Block_GUI also counts as a match.
                sView = oDB.get_FunctionName(tabStrip_Nav.Tabs[ii].Tag.ToString());

                if (sView == "Frm_RU首页" || sView == "Frm_Block_GUI")
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 查询是否存在Mdi子窗口
        /// </summary>
        /// <param name="RightID"></param>
        /// <returns></returns>
        private bool NowMdiHaveID(int RightID)
        {
            int ii;
            int Value;
            
            for (ii = 0; ii < tabStrip_Nav.Tabs.Count; ii++)
            {
                // The Tag must parse as an integer. For example, a tab tagged 184 matches RightID
                // 184.
                Value = Convert.ToInt32(tabStrip_Nav.Tabs[ii].Tag.ToString());
                if (Value == RightID)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
        /// <summary>
        /// 获取窗口下一个编号
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string getNextCaption(string sOldCaption )
        {
            int iNum = 0;
            int i = 0;
            int iValue;
            string sTempValue ;
            string stemp;

            // Keeps the highest copy number in use: an exact caption match counts as 1, and a
            // caption plus a trailing digit counts as that digit. For caption "A" with children
            // "A" and "A2", iNum becomes 2 and "A3" is returned; with only "A" open, the result is
            // "A2".
            for (i = 0; i < this.MdiChildren.Length; i++)
            {
                sTempValue = this.MdiChildren[i].Text;

                if (sTempValue == sOldCaption)
                {
                    if (iNum < 1)
                    {
                        iNum = 1;
                    }
                    continue;
                }

                if (string.IsNullOrEmpty(sTempValue))
                {
                    continue;
                }

                // Only one trailing character is read as the number, so a child titled "A10" gives
                // stem "A1" and is not counted for caption "A".
                stemp = sTempValue.Substring(0, sTempValue.Length - 1);

                if (stemp == sOldCaption && int.TryParse(sTempValue.Substring(sTempValue.Length - 1), out iValue))
                {
                    if (iNum < iValue)
                    {
                        iNum = iValue;
                    }
                }
            }
            // 0 means no open child uses this caption, so it is returned unchanged.
            if (iNum == 0) return sOldCaption;
            else
            {
                return sOldCaption + (iNum + 1).ToString();
            }
        }


        #region MDI管理
      
        /// <summary>
        /// Any control added to the MDI client, such as a new child window, triggers
        /// SetToolButtons.
        /// </summary>
        private void MDIClient_ControlAdded(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            SetToolButtons();
        }
        private void MDIClient_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            //如果最后一个子窗口关闭了，那么关闭最大、最小、关闭按钮
            SetToolButtons();
        }
        #endregion
    }
}
