/*
 * Loads the customer-service QQ numbers into lst_QQ, opens the QQ contact dialog, and handles
 * quick product lookup from the search box. The numbers come either from a local XML file next to
 * the application or from a web service call. That load runs on the bw_Main background worker,
 * which reports progress as status text and then sets the service button's online or offline
 * image. Once isLoadOK is set, later loads do nothing. In the search box, Enter opens a modal
 * lookup form, Space closes it, and Escape clears the box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Common;
using ItemsSetting;
using MainSpace;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        private void InitQQLink()
        {
            // Once a load has succeeded, returning early keeps numbers from being appended to
            // lst_QQ a second time.
            if (isLoadOK)
            {
                return;
            }

            string fileForm = Frame.global_Set.AppStartPath+ "全部按键中与客服通讯的QQ.xml";

            // When the local XML file is present it replaces the web service call completely, even
            // if it yields no numbers.
            if (File.Exists(fileForm))
            {
                InitQQLink_代理商服务(fileForm);

                return;
            }

            string targetPath = "";
            // The ID sent to the service depends on global_Set.isRegistered.
            string ID = "2182";
            if (!global_Set.isRegistered)
            {
                ID = "10212";
            }

            string st = Frame.WebService_API.MibeRix_GetQQs(
            mySolveDataByBase64("Mv0Mv02753ewf1567ri1069p159q7vkj6166l347g1043xasw", ID, "3993Mv08"),
            ref targetPath);
            // A non-empty value written back through targetPath is taken as a failure, so lst_QQ
            // stays unchanged and isLoadOK stays false.
            if (targetPath != "")
            {
                ShowMessage("读取在线客服列表失败", true);
                return;
            }

            // The reply is a comma-separated list; an empty reply still adds one empty entry and
            // counts as loaded.
            string[] ss = st.Split(',');

            foreach (string s in ss)
            {
                lst_QQ.Add(s);
            }

            isLoadOK = true;
        }

        /// <summary>
        /// Only the children of top-level elements named "2182" are read, and their inner text is
        /// added as numbers. isLoadOK is set only if such an element exists, even when it has no
        /// children.
        /// </summary>
        private void InitQQLink_代理商服务(string filePath)
        {
            if (!File.Exists(filePath))
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(filePath);
            XmlElement ele = doc.DocumentElement;
            List<string> lst = new List<string>();
            foreach (XmlNode node in ele.ChildNodes)
            {
                if (node.Name == "2182")
                {
                    foreach (XmlNode catNode in node.ChildNodes)
                    {
                        lst_QQ.Add(catNode.InnerText);
                    }

                    isLoadOK = true;
                }
            }
        }

        private void btn_在线客服_LinkClicked(object sender, EventArgs e)
        {
            if (IsOnlineServiceDisabled())
            {
                return;
            }

            // RunWorkerAsync returns at once, so lst_QQ may still be empty when it is checked
            // below. Starting the worker while it is already busy throws, and the catch shows that
            // exception as a message.
            if (isLoadOK == false)
            {
                try
                {
                    this.bw_Main.RunWorkerAsync();
                }
                catch (Exception ax)
                {
                    ShowMessage(ax.ToString());
                }
            }

            if (lst_QQ.Count == 0)
            {
                string st = "未正常读取QQ号码";
                MessageBox.Show(st, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_QQ客服 f = new Frm_QQ客服();
            // The dialog gets the same list instance, not a copy.
            f.list_qq = lst_QQ;
            f.ShowDialog();
        }

        /// <summary>
        /// Runs on the worker thread. Any exception from InitQQLink is caught here and shown as a
        /// message, so RunWorkerCompleted never sees an error.
        /// </summary>
        private void bw_Main_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bw_Main.ReportProgress(0, "正在下载在 线客服 列表......");
                InitQQLink();

                bw_Main.ReportProgress(100, "下载完成.");
            }
            catch
            {
                ShowMessage("下载在线客服列表出错", true);
            }

        }

        private void bw_Main_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // For example, progress 100 with the state "下载完成." produces "操作100%；状态：下载完成.".
            object[] ss = new object[4];
            ss[0] =  "操作";
            ss[1] = e.ProgressPercentage;
            ss[2] = "%；" + "状态：";

            ss[3] = e.UserState.ToString();

            ShowMessage(string.Concat(ss));
        }

        private void bw_Main_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The image depends only on isLoadOK, so the offline image is shown after a failed
                // or skipped load.
                this.btn_在线客服.Image = isLoadOK ? ((System.Drawing.Image)(GetImage("QQ在线"))) : ((System.Drawing.Image)(GetImage("QQ离线")));
            }
            catch
            {
                ShowMessage("设置在线客服图标出错", true);
            }
        }
        private void btn_在线客服_MouseEnter(object sender, EventArgs e)
        {
            ((ButtonX)sender).BackColor = Color.FromArgb(209, 238, 251);
        }

        private void btn_在线客服_MouseLeave(object sender, EventArgs e)
        {
            ((ButtonX)sender).BackColor = Color.Transparent;
        }


        private void panel_Intr_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The test window opens only when the online-service button is visible, the right
            // mouse button was used, and the click count is below 10.
            if (this.btn_在线客服.Visible == false)
            {
                return;
            }

            if (e.Button != MouseButtons.Right)
            {
                return;
            }

            if (e.Clicks >= 10)
            {
                return;
            }



            ItemsSetting.Frm_TestAction f_Temp = new ItemsSetting.Frm_TestAction();
            f_Temp.Show(FrmMain);
            f_Temp.BringToFront();
        }


        private void btn_注册_Click(object sender, EventArgs e)
        {
            FrmMain.FrmReg.ShowDialog();
        }
        private void btn_Help_Click(object sender, EventArgs e)
        {
            // The balloon help is shown only after the modal background window has closed.
            Frm_透明窗口背景 f = new Frm_透明窗口背景();

            f.ShowDialog();

            this.balloon_Help.ShowBalloon(this.btn_Help);

            balloon_Help.Visible = false;
        }

        #region 查询商品
        private void txt_查询商品信息_TextChanged(object sender, EventArgs e)
        {
        }
        private void show_商品速查()
        {
            {
                //搜索条码栏里的文字
                this.txt_查询商品信息.Text = this.txt_查询商品信息.Text.Trim();
                // This puts the caret after the trimmed text.
                this.txt_查询商品信息.SelectionStart = this.txt_查询商品信息.Text.Length;
            }

            if (this.txt_查询商品信息.Text.Trim() != "")
            {
                //显示窗体
                _FrmQ查询商品信息 = new FrmQ_查询商品信息();
                _FrmQ查询商品信息.txt_编码.Text = this.txt_查询商品信息.Text;
                if (_FrmQ查询商品信息.Visible == false)
                {
                    this._FrmQ查询商品信息.ShowDialog();
                }
            }
        }
        #endregion
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape clears the search box in both branches and is not consumed, so it still goes
            // on to base processing.
            if (keyData == (Keys.Escape))
            {
                if (this.txt_查询商品信息.Visible)
                {
                    this.txt_查询商品信息.Text = "";
                    this.txt_查询商品信息.SelectionStart = 999;
                }
                else
                {
                    this.txt_查询商品信息.Clear();
                }
            }

            if (keyData == (Keys.Space))
            {
                if (_FrmQ查询商品信息 != null)
                {
                    _FrmQ查询商品信息.Close();
                }

                // Space is always consumed, whether or not a lookup form exists, so it never
                // reaches the focused control.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void txt_查询商品信息_MouseEnter(object sender, EventArgs e)
        {
            this.txt_查询商品信息.Border.BorderColor = Color.FromArgb(101, 147, 207);
        }
        private void txt_查询商品信息_MouseLeave(object sender, EventArgs e)
        {
            this.txt_查询商品信息.Border.BorderColor = Color.FromArgb(71, 104, 162);
        }
        private void txt_查询商品信息_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a bare Enter triggers the lookup; Enter with modifier keys gives a different
            // KeyData value.
            if (e.KeyData == Keys.Enter)
            {
                this.show_商品速查();
            }
        }
    }
}
