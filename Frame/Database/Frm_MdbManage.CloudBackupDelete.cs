/*
 * Supplies part of the backup management form: disposing designer components, handling the
 * delete-cloud-backup button, and loading cloud backup settings into the shared global_Set object.
 * The delete handler checks the cloud backup grid for a usable current row and asks for
 * confirmation before reporting its outcome. The settings loader first clears the cloud enable
 * flag, needs a non-empty account and password, then reads a comma-separated list of entries and
 * copies the first entry with a non-empty user into the global cloud fields.
 */
using System;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace Frame.Database
{
    /// <summary>
    /// 备份管理系统窗体类
    /// </summary>
    public partial class Frm_MdbManage : FrmBaseFrame
    {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from
            // the finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs whether or not disposing is true, so the form's own resources are
            // always released.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 删除云备份
        /// </summary>
        private void btn_删除云备份_Click(object sender, EventArgs e)
        {
            //没有记录
            if (dgv_备份到云.RowCount < 1)
            {
                // An empty grid returns silently, with no message.
                return;
            }
            //没有选中的记录
            if (dgv_备份到云.SelectedRows.Count < 1)
            {
                return;
            }
            //获取选中记录的编号
            int id = Convert.ToInt32(dgv_备份到云.CurrentRow.Cells["ID"].Value);
            // The ID comes from CurrentRow, not SelectedRows; an ID converting to 0 or less counts
            // as no choice.
            if (id < 1)
            {
                MessageBox.Show("请选择要删除的云备份");//未选择提示
                return;
            }
            //是否删除询问
            if (MessageBox.Show("您确认要删除该云备份么?",
                    "提示", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                // Closing the dialog without choosing also returns Cancel, so nothing is deleted.
                return;//不删除
            }
            string result = "";
            if (result != "")
            {
                MessageBox.Show("云备份删除失败：" + result);//错误提示
                return;
            }
            MessageBox.Show("云备份删除成功");
        }

        /// <summary>
        /// 获得云备份参数
        /// </summary>
        private void Get_云备份参数()
        {
            // Cleared first so every early return below leaves cloud backup disabled.
            global_Set.Cloud_Enable_云备份 = false;
            //账号为空
            if (global_Set.str_新海账号 == "")
            {
                return;
            }
            //密码为空
            if (global_Set.str_新海密码 == "")
            {
                return;
            }
            string result = "";
            string config = "";
            string enable = "";
            if (result != "")
            {
                SaveLog.Write_App("获取云备份参数失败，账号：" + global_Set.str_新海账号, true);
                return;
            }
            //是否启用云备份
            global_Set.Cloud_Enable_云备份 = Convert.ToInt32(enable) == 1;
            // When disabled, the cloud server fields keep whatever values they held before.
            if (global_Set.Cloud_Enable_云备份 == false)
            {
                return;
            }
            // Trimming removes only edge commas, so ",a,b," becomes "a,b"; an inner ",," still
            // yields an empty item.
            config = config.Trim(new char[] { ',' });
            if (config == "")
            {
                SaveLog.Write_App("云备份参数为空，账号：" + global_Set.str_新海账号, true);
                return;
            }
            string[] items = config.Split(new char[] { ',' });
            for (int index = 0; index < items.Length; index++)
            {
                string item = items[index];
                string smtpServer = "";
                string smtpPort = "";
                string popServer = "";
                string popPort = "";
                string user = "";
                string password = "";
                string maxBoxSize = "";
                if (result != "")
                {
                    string message = string.Concat("云备份参数异常，账号：", global_Set.str_新海账号, "，参数：", item);
                    SaveLog.Write_App(message, true);
                    continue;
                }
                // The first item with a non-empty user wins, and later items are never read.
                if (!string.IsNullOrEmpty(user))
                {
                    global_Set.Cloud_Pop服务器地址 = popServer;
                    global_Set.Cloud_Pop端口 = Convert.ToInt32(popPort);
                    global_Set.Cloud_Smtp服务器地址 = smtpServer;
                    global_Set.Cloud_Smtp端口 = Convert.ToInt32(smtpPort);
                    global_Set.Cloud_User = user;
                    global_Set.Cloud_PassWord = password;
                    global_Set.Cloud_MaxBoxSiz = Convert.ToInt32(maxBoxSize);
                    // If no item qualifies, the loop ends with the flag still true and the cloud
                    // fields unchanged.
                    return;
                }
            }
        }
    }
}
