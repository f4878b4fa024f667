namespace Frame.MyControls
{
    // What the sales-order editor's designer (Frm_OutOrder_Edit) sets on its grid-settings button.
    public partial class dgvToolButton
    {
        /// <summary>点按钮时弹出菜单</summary>
        public bool IsMenu { get; set; }

        /// <summary>保存表格布局用的名字（空时按窗体和表格的名字）</summary>
        public string SaveName { get; set; }
    }
}
