/*
 * Lets the user tick any of three customer fields and confirm with Yes. The ticked boxes are then
 * built into a comma-terminated assignment list, which is passed to
 * Parameters.biz_Customer.Update_顾客, and the result is reported in a message box.
 */
using System;
using System.Windows.Forms;

using ItemsSetting;
using RightManage;
using Frame;

namespace ItemsSetting
{
    /// <summary>
    /// 选择清空项窗体
    /// </summary>
    public partial class Frm_Choose清空项 : FrmBaseFrame
    {
        public Frm_Choose清空项()
        {
            InitializeComponent();
        }

        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            string FeiXiang="";

            // With nothing ticked, the handler returns before asking for confirmation or calling
            // the update.
            if (!chk_积分.Checked && !chk_累计积分.Checked && !chk_累计消费额.Checked)
            {
                return;
            }

            if (MessageBox.Show("确认清空顾客的选项吗？", "清空", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Each ticked box appends its own fragment in a fixed order; ticking 积分 and 累计消费额
            // yields 积分='',累计消费额='',.
            if (chk_积分.Checked)
            {
                FeiXiang = "积分='',";
            }
            else
            {
                FeiXiang = "";
            }

            if (chk_累计积分.Checked)
            {
                FeiXiang += "累计积分='',";
            }
            else
            {
                FeiXiang += "";
            }

            if (chk_累计消费额.Checked)
            {
                FeiXiang += "累计消费额='',";
            }
            else
            {
                FeiXiang += "";
            }

            
            // On failure the form stays open so the user can retry; only success closes it.
            if (!Parameters.biz_Customer.Update_顾客(FeiXiang, ""))
            {
                MessageBox.Show("清除失败");
                return;
            }

            MessageBox.Show("清除成功");
            this.Close();
        }

    }
}
