/*
 * Shows the current operator's assigned custom reports as tiles and lets the user open one in a
 * print form, replace the local .repx template with the server copy, or upload the local template
 * to the server. On load and on refresh the operator record is fetched again by
 * global_Set.sNowOperatorID. Its reportIDs string drives the query that fills the list. Each tile
 * keeps its o_CustomReport in Tag, and every action handler reads it back from the first selected
 * item. Template files are found at global_Set.ReportPath + FileID + ".repx".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;
using Parameters;
using RightManage;

namespace Common
{
    public class Frm_ReportManage : FrmBaseFrame
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_打开;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ImageList imageListMain;
        private System.Windows.Forms.ListView lstv_历史盘点;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private DevComponents.DotNetBar.ButtonX btn_刷新;
        private DevComponents.DotNetBar.ButtonX btn_自定义报表管理;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevComponents.DotNetBar.ButtonX btn_更新报表样式;
        private DevComponents.DotNetBar.ButtonX btn_上传报表;

        /// <summary>
        /// Set by btn_打开_Click to the screen coordinates of the centre of the selected tile.
        /// </summary>
        private Point _ClosePoint;
        /// <summary>
        /// True only while the last command key that ProcessCmdKey saw was Shift on its own. Read
        /// by the caption double-click handler.
        /// </summary>
        private bool _is_shift;
        /// <summary>
        /// Current operator record, loaded in Load and btn_刷新_Click. Its reportIDs decides the
        /// listed reports, and it is handed to the print forms.
        /// </summary>
        private o_Operator _oOperator;

        public Frm_ReportManage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the operator lookup fails, the method returns before the images and list are built,
        /// so the form stays empty.
        /// </summary>
        private void Frm_ReportManage_Load(object sender, EventArgs e)
        {
            _oOperator = biz_Operator.Query_oByID(global_Set.sNowOperatorID);
            if (_oOperator == null)
            {
                MessageBox.Show("用户账号信息错误。");
                return;
            }

            InitImageList();

            refresh_List历史盘点();
        }

        /// <summary>
        /// Adds images under their file names. Tiles refer to them through ImageKey, so these keys
        /// must match the ones used in refresh_List历史盘点.
        /// </summary>
        private void InitImageList()
        {
            Image img;
            // Replaces the 8-bit depth set in InitializeComponent before any image is added, so
            // the PNG icons are stored with 32-bit colour.
            imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            img = CommonBiz.GetImageResource("报表管理_32.png");
            imageListMain.Images.Add("报表管理_32.png", img);

            img = CommonBiz.GetImageResource("Normal_32.png");
            imageListMain.Images.Add("Normal_32.png", img);
        }


        #region Method

        /// <summary>
        /// Rebuilds the tile list from scratch. It uses the cached _oOperator and does not query
        /// the operator again.
        /// </summary>
        private void refresh_List历史盘点()
        {
            lstv_历史盘点.Items.Clear();
            // An empty or blank ID list means no reports are assigned, so the list stays cleared.
            if (_oOperator.reportIDs.Trim() == "")
                return;

            // reportIDs is a comma-separated list of report IDs matched against ReportID. Each entry
            // is parsed as a number before it is put into the condition string.
            List<string> ids = new List<string>();
            foreach (string id in _oOperator.reportIDs.Split(','))
            {
                int n;
                if (int.TryParse(id.Trim(), out n))
                    ids.Add(n.ToString());
            }
            // If no entry parses, there is no query. This avoids an empty "in ()" condition.
            if (ids.Count == 0)
                return;
            // For reportIDs "3, x,7" the entry "x" is dropped and the condition becomes "ReportID
            // in (3,7)".
            os_CustomReport os = biz_CustomReport.Query_osByCond("ReportID in (" + string.Join(",", ids.ToArray()) + ")");
            if (os == null || os.objs.Length == 0)
                return;


            foreach (o_CustomReport o in os.objs)
            {
                string[] s = new string[4];
                s[0] = "报表名称：" + o.报表名称;
                s[1] = "报表类型：" + o.报表类型;
                s[2] = "创建时间：" + o.创建时间.ToString("yyyy-MM-dd HH:mm:ss");
                s[3] = "备注：" + o.备注;


                ListViewItem item = new ListViewItem(s);
                // The record kept here is what the open, update and upload handlers cast back from
                // SelectedItems[0].
                item.Tag = o;

                item.ImageKey = "报表管理_32.png";
                // Every report goes into the first group (常用报表), whatever its 报表类型.
                item.Group = lstv_历史盘点.Groups[0];
                lstv_历史盘点.Items.Add(item);
            }
        }

        #endregion

        #region Event

        /// <summary>
        /// 待办盘点
        /// MouseDoubleClick  事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstv_草稿_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a tile reuses the open button's handler, so both act on the selected
            // tile.
            btn_打开.PerformClick();
        }

        /// <summary>
        /// 查询 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Reloads the list with the operator already cached, without fetching it again.
            refresh_List历史盘点();
        }

        /// <summary>
        /// 新盘点 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_新盘点_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// 打开 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_打开_Click(object sender, EventArgs e)
        {

            // 打开表格
            o_CustomReport os = null;
            if (lstv_历史盘点.Items.Count < 1)
            {
                return;
            }
            if (lstv_历史盘点.SelectedItems.Count < 1)
            {
                return;
            }
            else
            {
                // Centre of the tile from its position plus half the 225x100 TileSize. For
                // example, a position of (10,20) gives (122,70) in list coordinates before
                // conversion to screen.
                _ClosePoint = new Point(lstv_历史盘点.SelectedItems[0].Position.X +
                lstv_历史盘点.TileSize.Width / 2, lstv_历史盘点.SelectedItems[0].Position.Y + lstv_历史盘点.TileSize.Height / 2);
                _ClosePoint = lstv_历史盘点.PointToScreen(_ClosePoint);
            }
            if (lstv_历史盘点.SelectedItems.Count >= 1)
            {
                os = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            }

            if (os == null)
            {
                MessageBox.Show("参考的报表范例错误");
                return;
            }

            // Template path built from FileID. For example, FileID "12" gives ReportPath +
            // "12.repx".
            string path = global_Set.ReportPath + os.FileID + ".repx";
            if (!File.Exists(path))
            {
                // A missing template is downloaded first. The returned status is not checked here;
                // the second File.Exists check decides whether to go on.
                Frm_自定义报表管理.do_下载报表到本地(os.ReportID);
                if (!File.Exists(path))
                {
                    MessageBox.Show("报表模板不存在：" + path);
                    return;
                }
            }
            try
            {
                // Any type other than 表格报表 opens the curve-chart print form. Only 表格报表 opens the
                // table form.
                if (os.报表类型 != MapTypes.表格报表.ToString())
                {
                    Frm_CustomPrint_曲线图 frm = new Frm_CustomPrint_曲线图();
                    frm._oOperator = _oOperator;
                    frm._oCustomReport = os;
                    frm.ShowDialog();
                }
                else
                {
                    Frm_CustomPrint frm = new Frm_CustomPrint();
                    frm._oOperator = _oOperator;
                    frm._oCustomReport = os;
                    frm.ShowDialog();
                }
            }
            catch
            { };
        }

        /// <summary>
        /// Frm_CheckLib_FormClosed open事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm_CheckLib_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        /// <summary>
        /// 刷新 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            // Fetches the operator again, so a changed reportIDs shows up in the rebuilt list.
            // Load uses the same sequence.
            _oOperator = biz_Operator.Query_oByID(global_Set.sNowOperatorID);
            if (_oOperator == null)
            {
                MessageBox.Show("用户账号信息错误。");
                return;
            }

            InitImageList();

            refresh_List历史盘点();
        }

        /// <summary>
        /// 自定义报表管理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_自定义报表管理_Click(object sender, EventArgs e)
        {
            // After the dialog closes, the list is rebuilt from the cached _oOperator, not a
            // freshly fetched one.
            Frm_自定义报表管理 frm = new Frm_自定义报表管理();
            frm.ShowDialog();

            refresh_List历史盘点();
        }

        /// <summary>
        /// 监管shift键按下事件
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shift pressed by itself arrives as Shift combined with ShiftKey. Any other command
            // key clears the flag. Both paths return false so normal key handling continues.
            if (keyData == (Keys.Shift | Keys.ShiftKey))
            {
                _is_shift = true;
                return false;
            }

            _is_shift = false;
            return false;
        }

        /// <summary>
        /// 测试SHIFT
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lb_Caption_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The hidden management button appears only on a right-button double-click while
            // _is_shift is true. Nothing in this form hides it again.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                if (e.Clicks == 2)
                {
                    if (_is_shift)
                    {
                        this.btn_自定义报表管理.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// 超级链接打开下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo("http://www.firefox.com.cn/download/");
                psi.Arguments = "/e,/select,C:/WINNT/explorer.exe";
                psi.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                // The URL is started through the shell, which hands it to the system's default
                // handler for web links.
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception)
            {
                // If the start fails, the URL is shown so the user can open it by hand.
                MessageBox.Show("打开网页失败，请手动打开浏览器链接：http://www.firefox.com.cn/download/");
            }
        }

        /// <summary>
        /// 更新样式 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_更新报表样式_Click(object sender, EventArgs e)
        {
            o_CustomReport os = null;
            if (lstv_历史盘点.Items.Count < 1)
            {
                return;
            }
            if (lstv_历史盘点.SelectedItems.Count < 1)
            {
                return;
            }
            if (lstv_历史盘点.SelectedItems.Count >= 1)
            {
                os = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            }

            if (os == null)
            {
                MessageBox.Show("报表错误");
                return;
            }
            // Asks for confirmation before overwriting, because the download replaces the local
            // template file.
            if (MessageBox.Show("是否用服务器端模板替换本地模板(" + os.报表名称 + ")", "确定", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                // An empty string means success. Any other value is the error text and is shown as
                // is.
                string _status = Frm_自定义报表管理.do_下载报表到本地(os.ReportID);
                if (_status != "")
                {
                    MessageBox.Show(_status);
                    return;
                }
                MessageBox.Show("报表样式更新成功");
            }
        }

        /// <summary>
        /// 上报本地模板到远程服务器 Click 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上传报表_Click(object sender, EventArgs e)
        {
            o_CustomReport os = null;
            if (lstv_历史盘点.Items.Count < 1)
            {
                return;
            }
            if (lstv_历史盘点.SelectedItems.Count < 1)
            {
                return;
            }
            if (lstv_历史盘点.SelectedItems.Count >= 1)
            {
                os = (o_CustomReport)lstv_历史盘点.SelectedItems[0].Tag;
            }
            if (os == null)
            {
                MessageBox.Show("报表错误");
                return;
            }
            // Confirmation and file checks happen inside the helper. An empty string means
            // success, and any other text, including the cancel notice, is shown to the user.
            string _status = do_上传报表到服务器(os.ReportID);
            if (_status != "")
            {
                MessageBox.Show(_status);
                return;
            }
            MessageBox.Show("上传成功");
        }

        /// <summary>
        /// Looks up the report again by ID instead of using the tile's object, so the current
        /// FileID is used. Returns "" on success and a message otherwise, including when the user
        /// cancels.
        /// </summary>
        private string do_上传报表到服务器(int int_ReportID)
        {
            o_CustomReport os = biz_CustomReport.Query_oByID(int_ReportID.ToString());
            if (os == null)
            {
                return "参考的报表范例错误" + int_ReportID;
            }

            string file = global_Set.ReportPath + os.FileID + ".repx";
            if (!File.Exists(file))
            {
                return "实际上传的模板不存在【" + file;
            }
            if (MessageBox.Show("是否将本地模板(" + os.报表名称 + ")上传到服务器端？", "确定", MessageBoxButtons.OKCancel) != System.Windows.Forms.DialogResult.OK)
            {
                return "已取消上传";
            }


            try
            {
                //上传
                byte[] bytes = File.ReadAllBytes(file);
                o_Files oFile = new o_Files();
                oFile.关联类型 = "报表模板";
                oFile.文件名称 = os.报表名称;
                oFile.文件格式 = "repx";
                oFile.数据 = bytes;
                oFile.长度 = bytes.Length;
                // Reuses the report's FileID so Modify updates the existing server file record. A
                // non-numeric FileID makes int.Parse throw, and its message is returned by the
                // catch.
                oFile.FileID = int.Parse(os.FileID);
                int lngFileID = oFile.FileID;

                // A false result is turned into an exception, so the caller gets "更新失败" as the
                // status text.
                if (!biz_Files.Modify(oFile, ref lngFileID))
                {
                    throw new Exception("更新失败");
                }

                return "";
            }
            catch (Exception e)
            {
                return e.Message;
            }

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer container, which owns imageListMain, and then the base form.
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
        /// Designer layout. The list uses Tile view with a 225x100 tile size, three groups of which
        /// refresh_List历史盘点 fills only the first, and the management button starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("常用报表", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("曲线报表", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("其他报表", System.Windows.Forms.HorizontalAlignment.Left);
            this.lstv_历史盘点 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.imageListMain = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.btn_更新报表样式 = new DevComponents.DotNetBar.ButtonX();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.btn_打开 = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btn_自定义报表管理 = new DevComponents.DotNetBar.ButtonX();
            this.btn_上传报表 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(954, 40);
            this.lb_Caption.Text = "报表管理";
            this.lb_Caption.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_Caption_MouseDoubleClick);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(857, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(954, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lstv_历史盘点);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(954, 516);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lstv_历史盘点
            // 
            this.lstv_历史盘点.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lstv_历史盘点.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lstv_历史盘点.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstv_历史盘点.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            listViewGroup1.Header = "常用报表";
            listViewGroup1.Name = "listViewGroup1";
            listViewGroup2.Header = "曲线报表";
            listViewGroup2.Name = "listViewGroup2";
            listViewGroup3.Header = "其他报表";
            listViewGroup3.Name = "listViewGroup3";
            this.lstv_历史盘点.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lstv_历史盘点.HideSelection = false;
            this.lstv_历史盘点.HoverSelection = true;
            this.lstv_历史盘点.LargeImageList = this.imageListMain;
            this.lstv_历史盘点.Location = new System.Drawing.Point(0, 52);
            this.lstv_历史盘点.Name = "lstv_历史盘点";
            this.lstv_历史盘点.ShowItemToolTips = true;
            this.lstv_历史盘点.Size = new System.Drawing.Size(954, 422);
            this.lstv_历史盘点.TabIndex = 5;
            this.lstv_历史盘点.TileSize = new System.Drawing.Size(225, 100);
            this.lstv_历史盘点.UseCompatibleStateImageBehavior = false;
            this.lstv_历史盘点.View = System.Windows.Forms.View.Tile;
            this.lstv_历史盘点.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstv_草稿_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Width = 300;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 150;
            // 
            // imageListMain
            // 
            this.imageListMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageListMain.ImageSize = new System.Drawing.Size(75, 75);
            this.imageListMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.Window;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.btn_上传报表);
            this.panel2.Controls.Add(this.btn_更新报表样式);
            this.panel2.Controls.Add(this.btn_刷新);
            this.panel2.Controls.Add(this.btn_打开);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 474);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(954, 42);
            this.panel2.TabIndex = 3;
            // 
            // btn_更新报表样式
            // 
            this.btn_更新报表样式.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_更新报表样式.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_更新报表样式.BackColor = System.Drawing.SystemColors.Control;
            this.btn_更新报表样式.Location = new System.Drawing.Point(823, 6);
            this.btn_更新报表样式.Name = "btn_更新报表样式";
            this.btn_更新报表样式.Size = new System.Drawing.Size(118, 28);
            this.btn_更新报表样式.TabIndex = 0;
            this.btn_更新报表样式.Text = "更新报表样式";
            this.btn_更新报表样式.Click += new System.EventHandler(this.btn_更新报表样式_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.BackColor = System.Drawing.SystemColors.Control;
            this.btn_刷新.Location = new System.Drawing.Point(87, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(72, 28);
            this.btn_刷新.TabIndex = 0;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_打开
            // 
            this.btn_打开.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_打开.BackColor = System.Drawing.SystemColors.Control;
            this.btn_打开.Location = new System.Drawing.Point(9, 6);
            this.btn_打开.Name = "btn_打开";
            this.btn_打开.Size = new System.Drawing.Size(72, 28);
            this.btn_打开.TabIndex = 0;
            this.btn_打开.Text = "打开";
            this.btn_打开.Click += new System.EventHandler(this.btn_打开_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.btn_自定义报表管理);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(954, 52);
            this.panel1.TabIndex = 2;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(8, 30);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(504, 14);
            this.linkLabel1.TabIndex = 1;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "若报表无法正常显示，请点击此处下载并安装火狐浏览器：http://www.firefox.com.cn/download/";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btn_自定义报表管理
            // 
            this.btn_自定义报表管理.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_自定义报表管理.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_自定义报表管理.BackColor = System.Drawing.SystemColors.Control;
            this.btn_自定义报表管理.Location = new System.Drawing.Point(826, 18);
            this.btn_自定义报表管理.Name = "btn_自定义报表管理";
            this.btn_自定义报表管理.Size = new System.Drawing.Size(114, 28);
            this.btn_自定义报表管理.TabIndex = 0;
            this.btn_自定义报表管理.Text = "自定义报表管理";
            this.btn_自定义报表管理.Visible = false;
            this.btn_自定义报表管理.Click += new System.EventHandler(this.btn_自定义报表管理_Click);
            // 
            // btn_上传报表
            // 
            this.btn_上传报表.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上传报表.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.balloonTipBase.SetBalloonCaption(this.btn_上传报表, "确定");
            this.balloonTipBase.SetBalloonText(this.btn_上传报表, "将本地报表模板上传到服务器");
            this.btn_上传报表.Location = new System.Drawing.Point(637, 6);
            this.btn_上传报表.Name = "btn_上传报表";
            this.btn_上传报表.Size = new System.Drawing.Size(118, 30);
            this.btn_上传报表.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_上传报表.TabIndex = 1;
            this.btn_上传报表.Text = "确定";
            this.btn_上传报表.Click += new System.EventHandler(this.btn_上传报表_Click);
            // 
            // Frm_ReportManage
            // 
            this.ClientSize = new System.Drawing.Size(954, 556);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "Frm_ReportManage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_CheckLib_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ReportManage_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
