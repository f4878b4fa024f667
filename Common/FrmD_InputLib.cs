/*
 * Shows a dialog for entering or editing one warehouse record held in an o_Lib object. The caller
 * sets _strOperatorType and, when editing, _oLib before the form loads; Load then calls ShowTexts
 * to copy the record into the controls. Pressing OK runs Save, which builds a fresh o_Lib from the
 * controls and hands it to biz_Lib.保存仓库. The form refreshes the shared warehouse lists and closes
 * with DialogResult.OK only when that save succeeds.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using System.Text.RegularExpressions;//正则表达式.
using Frame;
using Parameters;


namespace Common
{
    public partial class FrmD_InputLib : FrmBaseDialog
    {
        #region 本窗体使用的变量 常量 等
        /// <summary>
        /// Mode flag: an empty value disables input, and only "mod" makes Save read the ID field.
        /// </summary>
        public string _strOperatorType = "";//增加 修改 查看
        public o_Lib _oLib;
        private string _strObjectName = "仓库";
        #endregion

        #region 构造函数 窗体载入 退出
        public FrmD_InputLib()
        {
            InitializeComponent();
        }

        private void FrmD_InputLib_Load(object sender, EventArgs e)
        {
            // Picks the first picture as the default, which ShowTexts overrides when a record is
            // loaded.
            cb_仓库图片.SelectedIndex = 0;
            ShowTexts();
            txt_仓库名称.SelectAll();
            txt_仓库名称.Focus();
            cb_仓库图片.ItemHeight = 50;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //保存
            if (Save())
            {
                // Runs only after a successful save, so the refreshed lists include the new or
                // changed warehouse.
                ComRefresh_小资料仓库.Refresh_小资料仓库员工("仓库");
                // btn_Ok has DialogResult.None in the designer, so a failed save leaves the dialog
                // open.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        #endregion

        #region 数据显示和保存 自定义方法
        //显示文本框.
        private void ShowTexts()
        {
            lb_Msg.Text = "";
            if (_strOperatorType.Trim() == "")
            {
                lb_Msg.Text = "请选仓库图片，再输入仓库ID和名称.";
                panel_Main.Enabled = false;
                return;
            }

            lb_Caption.Text = _strOperatorType + _strObjectName + "资料";
            // Editing needs a preloaded record; without one the panel is disabled and Save is never
            // reached through it.
            if (_strOperatorType == "mod" && _oLib == null)
            {
                lb_Msg.Text = "没有可显示的仓库资料.";
                panel_Main.Enabled = false;
                return;
            }

            // Adding with no record keeps the blank fields and the default picture.
            if (_oLib == null)
            {
                return;
            }

            txt_仓库ID.Text = _oLib.仓库ID.ToString();
            txt_仓库名称.Text = _oLib.仓库名称;
            txt_备注.Text = _oLib.备注;

            //  cb_仓库图片 下拉列表
            int index = 0;
            // Matches the stored picture text against each item's Text, such as "図片3"; the last
            // match wins, and no match keeps index 0.
            for (int a = 0; a < cb_仓库图片.Items.Count; a++)
            {
                ComboItem _ComboItem = (ComboItem)cb_仓库图片.Items[a];
                if (_ComboItem.Text == _oLib.图片编号.ToString())
                {
                    index = a;
                }
            }

            chk_已停用.Checked = (_oLib.已停用 == 1 ? true : false);
            cb_仓库图片.SelectedIndex = index;
        }

        //保存.
        private bool Save()
        {
            // Holds the name of the field being read, so the catch message can say which input
            // failed.
            string strField = "";
            // Replaces _oLib before the fields are read, so a failed save leaves the caller
            // holding the partial object.
            _oLib = new o_Lib();
            try
            {
                if (_strOperatorType == "mod")
                {
                    strField = "仓库ID：";
                    // Empty ID text becomes int.MinValue; non-numeric text makes int.Parse throw
                    // into the catch.
                    _oLib.仓库ID = int.Parse(txt_仓库ID.Text == "" ? int.MinValue.ToString() : txt_仓库ID.Text);
                }
                strField = "仓库名称";
                _oLib.仓库名称 = txt_仓库名称.Text;
                strField = "图片:";
                _oLib.图片编号 = ((ComboItem)cb_仓库图片.SelectedItem).Text;//  cb_仓库图片
                strField = "备注:";
                _oLib.备注 = txt_备注.Text;
                strField = "已停用";
                _oLib.已停用 = (chk_已停用.Checked ? 1 : 0);
            }
            catch
            {
                MessageBox.Show(strField + "输入数字类型不对 请检查后在保存");
                return false;
            }

            // An empty return means success; any other text is an error message to show.
            string str = biz_Lib.保存仓库(_oLib);
            if (str != "")
            {
                MessageBox.Show(str);
                if (str.Contains("仓库名称"))
                {
                    txt_仓库名称.Focus();
                }
                return false;
            }
            return true;
        }
        #endregion

        #region 控制本窗口快键方式 公共
        private void txt_仓库名称_KeyDown(object sender, KeyEventArgs e)//控制回车自动转换
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter in the name box saves the same way as clicking OK.
                btn_Ok.PerformClick();
            }
        }
        #endregion

        //公共部分
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
