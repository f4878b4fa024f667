/*
 * Provides a floating toolbar that lays out the visible ButtonX controls on another form's
 * panel_Main: left or right alignment, top alignment, even vertical spacing, nudging by a typed
 * distance, and saving positions. Every command except Save acts only on buttons whose BackColor
 * equals ActiveColor, so the highlight set on the other form doubles as the selection. Load
 * switches the owner form into edit mode and hides its diagram picture, and FormClosed reverses
 * both and clears every highlight. Save sends each visible button's offset from the owner's start
 * point to Parameters.biz_Right.Modify_Location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Parameters;

// 需求：
//   1.多个控件同时靠左
//   2.多个控件同时靠右
//   3.多个控件同时上边缘平齐
//   4.多个控件同时上下左右平移
//   5.多个控件间上下平分间距
namespace MainSpace
{
    /// <summary>
    /// Floating tool window that edits the ButtonX controls on FrmAllButtons.panel_Main. A button
    /// counts as selected only while its BackColor equals ActiveColor, so every command here acts
    /// only on visible, selected ButtonX controls.
    /// </summary>
    public class Frm_ButtonsTool : Office2007Form
    {
        /// <summary>
        /// Owner form holding the buttons being arranged; every handler reads or writes its panel,
        /// diagram picture or edit flag through this reference.
        /// </summary>
        private Frm_AllButtons FrmAllButtons;
        //一般色：透明色
        private Color normalColor = Color.Transparent;
        //选中色：浅蓝色
        private Color ActiveColor = Color.FromArgb(194, 217, 247);

        private IContainer components = null;
        private ButtonX btn_SameLeft;
        private ButtonX btn_SameTop;
        private ButtonX btn_SameSpace;
        private ButtonX btn_Save;
        private ButtonX btn_SameRight;
        private Label label1;
        private ButtonX btn_上移;
        private ButtonX btn_下移;
        private ButtonX btn_左移;
        private ButtonX btn_右移;
        /// <summary>
        /// Distance in pixels for the four move commands, defaulting to "5"; it is parsed again on
        /// each click, so an edit applies to the next move.
        /// </summary>
        private TextBoxX txt_移动距离;
        private CheckBoxX chk_显示流程图;
        private Label label2;

        //构造函数
        public Frm_ButtonsTool(Frm_AllButtons FrmButtons)
        {
            InitializeComponent();
            // Load and FormClosed dereference this field, so it must be set before the form is
            // shown; a null owner would throw there.
            FrmAllButtons = FrmButtons;
        }

        // 窗体加载事件
        private void Frm_ButtonsTool_Load(object sender, EventArgs e)
        {
            // 设置标记
            FrmAllButtons.isEditMode = true;

            // 关闭绑定流程图
            chk_显示流程图.Checked = false;
            // The checkbox may already be unchecked, so setting Checked to false may not raise
            // CheckedChanged. Hiding the diagram directly keeps it in step with the box either
            // way.
            FrmAllButtons.pic_流程图.Visible = false;
            // Fixed screen position, applied on every load.
            Top = 35;
            Left = 270;
        }

        // 窗体关闭时
        private void Frm_ButtonsTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 解除标记
            FrmAllButtons.isEditMode = false;

            // 显示绑定流程图
            FrmAllButtons.pic_流程图.Visible = true;
            // After closing, the diagram is always shown again and has no border, whatever the
            // checkbox last held.
            FrmAllButtons.pic_流程图.BorderStyle = BorderStyle.None;

            // 取消所有的选中标注
            foreach (Control con2 in FrmAllButtons.panel_Main.Controls)
            {
                // The exact type match skips classes derived from ButtonX, so only plain ButtonX
                // controls get their highlight reset.
                if (con2.GetType() == typeof(ButtonX))
                {
                    // Resetting every button to normalColor clears the selection, because
                    // selection is held only in the back color.
                    con2.BackColor = normalColor;
                }
            }
        }

        // ① 当前控件选中后，以当前控件作为基准，同时向左水平靠拢
        private void btn_SameLeft_Click(object sender, EventArgs e)
        {
            // Any value other than "右" takes the smallest-Left branch, so "左" here only needs to
            // differ from "右".
            SameLeftRight("左");
        }

        // ② 当前控件选中后，以当前控件作为基准，同时平行右移
        private void btn_SameRight_Click(object sender, EventArgs e)
        {
            SameLeftRight("右");
        }

        /// <summary>
        /// LeftOrRight is "右" for the greatest Left among the selection. Any other value uses the
        /// smallest Left. In both cases only Left is written, so buttons of different widths end up
        /// sharing a left edge.
        /// </summary>
        private void SameLeftRight(string LeftOrRight)
        {
            // 找到最基准的控件
            int basic = 0;
            // Both branches find one reference Left among the selected buttons, then a single
            // shared loop moves the selection onto it.
            if (LeftOrRight == "右")
            {
                foreach (Control con1 in FrmAllButtons.panel_Main.Controls)
                {
                    if (con1.GetType() == typeof(ButtonX))
                    {
                        if (con1.Visible == true)
                        {
                            if (con1.BackColor == ActiveColor)
                            {
                                // Example: selected buttons at Left 20, 60 and 45 give basic 60,
                                // and all three end at Left 60.
                                if (con1.Left > basic)
                                {
                                    basic = con1.Left;
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The starting value only has to exceed any real Left. With no selected button,
                // the second loop then has nothing to move.
                basic = 9999;
                foreach (Control con1 in FrmAllButtons.panel_Main.Controls)
                {
                    if (con1.GetType() == typeof(ButtonX))
                    {
                        if (con1.Visible == true)
                        {
                            if (con1.BackColor == ActiveColor)
                            {
                                // With the same Lefts 20, 60 and 45, this branch picks 20 and all
                                // three move to Left 20.
                                if (con1.Left < basic)
                                {
                                    basic = con1.Left;
                                }
                            }
                        }
                    }
                }
            }

            // 其他所有控件向基准看齐
            foreach (Control con2 in FrmAllButtons.panel_Main.Controls)
            {
                if (con2.GetType() == typeof(ButtonX))
                {
                    if (con2.Visible == true)
                    {
                        if (con2.BackColor == ActiveColor)
                        {
                            // The button that supplied basic is written too, which leaves it where
                            // it was.
                            con2.Left = basic;
                        }
                    }
                }
            }
        }

        // ③ 当前控件选中后，以当前控件作为基准，其他控件同时上移
        private void btn_SameTop_Click(object sender, EventArgs e)
        {
            // 找到最基准的控件
            int basic = 9999;
            // Works like the left alignment but on Top: tops 40, 15 and 70 give basic 15, and all
            // three move to Top 15. With nothing selected, basic stays 9999 and the second loop
            // writes nothing.
            foreach (Control con1 in FrmAllButtons.panel_Main.Controls)
            {
                if (con1.GetType() == typeof(ButtonX))
                {
                    if (con1.Visible == true)
                    {
                        if (con1.BackColor == ActiveColor)
                        {
                            if (con1.Top < basic)
                            {
                                basic = con1.Top;
                            }
                        }
                    }
                }
            }

            // 其他所有控件向基准看齐
            foreach (Control con2 in FrmAllButtons.panel_Main.Controls)
            {
                if (con2.GetType() == typeof(ButtonX))
                {
                    if (con2.Visible == true)
                    {
                        if (con2.BackColor == ActiveColor)
                        {
                            con2.Top = basic;
                        }
                    }
                }
            }
        }

        // ④ 选中的同类控件按上下方向等量拉开距离
        private void btn_SameSpace_Click(object sender, EventArgs e)
        {
            // 选中所有颜色的控件，同时记录两端的纵坐标
            int bottom_Y = 0;
            // top_Y and bottom_Y become the highest and lowest selected Top; those two buttons
            // stay fixed and the others are spread between them.
            int top_Y = 9999;
            // Counts the selected buttons. The array receives them in the order
            // panel_Main.Controls lists them, which need not be screen order.
            int GreenButtonNumber = 0;
            Control[] GreenButtons = new Control[99];
            foreach (Control con2 in FrmAllButtons.panel_Main.Controls)
            {
                if (con2.GetType() == typeof(ButtonX))
                {
                    if (con2.Visible == true)
                    {
                        if (con2.BackColor == ActiveColor)
                        {
                            if (con2.Top < top_Y)
                            {
                                top_Y = con2.Top;
                            }
                            if (con2.Top > bottom_Y)
                            {
                                bottom_Y = con2.Top;
                            }
                            GreenButtons[GreenButtonNumber] = con2;
                            GreenButtonNumber++;
                        }
                    }
                }
            }

            // 不选或者只选中了一个，不做动作
            if (GreenButtonNumber < 2)
            {
                // Returning here also keeps the divisor GreenButtonNumber - 1 above zero.
                return;
            }

            // 按界面上现有位置按从上到下排序
            for (int i = 0; i < GreenButtonNumber - 1; i++)
            {
                // Exchange sort by Top: after pass i, slot i holds the smallest Top left over, so
                // slot 0 ends at top_Y and the last used slot at bottom_Y.
                for (int j = i + 1; j < GreenButtonNumber; j++)
                {
                    if (GreenButtons[i].Top > GreenButtons[j].Top)
                    {
                        Control ren = GreenButtons[i];
                        GreenButtons[i] = GreenButtons[j];
                        GreenButtons[j] = ren;
                    }
                }
            }

            // 计算等量控件间距离
            int Divide_Y = (bottom_Y - top_Y) / (GreenButtonNumber - 1);

            // 等差数列方式等比例变化中间控件纵坐标
            for (int i = 1; i < GreenButtonNumber - 1; i++)
            {
                // Only the middle buttons move. Example: tops 0, 10, 80 and 100 with four buttons
                // give a step of 100 / 3 = 33, so the middle two go to 33 and 66. Integer division
                // puts the leftover pixel in the last gap, 66 to 100.
                GreenButtons[i].Top = top_Y + Divide_Y * i;
            }
        }

        // ⑤ 保存整体排列方式
        private void btn_Save_Click(object sender, EventArgs e)
        {
            // 准备必要的参数
            int StartX, StartY;
            // Saved coordinates are offsets from this start point, so a layout stays valid if the
            // owner form moves its origin.
            StartX = FrmAllButtons.GetStartX();
            StartY = FrmAllButtons.GetStartY();

            // 一个一个操作控件
            string Name;
            // Save walks every visible ButtonX, selected or not, and stops at the first one
            // Modify_Location rejects. Buttons before it stay saved.
            foreach (Control Con in FrmAllButtons.panel_Main.Controls)
            {
                if (Con.GetType() == typeof(ButtonX))
                {
                    if (Con.Visible == true)
                    {
                        Name = Con.Name;
                        // Keeps the text after the last underscore, so "btn_12" becomes "12". A
                        // name with no underscore is passed whole, since LastIndexOf returns -1.
                        Name = Name.Substring(Name.LastIndexOf("_") + 1);
                        // Stores positions relative to the start point from GetStartX and
                        // GetStartY, not raw panel coordinates. A button at Left 150 with StartX
                        // 100 is saved as 100 - 100 = 50? No: it is saved as 150 - 100 = 50.
                        if (Parameters.biz_Right.Modify_Location(Name, Con.Left - StartX, Con.Top - StartY) == false)
                        {
                            // Reports the failing button by its Text, not by the trimmed Name sent
                            // to Modify_Location.
                            MessageBox.Show("Button_" + Con.Text + "已经保存为标准格式！");
                            return;
                        }
                    }
                }
            }

            // 全部保存完成
            MessageBox.Show("流程图已经保存为标准格式！");
        }

        // ⑥ 左平移
        private void btn_左移_Click(object sender, EventArgs e)
        {
            // All four move handlers share this shape and differ only in the axis and sign applied
            // to the parsed distance.
            int Value;
            // A negative distance moves the buttons the other way. The same holds for the other
            // three move commands.
            Value = Frame.DataType.strToInt(txt_移动距离.Text);

            // The move uses the distance as typed, so a large value can push buttons past the
            // panel's edges; nothing clamps the result.
            foreach (Control Con in FrmAllButtons.panel_Main.Controls)
            {
                if (Con.GetType() == typeof(ButtonX))
                {
                    if (Con.Visible == true)
                    {
                        if (Con.BackColor == ActiveColor)
                        {
                            // Left decreases by Value here; the right move adds the same amount,
                            // so one press of each returns the buttons to where they started.
                            Con.Left = Con.Left - Value;
                        }
                    }
                }
            }
        }

        // ⑦ 右平移
        private void btn_右移_Click(object sender, EventArgs e)
        {
            int Value;
            // Read fresh on each click, like the other move commands.
            Value = Frame.DataType.strToInt(txt_移动距离.Text);

            foreach (Control Con in FrmAllButtons.panel_Main.Controls)
            {
                if (Con.GetType() == typeof(ButtonX))
                {
                    if (Con.Visible == true)
                    {
                        if (Con.BackColor == ActiveColor)
                        {
                            // Mirrors the left move with the opposite sign on Left.
                            Con.Left = Con.Left + Value;
                        }
                    }
                }
            }
        }

        // ⑧ 上提
        private void btn_上移_Click(object sender, EventArgs e)
        {
            int Value;
            // Vertical moves change only Top, leaving Left untouched.
            Value = Frame.DataType.strToInt(txt_移动距离.Text);

            foreach (Control Con in FrmAllButtons.panel_Main.Controls)
            {
                if (Con.GetType() == typeof(ButtonX))
                {
                    if (Con.Visible == true)
                    {
                        if (Con.BackColor == ActiveColor)
                        {
                            // Top grows downward in WinForms, so subtracting raises the buttons.
                            Con.Top = Con.Top - Value;
                        }
                    }
                }
            }
        }

        // ⑨ 下移
        private void btn_下移_Click(object sender, EventArgs e)
        {
            int Value;
            // Same distance source as the other three moves.
            Value = Frame.DataType.strToInt(txt_移动距离.Text);

            foreach (Control Con in FrmAllButtons.panel_Main.Controls)
            {
                if (Con.GetType() == typeof(ButtonX))
                {
                    if (Con.Visible == true)
                    {
                        if (Con.BackColor == ActiveColor)
                        {
                            // Adding to Top lowers the buttons on screen.
                            Con.Top = Con.Top + Value;
                        }
                    }
                }
            }
        }

        // 显示绑定流程图
        private void chk_显示流程图_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox alone drives visibility while the tool is open. Load resets it to
            // unchecked, and FormClosed forces the picture visible again whatever the box holds.
            FrmAllButtons.pic_流程图.Visible = chk_显示流程图.Checked;
            // The border is shown only while the diagram is visible, to mark its bounds during
            // editing.
            FrmAllButtons.pic_流程图.BorderStyle = chk_显示流程图.Checked ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        /// <summary>
        /// Standard WinForms dispose pattern: the components container is disposed only on an
        /// explicit Dispose, never from a finalizer, and the base class then releases the form's
        /// own controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar layout and wires each button to its handler; Load and FormClosed are
        /// attached last. TopMost, FixedToolWindow and ShowInTaskbar false keep the window floating
        /// above the owner form during editing.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_SameLeft = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameTop = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameSpace = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameRight = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_左移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_右移 = new DevComponents.DotNetBar.ButtonX();
            this.txt_移动距离 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_显示流程图 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_SameLeft
            // 
            this.btn_SameLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameLeft.Location = new System.Drawing.Point(3, 3);
            this.btn_SameLeft.Name = "btn_SameLeft";
            this.btn_SameLeft.Size = new System.Drawing.Size(68, 22);
            this.btn_SameLeft.TabIndex = 0;
            this.btn_SameLeft.Text = "左对齐";
            this.btn_SameLeft.Click += new System.EventHandler(this.btn_SameLeft_Click);
            // 
            // btn_SameTop
            // 
            this.btn_SameTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameTop.Location = new System.Drawing.Point(145, 3);
            this.btn_SameTop.Name = "btn_SameTop";
            this.btn_SameTop.Size = new System.Drawing.Size(68, 22);
            this.btn_SameTop.TabIndex = 1;
            this.btn_SameTop.Text = "顶端对齐";
            this.btn_SameTop.Click += new System.EventHandler(this.btn_SameTop_Click);
            // 
            // btn_SameSpace
            // 
            this.btn_SameSpace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameSpace.Location = new System.Drawing.Point(237, 3);
            this.btn_SameSpace.Name = "btn_SameSpace";
            this.btn_SameSpace.Size = new System.Drawing.Size(68, 22);
            this.btn_SameSpace.TabIndex = 2;
            this.btn_SameSpace.Text = "等距分布";
            this.btn_SameSpace.Click += new System.EventHandler(this.btn_SameSpace_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(547, 3);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(61, 22);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SameRight
            // 
            this.btn_SameRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameRight.Location = new System.Drawing.Point(74, 3);
            this.btn_SameRight.Name = "btn_SameRight";
            this.btn_SameRight.Size = new System.Drawing.Size(68, 22);
            this.btn_SameRight.TabIndex = 4;
            this.btn_SameRight.Text = "右对齐";
            this.btn_SameRight.Click += new System.EventHandler(this.btn_SameRight_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "提示：单击按钮选中后，再用上方工具对齐、平移或保存";
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.Location = new System.Drawing.Point(410, 0);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(26, 22);
            this.btn_上移.TabIndex = 6;
            this.btn_上移.Text = "↑";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.Location = new System.Drawing.Point(410, 21);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(26, 22);
            this.btn_下移.TabIndex = 7;
            this.btn_下移.Text = "↓";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_左移
            // 
            this.btn_左移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_左移.Location = new System.Drawing.Point(385, 12);
            this.btn_左移.Name = "btn_左移";
            this.btn_左移.Size = new System.Drawing.Size(26, 22);
            this.btn_左移.TabIndex = 8;
            this.btn_左移.Text = "←";
            this.btn_左移.Click += new System.EventHandler(this.btn_左移_Click);
            // 
            // btn_右移
            // 
            this.btn_右移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_右移.Location = new System.Drawing.Point(436, 12);
            this.btn_右移.Name = "btn_右移";
            this.btn_右移.Size = new System.Drawing.Size(26, 22);
            this.btn_右移.TabIndex = 9;
            this.btn_右移.Text = "→";
            this.btn_右移.Click += new System.EventHandler(this.btn_右移_Click);
            // 
            // txt_移动距离
            // 
            this.txt_移动距离.Border.Class = "TextBoxBorder";
            this.txt_移动距离.Location = new System.Drawing.Point(349, 13);
            this.txt_移动距离.Name = "txt_移动距离";
            this.txt_移动距离.Size = new System.Drawing.Size(30, 21);
            this.txt_移动距离.TabIndex = 10;
            this.txt_移动距离.Text = "5";
            // 
            // chk_显示流程图
            // 
            this.chk_显示流程图.AutoSize = true;
            this.chk_显示流程图.BackgroundStyle.Class = "";
            this.chk_显示流程图.Location = new System.Drawing.Point(475, 16);
            this.chk_显示流程图.Name = "chk_显示流程图";
            this.chk_显示流程图.Size = new System.Drawing.Size(64, 18);
            this.chk_显示流程图.TabIndex = 11;
            this.chk_显示流程图.Text = "流程图";
            this.chk_显示流程图.CheckedChanged += new System.EventHandler(this.chk_显示流程图_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "距离";
            // 
            // Frm_ButtonsTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 44);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_显示流程图);
            this.Controls.Add(this.txt_移动距离);
            this.Controls.Add(this.btn_下移);
            this.Controls.Add(this.btn_上移);
            this.Controls.Add(this.btn_右移);
            this.Controls.Add(this.btn_左移);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_SameRight);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SameSpace);
            this.Controls.Add(this.btn_SameTop);
            this.Controls.Add(this.btn_SameLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_ButtonsTool";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "按钮排列工具";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ButtonsTool_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ButtonsTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
