/*
 * Adds designer-set habits to MyComboBox. AutoDropDown and AutoSelect attach or detach event
 * handlers in their setters. AutoLoad calls refresh_data once when it is switched on. CanSwitch
 * tests a value against a list of allowed names.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 付款对话框的设计器设的下拉习惯：进入时展开、数据换了选第一项、按 ContentType 加载、分段说明 Segs
    /// </summary>
    public partial class MyComboBox
    {
        bool _AutoDropDown;
        /// <summary>获得焦点时展开下拉列表</summary>
        public bool AutoDropDown
        {
            get { return _AutoDropDown; }
            set
            {
                _AutoDropDown = value;
                // Unsubscribing first keeps the handler attached at most once, even when true is
                // set repeatedly. Removal matches by method and target, so a freshly created
                // delegate still removes the earlier one.
                this.Enter -= new EventHandler(DropDown_Enter);
                if (value) this.Enter += new EventHandler(DropDown_Enter);
            }
        }

        bool _AutoSelect;
        /// <summary>列表换了数据且没有选中项时，选中第一项</summary>
        public bool AutoSelect
        {
            get { return _AutoSelect; }
            set
            {
                _AutoSelect = value;
                this.DataSourceChanged -= new EventHandler(SelectFirst_DataSourceChanged);
                if (value) this.DataSourceChanged += new EventHandler(SelectFirst_DataSourceChanged);
            }
        }

        bool _AutoLoad;
        /// <summary>设为 true 时按 ContentType 加载列表</summary>
        public bool AutoLoad
        {
            get { return _AutoLoad; }
            set
            {
                _AutoLoad = value;
                // Setting it to false keeps the current list; nothing is cleared or reloaded.
                if (value) refresh_data();
            }
        }

        /// <summary>分段说明（列表项之外的附加文字，空为无）</summary>
        public string Segs { get; set; }

        /// <summary>
        /// 当前付款方式是否是给定的账户之一（可以转到它们的设置）
        /// </summary>
        public bool CanSwitch(string str_当前, params string[] str_可转)
        {
            // This is an exact string match, and a null current value is always false. For
            // example, CanSwitch("现金", "现金", "银行") is true.
            return str_当前 != null && System.Array.IndexOf(str_可转, str_当前) >= 0;
        }

        private void DropDown_Enter(object sender, EventArgs e)
        {
            // The list opens only when there are items to show and the box is visible.
            if (this.Items.Count > 0 && this.Visible) this.DroppedDown = true;
        }

        private void SelectFirst_DataSourceChanged(object sender, EventArgs e)
        {
            // While the list is empty this does nothing; it selects index 0 only once items exist
            // and nothing is selected.
            if (this.SelectedIndex < 0 && this.Items.Count > 0) this.SelectedIndex = 0;
        }
    }
}
