using DevComponents.DotNetBar.Controls;

namespace Frame.MyControls
{
    /// <summary>
    /// 录入框 (DotNetBar 文本框, 调用者只用其本身的成员)
    /// </summary>
    public class MyTextBoxX : TextBoxX
    {
    }
}
