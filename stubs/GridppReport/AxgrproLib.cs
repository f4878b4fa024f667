// Stand-in for AxgrproLib, the WinForms (ActiveX) wrapper of Grid++Report's display viewer
// GRDisplayViewer. A plain control: it keeps what the code sets and renders nothing.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxgrproLib
{
    public class _IGRDisplayViewerEvents_MouseUpEvent
    {
        public grproLib.GRMouseButton button;
        public int xPos;
        public int yPos;

        public _IGRDisplayViewerEvents_MouseUpEvent(grproLib.GRMouseButton button, int xPos, int yPos)
        {
            this.button = button;
            this.xPos = xPos;
            this.yPos = yPos;
        }
    }

    public delegate void _IGRDisplayViewerEvents_MouseUpEventHandler(object sender, _IGRDisplayViewerEvents_MouseUpEvent e);

    public partial class AxGRDisplayViewer : Control, ISupportInitialize
    {
        /// <summary>Designer state of the ActiveX control (kept, not interpreted).</summary>
        public AxHost.State OcxState;

        /// <summary>Name of the column under the mouse: none, as nothing is drawn.</summary>
        public string SelColumnName
        {
            get { return ""; }
        }

        public event _IGRDisplayViewerEvents_MouseUpEventHandler MouseUpEvent;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (MouseUpEvent != null)
            {
                grproLib.GRMouseButton button = e.Button == MouseButtons.Right ? grproLib.GRMouseButton.grmbRight
                    : e.Button == MouseButtons.Middle ? grproLib.GRMouseButton.grmbMiddle : grproLib.GRMouseButton.grmbLeft;
                MouseUpEvent(this, new _IGRDisplayViewerEvents_MouseUpEvent(button, e.X, e.Y));
            }
        }

        public void Show_GridppReport()
        {
            Visible = true;
            Invalidate();
        }

        public void RefreshData()
        {
            Invalidate();
        }

        public void RefreshDisplay()
        {
            Invalidate();
        }

        void ISupportInitialize.BeginInit()
        {
            SuspendLayout();
        }

        void ISupportInitialize.EndInit()
        {
            ResumeLayout(false);
        }
    }
}
