/*
 * Assigns one customer type to a batch of customers whose IDs the caller puts in _IDs as a
 * comma-separated string. The edit right is read once in the constructor and gates the "..." type
 * editor, while OK validates input, saves the batch and closes only on success.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace ItemsSetting
{
    public partial class FrmD_选择顾客类型 : FrmBaseDialog
    {
        /// <summary>
        /// Leading and trailing commas are trimmed on OK, so ",3,5," becomes "3,5".
        /// </summary>
        public string _IDs = "";
        bool _IsHave_顾客类型编辑权;
        public FrmD_选择顾客类型()
        {
            _IsHave_顾客类型编辑权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("新增", "CRM顾客档案-修改顾客类型");
            InitializeComponent();
        }
        private void btn_顾客类型_Click(object sender, EventArgs e)
        {
            if (!_IsHave_顾客类型编辑权)
            {
                System.Windows.Forms.MessageBox.Show("您不具备 顾客类型 管理权限，请联系您在本系统的管理员/客服。");
                return;
            }
            Common.Frm_CustomerType frm = new Common.Frm_CustomerType();
            frm.ShowDialog();
            // The shown text is saved before option is reset and restored afterwards, so the
            // selection stays displayed.
            string old = cb_顾客类型.Text;
            cb_顾客类型.option = "";
            cb_顾客类型.Text = old;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            this._IDs = this._IDs.Trim(',');
            if (this._IDs == "") {
                MessageBox.Show("请选择顾客！");
                // DialogResult None keeps the dialog open.
                this.DialogResult = DialogResult.None; 
                return;
            }
            int 顾客类型 = Frame.DataType.int_from_obj(this.cb_顾客类型.SelectedValue);
            // Values below 1 count as no type chosen.
            if (顾客类型 < 1)
            {
                System.Windows.Forms.MessageBox.Show("请选择 顾客类型！");
                cb_顾客类型.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            if (new Parameters.db_Customer().Set_批量设定顾客类型(this._IDs,顾客类型))
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                MessageBox.Show("设定顾客类型 " + cb_顾客类型.Text + " 失败！");
                this.DialogResult = DialogResult.None; 
                return;
            }

        }
    }
}
