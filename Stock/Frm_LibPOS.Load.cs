/*
 * Sets up the POS sales form when it opens. The load handler reads the operator's sales
 * permissions first, because the layout setup and the button list both depend on those flags. It
 * then sizes the form and picks the warehouse, shows the grid, focuses the product-code box and
 * applies key labels, colours and hidden columns from the POS configuration. Last, it scales the
 * interface when the configured zoom factor is above one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text.RegularExpressions;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using RightManage;
using DevComponents.DotNetBar;
using Frame;
using Common;

namespace Stock
{
    public partial class Frm_LibPOS : FrmBaseFrame
    {
        #region 窗体初始加载
        public Frm_LibPOS()
        {
            deleted_帐 = new ArrayList();

            InitializeComponent();

            _printDoc = new System.Drawing.Printing.PrintDocument(); 
        }

        private void Frm_POS_Load(object sender, EventArgs e)
        {
            // Each permission is checked against the operator's rights under the sales-management
            // group. These flags are read before the methods that use them: Init初始化通用外观 needs the
            // price-edit right, and getButtonXList needs the reprint right.
            _IsHave_赠品销售权 = Glo.Is_有操作权限(Glo.Get_操作员权限(), "销售管理", "赠品销售权");

            _IsHave_低于进价销售权 = Glo.Is_有操作权限(Glo.Get_操作员权限(), "销售管理", "低于进价销售权");

            _IsHave_低于普通限价销售权 = Glo.Is_有操作权限(Glo.Get_操作员权限(), "销售管理", "低于普通限价销售权");

            _IsHave_修改销售价权 = Glo.Is_有操作权限(Glo.Get_操作员权限(), "销售管理", "修改销售价权");

            _IsHave_反审核权 = Glo.Is_有操作权限(Glo.Get_操作员权限(), "销售管理", "销售反审核权");

            _IsHave_重复打印 =  Glo.Is_有操作权限(Glo.Get_操作员权限(), "销售管理", "重复打印销售单");

            if (!_IsHave_反审核权)
            {
                btn_反审核.Enabled = false;
            }
            if (!_IsHave_重复打印)  btn_重打.Enabled = false;
            _oCustomer = (Parameters.o_Customer)Parameters.biz_Customer.GetDefaultCustomer();

            this.Init初始化通用外观();

            if (testSomething._tested == false)
            {
                testSomething._tested = true;

                if (!testSomething._testHenHao)
                {
                    Parameters.db_Zhang_In zhang = new Parameters.db_Zhang_In();

                    DateTime dt = ((Frame.Database.DBConnect)Frame.Database.base_db.dbFunction).GetDateTimeValue("SELECT getdate()");  

                    if (zhang.校验日期pos(dt))
                    {
                        testSomething._testHenHao = false;
                    }
                }
            }

            this.showDgv(null);

            this.txt_商品编码.SelectAll();
            this.txt_商品编码.Focus();

            this.initKey();

            // The setting holds a multiplier followed by the 倍 suffix. For "1.5倍", stripping the
            // suffix leaves "1.5", which gives 1.5 and enlarges the form. A value of 1 or less
            // leaves the layout unscaled.
            string str_放大 = global_Set.str_界面放大倍数.Replace("倍", "");
            Double d_isbl = str_放大.ToDouble();
            if (d_isbl > 1)
            {
                this.set_界面放大((float)d_isbl);
            }
        }
        #endregion


        #region 通用函数
        /// <summary>
        /// Pulls one numeric component out of a colour string by matching flag followed by "=" and
        /// digits, then removing the flag, the "=" and any spaces. For example, flag "G" on "A=255,
        /// R=10, G=20, B=30" gives 20. If the component is missing, the match value is empty and
        /// Convert.ToInt32 throws a FormatException.
        /// </summary>
        private int getColorInt(string str_color, string flag)
        {
            return Convert.ToInt32(Regex.Match(str_color, flag + "=\\d+").Value
                .Replace(flag, "")
                .Replace("=", "")
                .Replace(" ", ""));
        }

        private void initKey()
        {
            _postKey.initDic(Frame.global_Set.PosKey);

            List<ButtonX> list_按钮 = getButtonXList();
            foreach (ButtonX btn in list_按钮)
            {
                // Each button's Tag is a caption template with a "{0}" slot. The bound key name is
                // cut to its first three characters so the caption stays short. Because Tag is
                // used directly, a button without a Tag would throw here.
                string str_键 = _postKey.keyConver(_postKey.getKey(btn.Tag.ToString()));
                if (str_键.Length >= 3)
                {
                    str_键 = str_键.Substring(0, 3);
                }
                btn.Text = btn.Tag.ToString().Replace("{0}", str_键);
            }

            Color color_背景 = Color.Empty;
            Color color_字体 = Color.Empty;

            string str_颜色 = Glo.Read_配置("POS", "显示设置", "背景色", "");
            if (str_颜色 != "")
            {
                color_背景 = Color.FromArgb(getColorInt(str_颜色, "A"), getColorInt(str_颜色, "R"), getColorInt(str_颜色, "G"), getColorInt(str_颜色, "B"));
            }

            str_颜色 = Glo.Read_配置("POS", "显示设置", "字体色", "");
            if (str_颜色 != "")
            {
                color_字体 = Color.FromArgb(getColorInt(str_颜色, "A"), getColorInt(str_颜色, "R"), getColorInt(str_颜色, "G"), getColorInt(str_颜色, "B"));
            }

            // Colours are applied only when at least one of them is configured. A colour that is
            // not configured stays Color.Empty, which leaves that property at its default instead
            // of forcing a value.
            if (color_字体 != Color.Empty || color_背景 != Color.Empty)
            {
                dgv_Main.DefaultCellStyle.ForeColor = color_字体;
                dgv_Main.DefaultCellStyle.BackColor = color_背景;
                for (int i = 0; i < dgv_Main.Columns.Count; i++)
                {
                    dgv_Main.Columns[i].DefaultCellStyle.ForeColor = color_字体;
                    dgv_Main.Columns[i].DefaultCellStyle.BackColor = color_背景;
                }
            }

            // Columns listed in _str_隐藏列 are shown again before the configured hidden columns are
            // applied. A column dropped from the setting therefore reappears. Names that match no
            // column are ignored in both loops.
            foreach (string str_列 in _str_隐藏列.Split(','))
            {
                if (dgv_Main.Columns[str_列] != null)
                {
                    dgv_Main.Columns[str_列].Visible = true;
                }
            }

            string[] arr_隐藏列 = Glo.Read_配置("POS", "显示设置", "隐藏列", "").Split(',');
            foreach (string str_列 in arr_隐藏列)
            {
                if (dgv_Main.Columns[str_列] != null)
                {
                    dgv_Main.Columns[str_列].Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns the buttons whose captions initKey fills in with key names. The reprint button
        /// is added only when the operator has the reprint right, so without that right its caption
        /// keeps the raw template.
        /// </summary>
        private List<ButtonX> getButtonXList()
        {
            List<ButtonX> list = new List<ButtonX>();
            list.Add(btn_收款);
            list.Add(btn_顾客);
            list.Add(btn_挂单);
            list.Add(btn_调单);
            list.Add(btn_钱箱);
            list.Add(btn_全清);
            list.Add(btn_改数量);
            list.Add(btn_改单价);
            list.Add(btn_删除);
            if (_IsHave_重复打印)
            {
                list.Add(btn_重打);
            }
            list.Add(btn_赠品);
            list.Add(btn_反审核);
            list.Add(btn_POS设置);
            list.Add(btn_切换退货状态);
            return list;
        }
        #endregion





        #region 顶端数据显示及管理
        private void Init初始化通用外观()
        {
            this.Left = 0;
            this.Top = 0;
            // The form is sized to the primary screen's working area, so it covers the desktop but
            // not the taskbar.
            this.Width = Screen.PrimaryScreen.WorkingArea.Width;
            this.Height = Screen.PrimaryScreen.WorkingArea.Height;

            dgv_Main.AutoGenerateColumns = false;
            dgv_Goods.AutoGenerateColumns = false;

            this.panel_GoodsList.Visible = false;

            int i_显示提示 = Glo.Read_配置Int("系统设置", "显示提示", "POS", 1);
            chk_显示提示.Checked = i_显示提示 == 1;
            this.panel_Buttons.Visible = this.chk_显示提示.Checked;

            this.ShowCustomerInf(false);

            // The provisional order number is the current time of day. For example, 14:05:09 gives
            // "PL:140509".
            this.txt_单号.Text = "PL:" + System.DateTime.Now.ToString("HHmmss");

            this.ShowLib();

            #region 无 修改货品时 限制修改销售价格的权限
            if (!_IsHave_修改销售价权)
            {
                dgv_Main.Columns["单价"].ReadOnly = true;
                dgv_Main.Columns["单价"].DefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
            }
            #endregion

            // When the operator's power string contains the excluded administrator name, the
            // discount box is hidden and its label is cleared.
            if (Frame.Login.Power.Contains(Login.str_管理员名排除限制))
            {
                this.txt_折扣.Visible = false;
                this.lb_折扣.Text = "";
            }

            this.lb_状态.Text = "";
        }
        #endregion

        #region 

        /// <summary>
        /// Chooses how the outbound warehouse is shown, in one of three cases. With an Access
        /// database, or when no minimum-warehouse restriction applies, the first warehouse in the
        /// list is selected and the user can change it in the combo box. With the restriction
        /// active, the form is locked to that warehouse: the name is stored in Pos_OutLib and shown
        /// in a text box, and the combo box is hidden.
        /// </summary>
        private void ShowLib()
        {
            if (Frame.global_Set.isAccessDatabase)
            {
                if (cb_仓库.Items.Count != 0)
                {
                    this.cb_仓库.SelectedIndex = 0;
                }
                // When the list is empty, SelectedItem is null, so the text box is set to an empty
                // value.
                this.txt_仓库.Text = cb_仓库.SelectedItem as string;
                this.txt_仓库.Visible = false;
                this.cb_仓库.Visible = true;
                return;
            }

            if (GlobalMethod.Int最低仓库ID != 0 && GlobalMethod.BL使用最低仓库权限)
            {
                this.cb_仓库.SelectedValue = GlobalMethod.Int最低仓库ID;
                Frame.global_Set.Pos_OutLib = cb_仓库.SelectedItem as string;
                this.txt_仓库.Text = Frame.global_Set.Pos_OutLib;
                this.txt_仓库.Visible = true;
                this.cb_仓库.Visible = false;
                return;
            }

            if (cb_仓库.Items.Count != 0)
            {
                this.cb_仓库.SelectedIndex = 0;
            }
            this.txt_仓库.Text = cb_仓库.SelectedItem as string;
            this.txt_仓库.Visible = false;
            this.cb_仓库.Visible = true;
        }
        #endregion
    }
}
