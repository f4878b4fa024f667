using DevComponents.DotNetBar;

namespace Frame
{
    /// <summary>
    /// 面板 (DotNetBar 面板, 调用者只用其本身的成员)
    /// </summary>
    public class myPanelEx : PanelEx
    {
    }
}
