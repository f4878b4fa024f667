/*
 * Lets the user choose between picking customer groups by type or by region tree, then opens the
 * matching picker with the caller's IDs. Load may preselect a path and submit at once. OK is
 * reported only when the chosen picker returns OK.
 */
using System;
using System.Windows.Forms;

namespace ItemsSetting
{
    /// <summary>
    /// 4200.01-选择顾客类型
    /// </summary>
    public partial class FrmD_选择类型 : Frame.FrmBaseDialog
    {
        public FrmD_选择类型()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Comma-separated IDs set by the caller; submit trims outer commas, so ",3,5," becomes
        /// "3,5".
        /// </summary>
        public string _IDs = "";

        public string caAction = "";



        private void btn_Ok_Click(object sender, EventArgs e)
        {
            submit();
        }

        private void submit()
        {
            _IDs = _IDs.Trim(new char[] {','});

            if (_IDs == "")
            {
                MessageBox.Show("请勾选顾客群组信息");
                // None keeps this dialog open after the message.
                this.DialogResult = DialogResult.None;
                return;

            }
            // Defaults to Cancel so a picker closed without OK closes this dialog as cancelled.
            this.DialogResult = DialogResult.Cancel;
            if (rb_顾客类型.Checked)
            {
                FrmD_选择顾客类型 frm = new FrmD_选择顾客类型();
                frm._IDs = _IDs;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            if (rb_顾客所属区域.Checked)
            {
                FrmD_选择顾客分类树 frm = new FrmD_选择顾客分类树();
                frm._IDs = _IDs;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        private void FrmD_选择类型_Load(object sender, EventArgs e)
        {
            // When this global setting is "是", the region path is forced and caAction is ignored.
            if (Frame.global_Set.is_售价方案 == "是")
            {
                rb_顾客所属区域.Checked = true;
                submit();
                return;
            }
            if (caAction == "顾客分类树")
            {
                rb_顾客所属区域.Checked = true;
                submit();
                return;
            }
            // Any other caAction leaves the dialog open for a manual choice.
            if (caAction == "顾客类型")
            {
                rb_顾客类型.Checked = true;

                submit();
            }
        }

    }
}
