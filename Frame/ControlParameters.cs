/*
 * Carries a window's caption, function name and modal/MDI flags; a new instance starts as a
 * non-modal MDI child with empty text.
 */
namespace Frame
{
    public class ControlParameters
    {
        public string Caption;//窗口名
        public string FunctionName;//功能名
        public bool isModalWindow;//是否模态窗口
        public bool isMdiWindow;//是否MDI子窗口
        public ControlParameters()
        {
            //默认为空
            Caption = "";
            FunctionName = "";
            isMdiWindow = true;
        }
    }
}
