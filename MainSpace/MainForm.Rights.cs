/*
 * Shows a menu of related functions when a permission button is right-clicked or clicked while
 * focused. rightClick takes the button's right ID from its name and looks up that right's
 * comma-separated related IDs. createMenu turns those IDs into a menu that is cached per right ID.
 * Each item is enabled only when the current operator holds that right. A label in FrmButtons is
 * placed beside the menu and hidden again when the menu closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Frame;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;
using Common;
using Parameters;
using System.Runtime.CompilerServices;
namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, IInterAction
    {
        /// <summary>
        /// Returns false for non-mouse input or for a left click on an unfocused button, so the
        /// caller can handle it normally. Returns true when the event is taken, even if no menu is
        /// shown because the button has no right ID or no related IDs.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool rightClick(MyButton btn1, EventArgs e)
        {
            string IDs, rightid;
            Point currentp, RolePoint, DepPoint, ButtonPoint, ResPoint, ParentPoint;
            ContextMenuStrip MainMenu;
            int color_x, color_y, color_width, color_height;
            if (e == null)
            {
                return false;
            }
            if (!(e.GetType() == typeof(MouseEventArgs)))
            {
                return false;
            }
            MouseEventArgs mouse = (MouseEventArgs)e;
            if (mouse.Button != MouseButtons.Right && !btn1.Focused)
            {
                return false;
            }
            rightid = get权限ID(btn1);
            if (rightid == null || rightid.Length == 0)
            {
                return true;
            }
            IDs = get关联ID(rightid);
            if (IDs == null || IDs.Length == 0)
            {
                return true;
            }
            currentp = btn1.PointToScreen(new Point(0, 0)); //将控件坐标转为屏幕坐标
            ButtonPoint = btn1.Location;
            // Subtracting the button's Location from its screen origin gives the screen origin of
            // the parent's client area, which converts screen points back into parent coordinates.
            ParentPoint = new Point(currentp.X - ButtonPoint.X, currentp.Y - ButtonPoint.Y);
            RolePoint = btn1.lb_roule.PointToScreen(new Point(0, 0));
            // The menu opens at the right edge of the button's lb_roule label.
            RolePoint.X = RolePoint.X + btn1.lb_roule.Width;
            ResPoint = RolePoint;
            MainMenu = createMenu(IDs, rightid);
            MainMenu.VisibleChanged += new EventHandler(contextMenuStrip1_VisibleChanged);
            MainMenu.MouseLeave += new EventHandler(contextMenuStrip1_MouseLeave);
            MainMenu.Width = 150;
            // The same anchor in parent coordinates, raised by the label height minus one so that
            // lab_关联功能 sits just above the menu.
            DepPoint = new Point(RolePoint.X - ParentPoint.X, RolePoint.Y - ParentPoint.Y - FrmButtons.lab_关联功能.Height + 1);
            color_x = DepPoint.X + MainMenu.Width;
            color_y = DepPoint.Y + MainMenu.Height;
            color_width = btn1.Parent.Width;
            color_height = btn1.Parent.Height;
            // Flips the menu to the left when it would overflow the parent. For example, with
            // DepPoint.X 700, menu width 150 and parent width 800, 850 > 800, so both points shift
            // left by 150 plus the label width.
            if (color_x > color_width)
            {
                ResPoint.X = RolePoint.X - MainMenu.Width - btn1.lb_roule.Width;
                DepPoint.X = DepPoint.X - MainMenu.Width - btn1.lb_roule.Width;
            }
            // Flips the menu upward in the same way when it would extend past the parent's bottom.
            if (color_y > color_height)
            {
                ResPoint.Y = RolePoint.Y - MainMenu.Height;
                DepPoint.Y = DepPoint.Y - MainMenu.Height;
            }
            MainMenu.Show(ResPoint);
            FrmButtons.lab_关联功能.Width = MainMenu.Width;
            FrmButtons.lab_关联功能.Location = DepPoint;
            FrmButtons.lab_关联功能.Visible = true;
            return true;
        }
        /// <summary>
        /// Hides the related-functions label once the menu closes, so it appears only while a menu
        /// is open.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void contextMenuStrip1_VisibleChanged(object sender, EventArgs e)
        {
            ContextMenuStrip cms;
            cms = (ContextMenuStrip)sender;
            if (cms.Visible)
            {
                return;
            }
            FrmButtons.lab_关联功能.Hide();
        }
        /// <summary>
        /// A cached menu is returned as it is, and ids are ignored in that case. Its items keep the
        /// Enabled state computed when the menu was first built.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private ContextMenuStrip createMenu(string ids, string rightid)
        {
            ContextMenuStrip result;
            string[] idss;
            string tid;
            o_Right menu;
            ToolStripMenuItem item;
            string[] arrRoleItems;
            int index;
            result = new ContextMenuStrip();
            if (menuDictionary.ContainsKey(rightid))
            {
                result = menuDictionary[rightid];
                result.Visible = false;
                return result;
            }
            idss = ids.Split(',');
            arrRoleItems = idss;
            for (index = 0; index < arrRoleItems.Length; index++)
            {
                tid = arrRoleItems[index];
                menu = getRightByID(tid);
                // Tag holds the right ID, which menuItem_Click can read to find which function was
                // chosen.
                item = new ToolStripMenuItem(menu.菜单标题, null, new EventHandler(menuItem_Click));
                item.Enabled = checkRight(menu.权限ID);
                item.ForeColor = SystemColors.MenuText;
                item.Tag = menu.权限ID;
                result.Items.Add(item);
            }
            menuDictionary.Add(rightid, result);
            return result;
        }
        /// <summary>
        /// Does a linear scan of the current operator's rights and stops at the first matching ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool checkRight(int rightid)
        {
            bool found;
            os_Right roleitems;
            o_Right[] menus;
            o_Right tmenu = null;
            int i;

            found = false;
            roleitems = biz_Right.os_NowOperatorRights;
            menus = roleitems.objs;
            for (i = 0; i < menus.Length; i++)
            {
                tmenu = menus[i];
                if (tmenu.权限ID == rightid)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }
        /// <summary>
        /// Takes the text after the first underscore, so "btn_105" gives "105". A name with no
        /// underscore makes IndexOf return -1, which yields the whole name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string get权限ID(MyButton btn1)
        {
            return btn1.Name.Substring(btn1.Name.IndexOf('_') + 1);
        }
        /// <summary>
        /// Returns an empty string for an empty ID, an unknown right, or a right with no related
        /// IDs, and rightClick treats all three the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private string get关联ID(string rightid)
        {
            o_Right lr;
            if (rightid.Length == 0)
            {
                return "";
            }
            lr = getRightByID(rightid);
            if (lr == null)
            {
                return "";
            }
            if (lr.关联功能ID == null)
            {
                return "";
            }
            return lr.关联功能ID;
        }
        /// <summary>
        /// Queries the right by ID and maps the DataSet. It returns the first mapped row, or null
        /// when nothing maps.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_Right getRightByID(string rightid)
        {
            DataSet ds;
            os_Right os;
            o_Right[] results;
            o_Right result;
            ds = dbright.Select_oByID(rightid);
            os = new os_Right();
            os.Mapping(ds);
            results = os.objs;
            if (results == null)
            {
                return null;
            }
            if (results.Length == 0)
            {
                return null;
            }
            result = results[0];
            return result;
        }
    }
}
