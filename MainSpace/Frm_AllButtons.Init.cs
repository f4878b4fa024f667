/*
 * Drives a form whose navigation strip (panel_Nav) holds LabelX items. Picking one shows only the
 * MyButton controls in panel_Main whose Tag matches the label's text. It also restyles the label
 * and remembers it in lbCur, so later clicks and hover events can tell it apart. In edit mode,
 * mouse handlers on the buttons and on panel_Main let the user drag buttons, toggle a button's
 * highlight and box-select buttons. The down, move and up handlers share the press point in old_x
 * and old_y.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Drawing.Drawing2D;
using Common;
using Frame;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        public Frm_AllButtons()
        {
            lst_QQ = new List<string>();

            InitializeComponent();
        }


        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {
            //后台下载
            this.bw_Main.RunWorkerAsync();
            Ini_初始预警();

            //在线客服引用
            if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.商业版)
            {
                btn_在线客服.Visible = false;
            }

        }

        public void firstBtnClick()
        {
            Control con;

            // With no navigation controls there is nothing to select.
            if (panel_Nav.Controls.Count < 1)
            {
                return;
            }
            con = panel_Nav.Controls[0];

            // The exact-type comparison means a control derived from LabelX is not treated as a
            // navigation item.
            if (con.Visible && con.GetType() == typeof(LabelX))
            {
                this.btn_ItemSet_Click(con, EventArgs.Empty);
            }

        }

        public void Change_导航主按钮(bool NextOrUp)
        {
            Control con;

            // With fewer than two navigation controls there is nothing to move between.
            if (panel_Nav.Controls.Count < 2)
            {
                return;
            }

            if (NextOrUp)
            {
                // Forward stops at the last index. For example, with 3 controls and _OrderNumber
                // at 2, the call returns and nothing changes.
                if (_OrderNumber + 1 >= panel_Nav.Controls.Count)
                {
                    return;
                }
                _OrderNumber++;
            }
            else
            {
                if (_OrderNumber - 1 < 0)
                {
                    return;
                }
                _OrderNumber--;
            }
            // _OrderNumber has already moved here, so if this control is hidden or not a LabelX,
            // the next call steps past it.
            con = panel_Nav.Controls[_OrderNumber];

            if (con.Visible && con.GetType() == typeof(LabelX))
            {
                this.btn_ItemSet_Click(con, EventArgs.Empty);
            }

        }

        //显示点击的导航－按钮  相应的按钮
        public void btn_ItemSet_Click(Object sender, EventArgs e)
        {

            //点击的 ”导航按钮“
            LabelX labNav = (LabelX)sender;

            // One particular label shows panel_期初建账 in place of the flow picture; every other
            // label shows the picture.
            if (labNav.Text == "[unreadable]")
            {
                panel_期初建账.Visible = true;
                pic_流程图.Visible = false;
            }
            else
            {
                panel_期初建账.Visible = false;
                pic_流程图.Visible = true;
            }

            //找到点击按钮名称s 对应的(统数）
            foreach (Control c in this.panel_Main.Controls)
            {
                if (c.GetType() != typeof(MyButton))
                {
                    continue;
                }
                // Convert.ToString turns a null Tag or Text into an empty string, so both sides
                // can be trimmed. Matching buttons are shown, other MyButtons are hidden, and
                // other control types are left alone.
                if(Convert.ToString(c.Tag).Trim()==Convert.ToString(labNav.Text).Trim())
                {
                    c.Visible = true;
                    continue;
                }
                c.Visible = false;
            }
            // The picture is reset on every click. The three BringToFront calls run in order, so
            // panel_期初建账 ends up topmost.
            pic_流程图.BackgroundImage = Frame.Properties.Resources.暂无流程;
            pic_Lines.BringToFront();
            pic_流程图.BringToFront();
            panel_期初建账.BringToFront();

            //"选中"按钮颜色  变换
            if (lbCur != null)
            {
                // Undoes the previous selection's style before the new label is styled. Clicking
                // the same label again resets it and then restyles it straight away.
                lbCur.BackgroundStyle.BorderTopWidth = 0;
                lbCur.BackgroundStyle.BackColor = Color.Transparent;
                lbCur.BackgroundStyle.BackColor2 = Color.Transparent;
                lbCur.Font = new Font("宋体", 12);
                lbCur.ForeColor = Color.Black;
            }

            //点击按钮颜色  变换
            labNav.BackgroundStyle.BackColor = Color.FromArgb(197, 255, 255, 255);
            labNav.BackgroundStyle.BackColor2 = Color.FromArgb(81, 255, 255, 255);
            labNav.ForeColor = Color.FromArgb(74, 93, 143);
            labNav.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));

            //记录当前按钮
            lbCur = labNav;

        }

        //主按钮（导航按钮－移入事件）
        public void btn_Nav_MouseEnter(Object sender, EventArgs e)
        {
            LabelX lab = (LabelX)sender;

            // The selected label keeps its selection style and gets no hover style.
            if (lbCur != null && lbCur == lab)
            {
                return;
            }

            //移动 颜色设置
            lab.BackgroundStyle.BorderTopColor = Color.FromArgb(168, 255, 255, 255);
            lab.BackgroundStyle.BorderTopWidth = 1;
            lab.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            lab.BackgroundStyle.BackColor = Color.Transparent;
            lab.BackgroundStyle.BackColor2 = Color.Transparent;

            lab.Font = new Font("宋体", 12);

            //移动 字体变色
            lab.ForeColor = Color.White;
        }
        //主按钮（导航按钮－移出事件）
        public void btn_Nav_MouseLeave(Object sender, EventArgs e)
        {
            //主按钮 退出 颜色变换
            LabelX lab = (LabelX)sender;

            //“选中”按钮颜色  保持不变
            if (lbCur != null && lbCur == lab)
            {
                return;
            }

            // BackColor is not reset here because the enter handler already made it transparent.
            lab.BackgroundStyle.BorderTopWidth = 0;
            lab.Font = new Font("宋体", 12);
            lab.ForeColor = Color.Black;
        }


        //按钮移动　按钮下拉菜单随之拖动
        public void button_MouseMove(Object sender, MouseEventArgs e)
        {
            if (this.isEditMode == false)
            {
                return;
            }
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
            {
                return;
            }
            ((MyButton)sender).Location = new Point(((MyButton)sender).Location.X + (e.X - old_x), ((MyButton)sender).Location.Y + (e.Y - old_y));
        }
        //按钮按下时响应
        public void button_MouseDown(Object sender, MouseEventArgs e)
        {
            if (this.isEditMode == false)
            {
                return;
            }
            // The press point is saved before the right-button check, so a left press gives the
            // move handler its starting offset.
            old_x = e.X;
            old_y = e.Y;

            if (e.Button != System.Windows.Forms.MouseButtons.Right)
            {
                return;
            }
            // A right click toggles the button between transparent and the selection color.
            if (((MyButton)sender).BackColor != Color.Transparent)
            {
                ((MyButton)sender).BackColor = Color.Transparent;
            }
            else
            {
                ((MyButton)sender).BackColor = System.Drawing.Color.FromArgb(194, 217, 247);
            }
        }

        //面板－按钮 ((布局修改部分)){1}
        private void panel_Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.isEditMode == false)
            {
                return;
            }
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            //选中以后对线条进行初始化
            old_x = e.X;
            old_y = e.Y;
            // The selection outline starts at the press point with zero size.
            pic_Lines.Location = new System.Drawing.Point(old_x, old_y);
            pic_Lines.Height = 0;
            pic_Lines.Width = 0;
            pic_Lines.Visible = true;
        }

        private void panel_Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isEditMode == false)
            {
                return;
            }

            // A right release clears the highlight on every visible button.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                foreach (Control c in this.panel_Main.Controls)
                {
                    if (c.GetType() != typeof(MyButton))
                    {
                        continue;
                    }
                    if (((MyButton)c).Visible != true)
                    {
                        continue;
                    }
                    c.BackColor = Color.Transparent;
                }
            }

            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                foreach (Control c in this.panel_Main.Controls)
                {
                    if (c.GetType() != typeof(MyButton))
                    {
                        continue;
                    }
                    // A button is selected only when its top-left corner lies strictly between the
                    // press and release points. The drag must therefore go down and to the right.
                    // For example, press (10,10) and release (200,150) select a button at (50,40),
                    // while an up-left drag selects none. Buttons outside the box, and hidden
                    // ones, are cleared.
                    if (c.Left > old_x && c.Top > old_y && c.Left < e.X && c.Top < e.Y && c.Visible)
                    {
                        c.BackColor = Color.FromArgb(194, 217, 247);
                    }
                    else
                    {
                        c.BackColor = Color.Transparent;
                    }
                }
            }

            // Hides the outline and clears the saved point after either button is released.
            pic_Lines.Visible = false;
            old_x = 0;
            old_y = 0;
        }




    }
}
