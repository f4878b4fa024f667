/*
 * Presents the report layouts that a caller hands over in _osReports as clickable preview images,
 * filtered by comma-separated tags chosen through check boxes, and lets the user pick one. On load
 * the layouts are copied into a cached list, a check box is built for every distinct tag, and the
 * image panel is filled. Each tag change rebuilds the image panel from the cache, and clicking an
 * image records it in _now_Selected. Confirming writes that layout's bytes over a local .grf file
 * whose name depends on _type, and a static helper maps the same types to those file names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace Common
{
    /// <summary>
    /// 弹出选择网络报表样式
    /// </summary>
    public class FrmD_选择网络报表样式 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be assigned before the dialog is shown; when it is null, Load does nothing and
        /// Shown closes the dialog.
        /// </summary>
        public Frame.Service1.Web1.os_Reports _osReports;
        /// <summary>
        /// Chooses which local .grf file the confirmed layout overwrites in do_下载报表到本地.
        /// </summary>
        public Frame.Service1.Web1.enum_FunType _type; //代表打印预览窗口需要的报表类型 
        private List<Frame.Service1.Web1.o_Reports> _list_缓存数据;
        private Frame.Service1.Web1.o_Reports _now_Selected;

        /// <summary>
        /// File name written for 销售打印 downloads; it equals the name that return_物理报表文件名 gives for
        /// the "销售单_单据格式16_对账单" sales format.
        /// </summary>
        private static string _fileName_网络下载报表 = "网络打印采购订单格式.grf";

        private Button _btn_焦点;
        #region 构造函数与变量定义
        public FrmD_选择网络报表样式()
        {
            new Frame.FormSetting().ApplayForm(this);

            InitializeComponent();
        }
        #endregion
        #region 界面事件
        private void FrmD_SelectSerial_Load(object sender, EventArgs e)
        {
            // Leaves the form empty; the Shown handler then reports the missing reports and
            // closes.
            if (_osReports == null)
            {
                return;
            }

            _list_缓存数据 = new List<Frame.Service1.Web1.o_Reports>();

            foreach (Frame.Service1.Web1.o_Reports oReports_下载 in this._osReports.objs)
            {
                _list_缓存数据.Add(oReports_下载);
            }

            refresh_标签列表();
            // An empty tag string shows every layout, because splitting "" yields one empty string
            // and every tag string contains it.
            refresh_Data(_list_缓存数据, "");

            this.lb_Caption.Focus();
        }
        private void FrmD_选择网络报表样式_Shown(object sender, EventArgs e)
        {
            if (this._osReports == null)
            {
                MessageBox.Show(this._type + "当前类型的报表没有网络报表。");
                this.Close();
            }
        }
        #region 刷新标签列表
        /// <summary>
        /// 获取标签列表。
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        private List<string> get_标签列表(List<Frame.Service1.Web1.o_Reports> list)
        {
            List<string> list_返回 = new List<string>();
            foreach (Frame.Service1.Web1.o_Reports io in list)
            {
                // Blank tag strings add nothing, so layouts with no tags never produce a check
                // box.
                if (io.标签.Trim() == "")
                {
                    continue;
                }

                // Tags are kept in first-seen order without duplicates: "A,B" followed by "B,C"
                // gives A, B, C.
                string[] ss = io.标签.Split(',');

                foreach (string s in ss)
                {
                    if (!list_返回.Contains(s))
                    {
                        list_返回.Add(s);
                    }
                }
            }
            return list_返回;
        }
        /// <summary>
        /// 根据缓存的报表的可用标签，刷新标签列表。
        /// </summary>
        private void refresh_标签列表()
        {
            List<string> list_所有标签 = get_标签列表(this._list_缓存数据);
            this.panel_标签.Controls.Clear();

            // Empty spacer label placed ahead of the check boxes in the flow panel.
            Label l_Space = new Label();
            l_Space.Text = "";
            l_Space.Width = 20;
            l_Space.AutoSize = true;
            this.panel_标签.Controls.Add(l_Space);

            foreach (string s in list_所有标签)
            {
                CheckBox c = new CheckBox();
                c.Text = s;
                c.AutoSize = true;
              
                // Every check box shares this handler, which rebuilds the image panel from all
                // currently checked boxes.
                c.CheckedChanged += new EventHandler(tmp_CheckedChanged);
                this.panel_标签.Controls.Add(c);
            }
           
            this.panel_标签.Refresh();
        }
        private void tmp_CheckedChanged(object sender, EventArgs e)
        {
            string s_tags = "";

            foreach (Control co in  this.panel_标签.Controls)
            {
                CheckBox c = co as CheckBox;
                // Skips the spacer label and any other non-check-box control in the tag panel.
                if (c ==null)
                {
                    continue;
                }

                if (c.Checked)
                {
                    s_tags = s_tags + "," + c.Text;
                }
            }

           // Each checked tag is prefixed with a comma, so checking A and C builds ",A,C", which
           // trimming turns into "A,C".
           s_tags = s_tags.Trim(new char[] { ','});

            this.refresh_Data(this._list_缓存数据, s_tags);
        }
        #endregion

        /// <summary>
        /// 根据标签的字符串，刷新图片的显示
        /// </summary>
        /// <param name="list"></param>
        /// <param name="tags"></param>
        private void refresh_Data(List<Frame.Service1.Web1.o_Reports> list, string tags)
        {
            // Hidden while controls are cleared and re-added, then shown again at the end.
            panel_图片容器.Visible = false;

            this.panel_图片容器.Controls.Clear();

            bool exist_选中标签;
            foreach (Frame.Service1.Web1.o_Reports item in list)
            {
                exist_选中标签 = false;
                // A layout is shown if its tag string contains any selected tag as a substring;
                // the match is on the whole tag string, not on its split parts.
                foreach (string ts in tags.Split(','))
                {
                    if (item.标签.Contains(ts))
                    {
                        exist_选中标签 = true;
                        break;
                    }
                }
                if (!exist_选中标签)
                {
                    continue;
                }
                MyImage tmpPicture = new MyImage();
                tmpPicture.image = this.byteToImage(item.图片内容);
                tmpPicture.isSelect = false;
                tmpPicture._reportName = item.报表名称;
                // The report object rides on Tag so the click handler can recover it as the
                // selection.
                tmpPicture.Tag = item;
                tmpPicture.ClickEvent += new MyImage.ClickEventHander(tmpPicture_ClickEvent);
                this.panel_图片容器.Controls.Add(tmpPicture);
                if (tmpPicture.image != null)
                {
                    // The three extra pixels give room around the image; without image data the
                    // control keeps its default size.
                    tmpPicture.Width = tmpPicture.image.Width + 3;
                    tmpPicture.Height = tmpPicture.image.Height + 3;
                }
            }

            // A 1x1 button added after the images gives the panel somewhere to put focus after
            // each rebuild and click.
            _btn_焦点 = new Button();
            _btn_焦点.Size = new System.Drawing.Size(1, 1);
            this.panel_图片容器.Controls.Add(_btn_焦点);
            _btn_焦点.Focus();

            panel_图片容器.Visible = true;
        }



        private void tmpPicture_ClickEvent(MyImage myImage)
        {
            // Selection is remembered here and later read by btn_Ok_Click; rebuilding the panel
            // does not clear it.
            _now_Selected = (Frame.Service1.Web1.o_Reports)myImage.Tag;

            // Unmarks every image first, so exactly one image shows as selected after the click.
            foreach (Control myControl in this.panel_图片容器.Controls)
            {
                if (myControl as MyImage == null)
                {
                    continue;
                }
                (myControl as MyImage).isSelect = false;
            }
            if (_btn_焦点 != null)
            {
                _btn_焦点.Focus();
            }

            myImage.isSelect = true;
        }
        /// <summary>
        /// 将Byte[] 转换成图片
        /// </summary>
        /// <param name="myByte"></param>
        /// <returns></returns>
        private Image byteToImage(Byte[] myByte)
        {
            // Layouts without picture bytes get a null image, which refresh_Data leaves at default
            // size.
            if (myByte == null)
            {
                return null;
            }
            // The stream is not disposed here, since Image.FromStream needs its stream to stay
            // open for as long as the image is used.
            MemoryStream ms = new MemoryStream(myByte);
            return System.Drawing.Image.FromStream(ms);
        }
        #region 确定
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (_now_Selected == null)
            {
                MessageBox.Show("没有选中任何一个报表样式。");
                // Resetting DialogResult to None keeps the dialog open so the user can still pick
                // a layout.
                this.DialogResult = DialogResult.None;
                return;
            }



            if (MessageBox.Show("确定使用选中报表样式吗？。", "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            #region 下载网络报表到本地


            do_下载报表到本地(_now_Selected);
            #endregion
            return;
        }

        public void do_下载报表到本地(Frame.Service1.Web1.o_Reports oReports)
        {
            if (oReports == null)
            {
                return;
            }

            // The file name is appended directly, so ReportPath has to end with a directory
            // separator; a type not listed below leaves the path as the folder value alone.
            string 物理报表地址 = Frame.global_Set.ReportPath;
            if (this._type == Frame.Service1.Web1.enum_FunType.单据打印)
            {
                物理报表地址 = 物理报表地址 + "lbWPrintOrde.grf";
            }
            else if (this._type == Frame.Service1.Web1.enum_FunType.销售打印)
            {
                物理报表地址 = 物理报表地址 + _fileName_网络下载报表;
            }
            else if (this._type == Frame.Service1.Web1.enum_FunType.零售小票)
            {
                物理报表地址 = 物理报表地址 + "零售小票.GRF";
            }
            else if (this._type == Frame.Service1.Web1.enum_FunType.波次单打印)
            {
                物理报表地址 = 物理报表地址 + "波次单打印.GRF";
            }
            else if (this._type == Frame.Service1.Web1.enum_FunType.采购单打印)
            {
                物理报表地址 = 物理报表地址 + "采购单打印.GRF";
            }
            else if (this._type == Frame.Service1.Web1.enum_FunType.宝贝秤商品标签)
            {
                物理报表地址 = 物理报表地址 + "宝贝秤商品标签.GRF";
            }

            #region 写文件流
            string s = "";
            try
            {

                // s records the current step so the error message names whether the delete or the
                // write failed.
                s = "删除本地物理报表文件:";

                // File.Delete does not throw when the file is absent, so a first download still
                // reaches the write.
                File.Delete(物理报表地址);

                s = "写入文件到本地:";

                File.WriteAllBytes(物理报表地址, oReports.报表内容);
            }
            catch (Exception e)
            {
                // Errors are shown to the user and not rethrown, so the caller cannot tell from
                // this method whether the file was replaced.
                MessageBox.Show(s + "\r\n" + e.Message);
            }

            #endregion
        }
        #endregion


        /// <summary>
        /// 根据类型返回物理报表文件名。绝对路径需要外面提供。
        /// </summary>
        /// <param name="type"></param>
        /// <param name="str_销售报表格式"></param>
        /// <returns></returns>
        public static string return_物理报表文件名(Frame.Service1.Web1.enum_FunType type, string str_销售报表格式)
        {
            // Stays "" for any type not handled below, leaving the caller with only the folder
            // path.
            string s_return = "";

            #region 根据类型设置grf文件




            if (type == Frame.Service1.Web1.enum_FunType.单据打印)
            {
                s_return = "lbWPrintOrde.grf";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.销售打印)
            {
                // Sales output picks its file by format name, and any unknown format falls back to
                // Print销售.grf.
                switch (str_销售报表格式)
                {
                    case "销售单_单据格式1":
                        s_return = "lbsales1223.grf";
                        break;
                    case "money_161114":
                        s_return = "money_161114.grf";
                        break;
                    case "lbSales1211171614_快递单格式":
                        s_return = "lbSales1211171614_快递单格式.grf";
                        break;
                    case "销售单_单据格式1_格式将单价换成金额, list窗口不能再加_销售订单查询排序":
                        s_return = "Print销售.grf";
                        break;
                    case "sales161223_格式将单价换成金额, list窗口不能再加_销售订单查询排序":
                        s_return = "sales161223_格式将单价换成金额, list窗口不能再加_销售订单查询排序.grf";
                        break;
                    case "销售单_单据格式16_对账单":
                        s_return = "网络打印采购订单格式.grf";
                        break;
                    default:
                        s_return = "Print销售.grf";
                        break;
                }


            }
            else if (type == Frame.Service1.Web1.enum_FunType.零售小票)
            {
                s_return = "零售小票.GRF";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.波次单打印)
            {
                s_return = "波次单打印.GRF";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.采购单打印)
            {
                s_return = "采购单打印.GRF";
            }
            else if (type == Frame.Service1.Web1.enum_FunType.宝贝秤商品标签)
            {
                s_return = "宝贝秤商品标签.GRF";
            }

            #endregion

            return s_return;
        }
        #endregion


        #region 界面窗体代码
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; images created by byteToImage are held
            // by the MyImage controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel_标签 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_图片容器 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(118, 3);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(12, 3);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 484);
            this.panel_Bottom.Size = new System.Drawing.Size(884, 38);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(654, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(230, 38);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(884, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(794, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(884, 40);
            this.lb_Caption.Text = "选择报表样式";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel_图片容器);
            this.panel_Main.Controls.Add(this.panel_标签);
            this.panel_Main.Size = new System.Drawing.Size(884, 522);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_标签, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_图片容器, 0);
            // 
            // images
            // 
            this.images.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.images.ImageSize = new System.Drawing.Size(256, 256);
            this.images.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel_标签
            // 
            this.panel_标签.AutoScroll = true;
            this.panel_标签.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_标签.Location = new System.Drawing.Point(0, 0);
            this.panel_标签.Name = "panel_标签";
            this.panel_标签.Size = new System.Drawing.Size(884, 25);
            this.panel_标签.TabIndex = 9;
            // 
            // panel_图片容器
            // 
            this.panel_图片容器.AutoScroll = true;
            this.panel_图片容器.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_图片容器.Location = new System.Drawing.Point(0, 25);
            this.panel_图片容器.Name = "panel_图片容器";
            this.panel_图片容器.Size = new System.Drawing.Size(884, 459);
            this.panel_图片容器.TabIndex = 11;
            // 
            // FrmD_选择网络报表样式
            // 
            this.AcceptButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择网络报表样式";
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmD_SelectSerial_Load);
            this.Shown += new System.EventHandler(this.FrmD_选择网络报表样式_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Owns the ImageList created in InitializeComponent and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ImageList images;
        /// <summary>
        /// Top strip holding the spacer label and one check box per tag, rebuilt by refresh_标签列表.
        /// </summary>
        private FlowLayoutPanel panel_标签;
        /// <summary>
        /// Fills the rest of the main panel with preview images and the focus button, rebuilt by
        /// refresh_Data.
        /// </summary>
        private FlowLayoutPanel panel_图片容器;
        #endregion
        #endregion
    }
}
