/*
 * A dialog for choosing goods categories in a checkbox tree. On OK it turns the checked categories
 * into a 商品系 "in" condition and passes that, with _int_入库票ID by ref, to New_入库单_库存初始化方式B. The tree
 * is refreshed on Load and read again when OK is clicked. The form closes with OK only when that
 * call returns an empty string.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
    /// 入库单商品库存期初
	/// </summary>
	public class FrmD_InLib_INI_ChooseGoods : Frame.FrmBaseDialog
	{
        /// <summary>
        /// 入库票ID
        /// </summary>
        public int _int_入库票ID;
        /// <summary>
        /// Holds tree_分类's container, so Dispose releases the tree along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Common.GoodsTree tree_分类;
        private Label label1;

		public FrmD_InLib_INI_ChooseGoods()
		{
		
			InitializeComponent();		
		}

		private void FrmD_ChooseGoodsCond_Load(object sender, System.EventArgs e)
		{		
			tree_分类.Refresh_Tree();
		}	
		#region GetCond
		/// <summary>
		/// 获取查询条件
		/// </summary>
		private string GetCond()
		{
			string str_Cond=" ";
			
			//商品分类		
			string str_Type = tree_分类.GetSelectSQL("商品 货物 ems ", false);
			// With no selection, no category clause is added and the condition holds only spaces.
			if (str_Type != "")
			{
				str_Cond += " and (商品系 in (";

				//得到所有商品类别(商品类别编码为字符串格式)
				string str_Split = str_Type;
				// Drops the 'ems' token from the selection SQL before splitting on commas, so it
				// never becomes a category code.
				str_Split = str_Split.Replace("'ems'","");
				string[] strArr_Type=str_Split.Split(',');
				// Empty pieces, such as the one left where 'ems' was removed, are skipped.
				for(int i=0;i<strArr_Type.Length;i++)
				{
					string str=strArr_Type[i].Trim();
					if (str == "") continue;
					// A comma goes in only between items, because the clause still ends with "("
					// before the first one. For pieces X and Y the result is " and (商品系 in
					// ('X','Y' ))".
					if (!str_Cond.EndsWith("(")) str_Cond += ",";
					str_Cond += "'" + str + "'";
				}
				
				str_Cond += " ))";
			}
			else
			{
				str_Cond += " ";
			}
			str_Cond += " ";
			return str_Cond;
		}		
		#endregion

		private void btn_Ok_Click(object sender, System.EventArgs e)
		{
            //查询条件
			string str_查询对象 = tree_分类.GetSelectSQL("商品 货物 ems ", false);
			
            //检查查询条件
			if (str_查询对象 == "") 
			{
				// Returning here means the back end is never called without a category range.
				MessageBox.Show("请选择查询范围！", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
            // GetCond reads the tree selection a second time, so it sees the same checked nodes as
            // the check above.
            string str_Cond=GetCond();
            // _int_入库票ID is passed by ref so the back end can fill in the receipt ID. A non-empty
            // return is an error text. It is shown and the dialog stays open, because DialogResult
            // is set to OK only on success.
            string str_Coding = Parameters.CaiGou.采购入库.New_入库单_库存初始化方式B(str_Cond, ref _int_入库票ID);
            if (str_Coding != "")
            {
                MessageBox.Show( str_Coding);
                return;
            }
            //关闭窗体
            DialogResult = DialogResult.OK; 
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose, not during finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.tree_分类 = new Common.GoodsTree(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 334);
            this.panel_Bottom.Size = new System.Drawing.Size(541, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(300, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(541, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(451, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(541, 40);
            this.lb_Caption.Text = "商品库存期初";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tree_分类);
            this.panel_Main.Size = new System.Drawing.Size(541, 378);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.tree_分类, 0);
            // 
            // tree_分类
            // 
            this.tree_分类.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tree_分类.CheckBoxes = true;
            this.tree_分类.HideSelection = false;
            this.tree_分类.ItemHeight = 20;
            this.tree_分类.Location = new System.Drawing.Point(12, 6);
            this.tree_分类.Name = "tree_分类";
            this.tree_分类.Size = new System.Drawing.Size(517, 322);
            this.tree_分类.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "请选择你想设置期初库存的商品范围。";
            // 
            // FrmD_InLib_INI_ChooseGoods
            // 
            this.ClientSize = new System.Drawing.Size(541, 418);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.MaximizeBox = true;
            this.Name = "FrmD_InLib_INI_ChooseGoods";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_ChooseGoodsCond_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
    }
}
