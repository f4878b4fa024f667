// Stands in for DevComponents DotNetBar's BalloonTip (see DotNetBar.Controls.cs): the width of the balloon's border.
namespace DevComponents.DotNetBar
{
    public partial class BalloonTip
    {
        /// <summary>Width in pixels of the border drawn round the balloon.</summary>
        public int BorderWidth { get; private set; } = 1;

        public void SetBoundBounds(int width) { BorderWidth = width; }
    }
}
