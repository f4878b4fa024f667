/*
 * Builds the main window's menu strip and its navigation and function buttons from the operator's
 * rights records. Load_menu fetches the top-level records of a program group and adds a menu item
 * for each one that passes its checks. It then calls Load_next_level_menu, which adds drop-down
 * items recursively and may put a MyButton on FrmButtons.panel_Main whose Tag is the matching menu
 * item, so button clicks reach menuItem_Click. Top-level records can also get a LabelX on
 * FrmButtons.panel_Nav. The isRelative flag, set by hover/leave and read on mouse-up, decides
 * whether rightClick runs, and FrmButtons.isEditMode suppresses click and mouse-up handling.
 */
using DevComponents.DotNetBar;
using Frame;
using ItemsSetting;
using Parameters;
using RightManage;
using System;
using System.Linq;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class MainForm : Office2007Form, IInterAction
    {
        /// <summary>
        /// 加载主菜单
        /// </summary>
        /// <param name="mainMenu">主菜单</param>
        /// <param name="operator_id">操作员编号</param>
        /// <param name="programName">程序组</param>
        private void Load_menu(MenuStrip mainMenu, string operator_id, string programName)
        {
            os_Right right;

            // Parent id 0 asks for the top-level entries of the program group; the result is cast
            // to os_Right, so any other returned type would throw InvalidCastException here.
            right = (os_Right)BLLCom.GetMenuItemByOperatorId(operator_id, 0, programName);

            //操作员无此组程序使用权
            if (right == null || !right.isValid) return;

            // top counts navigation labels created so far; each label goes at y = 55 * top, so the
            // first sits at 55 and the second at 110, leaving a 7-pixel gap between the
            // 48-pixel-high labels.
            int top = 1;
            for (int i = 0; i < right.objs.Length; i++)
            {
                if (right.objs[i].是否显示菜单 != 1)
                    continue;

                // For non-administrators the system-settings record is skipped outright, so it
                // gets no menu item, no sub-menu and no navigation label.
                if (right.objs[i].菜单标题 == global_Set.菜单_系统设置)
                {
                    if (!global_Set.is_管理员)
                    {
                        continue;
                    }
                }

                o_Right model = right.objs[i];
                ToolStripMenuItem toolStripMenuItem1 = new ToolStripMenuItem(model.菜单标题, null, this.menuItem_Click);
                // The menu item's Tag carries 权限ID so the shared menuItem_Click handler can tell
                // which right was chosen.
                toolStripMenuItem1.Tag = model.权限ID;
                mainMenu.Items.Add(toolStripMenuItem1);
                // Children are loaded as soon as the parent is added, so every continue further
                // down only withholds the navigation label; the menu item and its whole sub-menu
                // already exist.
                Load_next_level_menu(toolStripMenuItem1, operator_id, model.权限ID);

                if (model.菜单标题.Equals(""))
                {
                    ToolStripMenuItem toolStripMenuItem2 = new ToolStripMenuItem("帮助文本", null, this.menuItem_Click);
                    toolStripMenuItem1.DropDownItems.Add(toolStripMenuItem2);
                    toolStripMenuItem2 = new ToolStripMenuItem("", null, this.menuItem_Click);
                    toolStripMenuItem2.Tag = -1;
                    toolStripMenuItem1.DropDownItems.Add(toolStripMenuItem2);
                }

                if ((int)global_Set.en_版本名称 == 1)
                {
                    if (right.objs[i].菜单标题 == "")
                        continue;
                }

                // With the online-shop feature off, records whose title contains the
                // common-functions menu title get no navigation label.
                if (!global_Set.is_启用网店功能)//网店功能菜单判断
                {
                    if (right.objs[i].菜单标题.Contains(global_Set.菜单_常用功能))
                        continue;
                }

                if (right.objs[i].是否显示按钮 != 1)
                    continue;

                LabelX labelxTmp = new LabelX();
                labelxTmp.BackgroundStyle.Class = "";
                labelxTmp.BackColor = System.Drawing.Color.PowderBlue;
                labelxTmp.Font = new System.Drawing.Font("微软雅黑", 12F);
                labelxTmp.Cursor = Cursors.Hand;
                labelxTmp.Image = System.Drawing.Image.FromFile("" + model.附加信息);
                labelxTmp.Location = new System.Drawing.Point(7, 55 * top);
                labelxTmp.Name = model.按钮图片;
                labelxTmp.Size = new System.Drawing.Size(178, 48);
                labelxTmp.PaddingLeft = 7;
                labelxTmp.Text = model.菜单标题.ToString();
                // The label's Tag holds the same 附加信息 value its image was loaded from.
                labelxTmp.Tag = model.附加信息;
                labelxTmp.MouseLeave += new System.EventHandler(FrmButtons.btn_Nav_MouseLeave);
                labelxTmp.Click += new System.EventHandler(FrmButtons.btn_ItemSet_Click);
                labelxTmp.MouseEnter += new System.EventHandler(FrmButtons.btn_Nav_MouseEnter);
                // Setting Parent places the label on FrmButtons.panel_Nav; top is advanced only
                // after a label is created, so skipped records leave no vertical gaps.
                labelxTmp.Parent = FrmButtons.panel_Nav;
                top++;
            }
        }


        /// <summary>
        /// 装载子菜单
        /// </summary>
        /// <param name="menuParent"></param>
        /// <param name="operator_id"></param>
        /// <param name="menu_parent_id"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Load_next_level_menu(ToolStripMenuItem menuParent, string operator_id, int menu_parent_id)
        {
            os_Right right;

            // menu_parent_id is the parent's 权限ID, so each call fetches the direct children of one
            // menu item.
            right = (os_Right)BLLCom.GetMenuItemByOperatorId(operator_id, menu_parent_id);
            if ((object)right == null) return;
            if (!right.isValid) return;

            o_Right model;

            for (int i = 0; i < right.objs.Length; i++)
            {
                if (right.objs[i].是否显示菜单 != 1)
                    continue;

                model = right.objs[i];

                // When the program is not using an Access database, the database-backup entry is
                // dropped together with its sub-tree, because the recursive call at the end of the
                // loop is skipped as well.
                if (!global_Set.isAccessDatabase)
                {
                    if (model.菜单标题 == "数据库备份")
                    {
                        continue;
                    }
                    if (model.菜单标题 == "")
                    {
                        continue;
                    }
                }

                // With cost accounting set to 不核算, the 成本核算 item and everything under it are
                // omitted.
                if (global_Set.成本核算方式 == Type_成本核算.不核算.ToString() && model.菜单标题 == "成本核算")
                {
                    continue;
                }

                ToolStripMenuItem menuItem = new ToolStripMenuItem(model.菜单标题, null, this.menuItem_Click);
                menuItem.Tag = model.权限ID;
                menuParent.DropDownItems.Add(menuItem);

                // The menu item is always added; a button additionally needs the text check to
                // pass, a positive 菜单顺序 and 是否显示按钮 equal to 1.
                if (menuItem.Text != "" && model.菜单顺序 > 0 && model.是否显示按钮 == 1)
                {
                    MyButton btnTmp = new MyButton();
                    // Every '#' in 附加信息 is replaced by the rights id, e.g. "btn_#" with id 12
                    // gives the name "btn_12".
                    btnTmp.Name = model.附加信息.Replace("#", model.权限ID.ToString());
                    btnTmp.str_容器名称 = model.程序访问名称;
                    btnTmp.Text = model.菜单标题.ToString();
                    btnTmp.Parent = FrmButtons.panel_Main;

                    // With a related function id, a double-click also goes to btnTmp_Click, and
                    // isNeedRightClick makes that handler try rightClick before the menu action.
                    if (model.关联功能ID != null && model.关联功能ID != "")
                    {
                        btnTmp.DoubleClick += new System.EventHandler(this.btnTmp_Click);
                        btnTmp.isNeedRightClick = true;
                    }

                    btnTmp.BackgroundImage = null;
                    btnTmp.ItemType = model.按钮分类;
                    // Tag holds the menu item, so btnTmp_Click hands that item to menuItem_Click
                    // as sender, just as a direct menu click would.
                    btnTmp.Tag = menuItem;
                    btnTmp.UseVisualStyleBackColor = false;

                    btnTmp.Click += new System.EventHandler(this.btnTmp_Click);
                    btnTmp.MouseMove += this.FrmButtons.button_MouseMove;
                    btnTmp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FrmButtons.button_MouseDown);
                    btnTmp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnTmp_MouseUp);

                    // The handlers that set and clear isRelative are attached only when
                    // isntNeeddSetParent is true; for other buttons btnTmp_MouseUp acts on
                    // whatever value isRelative last held.
                    if (btnTmp.isntNeeddSetParent)
                    {
                        btnTmp.MouseHover += new System.EventHandler(this.btnTmp_MouseHover);
                        btnTmp.MouseLeave += new System.EventHandler(this.btnTmp_MouseLeave);
                    }

                    string tipText = model.功能说明;
                    // The description is split at its first '.': "Save.Writes the record" yields
                    // caption "Save" and text "Writes the record"; a dot at index 0 does not
                    // split.
                    if (model.功能说明.IndexOf(".") > 0)
                    {
                        this.balloonTip1.SetBalloonCaption(btnTmp, "" + model.功能说明.Substring(0, model.功能说明.IndexOf(".")));
                        tipText = model.功能说明.Substring(model.功能说明.IndexOf(".") + 1);
                    }
                    this.balloonTip1.SetBalloonText(btnTmp, BLLCom.StringReomveChar(tipText, "\r\n", " "));

                    string imageName = model.按钮图片;
                    if (imageName == "" || imageName == "")
                    {
                        imageName = "";
                    }
                    btnTmp.Image = System.Drawing.Image.FromFile(imageName);

                    if (model.按钮样式 == "")
                    {
                        btnTmp.Size = new System.Drawing.Size(100, 100);
                        btnTmp.Width = 120;
                        btnTmp.Height = 128;
                    }

                    if (model.按钮样式 == "")
                    {
                        btnTmp.Size = new System.Drawing.Size(24, 24);
                        btnTmp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        btnTmp.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        btnTmp.Width = 150;
                        btnTmp.Height = 40;
                        if (model.菜单标题.Trim() == "")
                        {
                            btnTmp.Width = 32;
                            btnTmp.Height = 30;
                            btnTmp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                            btnTmp.BringToFront();
                        }
                    }
                }

                // Recursion runs for every added item, with or without a button, and stops where
                // the query returns null, an invalid result or no children.
                Load_next_level_menu(menuItem, operator_id, model.权限ID);
            }
        }



        /// <summary>
        /// 菜单单击触发事件至此，底层请求控制器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTmp_Click(object sender, EventArgs e)
        {
            // While FrmButtons is in edit mode, button clicks do nothing.
            if (FrmButtons.isEditMode)
                return;
            try
            {

                Frame.MyButton tmp_MyButton = (Frame.MyButton)sender;
                // A click raised with plain EventArgs makes this cast throw, and the empty catch
                // below silently drops that click.
                MouseEventArgs mouseEventArgs = (MouseEventArgs)e;

                if (mouseEventArgs.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    // When rightClick reports it handled the click, the normal menu action is
                    // skipped.
                    if (tmp_MyButton.isNeedRightClick && rightClick(tmp_MyButton, e))
                        return;
                    this.menuItem_Click(tmp_MyButton.Tag, e);
                }
            }
            catch
            { }

        }

        private void btnTmp_MouseHover(object sender, EventArgs e)
        {
            // isRelative is true only between hover and leave, and btnTmp_MouseUp calls rightClick
            // only while it is set.
            isRelative = true;
        }

        private void btnTmp_MouseLeave(object sender, EventArgs e)
        {
            isRelative = false;
        }
        private void btnTmp_MouseUp(object sender, EventArgs e)
        {
            if (FrmButtons.isEditMode)
                return;

            if (isRelative == false)
                return;

            Frame.MyButton tmp_MyButton = (Frame.MyButton)sender;
            rightClick(tmp_MyButton, e);
        }

        private void contextMenuStrip1_MouseLeave(object sender, EventArgs e)
        {
            ContextMenuStrip contextMenuStrip = (ContextMenuStrip)sender;
            // The context menu hides itself as soon as the pointer leaves it.
            contextMenuStrip.Visible = false;
        }
    }
}
