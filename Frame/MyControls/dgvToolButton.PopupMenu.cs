namespace Frame.MyControls
{
    // What the transfer editor's designer (Stock.Frm_ToLib_Edit) sets on its grid-settings button.
    public partial class dgvToolButton
    {
        /// <summary>按钮另带的菜单</summary>
        public System.Windows.Forms.ContextMenuStrip MyMenu { get; set; }

        /// <summary>点按钮弹出菜单</summary>
        public bool PopupEnabled { get; set; }
    }
}
