/*
 * A borderless, semi-transparent floating window that shows a product picture, looked up by ID, as
 * its background, or shows a placeholder label when there is none. Callers pass an ID to Show_图片,
 * which stores it and reloads the picture. On load the window reads its size, position and opacity
 * from settings under _groupName, and it writes them back on closing. Dragging the main panel
 * moves the window, dragging the corner panel resizes it, and two buttons step the opacity. The
 * move and resize handlers share IsMouseDown and mouseOffset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class FrmD_商品图片 : Form
    {
        private string _Current商品ID;
        /// <summary>
        /// Settings group name. It must be set before Load for saved values to be read, and while
        /// it is empty SaveSetting stores nothing.
        /// </summary>
        public string _groupName;

        public FrmD_商品图片()
        {
            InitializeComponent();

            _Current商品ID = "";
            _groupName = "";
        }

        private void FrmD_商品图片_Load(object sender, EventArgs e)
        {
            ReadSetting();

        }


        #region 显示--商品图片

        public void Show_图片(string str_商品ID)
        {
            _Current商品ID = str_商品ID;
            Refresh_图片();
        }

        private void Refresh_图片()
        {

            // An empty ID clears the picture without querying.
            if (_Current商品ID == "")
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
                return;
            }
            Parameters.os_Picture _Pic = Parameters.biz_Picture.Query_osByGroupAndName("商品图片", _Current商品ID);

            if (_Pic == null)
            {
                this.BackgroundImage = null;
                lb_无图.Visible = true;
                return;
            }
            // The first object's 数据 becomes the background, drawn zoomed to fit the form.
            this.BackgroundImage = _Pic.objs[0].数据;
            lb_无图.Visible = false;

        }
        #endregion

        private void btn_关闭_Click(object sender, EventArgs e)
        {
            // Hides instead of closing, so the instance stays reusable and FormClosing does not
            // run here. Because this is the CancelButton, Escape also takes this path.
            this.Visible = false;
        }

        #region 设置_存贮
        /// <summary>
        /// 存储尺寸与位置
        /// </summary>
        private bool SaveSetting()
        {
            // No group means nothing is saved, and that still counts as success. Opacity is stored
            // as whole tenths, so 0.8 is saved as 8.
            if (_groupName == "") return true;

            //保存窗体大小
            if (!Frame.CommonX.SaveReg(_groupName, "尺寸", "高度", this.Size.Height)
                || !Frame.CommonX.SaveReg(_groupName, "尺寸", "宽度", this.Size.Width)
                || !Frame.CommonX.SaveReg(_groupName, "尺寸", "横坐标", this.Location.X)
                || !Frame.CommonX.SaveReg(_groupName, "尺寸", "纵坐标", this.Location.Y)
                || !Frame.CommonX.SaveReg(_groupName, "尺寸", "缩放比例", (int)(this.Opacity * 10)))//缩放比例取值范围为:0.4至1.0
                return false;

            return true;
        }
        /// <summary>
        /// 读取尺寸与位置
        /// </summary>
        private void ReadSetting()
        {

            //load自己
            int temp缩放比例 = Frame.CommonX.LoadReg(_groupName, "尺寸", "缩放比例", (int)(this.Opacity * 10));
            // The current values act as defaults when nothing is stored yet.
            int temp横坐标 = Frame.CommonX.LoadReg(_groupName, "尺寸", "横坐标", this.Location.X);
            int temp纵坐标 = Frame.CommonX.LoadReg(_groupName, "尺寸", "纵坐标", this.Location.Y);
            int temp宽度 = Frame.CommonX.LoadReg(_groupName, "尺寸", "宽度", this.Size.Width);
            int temp高度 = Frame.CommonX.LoadReg(_groupName, "尺寸", "高度", this.Size.Height);

            //设置自己
            this.Width = temp宽度;
            this.Height = temp高度;
            this.Top = temp纵坐标;
            this.Left = temp横坐标;
            // Converts tenths back to opacity, so 8 becomes 0.8.
            this.Opacity = temp缩放比例 / (double)10;

        }
        private void FrmD_商品图片_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveSetting();

        }
        #endregion

        #region 鼠标_移动窗体
        bool IsMouseDown = false;
        Point mouseOffset;

        private void FrmD_商品图片_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                IsMouseDown = true;
            }
            // The offset is negated so that adding it to the screen cursor gives the window
            // origin. For example, a press at (30,10) with the cursor then at screen (500,300)
            // puts the window at (470,290).
            mouseOffset = new Point(-e.X, -e.Y);
        }
        private void FrmD_商品图片_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
        private void FrmD_商品图片_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                Point mousePostion = Control.MousePosition;
                mousePostion.Offset(mouseOffset.X, mouseOffset.Y);
                this.Location = mousePostion;
            }
        }
        #endregion

        #region 鼠标_调整大小和位置
        private void panel_Size_MouseDown(object sender, MouseEventArgs e)
        {
            IsMouseDown = true;
            // Holds the press point inside the grip. Each move grows the form by the delta: a
            // press at (5,5) and a move to (15,8) give width +10 and height +3. The grip is
            // anchored bottom-right, so it follows the new edge.
            mouseOffset = new Point(e.X, e.Y);
        }
        private void panel_Size_MouseMove(object sender, MouseEventArgs e)
        {
            if (IsMouseDown)
            {
                this.Size = new Size(this.Size.Width + (e.X - mouseOffset.X), this.Size.Height + (e.Y - mouseOffset.Y));
            }
        }
        private void panel_Size_MouseUp(object sender, MouseEventArgs e)
        {
            IsMouseDown = false;
        }
        #endregion

        #region 点击_透明/不透明
        private void btn_更透明_Click(object sender, EventArgs e)
        {
            // Steps of 0.1 that stop once opacity reaches about 0.4.
            if (this.Opacity > 0.4)
            {
                this.Opacity = this.Opacity - 0.1;//缩放比例取值范围为:0.4至1.0
            }
        }

        private void btn_不透明_Click(object sender, EventArgs e)
        {
            if (this.Opacity < 1)
            {
                this.Opacity = this.Opacity + 0.1;
            }
        }
        #endregion

        #region 最大化最小化
        private void FrmD_商品图片_DoubleClick(object sender, EventArgs e)
        {
            // Toggles between maximized and normal, and ignores the minimized state.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                return;
            }
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
        }
        #endregion
    }
}
