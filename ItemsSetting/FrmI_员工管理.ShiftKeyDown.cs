/*
 * Lets Enter move focus through the entry fields in a fixed order: 工号类型, 工号, 姓名, 联系电话, 职位, 部门, 班组,
 * 班别, 在职状态. From the last field Enter switches to the second tab instead. Every other key is
 * ignored by these handlers, so the controls handle it as usual.
 */
using System.Windows.Forms;
using Frame;

using Common;
using System.Web.Services;
namespace ItemsSetting
{ 
    public partial class FrmI_员工管理 : Frame.FrmBaseFrame
    {
        private void tEdit姓名_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tEdit联系电话.Focus();              
            }
        }

        private void tEdit联系电话_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboX职位.Focus();
            }
        }
        private void comboX职位_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboX部门.Focus();
            }
        }

        private void comboX部门_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboX班组.Focus();
            }
        }

        private void comboX班组_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboX班别.Focus();
            }
        }

        private void comboX班别_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                comboX在职状态.Focus();
            }
        }

        /// <summary>
        /// The chain ends here; moving to tabItem2 brings up the next page of fields.
        /// </summary>
        private void comboX在职状态_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tabControl1.SelectedTab = tabItem2;
            }
        }

        private void tEdit工号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tEdit姓名.Focus();
            }
        }

        /// <summary>
        /// The chain starts at the number type, so Enter there moves to the number box.
        /// </summary>
        private void comboX工号类型_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tEdit工号.Focus();
            }
        }        
    }
}
