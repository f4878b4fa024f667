/*
 * A required-field check: text made only of spaces counts as empty and moves focus here.
 */
namespace Frame
{
    public partial class TextNumBox
    {
        /// <summary>
        /// 已填写时为true;空着时把光标放进来并返回false
        /// </summary>
        public bool CheckIsNull()
        {
            if (this.Text.Trim() != "")
            {
                return true;
            }
            this.Focus();
            return false;
        }
    }
}
