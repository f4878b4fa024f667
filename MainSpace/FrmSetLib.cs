/*
 * Lets the user pick a warehouse and, on confirm, stores its ID in the shared
 * global_Set.LimitLibID, then saves the local settings. The main menu opens it through
 * ICommand.Execute, which shows it modally. The ID is assigned before the save, so it stays in
 * memory even if saving fails. The Load handler does no work.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Common;
using Frame;
namespace MainSpace
{
	/// <summary>
	/// Dialog with no close box, so the confirm button is its only exit; it records which warehouse
	/// this machine's stock is kept in.
	/// </summary>
	public class Frm_设置本机仓库_连锁: DevComponents.DotNetBar.Office2007Form, ICommand
	{
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.IContainer components;
        private MyComboBox cb_仓库;
        private DevComponents.DotNetBar.ButtonX btn_确定;
		public Frm_设置本机仓库_连锁()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Wired to Load in InitializeComponent but empty, so nothing is prepared when the form
		/// opens.
		/// </summary>
		private void Frm_设置本机仓库_连锁_Load(object sender, System.EventArgs e)
		{
        }


        private void btn_确定_Click(object sender, System.EventArgs e)
        {
            // The cast throws if nothing is selected, since SelectedValue is then null, so the
            // dialog expects its list bound and an item chosen before confirming.
            global_Set.LimitLibID = (int)(cb_仓库.SelectedValue);

            // The dialog closes whether or not the save succeeds.
            if(!global_Set.SaveAll_LocalSetting())
            {
                this.Close();
                return;
            }

            this.Close();
        }

        /// <summary>
        /// 从主界面菜单打开: 总是模式对话框
        /// </summary>
        public void Execute(object obj_MainForm, ControlParameters Parameters)
        {
            // Blocks until the confirm handler closes the form; both parameters are ignored.
            this.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release the rest.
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
            return;
        }
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cb_仓库 = new Common.MyComboBox();
            this.btn_确定 = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(27, 46);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(280, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "请指定店面本机的仓库（设置本机库存）：";
            // 
            // cb_仓库
            // 
            this.cb_仓库.Add_Space = false;
            this.cb_仓库.allowDown = true;
            this.cb_仓库.allowEnter = true;
            this.cb_仓库.allowUp = true;
            this.cb_仓库.ContentType = Common.EnumContentType.仓库;
            this.cb_仓库.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_仓库.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_仓库.FormattingEnabled = true;
            this.cb_仓库.ItemHeight = 20;
            this.cb_仓库.Location = new System.Drawing.Point(302, 42);
            this.cb_仓库.Margin = new System.Windows.Forms.Padding(4);
            this.cb_仓库.Name = "cb_仓库";
            this.cb_仓库.option = "";
            this.cb_仓库.Size = new System.Drawing.Size(130, 26);
            this.cb_仓库.TabIndex = 47;
            // 
            // btn_确定
            // 
            this.btn_确定.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_确定.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btn_确定.Location = new System.Drawing.Point(302, 105);
            this.btn_确定.Margin = new System.Windows.Forms.Padding(4);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(130, 31);
            this.btn_确定.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_确定.TabIndex = 49;
            this.btn_确定.Text = "确 定";
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // Frm_设置本机仓库_连锁
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(466, 167);
            this.ControlBox = false;
            this.Controls.Add(this.btn_确定);
            this.Controls.Add(this.cb_仓库);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_设置本机仓库_连锁";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "请设置仓库";
            this.Load += new System.EventHandler(this.Frm_设置本机仓库_连锁_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
