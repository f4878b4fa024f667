/*
 * Prepares the edit form for an o_Piao_In record when it opens. The constructor sets the defaults.
 * Load then fetches the record by _PiaoInID for two of the _WindowState values, or builds a new
 * one. It reads the operator's rights, picks a supplier, and calls Init初始化通用外观 to fill the grid,
 * totals and header fields. _WindowState, _oPiaoIn and _oSupplier are shared through these steps,
 * and Shown later sets the starting focus.
 */
using Common;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Frame;
using Frame.MyControls;
using Parameters;
using RightManage;
namespace Stock
{
	public partial class Frm_InLib_EditNew : FrmBaseSizeFrame
	{
		public o_Piao_In _oPiaoInA
		{
			get
			{
				return _oPiaoIn;
			}
		}
		/// <summary>
		/// Leaves _WindowState and _PiaoInID empty and defaults to 有电子档ID, so a caller must set
		/// these after construction and before Load reads them.
		/// </summary>
		public Frm_InLib_EditNew()
		{
			_PiaoType = "";
			_WindowState = "";
			_PiaoInID = "";
			_enum_库存初始化方式 = Enum_库存初始化方式.有电子档ID;
			deleted_帐 = new ArrayList();
			lst_回收项 = new List<DataGridViewRow>();
			InitializeComponent();
			Init_Wall();
		}
		private void Frm_InLib_EditNew_Load(object sender, EventArgs e)
		{
			new CommFun()._New_DgvStyle(dgv_Main);
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(2692) || _WindowState == testSomething.YDqMANPspr7BUnhvB8d9(6896))
			{
				_oPiaoIn = biz_Piao_In.Query_oByID(_PiaoInID);
				// When the lookup fails, a message is shown and the check below replaces the null
				// with a fresh record, so the form still opens.
				if (_oPiaoIn == null)
				{
					MessageBox.Show(testSomething.YDqMANPspr7BUnhvB8d9(31400), testSomething.YDqMANPspr7BUnhvB8d9(2732), MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(2762) || _oPiaoIn == null)
			{
				_oPiaoIn = new o_Piao_In();
				_oPiaoIn.Init_Piao(testSomething.YDqMANPspr7BUnhvB8d9(5964));
			}
			Init_DanWei_Data();
			if (LoginInfo.UserRole != testSomething.YDqMANPspr7BUnhvB8d9(2756))
			{
				dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(8642)].Visible = false;
				dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(8652)].Visible = false;
			}
			// All three rights are checked for the current operator under the same first key, and
			// each result is kept in a field for later steps.
			_IsHave_进价利润查看权 = RightCheck.有权限(Frame.global_Set.sNowOperatorID, testSomething.YDqMANPspr7BUnhvB8d9(5938), testSomething.YDqMANPspr7BUnhvB8d9(5946));
			_IsHave_日期修改权 = RightCheck.有权限(Frame.global_Set.sNowOperatorID, testSomething.YDqMANPspr7BUnhvB8d9(5938), testSomething.YDqMANPspr7BUnhvB8d9(11186));
			_IsHave_单据审核权 = RightCheck.有权限(Frame.global_Set.sNowOperatorID, testSomething.YDqMANPspr7BUnhvB8d9(5938), testSomething.YDqMANPspr7BUnhvB8d9(11222));
			if (!_IsHave_单据审核权)
			{
				btn_审核入库.Enabled = false;
			}
			if (_enum_库存初始化方式 != Enum_库存初始化方式.有电子档ID)
			{
				lb_PiaoTitle.Text = _enum_库存初始化方式.ToString();
				txt_供应商.Visible = false;
				btn_供应商.Visible = false;
				txt_供应商IME.Visible = false;
				lb_供应商.Visible = false;
				txt_采购员.Visible = false;
				cb_采购员.Visible = false;
				lb_采购员.Visible = false;
			}
			else
			{
				// Only a positive 供应商ID is looked up. Otherwise, or if that lookup finds nothing,
				// it falls back to the supplier matching 默认供应商=1 and then to an empty o_Supplier,
				// so _oSupplier is never null after this branch.
				if (_oPiaoIn.供应商ID > 0)
				{
					_oSupplier = biz_Supplier.Query_oByID(_oPiaoIn.供应商ID.ToString());
				}
				if (_oSupplier == null)
				{
					o_Supplier o = biz_Supplier.Query_oByCond("默认供应商=1");
					if (o == null)
					{
						_oSupplier = new o_Supplier();
					}
					else
					{
						_oSupplier = o;
					}
				}
				SetSupplierInfo();
			}
			if (!Frame.kankan_Code._testOk)
			{
				dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(5260)].ReadOnly = true;
				dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(2968)].ReadOnly = true;
			}
			if (!Common.testSomething._testHenHao)
			{
				btn_供应商.Enabled = false;
				txt_供应商IME.ImeMode = ImeMode.On;
			}
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(6896))
			{
				dgv_Main.ReadOnly = true;
			}
			Init初始化通用外观();
			// The column is removed only after Init初始化通用外观 has filled the grid and styled its
			// columns.
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(6896))
			{
				setControlsReadOnly();
				dgv_Main.Columns.Remove(testSomething.YDqMANPspr7BUnhvB8d9(36530));
			}
		}
		private void Init初始化通用外观()
		{
			// The supplier name is copied only while this textbox is visible. Load hides it in the
			// only branch where it does not resolve _oSupplier.
			if (txt_供应商.Visible)
			{
				txt_供应商.Text = _oSupplier.名称;
			}
			btn_回收站.Image = new Bitmap(1, 1);
			btn_回收站.Tooltip = testSomething.YDqMANPspr7BUnhvB8d9(11858);
			dtp_日期.Enabled = _IsHave_日期修改权;
			// With AutoGenerateColumns off, binding a data source adds no columns beyond the
			// designed ones.
			dgv_Main.AutoGenerateColumns = false;
			dgv_Main.AllowUserToAddRows = true;
			Read_Zhang_To_Dgv(_oPiaoIn.入库票ID);
			set_刷新合计();
			dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(2896)].HeaderCell.Style.ForeColor = Color.Blue;
			dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(2950)].HeaderCell.Style.ForeColor = Color.Blue;
			dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(2968)].HeaderCell.Style.ForeColor = Color.Blue;
			dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(5260)].HeaderCell.Style.ForeColor = Color.Blue;
			cb_备注.LoadHistory(testSomething.YDqMANPspr7BUnhvB8d9(33004));
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(2692) || _WindowState == testSomething.YDqMANPspr7BUnhvB8d9(6896))
			{
				refresh_票显示();
			}
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(2762))
			{
				dtp_日期.Value = DateTime.Today;
				// The new ticket number is a fixed prefix plus the current time in
				// CommFun.str_format_编码.
				txt_票号.Text = testSomething.YDqMANPspr7BUnhvB8d9(17074) + DateTime.Now.ToString(CommFun.str_format_编码);
				// A default warehouse that converts to 0 counts as unset and leaves the combo as
				// it is. Either way, the textbox then mirrors the combo text.
				if (Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库) != 0)
				{
					cb_仓库.SelectedValue = Frame.DataType.int_from_obj(Frame.global_Set.s默认仓库);
				}
				txt_仓库.Text = cb_仓库.Text;
				txt_采购员.Text = cb_采购员.Text;
				cb_备注.Text = "";
				txt_备注.Text = "";
			}
			dgvToolButton_表格设置.SaveKey = testSomething.YDqMANPspr7BUnhvB8d9(38024);
			dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(8670)].Visible = false;
			// Suffixes are added according to whether extended columns are shown and the user's
			// role, so the layout key differs for each combination.
			dgvToolButton_表格设置.SaveKey = dgvToolButton_表格设置.SaveKey + testSomething.YDqMANPspr7BUnhvB8d9(38146);
			if (!LoginInfo.IsShowExtendColumn)
			{
				dgv_Main.Columns[testSomething.YDqMANPspr7BUnhvB8d9(8680)].Visible = false;
				dgvToolButton_表格设置.SaveKey = dgvToolButton_表格设置.SaveKey + testSomething.YDqMANPspr7BUnhvB8d9(11476);
			}
			if (LoginInfo.UserRole == testSomething.YDqMANPspr7BUnhvB8d9(3164))
			{
				dgvToolButton_表格设置.SaveKey = dgvToolButton_表格设置.SaveKey + testSomething.YDqMANPspr7BUnhvB8d9(11488);
			}
			txt_重复检测.Text = Frame.global_Set.str_重复检测;
		}
		private void Frm_InLib_EditNew_Shown(object sender, EventArgs e)
		{
			dgv_Main.Select();
			// Focus goes to the supplier IME box by default. In one window state it is moved back
			// to the grid below.
			txt_供应商IME.Select();
			txt_供应商IME.Focus();
			if (_WindowState == testSomething.YDqMANPspr7BUnhvB8d9(2692))
			{
				dgv_Main.Focus();
				// Scrolls to the last line when the grid has at least one row, since
				// Rows.Count - 1 is -1 on an empty grid.
				if (dgv_Main.Rows.Count > 0)
				{
					dgv_Main.FirstDisplayedCell = dgv_Main.Rows[dgv_Main.Rows.Count - 1].Cells[testSomething.YDqMANPspr7BUnhvB8d9(8542)];
				}
			}
		}
		private void refresh_票显示()
		{
			if (_oPiaoIn == null)
			{
				return;
			}
			// Reloads the record by its ID and quietly keeps the current values if the record no
			// longer exists.
			o_Piao_In piaoIn = biz_Piao_In.Query_oByID(_oPiaoIn.入库票ID.ToString());
			if (piaoIn == null)
			{
				return;
			}
			_oPiaoIn = piaoIn;
			txt_票号.Text = _oPiaoIn.票号;
			dtp_日期.Value = _oPiaoIn.日期;
			txt_采购员.Text = cb_采购员.Text = _oPiaoIn.采购员;
			txt_单据号.Text = _oPiaoIn.单据号;
			// A warehouse ID of 0 or less clears the selection, and txt_仓库 is left as it was. A
			// positive ID selects that warehouse and copies its name across.
			if (_oPiaoIn.仓库ID <= 0)
			{
				cb_仓库.SelectedIndex = -1;
			}
			else
			{
				cb_仓库.SelectedValue = _oPiaoIn.仓库ID;
				txt_仓库.Text = cb_仓库.Text;
			}
			cb_备注.Text = _oPiaoIn.备注;
			txt_备注.Text = _oPiaoIn.备注;
		}
	}
}
