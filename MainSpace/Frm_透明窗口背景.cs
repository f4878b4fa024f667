/*
 * Borderless black form, maximized at 30% opacity and kept off the taskbar, that dims the main
 * window behind a help overlay. A click on the form itself closes it.
 */
using System;
using System.Windows.Forms;

namespace MainSpace
{
    /// <summary>
    /// 帮助说明时盖在主界面上的半透明背景 (原窗体缺失): 点击任何地方关闭
    /// </summary>
    public class Frm_透明窗口背景 : Form
    {
        public Frm_透明窗口背景()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.BackColor = System.Drawing.Color.Black;
            this.Opacity = 0.3D;
            this.ShowInTaskbar = false;
            this.Name = "Frm_透明窗口背景";
            this.Click += new EventHandler(this.Frm_透明窗口背景_Click);
        }

        private void Frm_透明窗口背景_Click(object sender, EventArgs e)
        {
            // Only a click on the form's own surface closes it; any controls placed on it would
            // need their own handlers.
            this.Close();
        }
    }
}
