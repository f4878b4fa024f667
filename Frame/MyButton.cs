/*
 * A WinForms button for the main screen that carries routing data (tab name, container name, item
 * type) and a small ▼ label pinned to its top-right corner. The label stays hidden until isRoule
 * is set, and its clicks reach labelClickHanderl only while isClickRoule is true. Mouse clicks are
 * re-raised with the MouseEventArgs captured in OnMouseUp, so Click handlers can read which mouse
 * button was pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 主界面功能按钮: 文字、颜色, 右上角可带一个下拉标记(lb_roule)
    /// </summary>
    public class MyButton : Button
    {
        /// <summary>下拉标记, isRoule 时显示在按钮右上角</summary>
        public Label lb_roule;
        /// <summary>点击下拉标记时调用 (isClickRoule 时)</summary>
        public EventHandler labelClickHanderl;
        private bool _isRoule;
        private Color _glowColor = Color.Empty;

        /// <summary>所在标签页的名称</summary>
        public string _TabName = "";
        /// <summary>所开功能的容器(窗口类)名称, 主界面按它找按钮打开功能</summary>
        public string str_容器名称 = "";
        /// <summary>单击时先做右键(锚定菜单)处理</summary>
        public bool isNeedRightClick;
        /// <summary>不由主界面设置父容器</summary>
        public bool isntNeeddSetParent;
        /// <summary>按钮对应菜单项的类型</summary>
        public string ItemType = "";
        /// <summary>点击下拉标记时调用 labelClickHanderl</summary>
        public bool isClickRoule;

        public MyButton()
        {
            lb_roule = new Label();
            lb_roule.Size = new Size(12, 12);
            lb_roule.Text = "▼";
            lb_roule.Font = new Font(SystemFonts.DefaultFont.FontFamily, 6f);
            lb_roule.BackColor = Color.Transparent;
            lb_roule.Visible = false;
            lb_roule.Click += lb_roule_Click;
            // The label is a child control of the button, so its clicks go to lb_roule_Click
            // rather than to the button's own Click.
            this.Controls.Add(lb_roule);
        }

        private void lb_roule_Click(object sender, EventArgs e)
        {
            if (isClickRoule && labelClickHanderl != null)
                labelClickHanderl(this, e);
        }

        private MouseEventArgs _mouseUp;

        /// <summary>
        /// A click by the mouse hands on the mouse event, as the main window's button panel reads it
        /// (Mono's Button raises Click from the mouse with an empty EventArgs)
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // The field holds the event only while base.OnMouseUp runs, which is where a mouse
            // release raises Click. The finally clears it, so a later keyboard or PerformClick
            // click gets its own args.
            _mouseUp = mevent;
            try { base.OnMouseUp(mevent); }
            finally { _mouseUp = null; }
        }

        protected override void OnClick(EventArgs e)
        {
            // The stored mouse args are swapped in only when a mouse release is in progress and
            // the incoming args are not already MouseEventArgs.
            base.OnClick(_mouseUp != null && !(e is MouseEventArgs) ? _mouseUp : e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // Keeps the 12-px label 2 px from the top and right edges; on a 100-px-wide button it
            // sits at x = 86.
            lb_roule.Location = new Point(this.Width - lb_roule.Width - 2, 2);
        }

        /// <summary>显示下拉标记</summary>
        public bool isRoule
        {
            get { return _isRoule; }
            set { _isRoule = value; lb_roule.Visible = value; }
        }

        public Color ButtonColor
        {
            get { return this.BackColor; }
            set { this.BackColor = value; }
        }

        public string ButtonText
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        /// <summary>鼠标停在按钮上时的背景色</summary>
        public Color GlowColor
        {
            get { return _glowColor; }
            // Also sets FlatAppearance.MouseOverBackColor, which takes effect only when FlatStyle
            // is Flat.
            set { _glowColor = value; this.FlatAppearance.MouseOverBackColor = value; }
        }
    }
}
