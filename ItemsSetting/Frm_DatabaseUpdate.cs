/*
 * Runs a Windows Forms dialog that moves an Access database's schema version forward one step per
 * click and compacts the database file. On load it shows the database path and fills two read-only
 * boxes: the stored database version and the software version, each cut to one digit after the
 * first dot. The upgrade button adds 0.1 to the stored version and gets the script for that
 * version from getUpdateSql. It passes the script to ExecuteUpdateSQL, then runs any data
 * migration tied to that version. After a successful upgrade, closing the form ends the whole
 * process.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Frame;
using Frame.Database;
using Parameters;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ItemsSetting
{
	public class Frm_DatabaseUpdate : FrmBaseFrame
	{
		/// <summary>
		/// Set only after ExecuteUpdateSQL succeeds; FormClosing reads it to end the process
		/// instead of just closing the dialog.
		/// </summary>
		private bool _is_强制关闭程序;

		private System.ComponentModel.IContainer components = null;

		private ButtonX btn_升级;

		private System.Windows.Forms.Label lb_DbPath;

		private TextBoxX txt_目标版本;

		private System.Windows.Forms.Label label2;

		private TextBoxX txt_当前版本;

		private System.Windows.Forms.Label label1;

		private ButtonX btn_压缩数据库;

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public Frm_DatabaseUpdate()
		{
			InitializeComponent();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Frm_DatabaseUpdate_Load(object sender, EventArgs e)
		{
			// The name comes from the live connection's settings, while compaction builds its path
			// from Frame.global_Set.sIniDataBase.
			lb_DbPath.Text = "数据仓库路径：" + ((DBConnect)base_db.dbFunction).conMsg.sIniDataBase;
			refresh_version();
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void refresh_version()
		{
			string 源db版 = IniSetting.LoadGlobalSet("syssys.ini", "Version", "sys_version");
			// Keeps everything up to one digit after the first dot: "7.35" has its dot at index 1,
			// so length 3 gives "7.3"; "10.12" gives "10.1". With no dot, IndexOf is -1 and only
			// the first character is kept.
			txt_当前版本.Text = 源db版.Substring(0, 源db版.IndexOf('.') + 2);
			// Truncated the same way so the two boxes can be compared as equal strings.
			string 源sys版 = Frame.global_Set.sSoftVersion.Substring(0, Frame.global_Set.sSoftVersion.IndexOf('.') + 2);
			this.txt_目标版本.Text = 源sys版;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btn_升级_Click(object sender, EventArgs e)
		{
			if (txt_当前版本.Text.Substring(1, 1) == "_" || txt_目标版本.Text.Substring(1, 1) == "_")
			{
				MessageBox.Show("测试版不能升级正式版");
				return;
			}

			if (txt_当前版本.Text == txt_目标版本.Text)
			{
				MessageBox.Show("不必升级");
				return;
			}
			try
			{
				// Compared as decimals, not strings, so "10.0" ranks above "9.1".
				if (decimal.Parse(txt_当前版本.Text) > decimal.Parse(txt_目标版本.Text))
				{
					MessageBox.Show("补丁已过时，请重新获取最新补丁\r\n当前软件版本（" + txt_当前版本.Text + "）高于补丁版本（" + txt_目标版本.Text + "）\r\n");
					return;
				}
				decimal 当前版本号 = decimal.Parse(this.txt_当前版本.Text);
				// One minor step per click, so reaching a later version takes repeated clicks.
				// Decimal keeps the scale: 7.3 + 0.1 gives "7.4", 1.9 + 0.1 gives "2.0" and 9.9 +
				// 0.1 gives "10.0", which matches the switch keys.
				string new_ver = (当前版本号 + 0.1M).ToString();//核心，老版号+1
				// Starts as the current version string and is handed to ExecuteUpdateSQL with
				// new_ver; the 1.9 and 2.0 steps below replace it.
				string 进度减一 = 当前版本号.ToString();
				string sql = getUpdateSql(new_ver);
				// Returning here skips ExecuteUpdateSQL, so the stored version does not move. For
				// example, at 2.0 the next step 2.1 yields "", and every later click computes 2.1
				// again. Versions missing from the switch behave the same way.
				if (sql == "")
				{
					MessageBox.Show("此次升级无数据库结构修改，无需再补丁。");
					return;
				}
				if (MessageBox.Show("请先关闭正在运行的所有程序，下一步将执行数据库结构修改。\r\n", "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					return;
				}
				// The script was already chosen using "1.9". Only the two values passed to
				// ExecuteUpdateSQL change: "sys_version" and "0.0". The 2.0 step then passes "0.0"
				// as its previous value, matching the new value this step passed.
				if (new_ver == "1.9")
				{
					new_ver = "0.0";
					进度减一 = "sys_version";
				}
				if (new_ver == "2.0")
				{
					进度减一 = "0.0";
				}

				// On failure the flag stays unset, so the form can still be closed normally.
				if (!((DBConnect)base_db.dbFunction).ExecuteUpdateSQL(sql, 进度减一, new_ver))
				{
					MessageBox.Show("数据库主框架版本修改失败，请与管理员联系");
					return;
				}

				// Set before the follow-up migrations run, so the process still exits on close
				// even if one of them throws.
				_is_强制关闭程序 = true;
				MessageBox.Show("升级数据库结构完成，请重新启动系统");
				// Rereads syssys.ini and the software version so both boxes show what is stored
				// now.
				refresh_version();

				// Data migrations are keyed on the version just applied and run in the same click.
				// An empty result string means nothing needed migrating.
				if (new_ver == "4.2")
				{
					MessageBox.Show("开始升级数据结构（16升17）");
					string UpdateData16Backup = Parameters.My_System.数据库.UpdateData16_17();
					if (UpdateData16Backup == "")
					{
						MessageBox.Show("16升17时数据无需升级");
					}
					else
					{
						MessageBox.Show("升级数据结构完成\n" + UpdateData16Backup);
					}
				}

				if (new_ver == "7.2")
				{
					// Empty condition; the 23-to-24 migration runs only when the query returns at
					// least one object.
					os_Piao_Out os = Parameters.biz_Piao_Out.Query_osByCond("");
					if (os != null && os.objs.Length > 0)
					{
						MessageBox.Show("开始升级POS销售数据（23升24）");
						string sUpdate23to24 = Parameters.My_System.数据库.UpdatePOS销售To应付_23To24升级(os);
						if (sUpdate23to24 == "")
						{
							MessageBox.Show("23升24时销售单无需升级");
						}
						else
						{
							MessageBox.Show("升级数据结构完成\n" + sUpdate23to24);
						}
					}
				}

				if (new_ver == "7.4")
				{
					string sUpdate25to26 = Parameters.My_System.数据库.UpdateData25_26();
					if (sUpdate25to26 == "")
					{
						MessageBox.Show("25升26时数据无需升级");
					}
					else
					{
						MessageBox.Show("升级数据结构完成\n" + sUpdate25to26);
					}
				}
			}
			catch (Exception ex)
			{
				// Catches parse errors from decimal.Parse as well as exceptions from
				// ExecuteUpdateSQL and the migrations.
				MessageBox.Show("程序bug，升级数据错误\r\n" + ex.Message);
			}
		}

		/// <summary>
		/// Returns one of three forms: plain SQL, several statements joined by CRLF (4.3), or a
		/// token such as "UPDATE_NEW_STRUCT" passed unchanged to ExecuteUpdateSQL. An empty string
		/// means no structural change.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private string getUpdateSql(string new_ver)
		{
			string sql_UPDATE_OLD;
			switch (new_ver)
			{
				case "1.9":
					return "UPDATE_OLD";
				case "2.0":
					return "alter table Finance_JingYing change  hedui_sn to [brige_jingying_id] char(50)";
				case "2.1":
					return "";
				case "2.2":
					return "ALTER TABLE System ADD COLUMN store_code char(8)";
				case "4.0":
					return "create index idx_id ON Finance_JingYing([id]) WITH DISALLOW NULL";
				case "4.1":
					return "alter table internet_SN change  sn char(30)";
				case "4.2":
					return "ALTER TABLE Finance_JingYing ADD COLUMN extra_int int";
				case "4.3":
					{
						string sql = "ALTER TABLE System ADD COLUMN link_num_each_os int";
						Parameters.db_Finance_JingYing o = new Parameters.db_Finance_JingYing();
						// Each statement is appended only when SelectByCond with its condition
						// returns null, so the 4.3 script can be the ALTER alone or up to three
						// statements.
						if (o.SelectByCond("字段名不存在") == null)
						{
							sql = sql + "\r\nCREATE TABLE os_Finance_YingShou([id] char(36) not null,[os_id] char(36) not null,[os_sn] char(30) not null,[relat_JB] char(36),[relat_rck_sn] char(30),[存货档案编号] char(30),[存货名称] char(30),[单位编号] char(30),[预备数字段3] char(12),[单位数量] float,[数量] float,[无税金额] float)";
						}
						if (o.SelectByCond("extra_int is null") == null)
						{
							sql = sql + "\r\nALTER TABLE Finance_JingYing ADD COLUMN extra_int int";
						}
						return sql;
					}
				case "6.0":
					sql_UPDATE_OLD = "UPDATE_5_6";
					return sql_UPDATE_OLD;
				case "6.1":
					sql_UPDATE_OLD = "UPDATE_6_7";
					return sql_UPDATE_OLD;
				case "6.2":
					sql_UPDATE_OLD = "UPDATE_7_8";
					return sql_UPDATE_OLD;
				case "7.0":
					sql_UPDATE_OLD = "UPDATE_NEW_STRUCT";
					return sql_UPDATE_OLD;
				case "7.1":
					sql_UPDATE_OLD = "UPDATE_NEW_STRUCT_TWO";
					return sql_UPDATE_OLD;
				case "7.2":
					sql_UPDATE_OLD = "UPDATE_NEW_STRUCT_THE";
					return sql_UPDATE_OLD;
				case "7.3":
					return "alter table  Piao_in  alter column  主表编号 char(200)";
				case "7.4":
					return "insert into SYSTEM([priority],[menu_name],[程序集名字命名空间等])values('0','系统参数设置','ItemsSetting.Frm_IniSetting')";
				case "7.9":
					return "alter table Piao_KuCun alter column 数量 double";
				case "9.0":
					return "UPDATE_9_NEW_STRUCT";
				case "9.1":
					return "alter table Piao_KuCun alter column 存储单位折算率 double";
				case "10.0":
					return "ALTER TABLE Shi_HuoWei ADD COLUMN 入库排序 AUTOINCREMENT";
				case "10.1":
					return "alter table Piao_FanDian_Out  add [实付金额合计] double";
				case "11.0":
					return "UPDATE_11_Cy";
				case "11.1":
					return "ALTER TABLE System ADD COLUMN LODOP_up_path char(254)";
				case "11.2":
					return "alter table Piao_FanDian_Out add column 管理员编号 char(22)";
				case "12.0":
					return "UPDATE_12_Cy";
				case "13.0":
					return "";
				case "13.2":
					return "UPDATE_13_Cy";
				case "14.1":
					return "";
				default:
					return "";
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Frm_DatabaseUpdate_Shown(object sender, EventArgs e)
		{
			// Disabling panel_Main blocks both the upgrade and the compact buttons for any
			// non-Access database.
			if (!Frame.global_Set.isAccessDatabase)
			{
				panel_Main.Enabled = false;
				MessageBox.Show("非Access数据库不能在此升级");
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void Frm_DatabaseUpdate_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (_is_强制关闭程序)
			{
				MessageBox.Show("请先使用最新补丁包更新软件，再进入其他操作", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				// Exits after the message with the current exit code; closing cannot be cancelled
				// once an upgrade has succeeded.
				System.Environment.Exit(System.Environment.ExitCode);
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void btn_压缩数据库_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("请先关闭正在运行的所有程序，再继续。\r\n", "", MessageBoxButtons.YesNo) == DialogResult.No)
			{
				return;
			}
			// The file name is the configured database name plus ".mdb.bak", placed under the
			// application start folder, and is passed to CompactAccess.
			string path = Frame.global_Set.AppStartPath + "\\" + Frame.global_Set.sIniDataBase + ".mdb.bak";
			((DBConnect)base_db.dbFunction).DbConnect1.Close(); //先断开数据连接
			// The connection is closed first because an Access file is compacted while not held
			// open. It is then rebuilt from settings freshly read from the XML file.
			DBCommonObject.CompactAccess(path);
			ConnectMsg cntM = new ConnectMsg();
			cntM.Read_XML_File();
			((DBConnect)base_db.dbFunction).IniConnect(cntM); //重新连接数据库
			MessageBox.Show("数据库压缩完成");
		}

		/// <summary>
		/// 清理任何正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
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

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			btn_升级 = new ButtonX();
			label1 = new System.Windows.Forms.Label();
			txt_当前版本 = new TextBoxX();
			txt_目标版本 = new TextBoxX();
			label2 = new System.Windows.Forms.Label();
			lb_DbPath = new System.Windows.Forms.Label();
			btn_压缩数据库 = new ButtonX();
			panel_Top.SuspendLayout();
			panel_Close.SuspendLayout();
			panel_Main.SuspendLayout();
			SuspendLayout();
			// 
			// panel_Top
			// 
			panel_Top.Size = new System.Drawing.Size(546, 40);
			panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
			panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Close
			// 
			panel_Close.Location = new System.Drawing.Point(456, 0);
			// 
			// lb_Caption
			// 
			lb_Caption.Size = new System.Drawing.Size(546, 40);
			lb_Caption.Text = "升级数据库";
			// 
			// panel_Main
			// 
			panel_Main.Controls.Add(lb_DbPath);
			panel_Main.Controls.Add(txt_目标版本);
			panel_Main.Controls.Add(label2);
			panel_Main.Controls.Add(txt_当前版本);
			panel_Main.Controls.Add(label1);
			panel_Main.Controls.Add(btn_压缩数据库);
			panel_Main.Controls.Add(btn_升级);
			panel_Main.Size = new System.Drawing.Size(546, 249);
			panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
			panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
			panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panel_Main.Style.GradientAngle = 90;
			// 
			// btn_升级
			// 
			btn_升级.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_升级.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btn_升级.Location = new System.Drawing.Point(331, 79);
			btn_升级.Name = "btn_升级";
			btn_升级.Size = new System.Drawing.Size(100, 24);
			btn_升级.TabIndex = 30;
			btn_升级.Text = "升级补丁包";
			btn_升级.Click += btn_升级_Click;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new System.Drawing.Point(103, 86);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(105, 14);
			label1.TabIndex = 31;
			label1.Text = "当前数据库版本：";
			// 
			// txt_当前版本
			// 
			txt_当前版本.Border.Class = "TextBoxBorder";
			txt_当前版本.Location = new System.Drawing.Point(214, 80);
			txt_当前版本.Name = "txt_当前版本";
			txt_当前版本.ReadOnly = true;
			txt_当前版本.Size = new System.Drawing.Size(100, 23);
			txt_当前版本.TabIndex = 32;
			// 
			// txt_目标版本
			// 
			txt_目标版本.Border.Class = "TextBoxBorder";
			txt_目标版本.Location = new System.Drawing.Point(214, 120);
			txt_目标版本.Name = "txt_目标版本";
			txt_目标版本.ReadOnly = true;
			txt_目标版本.Size = new System.Drawing.Size(100, 23);
			txt_目标版本.TabIndex = 34;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new System.Drawing.Point(75, 125);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(133, 14);
			label2.TabIndex = 33;
			label2.Text = "升级目标数据库版本：";
			// 
			// lb_DbPath
			// 
			lb_DbPath.AutoSize = true;
			lb_DbPath.Location = new System.Drawing.Point(12, 211);
			lb_DbPath.Name = "lb_DbPath";
			lb_DbPath.Size = new System.Drawing.Size(77, 14);
			lb_DbPath.TabIndex = 35;
			lb_DbPath.Text = "数据库路径：";
			// 
			// btn_压缩数据库
			// 
			btn_压缩数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			btn_压缩数据库.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btn_压缩数据库.ColorTable = eButtonColor.Orange;
			btn_压缩数据库.Location = new System.Drawing.Point(434, 79);
			btn_压缩数据库.Name = "btn_压缩数据库";
			btn_压缩数据库.Size = new System.Drawing.Size(100, 24);
			btn_压缩数据库.TabIndex = 30;
			btn_压缩数据库.Text = "压缩数据库";
			btn_压缩数据库.Click += btn_压缩数据库_Click;
			// 
			// Frm_DatabaseUpdate
			// 
			ClientSize = new System.Drawing.Size(546, 289);
			Font = new System.Drawing.Font("宋体", 10.5f);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "Frm_DatabaseUpdate";
			Text = "";
			FormClosing += Frm_DatabaseUpdate_FormClosing;
			Load += Frm_DatabaseUpdate_Load;
			Shown += Frm_DatabaseUpdate_Shown;
			panel_Top.ResumeLayout(false);
			panel_Close.ResumeLayout(false);
			panel_Main.ResumeLayout(false);
			panel_Main.PerformLayout();
			ResumeLayout(false);
		}
	}

}
