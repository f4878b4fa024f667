/*
 * Shows a dialog whose label, caption and window title all take myTitle, and passes its combo box
 * to SqlOperComm.SaveMyComBox when OK is clicked.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 存入指定位置，如商品名称、厂家名称 规格名称 等，把下拉列表变为自动追加列表
    /// </summary>
    public partial class FrmD_ChooseMyCombox : Frame.FrmBaseDialog
    {
        public FrmD_ChooseMyCombox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set myTitle before the form loads, because this handler is the only place it is read.
        /// </summary>
        private void FrmD_SetType_Load(object sender, EventArgs e)
        {
            lb_选择统一售价类型1.Text = myTitle;
            lb_Caption.Text = myTitle;
            this.Text = myTitle;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            //保存一下这个值
            SqlOperComm.SaveMyComBox(mycombox);
        }
       
        
    }
}
