/*
 * Runs a step-by-step wizard over the tabs of tabControl1, keeping the back, next and import
 * buttons in step with the selected tab. Moving forward needs Check_ExcelFile to pass. Moving back
 * disables import, hides the total and discards any loaded sheet data.
 */
using System;
using Parameters;
using Frame;
using System.Windows.Forms;
using System.Data.OleDb;
using RightManage;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {
        private void btn_下一步_Click(object sender, EventArgs e)
        {
            // A failed check leaves the tab and every button unchanged.
            if (!Check_ExcelFile())
            {
                return;
            }

            if (tabControl1.SelectedTabIndex < tabControl1.Tabs.Count - 1)
            {
                tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex + 1;
                btn_上一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = true;
                btn_下一步.Enabled = false;
            }

            // This is checked after the move: with 3 tabs, going from index 1 to 2 disables next
            // and enables import.
            if (tabControl1.SelectedTabIndex == tabControl1.Tabs.Count - 1)
            {
                btn_下一步.Enabled = false;
                btn_导入数据.Enabled = true;
            }
            else
            {
                btn_导入数据.Enabled = false;
            }

            // Runs on every forward click that passes the check, even on the last tab.
            AutoSet_顾客分类();

            lb_合计.Visible = txt_合计.Visible = true;
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex = tabControl1.SelectedTabIndex - 1;
                btn_下一步.Enabled = true;
            }
            else
            {
                btn_上一步.Enabled = false;
                btn_下一步.Enabled = true;
            }

            if (tabControl1.SelectedTabIndex == 0)
            {
                btn_上一步.Enabled = false;
            }

            btn_导入数据.Enabled = false;
            lb_合计.Visible = txt_合计.Visible = false;

            // Discarding the loaded table also clears the sheet list and path, so the file must be
            // picked again.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }
    }
}
