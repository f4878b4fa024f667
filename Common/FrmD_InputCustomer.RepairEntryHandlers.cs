/*
 * A customer-detail dialog exposes settable state to its caller: a customer number pushed into a
 * text box, two string properties, and an owner flag. It also offers a method that passes
 * read-only and focus settings on to RtextControl children of the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_InputCustomer : FrmBaseDialog
    {
        #region   类成员变量
        /// <summary>
        /// Starts true and is read and written only through Owner.
        /// </summary>
        private bool b_owner = true;
        public string TranCust;
        #endregion
        #region   构造函数
        public FrmD_InputCustomer()
        {
            InitializeComponent();
        }
        #endregion
        #region   事件

        public string Str客户编号_上门取件
        {
            // This property is write-only. Setting it changes Txt工号.Text, which raises TextChanged
            // and so runs Txt客户编号_TextChanged.
            set { Txt工号.Text = value; }
        }

        private void Txt有效期限_Leave(object sender, EventArgs e)
        {
            
        }

        private string s_send_Property;
        //自定义Send_Property属性
        public string Send_Property
        {
            get { return s_send_Property; }
            set { s_send_Property = value; }
        }

        private string s_amd;
        public string AMD
        {
            get { return s_amd; }
            set { s_amd = value; }
        }
        #endregion
        #region   方法属性
        public bool Owner
        {
            get { return this.b_owner; }
            set { this.b_owner = value; }
        }

        #endregion


        private void Txt收货地址_TextChanged(object sender, EventArgs e)
        {

        }

        private void Txt客户编号_TextChanged(object sender, EventArgs e)
        {

        }


        

        #region 文本框控制
        public void UI控制_文本框模式(bool bol_是否只读, bool bol_可否获得焦点)
        {
            // Only the form's direct children are iterated. Controls nested inside panelEx1 and
            // its tab panel are not visited.
            foreach (Control ct in this.Controls)
            {
                // Other control types are skipped, and each matching control applies both flags
                // itself.
                if (ct is Frame.MyControls.RtextControl)
                {
                    (ct as Frame.MyControls.RtextControl).UI控制_文本框模式(bol_是否只读, bol_可否获得焦点);
                }
            }
        }
        #endregion

        private void Txt短信_TextChanged(object sender, EventArgs e)
        {

        }

        private void rbl就诊状态_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Txt收货地址_DoubleClick(object sender, EventArgs e)
        {

        }

      
    }
}
