/*
 * Initializes the main window when it loads and tidies menus on this partial MainForm. On load it
 * starts the timer, sets the title and icon, and applies the interface style. It builds a
 * status-bar description of edition, server and database, and records a card number for logging.
 * It then registers this form globally, assigns button images and publishes the buttons through
 * global settings before showing the button form. FormatMenu recursively strips empty submenus and
 * redundant separators, and the close handler closes only the options child window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using System.Data.SqlClient;
using Frame;

namespace MainSpace
{
	public partial class MainForm : Office2007Form, Frame.IInterAction
	{
		#region 窗体加载事件，对界面进行初始化
		/// <summary>
		/// 窗体加载事件，对界面进行初始化
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainForm_Load(object sender, EventArgs e)
		{
			// 1200000 ms gives one tick every 20 minutes.
			tim_TestDog.Interval = 1200000;
			tim_TestDog.Enabled = true;
			this.m_MainMenu.Visible = false;

			#region 绑定 GetFrmAbouts  窗体 数据到 帮助  菜单 -  关于
			//绑定 GetFrmAbouts  窗体 数据到 帮助  菜单 -  关于
			FrmAbout.lb_regist.Text = FrmReg.lb_Version.Text;
			FrmAbout.lb_ver.Text = Frame.global_Set.sSoftVersion;
			#endregion

			//窗体名称
			this.Text = "进销存管理系统";
			if (Frame.global_Set.is_仓库软件)
			{
				this.Text = "仓库管理系统";
			}
			// The icon is read from System\XRD.ico under the start path only for the warehouse
			// build; other builds keep the designer icon.
			if (Frame.global_Set.is_仓库软件)
			{
				//对图标赋值 ，其他应用相关程序可以替换
				Icon icon = new Icon(Frame.global_Set.AppStartPath + @"\System\XRD.ico");
				this.Icon = icon;
			}

			Reload_整个界面(Frame.global_Set.str_界面风格);
			labelItem_操作员.Text = "操作员：" + Frame.global_Set.sUserName;
			labelItem_日期.Text = DateTime.Now.ToString("yyyy年M月d日 dddd");

			// The label keeps this default unless the Access database is in use with the standard
			// or enhanced edition, so a server database always shows it.
			string sSoftware = "执行实时审计";
			if (Frame.global_Set.isAccessDatabase)
			{
				if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.标准版)
				{
					sSoftware = "标准版";
				}
				if (Frame.global_Set.en_版本名称 == Frame.en_软件版本.增强版)
				{
					sSoftware = "增强版";
				}
			}
			labelItem_数据库.Text = string.Concat("当前：", sSoftware, Frame.global_Set.sSoftVersion);

			if (!Frame.global_Set.isAccessDatabase)
			{
				labelItem_数据库.Text = string.Concat(labelItem_数据库.Text, " 服务器号：", Frame.global_Set.str_服务器号.ToString());
				// The yearly set is looked up only for a positive current year, and its text is
				// appended in brackets only when the lookup returns an object.
				if (UseFul.GetCurrentYear() > 0)
				{
					Parameters.o_Lib _oItemCodeSet = (Parameters.o_Lib)UseFul.GetLib(UseFul.GetCurrentYear().ToString());
					if (_oItemCodeSet != null)
					{
						labelItem_数据库.Text = string.Concat(labelItem_数据库.Text, " [", _oItemCodeSet.ToString(), "]");
					}
				}
			}

			string sAccount = UseFul.ReadIniValue("系统", "账套", "");
			labelItem_数据库.Text = labelItem_数据库.Text + " 数据库：";
			// In server-name mode the server name and instance or port are each appended only when
			// non-empty; any other mode shows the local machine instead.
			if (Frame.global_Set.str_IP获取方式 == Frame.Type_IP获取方式.服务器名.ToString())
			{
				if (Frame.Database.base_db.dbFunction.conMsg.sServerName.Length > 0)
				{
					labelItem_数据库.Text = string.Concat(labelItem_数据库.Text, Frame.Database.base_db.dbFunction.conMsg.sServerName, " ");
				}
				if (Frame.Database.base_db.dbFunction.conMsg.str_实例名或端口号.Length > 0)
				{
					labelItem_数据库.Text = string.Concat(labelItem_数据库.Text, Frame.Database.base_db.dbFunction.conMsg.str_实例名或端口号, " ");
				}
			}
			else
			{
				labelItem_数据库.Text = labelItem_数据库.Text + "本机 ";
			}
			// The text ends with the configured database name followed by the account from the ini
			// file in full-width brackets, and the tooltip repeats the whole text.
			labelItem_数据库.Text = labelItem_数据库.Text + Frame.Database.base_db.dbFunction.conMsg.sIniDataBase + "（" + sAccount + "）";
			labelItem_数据库.Tooltip = labelItem_数据库.Text;

			string sCardNumber = UseFul.GetCardNumber();
			// With an empty card number the log falls back to the local card number and the hint
			// label is left unchanged.
			if (string.Equals(sCardNumber, ""))
			{
				Frame.SaveLog._UserCardNumber = UseFul.GetLocalCardNumber();
			}
			else
			{
				labelItem_提示信息.Text = "卡号：" + sCardNumber;
				Frame.SaveLog._UserCardNumber = sCardNumber;
			}

			// Other code reaches this form through the global IInterAction reference from here on.
			Frame.global_Set.IInteraction = this;

			if (Frame.global_Set.is_仓库软件)
			{
				panel_TabBg.Style.BackgroundImage = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("仓库背景");
			}
			btn_库存.Image = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("库存");
			btn_库存.PressedImage = btn_库存.HoverImage = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("库存_选中");
			btn_资金.Image = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("资金");
			btn_资金.PressedImage = btn_资金.HoverImage = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("资金_选中");
			btn_应收.Image = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("应收");
			btn_应收.PressedImage = btn_应收.HoverImage = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("应收_选中");
			btn_应付.Image = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("应付");
			btn_应付.PressedImage = btn_应付.HoverImage = (Image)global::_System.Properties.Resources.ResourceManager.GetObject("应付_选中");

			Frame.global_Set.Ctrl_库存 = btn_库存;
			Frame.global_Set.Ctrl_现金 = btn_资金;
			Frame.global_Set.Ctrl_应收 = btn_应收;
			Frame.global_Set.Ctrl_应付 = btn_应付;

			FrmButtons.Show();

			//后端设置
			if (Parameters.biz_Right.os_NowOperatorRights != null)
			{
				Frame.global_Set.IsHave_表格工具使用权 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("表格工具", "使用权");
			}

			string sNoLinkFile = Frame.global_Set.AppStartPath + @"\System\NoLink.txt";
			// Only the file's presence matters; its contents are never read.
			if (File.Exists(sNoLinkFile))
			{
				labelItem_公司.Visible = false;
				FrmReg.lb_Link.Visible = false;
				FrmAbout.lb_网址文字.Visible = false;
				FrmAbout.lb_host.Visible = false;
			}
		}
		#endregion

		#region 主界面菜单关闭事件
		/// <summary>
		/// 主界面菜单关闭事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MenuItem_Close_Click(object sender, EventArgs e)
		{
			//如果功能选项面板打开就直接关闭
			if (this.ActiveMdiChild != null)
			{
				// Any other active child window is left open.
				if (this.ActiveMdiChild.Name == "Frm_功能选项")
				{
					this.ActiveMdiChild.Close();
				}
			}
		}
		#endregion 

		#region 菜单格式化
		/// <summary>
		/// 菜单格式化
		/// </summary>
		/// <param name="menus"></param>
		private void FormatMenu(ToolStripMenuItem menus)
		{
			int i = 0;
			while (i < menus.DropDownItems.Count)
			{
				ToolStripMenuItem o = null;
				// For separators and other item types o stays null, so only the separator checks
				// apply to them.
				if (menus.DropDownItems[i].GetType() == UseFul.GetClassType("ToolStripMenuItem"))
				{
					o = (ToolStripMenuItem)menus.DropDownItems[i];
				}

				if (o != null && o.DropDownItems.Count > 0)
				{
					int iSeparators = 0;
					for (int j = 0; j < o.DropDownItems.Count; j++)
					{
						if (o.DropDownItems[j].GetType() == UseFul.GetClassType("ToolStripSeparator"))
							iSeparators++;
					}
					// A submenu is dropped when every child it has is a separator.
					if (o.DropDownItems.Count == iSeparators)
					{
						menus.DropDownItems.RemoveAt(i);
						// Removal shifts later indices, so the scan restarts from the top; for [A,
						// sep, sep, B], i=1 removes the first separator and the rescan leaves [A,
						// sep, B].
						i = 0;
						continue;
					}
				}

				if (i != menus.DropDownItems.Count - 1)
				{
					if ((menus.DropDownItems[i].GetType() == UseFul.GetClassType("ToolStripSeparator")) && (menus.DropDownItems[i + 1].GetType() == UseFul.GetClassType("ToolStripSeparator")))
					{
						menus.DropDownItems.RemoveAt(i);
						i = 0;
						continue;
					}
				}
				else if (menus.DropDownItems[i].GetType() == UseFul.GetClassType("ToolStripSeparator"))
				{
					menus.DropDownItems.RemoveAt(i);
					i = 0;
					continue;
				}

				// Recursion happens only after the item survives all removals, so each nested menu
				// is cleaned once per pass that reaches it.
				if (o != null && o.DropDownItems.Count > 0)
				{
					if (menus.DropDownItems[i].GetType() == UseFul.GetClassType("ToolStripMenuItem"))
						FormatMenu((ToolStripMenuItem)menus.DropDownItems[i]);
				}
				i++;
			}
		}
		#endregion 
	}
}
