/*
 * Edits the remark of one serial number, whose box is read-only: the caller sets str_序列号 and
 * str_备注 before showing the dialog, Load copies them into the boxes, and OK saves through
 * biz_NowLib_serial.Modify and writes the remark back to str_备注.
 */
using System;


using Parameters;

namespace Common
{
	/// <summary>
	/// FrmD_rec_NowLib_serial 的摘要说明。
	/// </summary>
	public partial class FrmD_rec_NowLib_serial : Frame.FrmBaseDialog
	{
        /// <summary>
        /// 设置级联的修改值 获得修改后的值
        /// </summary>
        public string str_序列号;
        /// <summary>
        /// Changes only after Modify succeeds, so the caller can read it once the dialog returns
        /// OK.
        /// </summary>
        public string str_备注;

		#region Windows 窗体设计器生成的代码
        public FrmD_rec_NowLib_serial()
            : base()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

        }
        #endregion

        private void FrmD_rec_NowLib_serial_Load(object sender, EventArgs e)
        {
            this.txt_备注.Text = this.str_备注;
            this.txt_序列号.Text = this.str_序列号;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; a serial made of spaces passes.
            if (this.txt_序列号.Text=="")
            {
                System.Windows.Forms.MessageBox.Show("序列号不能为空");
                return;
            }

          o_NowLib_serial o_NowLib_tmp=new o_NowLib_serial();
          o_NowLib_tmp.序列号=this.txt_序列号.Text;
          o_NowLib_tmp.备注= this.txt_备注.Text;
          if (biz_NowLib_serial.Modify(o_NowLib_tmp,"备注"))
          {
              this.str_备注 = o_NowLib_tmp.备注;
              this.DialogResult = System.Windows.Forms.DialogResult.OK;
              this.Close();
          }
          else
          {
              System.Windows.Forms.MessageBox.Show("录入失败，请联系管理员人员！");
              // None keeps the dialog open, so the user can retry.
              this.DialogResult = System.Windows.Forms.DialogResult.None;
              return;
          }

        }

	}
}
