/*
 * Collects a password typed twice and accepts only when both boxes match. On success it copies the
 * first box's text into _strName1 and closes with DialogResult.OK, so the caller reads that field
 * after ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;


using DevComponents.DotNetBar.Controls;

namespace Frame.Database
{
	/// <summary>
	/// 修改密码对话框
	/// </summary>
	public partial class FrmD_修改密码 : FrmBaseDialog
	{
		public FrmD_修改密码()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Holds the accepted password, filled from the first box once the match check passes.
		/// </summary>
		public string _strName1;
		
		#region 窗体加载
		
		/// <summary>
		/// 加载窗体时
		/// </summary>
		private void FrmD_InputPath_Load(object sender, System.EventArgs e)
		{
			// Clears the designer's placeholder hint text.
			lb_提示信息.Text			= "";
		}
		
		#endregion

		#region 按钮单击

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
            // Ordinal, case-sensitive comparison. Two empty boxes count as a match and are
            // accepted.
            if (txt_Name1.Text != txt_Name2.Text)
            {
                MessageBox.Show("密码和密码确认不一致!");
                txt_Name1.Focus();
                return;
            }

            _strName1 = txt_Name1.Text;		
			// ShowDialog callers test this value before reading _strName1.
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		#endregion
		
		#region 释放资源时
		
		/// <summary>
		/// 释放资源时
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
