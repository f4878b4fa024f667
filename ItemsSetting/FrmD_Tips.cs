/*
 * Shows a tip message with a "don't show again" checkbox: the caller sets _TipText before showing,
 * Load puts it in the label, and clicking OK stores the checkbox state in _NoTip for the caller.
 */
using System;
using System.Windows.Forms;
namespace ItemsSetting
{
    /// <summary>
    /// 提示窗口类
    /// </summary>
    public partial class FrmD_Tips : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 是否不再提示
        /// </summary>
        public bool _NoTip = false;
        /// <summary>
        /// 窗体显示文本
        /// </summary>
        public string _TipText = "";

        /// <summary>
        /// 窗体构造
        /// </summary>
        public FrmD_Tips() {
            InitializeComponent();
        }

        #region 事件

        private void FrmD_Tips_Load(object sender, EventArgs e) {
            // Read only at load, so later changes to _TipText are not shown.
            lb_Text.Text = this._TipText;
        }

        private void btn_Ok_Click(object sender, EventArgs e) {
            // Closing without clicking OK leaves _NoTip at its prior value, which starts as false.
            this._NoTip = chk_不再提示.Checked;
        }
        #endregion

    }
}
