/*
 * Maintains supplier records in a form that shows them either as a grid tab or as a list-view tab,
 * with add, copy-add, edit and delete actions. Each action reads the selected supplier ID from
 * whichever tab is active, either the grid's 供应商ID cell or the list item's Tag. It then loads the
 * record through biz_Supplier.Query_oByID. Add and edit pass that record to FrmD_InputSupplier
 * along with an operator type string. A dialog that is not cancelled, and a successful delete, are
 * followed by setListViewAndcount to reload both views.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Parameters;
using Frame;
using Common;
namespace ItemsSetting
{
	 public partial class Frm_Supplier : Frame.FrmBaseFrame
	{
		/// <summary>
		/// Object name used inside every message box on this form.
		/// </summary>
		string _strObjectName = "";
		private System.ComponentModel.IContainer components = null;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lb_供应商名称;
		private Frame.TextNumBox txt_供应商名称;
		private System.Windows.Forms.Label lb_拼音码;
		private Frame.TextNumBox txt_电话拼音码;
		private System.Windows.Forms.Label label1;
		private Frame.TextBoxLine txt_合计;
		private DevComponents.DotNetBar.ButtonX btn_删除;
		private DevComponents.DotNetBar.ButtonX btn_修改;
		private DevComponents.DotNetBar.ButtonX btn_新增;
		private DevComponents.DotNetBar.ButtonX btn_查询;
		private Frame.MyControls.dgvToolButton dgvToolButton1;
		private DevComponents.DotNetBar.ButtonX btn_复制新增;
		private DevComponents.DotNetBar.ButtonX btn_修改期初应付额;
		private DevComponents.DotNetBar.PanelEx panelEx1;
		private DevComponents.DotNetBar.TabControl tabControl1;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
		private DevComponents.DotNetBar.TabItem tabItem_表格;
		private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
		private DevComponents.DotNetBar.TabItem tabItem_图形;
		private System.Windows.Forms.ListView lstv_供应商;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private DevComponents.DotNetBar.ButtonX btn_图形;
		private DevComponents.DotNetBar.ButtonX btn_表格;
		private System.Windows.Forms.ImageList imageListMain;
		private DevComponents.DotNetBar.ButtonX btn_导入数据;
		private DevComponents.DotNetBar.ButtonX btn_修改期初预付额;
		private System.Windows.Forms.CheckBox chk_显示停用;
		private Common.MyComboBox cb_数量显示类型;
		private DevComponents.Editors.ComboItem ci_前100名;
		private DevComponents.Editors.ComboItem ci_前1000名;
		private DevComponents.Editors.ComboItem ci_全部显示;
		private System.Windows.Forms.DataGridViewTextBoxColumn 供应商ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn 名称;
		private System.Windows.Forms.DataGridViewTextBoxColumn 拼音码;
		private System.Windows.Forms.DataGridViewTextBoxColumn 供应商分类;
		private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
		private System.Windows.Forms.DataGridViewTextBoxColumn 联系人;
		private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话;
		private System.Windows.Forms.DataGridViewTextBoxColumn 联系电话2;
		private System.Windows.Forms.DataGridViewTextBoxColumn 应付额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 预付款;
		private System.Windows.Forms.DataGridViewTextBoxColumn 期初应付额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 期初已付额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 期初欠款额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 期初优惠额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 期初预付额;
		private System.Windows.Forms.DataGridViewTextBoxColumn 默认供应商;
		private System.Windows.Forms.DataGridViewTextBoxColumn 默认付款方式;
		private System.Windows.Forms.DataGridViewTextBoxColumn 已停用;
		private System.Windows.Forms.DataGridViewTextBoxColumn 账号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 税号;
		private System.Windows.Forms.DataGridViewTextBoxColumn 供应商备注;

		public Frm_Supplier()
		{
			
			// This is read before InitLanguage and InitializeComponent run. It therefore holds the
			// Text set by the base frame's constructor, not any title assigned later.
			_strObjectName = this.Text;
			InitLanguage();
			InitializeComponent();
		}

		private void FrmQ_Supplier_Load(object sender, EventArgs e)
		{
			// Makes the grid show only its declared columns instead of generating one for every
			// field of the bound data.
			this.dgv_Main.AutoGenerateColumns = false;
			InitImageList();
			// Restores the last chosen view. Any stored value other than 图形, including the
			// default, opens the table tab.
			string GraphicalStatisticalMode = Frame.CommonX.LoadReg("Frm_Supplier", "显示方式", "默认", "");
			if (GraphicalStatisticalMode == "图形")
			{
				// The visible button switches to the other view, so in tile view only the table
				// button is shown and vice versa.
				btn_图形.Visible = false;
				btn_表格.Visible = true;
				tabControl1.SelectedTab = tabItem_图形;
			}
			else
			{
				btn_图形.Visible = true;
				btn_表格.Visible = false;
				tabControl1.SelectedTab = tabItem_表格;
			}
		}

		private void Frm_Supplier_Shown(object sender, EventArgs e)
		{
			// Picks the combo's first item before the first reload. This runs in Shown, after Load
			// has already chosen the tab.
			cb_数量显示类型.SelectedIndex = 0;
			setListViewAndcount();
		}

		/// <summary>
		/// Keyed images go into imageListMain for later lookup by name. The two view-switch buttons
		/// get their images assigned directly.
		/// </summary>
		private void InitImageList()
		{
			this.imageListMain.ColorDepth = ColorDepth.Depth32Bit;
			Image img = Common.CommonBiz.GetImageResource("删除");

			this.imageListMain.Images.Add("删除", img);
			img = Common.CommonBiz.GetImageResource("刷新1");
			this.imageListMain.Images.Add("刷新1", img);

			img = Common.CommonBiz.GetImageResource("修改9");
			this.btn_图形.Image = img;

			img = Common.CommonBiz.GetImageResource("表格");
			this.btn_表格.Image = img;

		}

		private void btn_查询_Click(object sender, EventArgs e)
		{
			this.setListViewAndcount();
		}

		private void btn_新增_Click(object sender, EventArgs e)
		{
			Add(false);
		}

		private void btn_复制新增_Click(object sender, EventArgs e)
		{
			Add(true);
		}

		/// <summary>
		/// IsCopyNew true starts from the selected supplier with its balances cleared. False passes
		/// a null record, so the dialog starts empty.
		/// </summary>
		private void Add(bool IsCopyNew)
		{

			o_Supplier oo = null;
			string str选中供应商 = "";
			FrmD_InputSupplier d = null;

			if (IsCopyNew)
			{
				// The two tab checks are separate ifs. Only one can match, because SelectedTab is
				// a single tab.
				if (tabControl1.SelectedTab == tabItem_表格)
				{
					if (this.dgv_Main.RowCount < 1)
					{
						return;
					}
					if (this.dgv_Main.SelectedRows.Count < 1)
					{
						return;
					}
					str选中供应商 = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
					oo = biz_Supplier.Query_oByID(str选中供应商);
				}
				if (tabControl1.SelectedTab == tabItem_图形)
				{
					if (lstv_供应商.Items.Count < 1)
					{
						return;
					}
					if (lstv_供应商.SelectedItems.Count < 1)
					{
						return;
					}
					str选中供应商 = lstv_供应商.SelectedItems[0].Tag.ToString();
					oo = biz_Supplier.Query_oByID(str选中供应商);
				}
				// This is reached with oo still null when the selected tab is neither of the two,
				// as well as when the ID lookup finds nothing.
				if (oo == null)
				{
					MessageBox.Show("没有找到所选" + _strObjectName + "的资料");
					return;
				}
				// Zeroes the opening payable, debt, prepaid, paid and discount amounts and the
				// current payable. A copy should not inherit another supplier's balances.
				oo.期初应付额 = 0;
				oo.期初欠款额 = 0;
				oo.期初预付额 = 0;
				oo.期初已付额 = 0;
				oo.期初优惠额 = 0;
				oo.应付额 = 0;
			}

			d = new FrmD_InputSupplier();
			d._oSupplier = oo;
			if (IsCopyNew)
			{
				d._strOperatorType = "复制新增";
			}
			else
			{
				d._strOperatorType = "添加";
			}

			// Only Cancel skips the reload. Any other dialog result counts as saved.
			if (d.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}

			setListViewAndcount();

			if (tabControl1.SelectedTab == tabItem_表格)
			{
				// Reselection reads the ID from the dialog's _oSupplier after it closes. Tile view
				// gets no reselection.
				Frame.CommFun.SelectEditRow(this.dgv_Main, "供应商ID", d._oSupplier.供应商ID.ToString());
			}
		}

		private void btn_修改_Click(object sender, EventArgs e)
		{
			Modification();
		}
		/// <summary>
		/// Uses the same tab-dependent selection logic as Add. Here a missing record shows a
		/// message instead of opening the dialog.
		/// </summary>
		private void Modification()
		{

			o_Supplier oo = null;
			string str选中供应商 = "";
			FrmD_InputSupplier d = null;


			if (tabControl1.SelectedTab == tabItem_表格)
			{
				if (this.dgv_Main.RowCount < 1)
				{
					return;
				}
				if (this.dgv_Main.SelectedRows.Count < 1)
				{
					return;
				}
				str选中供应商 = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
				oo = biz_Supplier.Query_oByID(str选中供应商);
			}
			if (tabControl1.SelectedTab == tabItem_图形)
			{
				if (lstv_供应商.Items.Count < 1)
				{
					return;
				}
				if (lstv_供应商.SelectedItems.Count < 1)
				{
					return;
				}
				str选中供应商 = lstv_供应商.SelectedItems[0].Tag.ToString();
				oo = biz_Supplier.Query_oByID(str选中供应商);
			}
			if (oo == null)
			{
				MessageBox.Show("没有找到所选" + _strObjectName + "的资料");
			}
			else
			{
				d = new FrmD_InputSupplier();
				d._oSupplier = oo;
				d._strOperatorType = "修改";
				if (d.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
				{
					return;
				}
				setListViewAndcount();
				if (tabControl1.SelectedTab == tabItem_表格)
				{
					// Reselects with the ID captured before the dialog opened, after the reload
					// has rebuilt the grid.
					Frame.CommFun.SelectEditRow(this.dgv_Main, "供应商ID", str选中供应商);
				}
			}
		}

		/// <summary>
		/// Runs a sequence of checks before deleting. It looks up the supplier, refuses if purchase
		/// slips or payment records reference it, and asks for confirmation. Only then does it
		/// delete the supplier and its appended info rows.
		/// </summary>
		private void btn_删除_Click(object sender, EventArgs e)
		{
			Parameters.o_Supplier o_im = null;
			// r remains empty if neither tab is selected. In that case the lookup runs with an
			// empty ID.
			string r = "";
			if (tabControl1.SelectedTab == tabItem_表格)
			{
				if (this.dgv_Main.RowCount < 1)
				{
					return;
				}
				if (this.dgv_Main.SelectedRows.Count < 1)
				{
					return;
				}
				r = this.dgv_Main.SelectedRows[0].Cells["供应商ID"].Value.ToString();
			}
			if (tabControl1.SelectedTab == tabItem_图形)
			{
				if (lstv_供应商.Items.Count < 1)
				{
					return;
				}
				if (lstv_供应商.SelectedItems.Count < 1)
				{
					return;
				}
				r = lstv_供应商.SelectedItems[0].Tag.ToString();
			}
			o_im = biz_Supplier.Query_oByID(r);
			if (o_im == null)
			{
				return;
			}

			// Any purchase slip (Piao_In) whose 供应商ID matches blocks deletion. This check requires
			// at least one returned object.
			Parameters.os_Piao_In oinin = Parameters.biz_Piao_In.Query_osByCond("供应商ID = " + o_im.供应商ID.ToString());
			if (oinin != null && oinin.objs != null && oinin.objs.Length > 0)
			{
				MessageBox.Show("这个供应商已经被" + _strObjectName + "使用不能删除啦");
				return;
			}

			// Payment records are matched on 单位ID with type 付款. For example, supplier 12 gives
			// "单位ID = 12 and 收款或付款 = '付款'".
			string strYingSF = "单位ID = " + r + " and 收款或付款 = '付款'";
			Parameters.os_YingSF_rec oinar = Parameters.biz_YingSF_rec.Query_osByCond(strYingSF);
			// Unlike the slip check, any non-null result here blocks deletion, regardless of its
			// object count.
			if (oinar != null)
			{
				MessageBox.Show("这个供应商已经被" + _strObjectName + "的应收账使用不能删除啦");
				return;
			}

			// OK continues and Cancel aborts. Nothing has been changed before this point.
			if (MessageBox.Show("确定要删除" + _strObjectName + o_im.名称 + "吗？", "温馨提示", MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}

			// The supplier row is removed first. Appended info is deleted only after that
			// succeeds.
			if (!biz_Supplier.Delete(r))
			{
				MessageBox.Show("删除失败");
				return;
			}

			// Each appended record is deleted by its own 信息ID. The return value of each delete is
			// not checked.
			Parameters.os_SupplierAppend os_spall = Parameters.biz_SupplierAppend.Query_osByCond("供应商ID = " + r);
			if (os_spall != null)
			{
				for (int i = 0; i < os_spall.objs.Length; i += 1)
				{
					int fzID = os_spall.objs[i].信息ID;

					Parameters.biz_SupplierAppend.Delete(fzID.ToString());
				}
			}

			// Reloads both views so the deleted supplier disappears from whichever tab is showing.
			setListViewAndcount();
		}
	}
}
