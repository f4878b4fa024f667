/*
 * Edit dialog for one supplier record. On load it binds the payment-method combo from the finance
 * asset table, copies the fields of `_oSupplier` into the controls according to
 * `_strOperatorType`, refreshes the detail grid, sets the read-only state, and starts an empty
 * `ListSupplierAppend`. The combo is bound before the fields are filled so that setting
 * `SelectedValue` can match a bound row. OK closes the dialog with `DialogResult.OK` only when
 * `Save` succeeds.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.Editors.DateTimeAdv;
    using Frame;
    using Parameters;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmD_InputSupplier()
        {
            // The strings start empty rather than null because `ShowTexts` calls `Trim` on
            // `_strOperatorType` and compares these fields.
            this._strOperatorType = "";
            this._strObjectName = "";
            this.ID_供应商 = "";
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmD_InputSupplier_Load(object sender, EventArgs e)
        {
            // Columns are declared in the designer, so automatic generation is off to stop the
            // bound data adding its own columns.
            this.dgv_Main.AutoGenerateColumns = false;
            // This runs before `ShowTexts`, which sets `cb_默认付款方式.SelectedValue` and needs the
            // data source already bound.
            this.Refresh_cb付款方式_and_欠款();
            this.ShowTexts();
            this.set_附加信息();
            this.set_只读状态();
            // The list is replaced on every load, so any entries added before the form loads are
            // dropped.
            this.ListSupplierAppend = new List<o_SupplierAppend>();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Refresh_cb付款方式_and_欠款()
        {
            string str = "";
            // Only the first table of the result is used: its `名称` column is shown and its
            // `资产分类ID` column is the value.
            DataSet dataSet = new db_Finance_ZiChan().SelectAll();
            this.cb_默认付款方式.DataSource = dataSet.Tables[0];
            this.cb_默认付款方式.DisplayMember = "名称";
            this.cb_默认付款方式.ValueMember = "资产分类ID";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_附加信息()
        {
            // The grid is refreshed only when `_strOperatorType` is empty. Otherwise the method
            // returns with the grid untouched.
            if ((this._strOperatorType != "") && (this._strOperatorType != ""))
            {
                return;
            }
            this.refresh_Dgv详细信息();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void set_只读状态()
        {
            // Read-only mode applies only when `_strOperatorType` is empty. Any other value leaves
            // the form editable.
            if (this._strOperatorType != "")
            {
                return;
            }
            base.btn_Close.Visible = true;
            this.btn_小资料.Enabled = false;
            base.lb_Caption.Text = this._strObjectName + "";
            // Hiding the bottom panel removes the OK path, leaving only the close button shown
            // above.
            this.panel_Bottom.Visible = false;
            foreach (object control in this.tabControlPanel_供应商资料.Controls)
            {
                // Each control is matched on its runtime type name and then cast, so a name match
                // on a control of another type would throw.
                string typeName = control.GetType().Name.ToString();
                if (typeName == "")
                {
                    ((MyComboBox) control).Enabled = false;
                    ((MyComboBox) control).TabStop = false;
                }
                if (typeName == "")
                {
                    ((TextNumBox) control).ReadOnly = true;
                    ((TextNumBox) control).TabStop = false;
                    ((TextNumBox) control).BackColor = SystemColors.Control;
                }
                if (typeName == "")
                {
                    ((DateTimeInput) control).Enabled = false;
                }
                if (typeName == "")
                {
                    ((System.Windows.Forms.CheckBox) control).Enabled = false;
                }
            }
            foreach (object control in this.tabControlPanel_附加信息.Controls)
            {
                string typeName = control.GetType().Name.ToString();
                if (typeName == "")
                {
                    ((ButtonX) control).Enabled = false;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The button is repainted before the save runs so that its pressed state shows while
            // `Save` works.
            this.btn_Ok.Refresh();
            // On a failed save the dialog stays open with its input intact.
            if (!this.Save())
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ShowTexts()
        {
            this.lb_Msg.Text = "";
            // With no operator type the whole main panel is disabled and no supplier data is
            // shown.
            if (this._strOperatorType.Trim() == "")
            {
                this.lb_Msg.Text = "";
                base.panel_Main.Enabled = false;
                return;
            }
            base.lb_Caption.Text = this._strOperatorType + this._strObjectName + "";
            if ((this._strOperatorType == "") || (this._strOperatorType == ""))
            {
                // These modes need an existing supplier. Without one, the main panel is disabled.
                if (this._oSupplier == null)
                {
                    this.lb_Msg.Text = "";
                    base.panel_Main.Enabled = false;
                    return;
                }
                this.txt_期初应付额.ReadOnly = true;
                this.txt_期初应付额.TabStop = false;
                // The opening amounts are locked but keep a white background so they still read
                // like normal fields.
                this.txt_期初应付额.BackColor = Color.White;
                this.txt_期初预付额.ReadOnly = true;
                this.txt_期初预付额.TabStop = false;
                this.txt_期初预付额.BackColor = Color.White;
            }
            this.txt_供应商分类.option = "";
            if (this._oSupplier == null)
            {
                return;
            }
            this.ID_供应商 = this._oSupplier.供应商ID.ToString();
            if (this._strOperatorType == "")
            {
                this.txt_拼音码.Text = "";
            }
            else
            {
                this.txt_拼音码.Text = this._oSupplier.拼音码.ToString();
            }
            this.txt_名称.Text = this._oSupplier.名称.ToString();
            this.txt_地址.Text = this._oSupplier.地址.ToString();
            this.txt_联系人.Text = this._oSupplier.联系人.ToString();
            this.txt_联系电话.Text = this._oSupplier.联系电话.ToString();
            this.txt_联系电话2.Text = this._oSupplier.联系电话2.ToString();
            if ((this._strOperatorType == "") || (this._strOperatorType == ""))
            {
                this.txt_期初应付额.Text = this._oSupplier.期初应付额.ToString();
            }
            if ((this._strOperatorType == "") || (this._strOperatorType == ""))
            {
                this.txt_期初预付额.Text = this._oSupplier.期初预付额.ToString();
            }
            if ((this._strOperatorType == "") || (this._strOperatorType == ""))
            {
                this.txt_应付额.Text = this._oSupplier.应付额.ToString();
            }
            if ((this._strOperatorType == "") || (this._strOperatorType == ""))
            {
                this.txt_预付款.Text = this._oSupplier.预付款.ToString();
            }
            this.txt_供应商备注.Text = this._oSupplier.供应商备注.ToString();
            this.chk_已停用.Checked = this._oSupplier.已停用 == 1;
            this.chk_默认供应商.Checked = this._oSupplier.默认供应商 == 1;
            this.txt_供应商分类.Text = this._oSupplier.供应商分类.ToString();
            this.txt_税号.Text = this._oSupplier.税号;
            this.txt_帐号.Text = this._oSupplier.账号;
            this.cb_默认付款方式.SelectedValue = this._oSupplier.默认资产分类ID;
            // A stored discount of 0 is treated as 1 (no discount), and the value is shown as a
            // percent. For example, 0.85 becomes 85 and 0 becomes 100.
            decimal discount = (this._oSupplier.采购折扣 == 0m) ? 1m : this._oSupplier.采购折扣;
            decimal percent = discount * 100m;
            this.txt_采购折扣.Text = percent.ToString("");
        }
    }
}
