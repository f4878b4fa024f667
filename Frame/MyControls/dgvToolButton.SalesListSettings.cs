namespace Frame.MyControls
{
    // What the sales-bill list's designer (Stock.Frm_OutLib) sets on its grid-settings buttons, under the names the
    // button has for them.
    public partial class dgvToolButton
    {
        /// <summary>按钮管理的表格（dgv_Using）</summary>
        public System.Windows.Forms.DataGridView Dgv
        {
            get { return dgv_Using; }
            set { dgv_Using = value; }
        }

        /// <summary>保存表格布局（is_保存）</summary>
        public bool IsSaveLayout
        {
            get { return is_保存; }
            set { is_保存 = value; }
        }

        /// <summary>菜单弹出的方向（menuLocation）</summary>
        public System.Windows.Forms.ToolStripDropDownDirection OpenDirection
        {
            get { return menuLocation; }
            set { menuLocation = value; }
        }

        /// <summary>保存表格布局用的名字（SaveName）</summary>
        public string SaveKey
        {
            get { return SaveName; }
            set { SaveName = value; }
        }

        /// <summary>提示的标题与文字（按钮的 Tooltip）</summary>
        public string TipCaption
        {
            get { return Tooltip; }
            set { Tooltip = value; }
        }

        public string TipText { get; set; }
    }
}
