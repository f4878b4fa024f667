/*
 * Handles the main form's navigation buttons and two background lookups. Clicking a button whose
 * Tag holds a container name calls open指定窗口, which finds the matching MyButton in the button panel
 * and replays a left click on it. One worker fetches a promotion title, link and date on a
 * background thread, and the UI thread then shows a popup with them. The other fetches
 * cloud-service rental info and shows an expiry notice when the date is near.
 */
using Frame;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace
{
    public partial class MainForm : DevComponents.DotNetBar.Office2007Form, Frame.IInterAction
    {
        private void btn_四个按钮_Click(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btnTmp = (DevComponents.DotNetBar.ButtonX)sender;
            // Buttons without a Tag do nothing when clicked.
            if (btnTmp.Tag != null)
            {
                open指定窗口(btnTmp.Tag.ToString());
            }
        }
        private void btn_四个按钮_MouseEnter(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btnTmp = (DevComponents.DotNetBar.ButtonX)sender;
            // Hovering raises the height to 60 and leaving restores 50; the width is kept.
            btnTmp.Size = new Size(btnTmp.Width, 60);
        }

        private void btn_四个按钮_MouseLeave(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonX btnTmp = (DevComponents.DotNetBar.ButtonX)sender;
            btnTmp.Size = new Size(btnTmp.Width, 50);
        }

        public void open指定窗口(string strName)
        {
            bool b_找到 = false;
            foreach (Control o in this.FrmButtons.panel_Main.Controls)
            {
                // The full type names are compared, so a subclass of MyButton does not match.
                if (o.GetType() .ToString() == typeof(Frame.MyButton).ToString())
                {
                    if (((Frame.MyButton)o).str_容器名称 == strName)
                    {
                        MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 1);



                        // A synthetic single left click goes through the same handler a real click
                        // uses, and only the first matching button is clicked.
                        btnTmp_Click(o, e);

                        b_找到 = true;
                        break;
                    }
                }
            }

            // An empty name that matches nothing is ignored; any other unmatched name shows a
            // message.
            if (strName != "" && !b_找到)
            {
                MessageBox.Show("未找到容器：" + strName + "的功能按钮");
            }

        }

        private void backgroundWorker_宣传_DoWork(object sender, DoWorkEventArgs e)
        {
            string str_标题 = "", str_网址 = "";
            
            // This runs on the worker thread and leaves its results in form fields that the
            // completion handler reads on the UI thread.
            Frame.WebService_API.getXuanChuan(ref str_标题,ref str_网址, ref dt_宣传日期,Frame.global_Set.str_唯一ID);
            this.str_标题 = str_标题;
            this.str_网址 = str_网址;

        }

        private void backgroundWorker_宣传_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (str_标题 != null && str_标题 != "" && str_网址 != "" && str_网址 != null)
            {
                Frm_宣传 frm = new Frm_宣传();
                // With a 1000x700 form and a 300x200 popup, the location is (690, 459).
                int i_x = this.Width - frm.Width - 10;
                int i_y = this.Height - frm.Height - 41;
                frm.Location = new Point(i_x, i_y);

                frm.str_标题 = str_标题;
                frm.str_网址 = str_网址;
                frm.dt = dt_宣传日期;
                frm.Show();
            }
        }
        private void backgroundWorker_云服务_DoWork(object sender, DoWorkEventArgs e)
        {

            // In any other IP mode no rental request is made.
            if (Frame.global_Set.str_IP获取方式== Frame.Type_IP获取方式.云服务.ToString())
            {


                _RentInfo = Frame.ServerRent.Get_ServiceSituation(Frame.global_Set.str_新海账号);



            }
        }

        private void backgroundWorker_云服务_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (_RentInfo != null)
            {
                labelItem_提示信息.Text += "您使用的新海代理服务器将于" + _RentInfo.t_过期时间.ToString("yyyy-MM-dd HH:mm:ss") + "过期，请及时续费！";
                DateTime _tmpNow = DateTime.Now;
                // The earliest month date is compared with its time of day. For an expiry on the
                // 15th at 10:00, the label shows from the 16th of the previous month through the
                // 15th.
                if (_tmpNow.Date >= _RentInfo.t_过期时间.AddMonths(-1) && DateTime.Now.Date <= _RentInfo.t_过期时间.Date)
                {
                    labelItem_提示信息.Visible = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {

                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
