// Stands in for DevComponents DotNetBar's TabItem: its text is what it reads as (营业报表 compares the selected tab's
// ToString() with the tab's text).
namespace DevComponents.DotNetBar
{
    public partial class TabItem
    {
        public override string ToString() { return Text; }
    }
}
