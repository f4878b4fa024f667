/*
 * Tracks the current batch on the bar. ColorLabel falls back to the newest segment when none is
 * selected, and RefreshCountBar adds a segment and selects it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class MyCountBar
    {
        /// <summary>
        /// 当前批的段:选中的段,没有选中时是最后加上的段(没有段时为null)
        /// </summary>
        public Label ColorLabel
        {
            get { return SelectedLabel ?? (_items.Count > 0 ? _items[_items.Count - 1] : null); }
        }

        /// <summary>
        /// 加上一批的段并把它作为当前批
        /// </summary>
        public void RefreshCountBar(Color color, string text, decimal count, int id)
        {
            AddItem(color, text, count, id);
            // The selection is set directly, so SelectedItemChanged is not raised.
            SelectedLabel = _items[_items.Count - 1];
        }
    }
}
