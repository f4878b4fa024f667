/*
 * Builds a customer-record dialog. The constructor clears the operator type, category and
 * customer-ID state, reads once whether the current operator holds the customer-type management
 * right, and picks which customer-type controls are shown from the global selection mode. On load
 * the form resets the price choice and grid, shows the points checkbox for new or non-default
 * customers, and fills the region, category and payment-method fields. It then calls ShowTexts,
 * fills the extra-info grid from stored rows for an existing customer, and locks controls for a
 * view-only operator type. Finally it starts an empty appended-info list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using System.Collections.Generic;
using Parameters;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        public FrmD_InputCustomer()
        {
            _strOperatorType = "";
            _CustomerTreeNumber = "";
            _CustomerTreeText = "";
            _strObjectName = "顾客资料";
            _str顾客ID = "";
            // The right is read only here, so a change to the operator's rights while the dialog
            // is open has no effect on this flag.
            _IsHave_顾客类型编辑权 = biz_Right.os_NowOperatorRights.HaveRight("", "顾客类型管理");
            InitializeComponent();
            // Must follow InitializeComponent, because setControl sets properties on
            // designer-created controls that are still null before it.
            setControl();

            lb_默认顾客.Text = "";
        }

        #region 修改界面
        /// <summary>
        /// 设置界面显示控件
        /// </summary>
        public void setControl()
        {
            if (global_Set.顾客类型选择方式 == "顾客类型")
            {
                lb_顾客类型.Text = "顾客类型";
            }
            else
            {
                lb_顾客类型.Text = "顾客类型管理";
            }


            #region 是否显示顾客类型选择按钮
            // The two branches are exact mirrors. In "顾客类型" mode only the price combo shows, and
            // any other setting value shows the type button, discount box and type combo instead.
            if (global_Set.顾客类型选择方式 == "顾客类型")
            {
                btn_顾客类型.Visible = false;
                lb_折扣.Visible = false;
                txt_折扣.Visible = false;
                cb_选定价格.Visible = true;
                cb_顾客类型.Visible = false;
            }
            else
            {
                btn_顾客类型.Visible = true;
                lb_折扣.Visible = true;
                txt_折扣.Visible = true;
                cb_选定价格.Visible = false;
                cb_顾客类型.Visible = true;
            }
            #endregion



        }
        #endregion
        /// <summary>
        /// 载入
        /// </summary>
        private void FrmD_InputCustomer_Load(object sender, EventArgs e)
        {
            // Assumes the combo already holds at least one item; an empty list would make index 0
            // throw.
            cb_选定价格.SelectedIndex = 0;
            // With auto-generation off, the DataTable bound in set_附加信息 fills only columns already
            // defined on the grid.
            dgv_Main.AutoGenerateColumns = false;

            //积分选项
            {
                // The points checkbox is shown for a new customer or one that is not the default
                // customer; otherwise it keeps its designer visibility.
                if (_oCustomer == null)
                {
                    chk_是否积分.Visible = true;
                }
                else if (_oCustomer.是否默认顾客 == 0)
                {
                    chk_是否积分.Visible = true;
                }
            }

            txt_所属区域.ContentType = EnumContentType.小资料;
            txt_所属区域.option = "所属区域";

            txt_分类.Text = _CustomerTreeText;
            Refresh_cb付款方式_and_欠款额(cb_默认付款方式);
            cb_默认付款方式.Text = "现金";

            ShowTexts();

            set_附加信息();

            set_只读状态();

            ListCustomerAppend = new List<o_CustomerAppend>();
        }
        /// <summary>
        /// 设置窗口只读状态
        /// </summary>
        private void set_只读状态()
        {
            // Any other value, including the empty string set in the constructor, leaves the whole
            // form editable.
            if (_strOperatorType != "只查看单据")
            {
                return;
            }
            btn_Close.Visible = true;
            btn_小资料.Enabled = false;
            lb_Caption.Text = _strObjectName + "(查看)";
            panel_Bottom.Visible = false;

            // Only direct children of the panel are visited, and types are matched by exact
            // runtime name, so controls nested in containers or of derived types are skipped.
            System.Collections.IEnumerator ie = (tabControlPanel_顾客资料.Controls.GetEnumerator());
            try
            {
                while (ie.MoveNext())
                {
                    object objctrl = ie.Current;
                    string str_TypeName = objctrl.GetType().Name.ToString();

                    // Validation is switched off so focus moving through a disabled combo raises
                    // no validation events.
                    if (str_TypeName == "MyComboBox")
                    {
                        ((MyComboBox)objctrl).Enabled = false;
                        ((MyComboBox)objctrl).CausesValidation = false;
                    }
                    if (str_TypeName == "TextNumBox")
                    {
                        ((TextNumBox)objctrl).ReadOnly = true;
                        ((TextNumBox)objctrl).TabStop = false;
                        ((TextNumBox)objctrl).BackColor = Color.White;
                    }
                    if (str_TypeName == "DateTimeInput")
                    {
                        ((DevComponents.Editors.DateTimeAdv.DateTimeInput)objctrl).Enabled = false;
                    }
                    if (str_TypeName == "CheckBox")
                    {
                        ((System.Windows.Forms.CheckBox)objctrl).Enabled = false;
                    }
                }
            }
            finally
            {
                (ie as IDisposable)?.Dispose();
            }

            // On the extra-info page only ButtonX controls are disabled; the grid itself is left
            // as is.
            System.Collections.IEnumerator ie2 = (tabControlPanel_附加信息.Controls.GetEnumerator());
            try
            {
                while (ie2.MoveNext())
                {
                    object obj = ie2.Current;
                    string str_TypeName = obj.GetType().Name.ToString();

                    if (str_TypeName != "ButtonX")
                    {
                        continue;
                    }
                    ((DevComponents.DotNetBar.ButtonX)obj).Enabled = false;
                }
            }
            finally
            {
                (ie2 as IDisposable)?.Dispose();
            }
            btn_顾客类型.Enabled = false;
        }

        /// <summary>
        /// 附加信息页：列出已有顾客的附加信息(名称、信息)
        /// </summary>
        private void set_附加信息()
        {
            // For example, 复制新增 from a customer with 顾客ID 42 still clears the grid, so a new
            // record never lists the source customer's extra info.
            if (_oCustomer == null || _oCustomer.顾客ID <= 0 || _strOperatorType == "新增" || _strOperatorType == "复制新增")
            {
                dgv_Main.DataSource = null;
                return;
            }
            System.Data.DataSet ds = new db_CustomerAppend().SelectByCond("顾客ID=" + _oCustomer.顾客ID);
            // A null result or a DataSet with no tables clears the grid instead of binding.
            dgv_Main.DataSource = (ds == null || ds.Tables.Count == 0) ? null : ds.Tables[0];
        }

        /// <summary>
        /// 刷新付款方式下拉框组件，并且设置默认值
        /// </summary>
        private void Refresh_cb付款方式_and_欠款额(MyComboBox cb_付款方式)
        {
            // 资金帐户(付款方式)列表，默认选现金
            cb_付款方式.ContentType = EnumContentType.付款方式;
            // Every caller starts with cash as the selected payment method.
            cb_付款方式.Text = "现金";
        }


    }
}
