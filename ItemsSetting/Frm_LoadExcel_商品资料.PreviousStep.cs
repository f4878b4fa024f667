using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using Frame;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料 : FrmBaseFrame
    {
        #region 按钮事件

        /// <summary>
        /// 上一步按钮点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_上一步_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTabIndex > 0)
            {
                tabControl1.SelectedTabIndex -= 1;//选择前向一个tab
            }
            else
            {
                btn_上一步.Enabled = false;
            }
            btn_下一步.Enabled = true;
            // Checked again after stepping back, so landing on the first tab also disables the back
            // button.
            if (tabControl1.SelectedTabIndex == 0)
            {
                btn_上一步.Enabled = false;
            }

            btn_导入数据.Enabled = btn_全不选.Visible = btn_全选.Visible = false;
            lb_合计.Visible = txt_合计.Visible = false;
            // The category button follows the import button, which was disabled just above, so it
            // is always hidden here.
            btn_选择分类.Visible = btn_导入数据.Enabled;
            lb_商品分类提示.Text = "";

            // A null table means no file is loaded, so the sheet list and path are left as they
            // are.
            if (_dt_XmlDataTable != null)
            {
                cb_ExcelWorkSheet.DataSource = null;
                cb_ExcelWorkSheet.Items.Clear();
                txt_Excel文件路径.Text = "";
                _dt_XmlDataTable = null;
            }
        }

        #endregion
    }
}
