/*
 * Shows which terminals hold busy locks on tickets and lets the user release them. On load the
 * grid's column generation is turned off, then RefreshData fetches a DataSet from db_BusyState and
 * binds its first table. The refresh button repeats that load. The clear button reads the selected
 * row's 本机号, asks for confirmation, deletes that terminal's rows from TERMBUSY, reports the
 * outcome and reloads the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
namespace MainSpace
{	
	/// <summary>
 	/// Frm_票忙状态列表 的摘要说明。
	/// </summary>
	public class Frm_票忙状态列表 : Frame.FrmBaseFrame
	{
		private System.ComponentModel.IContainer components;
		string _strObjectName;
		public Frm_票忙状态列表()
		{
			InitializeComponent();  // 必须的函数

			_strObjectName="忙状态列表";
		}

		#region Windows 设计器生成

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
		private DevComponents.DotNetBar.ButtonX btn_刷新;
		private System.Windows.Forms.DataGridViewTextBoxColumn 本机号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 功能;
		/// <summary>
		/// Headed 票号, but DataPropertyName binds this column to the result table's 打开票ID field.
		/// </summary>
		private System.Windows.Forms.DataGridViewTextBoxColumn 票号;
		private DevComponents.DotNetBar.ButtonX btn_清除忙状态;
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn_刷新 = new DevComponents.DotNetBar.ButtonX();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.本机号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.功能 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.票号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_清除忙状态 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(642, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(508, 0);
            this.panel_Close.Size = new System.Drawing.Size(134, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(126, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(642, 40);
            this.lb_Caption.Text = "忙状态票列表";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.btn_清除忙状态);
            this.panel_Main.Controls.Add(this.btn_刷新);
            this.panel_Main.Size = new System.Drawing.Size(642, 283);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_刷新
            // 
            this.btn_刷新.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_刷新.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_刷新.Location = new System.Drawing.Point(530, 6);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(100, 23);
            this.btn_刷新.TabIndex = 29;
            this.btn_刷新.Text = "刷 新";
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.本机号,
            this.功能,
            this.票号});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_Main.Location = new System.Drawing.Point(12, 6);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.ReadOnly = true;
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.Size = new System.Drawing.Size(508, 265);
            this.dgv_Main.TabIndex = 1;
            // 
            // 本机号
            // 
            this.本机号.DataPropertyName = "本机号";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.本机号.DefaultCellStyle = dataGridViewCellStyle3;
            this.本机号.HeaderText = "本机号";
            this.本机号.Name = "本机号";
            this.本机号.ReadOnly = true;
            // 
            // 功能
            // 
            this.功能.DataPropertyName = "功能";
            this.功能.HeaderText = "功能";
            this.功能.Name = "功能";
            this.功能.ReadOnly = true;
            this.功能.Width = 130;
            // 
            // 票号
            // 
            this.票号.DataPropertyName = "打开票ID";
            this.票号.HeaderText = "票号";
            this.票号.Name = "票号";
            this.票号.ReadOnly = true;
            this.票号.Width = 150;
            // 
            // btn_清除忙状态
            // 
            this.btn_清除忙状态.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清除忙状态.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清除忙状态.Location = new System.Drawing.Point(530, 56);
            this.btn_清除忙状态.Name = "btn_清除忙状态";
            this.btn_清除忙状态.Size = new System.Drawing.Size(100, 23);
            this.btn_清除忙状态.TabIndex = 29;
            this.btn_清除忙状态.Text = "清除忙状态";
            this.btn_清除忙状态.Click += new System.EventHandler(this.btn_清除忙状态_Click);
            // 
            // Frm_票忙状态列表
            // 
            this.CancelButton = this.btn_Close;
            this.ClientSize = new System.Drawing.Size(642, 323);
            this.Name = "Frm_票忙状态列表";
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_ZiChan_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		private void Frm_ZiChan_Load(object sender, System.EventArgs e)
		{
            // Must precede binding so the grid shows only the three designer columns matched by
            // DataPropertyName.
            this.dgv_Main.AutoGenerateColumns = false;
            RefreshData();
            this.dgv_Main.Select();
		}

		private void btn_刷新_Click(object sender, System.EventArgs e)
		{
			RefreshData();
		}

		private void RefreshData()
		{
			DataSet dataSet_Main77888;
			// Unbind first so a null result leaves the grid empty instead of showing stale rows.
			this.dgv_Main.DataSource=null;
			// Each refresh builds a new db_BusyState and reads 忙状态票列表; only Tables[0] is bound.
			dataSet_Main77888 = new Parameters.db_BusyState().忙状态票列表;
			if (dataSet_Main77888!=null) {this.dgv_Main.DataSource=dataSet_Main77888.Tables[0];}
		}

		private void btn_清除忙状态_Click(object sender, System.EventArgs e)
		{
			string strsql;
			int xhj;
			// Exits quietly when no row is selected or the grid has no rows.
			if (this.dgv_Main.CurrentRow == null || this.dgv_Main.Rows.Count<1) {return;}
			xhj=Frame.DataType.int_from_obj(this.dgv_Main.CurrentRow.Cells["本机号"].Value);
			// A negative value means the cell held no usable terminal number, so nothing is
			// deleted.
			if (xhj<0) {return;}
			try
			{
				// Button2 makes Cancel the default, so pressing Enter does not confirm the delete.
				if (System.Windows.Forms.MessageBox.Show("请确认对本机号("+xhj.ToString()+")所在机器清除忙状态！", "        ※※操作警告※※        ", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Exclamation, System.Windows.Forms.MessageBoxDefaultButton.Button2)
					!= DialogResult.OK) { return; }
				// xhj is an int parsed from the cell, so only digits reach the SQL text; deleting
				// by JC clears every busy lock held by that terminal, not just the selected
				// ticket.
				strsql="DELETE FROM TERMBUSY WHERE JC="+xhj.ToString();
				// On a false result the method returns before RefreshData, so the grid keeps its
				// current rows.
				if (!Frame.Database.base_db.dbFunction.ExecuteSQL(strsql))
				{
					System.Windows.Forms.MessageBox.Show("清除忙状态失败！！本机号："+xhj.ToString());
					return;
				}
				else
				{
					System.Windows.Forms.MessageBox.Show("清除忙状态成功！！");
				}
				// Reloads after a successful delete so the cleared terminal's rows drop out of the
				// grid.
				this.RefreshData();
			}
			catch
			{
			}
			finally
			{
				// Runs on every exit path, even after Cancel or a failed delete, so the form never
				// closes as a result of this click; only btn_Close (the CancelButton) ends the
				// dialog.
				this.DialogResult=DialogResult.None;      //需要设置为DialogResult.None，避免关闭
			}
		}

	}
}
