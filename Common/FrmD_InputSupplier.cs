/*
 * Declares one part of a dialog form derived from FrmBaseDialog: its child controls, a few fields
 * that hold state, and the cleanup done when the form is disposed. The controls are text boxes,
 * labels, check boxes and two MyComboBox lists, laid out on a two-tab DevComponents TabControl.
 * The second tab holds a DataGridViewX with three buttons. Dispose releases the designer container
 * first and then always passes control to the base form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using RightManage;
using Frame;
using Parameters;
using DevComponents.DotNetBar;
using System.Data.Common;


namespace Common
{
    public partial class FrmD_InputSupplier : FrmBaseDialog
    {
        /// <summary>
        /// Container that Dispose releases; it can be null, which is why Dispose checks it before
        /// use.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_拼音码;
        private System.Windows.Forms.Label lb_拼音码;
        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_地址;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label lb_联系人;
        private Frame.TextNumBox txt_联系人;
        private System.Windows.Forms.Label lb_联系电话;
        private Frame.TextNumBox txt_联系电话;
        private Frame.TextNumBox txt_供应商备注;
        private System.Windows.Forms.Label lb_供应商备注;
        private System.Windows.Forms.Label lb_应付额;
        private Frame.TextNumBox txt_应付额;
        private System.Windows.Forms.Label lb_期初应付额;
        private Frame.TextNumBox txt_期初应付额;
        private System.Windows.Forms.CheckBox chk_已停用;
        private System.Windows.Forms.CheckBox chk_默认供应商;
        private System.Windows.Forms.Label label1;
        private MyComboBox txt_供应商分类;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private btn_SmallDoc btn_小资料;
        private Frame.TextNumBox txt_税号;
        private Frame.TextNumBox txt_帐号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_供应商资料;
        private DevComponents.DotNetBar.TabItem tabItem_供应商资料;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_附加信息;
        private DevComponents.DotNetBar.TabItem tabItem_附加信息;
        /// <summary>
        /// Grid whose four text columns are the 信息ID, 供应商ID, 名称 and 信息 fields declared below.
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private DevComponents.DotNetBar.ButtonX btn_删除;
        private DevComponents.DotNetBar.ButtonX btn_修改;
        private DevComponents.DotNetBar.ButtonX btn_新增;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 信息;
        private System.Windows.Forms.Label lb_预付款;
        private Frame.TextNumBox txt_预付款;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
        private MyComboBox cb_默认付款方式;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_联系电话2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_采购折扣;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_期初预付额;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;

        /// <summary>
        /// Public, so code outside the class can assign or read it.
        /// </summary>
        public string _strOperatorType;
        /// <summary>
        /// Created with the form, so it is never null at construction unless something outside the
        /// class replaces it.
        /// </summary>
        public o_Supplier _oSupplier = new o_Supplier();
        private string _strObjectName;
        private string ID_供应商;
        /// <summary>
        /// Starts as an empty list, so it can be enumerated without a null check until it is
        /// reassigned.
        /// </summary>
        private List<o_SupplierAppend> ListSupplierAppend = new List<o_SupplierAppend>();


        protected override void Dispose(bool disposing)
        {
            // The components are released only when disposing is true, meaning a Dispose call
            // rather than a finalizer. The null check avoids a NullReferenceException when no
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, so the base dialog and form release their own resources even
            // when components is null.
            base.Dispose(disposing);
        }

    }
}
