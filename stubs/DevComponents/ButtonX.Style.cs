// Stand-in for DevComponents DotNetBar (commercial WinForms control library, not available here):
// ButtonX's background style, image alignment and text padding as the query forms' button code sets them.
using System.Drawing;
using System.Windows.Forms;


namespace DevComponents.DotNetBar
{
    public partial class ButtonX
    {
        eButtonImageAlignment _imageAlign = eButtonImageAlignment.Center;

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        /// <summary>The image's place in the button, as the button's own image alignment.</summary>
        public new eButtonImageAlignment ImageAlign
        {
            get { return _imageAlign; }
            set
            {
                _imageAlign = value;
                base.ImageAlign = value == eButtonImageAlignment.Left ? ContentAlignment.MiddleLeft
                    : value == eButtonImageAlignment.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            }
        }

        /// <summary>Space around the text: the button's padding.</summary>
        public Padding TextMarkupPadding { get { return Padding; } set { Padding = value; } }
    }
}
