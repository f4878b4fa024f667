/*
 * A PictureBox used as a selectable thumbnail. A click raises ClickEvent with the control itself,
 * and isSelect toggles a red frame that OnPaint draws over the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 可点击选中的缩略图(选中时画红框)
    /// </summary>
    public class MyImage : PictureBox
    {
        public delegate void ClickEventHander(MyImage myImage);

        /// <summary>
        /// 点击图片
        /// </summary>
        public event ClickEventHander ClickEvent;

        /// <summary>
        /// 图片对应的报表名称
        /// </summary>
        public string _reportName = "";

        bool _isSelect = false;

        public MyImage()
        {
            this.SizeMode = PictureBoxSizeMode.CenterImage;
            this.Click += delegate { if (ClickEvent != null) ClickEvent(this); };
        }

        /// <summary>
        /// 显示的图片
        /// </summary>
        public Image image
        {
            get { return this.Image; }
            set { this.Image = value; }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool isSelect
        {
            get { return _isSelect; }
            set
            {
                _isSelect = value;
                // Invalidate forces a repaint, so the frame appears or disappears at once.
                this.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            // The base painting runs first, so the frame is drawn on top of the picture.
            base.OnPaint(pe);
            if (_isSelect)
            {
                using (Pen pen = new Pen(Color.Red, 2))
                {
                    // A 2-pixel pen centred on a rectangle inset by one pixel keeps the whole
                    // frame within the control's edges.
                    pe.Graphics.DrawRectangle(pen, 1, 1, this.Width - 2, this.Height - 2);
                }
            }
        }
    }
}
