/*
 * A dialog that lists every sales price kind, preselects the current value of _type_销售价格, and on
 * OK writes the chosen kind back to that field for the caller to read once the dialog returns
 * DialogResult.OK. GetSetTypeValue is separate from the dialog flow: it reads no form state and
 * maps a kind to the matching price field of a goods record.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;

namespace Common
{
    /// <summary>
    /// 选择整单统一使用的销售价格类型
    /// </summary>
    public class FrmD_SetType : FrmBaseDialog
    {
        /// <summary>
        /// 销售价格类型(商品资料中的价格)
        /// </summary>
        public enum Type_销售价格
        {
            零售价,
            参考售价,
            参考价2,
            参考价3,
            特价,
            普通限价,
            最低限价
        }

        /// <summary>
        /// 选中的价格类型
        /// </summary>
        public Type_销售价格 _type_销售价格 = Type_销售价格.零售价;

        private ListBox lst_价格;

        public FrmD_SetType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lst_价格 = new ListBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lst_价格
            // 
            this.lst_价格.Dock = DockStyle.Fill;
            this.lst_价格.Name = "lst_价格";
            this.lst_价格.DoubleClick += new EventHandler(this.lst_价格_DoubleClick);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lst_价格);
            // 
            // FrmD_SetType
            // 
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.Name = "FrmD_SetType";
            this.Load += new EventHandler(this.FrmD_SetType_Load);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void FrmD_SetType_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = "选择销售价格";
            foreach (Type_销售价格 t in Enum.GetValues(typeof(Type_销售价格)))
            {
                this.lst_价格.Items.Add(t);
            }
            // The list items are the enum values themselves, so this preselects by enum equality;
            // with the default 零售价 the first item is selected.
            this.lst_价格.SelectedItem = _type_销售价格;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Because btn_Ok's DialogResult is None, leaving it None here keeps the form open when
            // nothing is selected.
            if (this.lst_价格.SelectedItem == null)
            {
                DialogResult = DialogResult.None;
                return;
            }
            _type_销售价格 = (Type_销售价格)this.lst_价格.SelectedItem;
            DialogResult = DialogResult.OK;
        }

        private void lst_价格_DoubleClick(object sender, EventArgs e)
        {
            // Double-click goes through the OK button so it gets the same empty-selection check.
            this.btn_Ok.PerformClick();
        }

        /// <summary>
        /// 商品按价格类型的售价
        /// </summary>
        public decimal GetSetTypeValue(Type_销售价格 type_销售价格, o_Goods oGoods)
        {
            // Any value without its own case falls to default, so both 零售价 and an out-of-range
            // cast such as (Type_销售价格)99 return 零售价.
            switch (type_销售价格)
            {
                case Type_销售价格.参考售价:
                    return oGoods.参考售价;
                case Type_销售价格.参考价2:
                    return oGoods.参考价2;
                case Type_销售价格.参考价3:
                    return oGoods.参考价3;
                case Type_销售价格.特价:
                    return oGoods.特价;
                case Type_销售价格.普通限价:
                    return oGoods.普通限价;
                case Type_销售价格.最低限价:
                    return oGoods.最低限价;
                default:
                    return oGoods.零售价;
            }
        }
    }
}
