/*
 * Edits one permission or menu entry in a dialog and saves it through biz_Right. The caller sets
 * oRight and str_Operate, then Load defaults the category, runs Do_Load to choose visible fields
 * and the level, and then either fills every control from oRight (ShowTexts) or prepares a child
 * entry (ShowTexts_Add). The text of cb_权限类别 is state shared by Do_Load, ShowTexts_Add and
 * SaveAll, so the order of these calls decides captions and validation. Saving builds a fresh
 * o_Right from the controls, checks it, and calls Modify or Add; the dialog returns OK only when
 * that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace RightManage
{
    /// <summary>
    /// Edit dialog for one permission or menu entry. The caller sets oRight (the selected entry, or
    /// null for none) and str_Operate before showing it; Load refuses to run with an empty
    /// str_Operate.
    /// </summary>
    public class Frm_RightManage : Frame.FrmBaseFrame
    {
        public o_Right oRight;
        /// <summary>
        /// Compared against Operate.App values: Modify and CreateSameData fill the controls from
        /// oRight, CreateSubData prepares a child entry, and SaveAll sends Modify to an update and
        /// every other value to an insert.
        /// </summary>
        public string str_Operate;

        private System.ComponentModel.IContainer components;
        private Frame.MyTextBox txt_权限ID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_权限类别;
        private Frame.MyTextBox txt_上级菜单ID;
        private Frame.MyTextBox txt_菜单标题;
        private System.Windows.Forms.ComboBox cb_多窗口限制;
        private System.Windows.Forms.Label label2;
        private Frame.MyTextBox txt_按钮图片;
        private Frame.MyTextBox txt_按钮坐标Y;
        private Frame.MyTextBox txt_按钮坐标X;
        private Frame.MyTextBox txt_菜单显示顺序;
        private Frame.MyTextBox txt_菜单层次;
        private System.Windows.Forms.CheckBox chk_显示菜单;
        private System.Windows.Forms.CheckBox chk_使用MDI窗口;
        private System.Windows.Forms.CheckBox chk_使用模式窗口;
        private System.Windows.Forms.CheckBox chk_显示按钮;
        private Frame.MyTextBox txt_DLL名称;
        private Frame.MyTextBox txt_附加信息;
        private Frame.MyTextBox txt_系统功能;
        private Frame.MyTextBox txt_功能说明;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_程序访问名称;
        private System.Windows.Forms.TextBox txt_关联功能ID;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.ButtonX btn_保存;
        private DevComponents.DotNetBar.ButtonX btn_关键功能ID设置;
        private DevComponents.DotNetBar.ButtonX btn_取消;
        private Frame.MyTextBox txt_业务权限名称;
        private System.Windows.Forms.ComboBox cb_按钮分类;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cb_按钮样式;
        private System.Windows.Forms.Label label5;

        public Frm_RightManage()
        {
            // Starts empty so that a caller which never sets the operation trips the check in
            // Load.
            str_Operate = "";
            InitializeComponent();
        }


        private void Frm_RightManage_Load(object sender, EventArgs e)
        {
            // With no operation given, the dialog closes at once with Cancel, so the caller never
            // treats it as a save.
            if (str_Operate == "")
            {
                MessageBox.Show("未指定操作方式！");
                DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Hides the close button inherited from the base frame.
            btn_Close.Visible = false;
            // With no selected entry the category defaults to 菜单导航; Do_Load and ShowTexts may
            // overwrite this text later.
            cb_权限类别.Text = oRight == null ? "菜单导航" : oRight.权限类别;
            // Do_Load must run before ShowTexts_Add, because it can rewrite cb_权限类别.Text, and
            // ShowTexts_Add reads that text to pick the caption.
            Do_Load();

            // Any operation value other than the three named here skips both filling steps,
            // leaving only what Do_Load set.
            if ((str_Operate == Operate.App.Modify) || (str_Operate == Operate.App.CreateSameData))
            {
                ShowTexts();
            }

            if (str_Operate == Operate.App.CreateSubData)
            {
                ShowTexts_Add();
            }

            // These are disabled after filling. The ID and the category come only from oRight or
            // Do_Load, never from the user.
            txt_权限ID.Enabled = false;
            cb_权限类别.Enabled = false;
        }


        /// <summary>
        /// Shows the menu-related fields and fixes the level. The level is derived from where the
        /// entry sits, so the user cannot edit it.
        /// </summary>
        private void ShowMenuFields(string strLevel)
        {
            txt_菜单标题.Visible = true;
            txt_菜单层次.Visible = true;
            txt_菜单层次.Text = strLevel;
            txt_菜单层次.Enabled = false;
            txt_菜单显示顺序.Visible = true;
            txt_按钮图片.Visible = true;
            label6.Visible = true;
            cb_按钮分类.Visible = true;
            chk_显示菜单.Visible = true;
            chk_显示按钮.Visible = true;
        }


        /// <summary>
        /// Chooses the visible fields from the selected entry. With no entry, the level is -1. A
        /// top-level entry (上级菜单ID 0) being modified also gets -1; adding under it gets level 1 and
        /// every launch field. Other navigation entries and categories get level 0 with only name,
        /// description and extra info.
        /// </summary>
        private void Do_Load()
        {
            if (oRight == null)
            {
                ShowMenuFields("-1");
                return;
            }

            // Tool menus skip ShowMenuFields, so the level field stays hidden and Do_Load gives it
            // no value.
            if (oRight.权限类别 == "工具菜单")
            {
                txt_业务权限名称.Visible = true;
                txt_功能说明.Visible = true;
                txt_菜单显示顺序.Visible = true;
                txt_附加信息.Visible = true;
                // Tool menus hide the rows above, so these two fields move up to close the gap.
                txt_附加信息.Location = new Point(17, 145);
                // The two new positions are the slots of txt_菜单层次 and txt_按钮图片, both hidden for
                // tool menus.
                txt_功能说明.Location = new Point(17, 174);
                return;
            }

            if (oRight.上级菜单ID == 0)
            {
                if (str_Operate == Operate.App.Modify)
                {
                    ShowMenuFields("-1");
                    return;
                }

                ShowMenuFields("1");
                // Beyond the menu fields, adding under a top-level entry shows button position and
                // style, program name, linked IDs with their picker, window-mode checks, the
                // multi-window limit, DLL name and system function.
                txt_按钮坐标X.Visible = true;
                txt_按钮坐标Y.Visible = true;
                txt_功能说明.Visible = true;
                txt_附加信息.Visible = true;
                cb_按钮样式.Visible = true;
                label5.Visible = true;
                txt_程序访问名称.Visible = true;
                label3.Visible = true;
                txt_关联功能ID.Visible = true;
                label4.Visible = true;
                btn_关键功能ID设置.Visible = true;
                chk_使用模式窗口.Visible = true;
                chk_使用MDI窗口.Visible = true;
                label2.Visible = true;
                cb_多窗口限制.Visible = true;
                txt_DLL名称.Visible = true;
                txt_系统功能.Visible = true;
                return;
            }

            // Example: a 菜单导航 entry with 上级菜单ID 7 under CreateSubData lands in this branch and is
            // shown as a category, while the same entry under any other operation value gets no
            // extra fields.
            bool bMenu = oRight.权限类别 == "菜单导航";
            if ((bMenu && ((str_Operate == Operate.App.Modify) || (str_Operate == Operate.App.CreateSameData) || (str_Operate == Operate.App.CreateSubData)))
                || (oRight.权限类别 == "权限类别"))
            {
                txt_菜单层次.Text = "0";
                txt_业务权限名称.Caption = "";
                txt_业务权限名称.Visible = true;
                txt_功能说明.Visible = true;
                txt_附加信息.Visible = true;
                // Forces the category to "权限类别", which makes ShowTexts_Add caption this "[添加类]".
                // For Modify, ShowTexts later resets it from oRight.
                cb_权限类别.Text = "权限类别";
                // These slots belong to 菜单显示顺序 and 菜单层次, which stay hidden in this branch.
                txt_附加信息.Location = new Point(17, 118);
                txt_功能说明.Location = new Point(17, 145);
            }
        }


        private void ShowTexts()
        {
            if (oRight == null)
            {
                return;
            }

            // Caption example: a 工具菜单 entry shows "工具菜单-[编辑]".
            lb_Caption.Text = oRight.权限类别 + "-[编辑]";

            txt_权限ID.Text = oRight.权限ID.ToString();
            // This also runs for CreateSameData, so a copy keeps the source entry's category
            // instead of the 权限类别 that Do_Load forced.
            cb_权限类别.Text = oRight.权限类别;
            txt_业务权限名称.Text = oRight.业务权限名称;

            // cb_多窗口限制 is a DropDownList, so text not among its items cannot be shown. An empty
            // value clears the selection instead.
            if (oRight.多窗口限制.Length > 0)
            {
                cb_多窗口限制.Text = oRight.多窗口限制;
            }
            else
            {
                cb_多窗口限制.SelectedIndex = -1;
            }

            // Every field is overwritten, hidden ones and the level fixed by Do_Load included, so
            // SaveAll writes the stored values back for fields the user cannot see.
            txt_菜单层次.Text = oRight.菜单层次.ToString();
            txt_菜单显示顺序.Text = oRight.菜单顺序.ToString();
            txt_菜单标题.Text = oRight.菜单标题;
            txt_上级菜单ID.Text = oRight.上级菜单ID.ToString();
            txt_DLL名称.Text = oRight.DLL名称;
            txt_程序访问名称.Text = oRight.程序访问名称;

            txt_按钮坐标X.Text = oRight.按钮坐标_X.ToString();
            txt_按钮坐标Y.Text = oRight.按钮坐标_Y.ToString();
            txt_按钮图片.Text = oRight.按钮图片.ToString();
            cb_按钮分类.Text = oRight.按钮分类;
            cb_按钮样式.Text = oRight.按钮样式;

            txt_附加信息.Text = oRight.附加信息;
            txt_功能说明.Text = oRight.功能说明;
            txt_系统功能.Text = oRight.系统功能;

            // Flags are stored as ints. Only 1 counts as checked; any other value shows unchecked.
            chk_显示按钮.Checked = oRight.是否显示按钮 == 1 ? true : false;
            chk_显示菜单.Checked = oRight.是否显示菜单 == 1 ? true : false;
            chk_使用模式窗口.Checked = oRight.是否模式窗口 == 1 ? true : false;
            chk_使用MDI窗口.Checked = oRight.是否MDI窗口 == 1 ? true : false;

            // Cleared first so that a null 关联功能ID leaves the field empty instead of keeping
            // earlier text.
            txt_关联功能ID.Text = "";

            if (oRight.关联功能ID != null)
            {
                txt_关联功能ID.Text = oRight.关联功能ID;
            }
        }


        private void ShowTexts_Add()
        {
            if (oRight == null)
            {
                txt_上级菜单ID.Text = "-1";
                lb_Caption.Text = "[添加菜单]";
                return;
            }

            // A new entry becomes a child of the selected one, so its parent ID is the selected
            // entry's ID. Tool-menu children and entries added with no selection use -1.
            if (oRight.权限类别 != "工具菜单")
            {
                txt_上级菜单ID.Text = oRight.权限ID.ToString();
            }
            else if (str_Operate == Operate.App.CreateSubData)
            {
                txt_上级菜单ID.Text = "-1";
            }

            // Example: adding under a top-level 菜单导航 entry keeps the combo at 菜单导航 and shows
            // "菜单导航-[添加项]". Adding under a deeper 菜单导航 entry sees the forced 权限类别 and shows
            // "[添加类]".
            lb_Caption.Text = cb_权限类别.Text == "权限类别" ? "[添加类]" : oRight.权限类别 + "-[添加项]";
        }


        /// <summary>
        /// Escape closes the dialog. Returning false leaves every key, Escape included, to normal
        /// processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            Keys key = keyData;

            if ((key == Keys.Escape))
            {
                this.Close();
            }

            return false;
        }


        /// <summary>
        /// Validation failures are thrown, so btn_保存 shows the message and keeps the dialog open.
        /// Errors from filling the object are shown here and not rethrown. Errors from Modify or Add
        /// are thrown in the same way, so the dialog stays open.
        /// </summary>
        private void SaveAll(string strOperate)
        {
            // The object is built from the controls alone and oRight is not read here, so the ID
            // and the parent come from the disabled or preset text fields.
            o_Right oRight_Saving = new o_Right();

            // The checks read the combo text, which Do_Load may have forced to 权限类别, so such
            // entries go through the business-name branch below and need no title of their own.
            if ((cb_权限类别.Text == "菜单导航") && (txt_菜单标题.Text == ""))
            {
                throw (new Exception("当选择“菜单导航”,必须填写“菜单标题”！"));
            }

            if ((cb_权限类别.Text == "工具菜单") || (cb_权限类别.Text == "权限类别"))
            {
                if (txt_业务权限名称.Text == "")
                {
                    throw (new Exception(cb_权限类别.Text + "：系统将使用“业务权限名称”代替“菜单标题”,此时“业务权限名称”必须输入！"));
                }
                // Tool menus and categories have no title field of their own. The business name is
                // copied into the title so the saved entry always has one.
                txt_菜单标题.Text = txt_业务权限名称.Text;

                // The duplicate check runs only when adding a child. Editing or copying an entry
                // skips it.
                if ((strOperate == Operate.App.CreateSubData) && Is_权限重复())
                {
                    cb_权限类别.Focus();
                    throw (new Exception(cb_权限类别.Text + "：该业务权限名称已经存在！"));
                }
            }

            try
            {
                oRight_Saving.权限ID = DataType.int_from_obj(txt_权限ID.Text);
                oRight_Saving.权限类别 = cb_权限类别.Text;
                oRight_Saving.业务权限名称 = txt_业务权限名称.Text;
                oRight_Saving.多窗口限制 = cb_多窗口限制.Text;

                oRight_Saving.菜单层次 = DataType.int_from_obj(txt_菜单层次.Text);
                oRight_Saving.菜单顺序 = DataType.int_from_obj(txt_菜单显示顺序.Text);
                oRight_Saving.菜单标题 = txt_菜单标题.Text;
                oRight_Saving.上级菜单ID = DataType.int_from_obj(txt_上级菜单ID.Text);

                oRight_Saving.DLL名称 = txt_DLL名称.Text;
                oRight_Saving.程序访问名称 = txt_程序访问名称.Text;

                oRight_Saving.按钮坐标_X = DataType.int_from_obj(txt_按钮坐标X.Text);
                oRight_Saving.按钮坐标_Y = DataType.int_from_obj(txt_按钮坐标Y.Text);
                oRight_Saving.按钮图片 = txt_按钮图片.Text;
                oRight_Saving.按钮分类 = cb_按钮分类.Text;
                oRight_Saving.按钮样式 = cb_按钮样式.Text;

                oRight_Saving.附加信息 = txt_附加信息.Text;
                oRight_Saving.功能说明 = txt_功能说明.Text;
                oRight_Saving.系统功能 = txt_系统功能.Text;

                // Checks map back to 1 or 0, the encoding that ShowTexts reads.
                oRight_Saving.是否显示按钮 = chk_显示按钮.Checked?1:0;
                oRight_Saving.是否显示菜单 = chk_显示菜单.Checked ? 1 : 0;
                oRight_Saving.是否模式窗口 = chk_使用模式窗口.Checked ? 1 : 0;
                oRight_Saving.是否MDI窗口 = chk_使用MDI窗口.Checked ? 1 : 0;

                oRight_Saving.关联功能ID = txt_关联功能ID.Text;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }


            // Modify updates the existing row keyed by 权限ID. Every other operation inserts a new
            // row.
            if (str_Operate == Operate.App.Modify)
            {
                try
                {
                    Parameters.biz_Right.Modify(oRight_Saving);
                }
                catch (Exception)
                {
                    throw;
                }
                return;
            }

            try
            {
                Parameters.biz_Right.Add(oRight_Saving);
            }
            catch (Exception)
            {
                throw;
            }
        }


        private void btn_关键功能ID设置_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker edits the ID list as text. The field changes only if the picker
                // returns OK.
                FrmD_关联功能ID Frm_关联功能ID = new FrmD_关联功能ID();
                // Seeds the picker with the current text so it starts from the existing ID list.
                Frm_关联功能ID.ids = txt_关联功能ID.Text;
                Frm_关联功能ID.ShowDialog();
                if (Frm_关联功能ID.DialogResult == DialogResult.OK)
                {
                    txt_关联功能ID.Text = Frm_关联功能ID.ids;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }


        private void btn_保存_Click(object sender, EventArgs e)
        {
            try
            {
                // A thrown exception here means a failed check or save. The dialog stays open so the
                // user can correct the input.
                SaveAll(str_Operate);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Reached only when SaveAll returns normally, so OK tells the caller the entry was
            // written.
            DialogResult = DialogResult.OK;
            this.Close();
        }


        private void btn_取消_Click(object sender, EventArgs e)
        {
            // Cancel lets the caller tell an abandoned edit from a save.
            DialogResult = DialogResult.Cancel;
            this.Close();
        }


        /// <summary>
        /// Reports a duplicate whenever SelectByTypeName returns any DataSet; only null counts as
        /// no duplicate.
        /// </summary>
        private bool Is_权限重复()
        {
            string strFindName = "";
            DataSet dt;

            // The five pieces join in order: fixed text, category, fixed text, escaped name, fixed
            // text. With category 工具菜单 and name a'b, the middle reads 工具菜单 … a''b.
            string[] strValues = new string[5];
            strValues[0] = "其中权限类别为“";
            strValues[1] = cb_权限类别.Text;
            strValues[2] = "”且权限名称为“";
            // Single quotes are doubled so the name survives inside a quoted literal.
            strValues[3] = txt_业务权限名称.Text.Replace("'", "''");
            strValues[4] = "”的权限,已经有！";
            strFindName = string.Concat(strValues);

            dt = new db_Right().SelectByTypeName(strFindName);

            if (dt == null)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// The balloon tip is set only for 菜单导航 entries that are top-level or being modified.
        /// Descriptions under 8 characters get a fixed hint instead of their own text.
        /// </summary>
        private void txt_功能说明_Load(object sender, EventArgs e)
        {
            if (oRight.权限类别 != "菜单导航")
            {
                return;
            }

            // Example: a 菜单导航 entry with 上级菜单ID 4 opened for CreateSubData returns here without a
            // tip. With 上级菜单ID 0, any operation reaches the tip.
            if ((oRight.上级菜单ID != 0) && (str_Operate != Operate.App.Modify))
            {
                return;
            }

            // A four-character description gets the fixed hint; one of eight or more characters
            // becomes its own tip.
            if (oRight.功能说明.Length < 8)
            {
                balloonTipBase.SetBalloonText(txt_功能说明, "考虑取消该功能,该功能目前已不使用。关系用户和权限的关键功能为“关联功能ID”。");
                return;
            }
            balloonTipBase.SetBalloonText(txt_功能说明, oRight.功能说明);
        }


        /// <summary>
        /// Releases the designer's component container, then lets the base frame dispose the form
        /// and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds and places the controls. Only the ID, category, parent ID and the save and cancel
        /// buttons start visible, and Do_Load reveals the rest. The category and multi-window
        /// combos are DropDownList, so they accept only their listed items, while the style and
        /// class combos also accept free text. Load handlers are wired here for the form and for
        /// the description box.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_权限ID = new Frame.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_权限类别 = new System.Windows.Forms.ComboBox();
            this.txt_上级菜单ID = new Frame.MyTextBox();
            this.txt_菜单标题 = new Frame.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_多窗口限制 = new System.Windows.Forms.ComboBox();
            this.txt_菜单层次 = new Frame.MyTextBox();
            this.txt_菜单显示顺序 = new Frame.MyTextBox();
            this.txt_按钮坐标X = new Frame.MyTextBox();
            this.txt_按钮坐标Y = new Frame.MyTextBox();
            this.txt_按钮图片 = new Frame.MyTextBox();
            this.chk_显示菜单 = new System.Windows.Forms.CheckBox();
            this.chk_显示按钮 = new System.Windows.Forms.CheckBox();
            this.chk_使用模式窗口 = new System.Windows.Forms.CheckBox();
            this.chk_使用MDI窗口 = new System.Windows.Forms.CheckBox();
            this.txt_功能说明 = new Frame.MyTextBox();
            this.txt_系统功能 = new Frame.MyTextBox();
            this.txt_附加信息 = new Frame.MyTextBox();
            this.txt_DLL名称 = new Frame.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_程序访问名称 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_关联功能ID = new System.Windows.Forms.TextBox();
            this.btn_关键功能ID设置 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存 = new DevComponents.DotNetBar.ButtonX();
            this.btn_取消 = new DevComponents.DotNetBar.ButtonX();
            this.txt_业务权限名称 = new Frame.MyTextBox();
            this.cb_按钮样式 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_按钮分类 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();

            this.panel_Top.Size = new System.Drawing.Size(584, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;

            this.panel_Close.Location = new System.Drawing.Point(494, 0);

            this.lb_Caption.Size = new System.Drawing.Size(584, 40);

            this.panel_Main.Controls.Add(this.cb_按钮分类);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.cb_按钮样式);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_业务权限名称);
            this.panel_Main.Controls.Add(this.btn_取消);
            this.panel_Main.Controls.Add(this.btn_保存);
            this.panel_Main.Controls.Add(this.btn_关键功能ID设置);
            this.panel_Main.Controls.Add(this.txt_关联功能ID);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_程序访问名称);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_DLL名称);
            this.panel_Main.Controls.Add(this.txt_附加信息);
            this.panel_Main.Controls.Add(this.txt_系统功能);
            this.panel_Main.Controls.Add(this.txt_功能说明);
            this.panel_Main.Controls.Add(this.chk_使用MDI窗口);
            this.panel_Main.Controls.Add(this.chk_使用模式窗口);
            this.panel_Main.Controls.Add(this.chk_显示按钮);
            this.panel_Main.Controls.Add(this.chk_显示菜单);
            this.panel_Main.Controls.Add(this.txt_按钮图片);
            this.panel_Main.Controls.Add(this.txt_按钮坐标Y);
            this.panel_Main.Controls.Add(this.txt_按钮坐标X);
            this.panel_Main.Controls.Add(this.txt_菜单显示顺序);
            this.panel_Main.Controls.Add(this.txt_菜单层次);
            this.panel_Main.Controls.Add(this.cb_多窗口限制);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_菜单标题);
            this.panel_Main.Controls.Add(this.txt_上级菜单ID);
            this.panel_Main.Controls.Add(this.cb_权限类别);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_权限ID);
            this.panel_Main.Size = new System.Drawing.Size(584, 477);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;

            this.txt_权限ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_权限ID.Caption = "权限ID";
            this.txt_权限ID.Location = new System.Drawing.Point(17, 30);
            this.txt_权限ID.Name = "txt_权限ID";
            this.txt_权限ID.ReadOnly = false;
            this.txt_权限ID.Size = new System.Drawing.Size(258, 23);
            this.txt_权限ID.TabIndex = 0;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(52, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "权限类别";

            this.cb_权限类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_权限类别.FormattingEnabled = true;
            this.cb_权限类别.Items.AddRange(new object[] { "菜单导航", "工具菜单", "权限类别" });
            this.cb_权限类别.Location = new System.Drawing.Point(121, 59);
            this.cb_权限类别.Name = "cb_权限类别";
            this.cb_权限类别.Size = new System.Drawing.Size(154, 22);
            this.cb_权限类别.TabIndex = 2;

            this.txt_上级菜单ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_上级菜单ID.Caption = "上级菜单ID";
            this.txt_上级菜单ID.Location = new System.Drawing.Point(296, 30);
            this.txt_上级菜单ID.Name = "txt_上级菜单ID";
            this.txt_上级菜单ID.ReadOnly = false;
            this.txt_上级菜单ID.Size = new System.Drawing.Size(258, 23);
            this.txt_上级菜单ID.TabIndex = 3;

            this.txt_菜单标题.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单标题.Caption = "菜单标题";
            this.txt_菜单标题.Location = new System.Drawing.Point(17, 88);
            this.txt_菜单标题.Name = "txt_菜单标题";
            this.txt_菜单标题.ReadOnly = false;
            this.txt_菜单标题.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单标题.TabIndex = 4;
            this.txt_菜单标题.Visible = false;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(317, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 14);
            this.label2.TabIndex = 5;
            this.label2.Text = "多窗口限制";
            this.label2.Visible = false;

            this.cb_多窗口限制.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_多窗口限制.FormattingEnabled = true;
            this.cb_多窗口限制.Items.AddRange(new object[] { "单实例紧凑", "单实例存在", "多实例开放" });
            this.cb_多窗口限制.Location = new System.Drawing.Point(400, 59);
            this.cb_多窗口限制.Name = "cb_多窗口限制";
            this.cb_多窗口限制.Size = new System.Drawing.Size(154, 22);
            this.cb_多窗口限制.TabIndex = 6;
            this.cb_多窗口限制.Visible = false;

            this.txt_菜单层次.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单层次.Caption = "菜单层次";
            this.txt_菜单层次.Location = new System.Drawing.Point(17, 145);
            this.txt_菜单层次.Name = "txt_菜单层次";
            this.txt_菜单层次.ReadOnly = false;
            this.txt_菜单层次.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单层次.TabIndex = 7;
            this.txt_菜单层次.Visible = false;

            this.txt_菜单显示顺序.BackColor = System.Drawing.Color.Transparent;
            this.txt_菜单显示顺序.Caption = "菜单显示顺序";
            this.txt_菜单显示顺序.Location = new System.Drawing.Point(17, 118);
            this.txt_菜单显示顺序.Name = "txt_菜单显示顺序";
            this.txt_菜单显示顺序.ReadOnly = false;
            this.txt_菜单显示顺序.Size = new System.Drawing.Size(258, 23);
            this.txt_菜单显示顺序.TabIndex = 8;
            this.txt_菜单显示顺序.Visible = false;

            this.txt_按钮坐标X.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮坐标X.Caption = "按钮坐标X";
            this.txt_按钮坐标X.Location = new System.Drawing.Point(296, 88);
            this.txt_按钮坐标X.Name = "txt_按钮坐标X";
            this.txt_按钮坐标X.ReadOnly = false;
            this.txt_按钮坐标X.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮坐标X.TabIndex = 9;
            this.txt_按钮坐标X.Visible = false;

            this.txt_按钮坐标Y.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮坐标Y.Caption = "按钮坐标Y";
            this.txt_按钮坐标Y.Location = new System.Drawing.Point(296, 117);
            this.txt_按钮坐标Y.Name = "txt_按钮坐标Y";
            this.txt_按钮坐标Y.ReadOnly = false;
            this.txt_按钮坐标Y.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮坐标Y.TabIndex = 10;
            this.txt_按钮坐标Y.Visible = false;

            this.txt_按钮图片.BackColor = System.Drawing.Color.Transparent;
            this.txt_按钮图片.Caption = "按钮图片";
            this.txt_按钮图片.Location = new System.Drawing.Point(17, 174);
            this.txt_按钮图片.Name = "txt_按钮图片";
            this.txt_按钮图片.ReadOnly = false;
            this.txt_按钮图片.Size = new System.Drawing.Size(258, 23);
            this.txt_按钮图片.TabIndex = 11;
            this.txt_按钮图片.Visible = false;

            this.chk_显示菜单.AutoSize = true;
            this.chk_显示菜单.Location = new System.Drawing.Point(121, 347);
            this.chk_显示菜单.Name = "chk_显示菜单";
            this.chk_显示菜单.Size = new System.Drawing.Size(82, 18);
            this.chk_显示菜单.TabIndex = 12;
            this.chk_显示菜单.Text = "显示菜单";
            this.chk_显示菜单.UseVisualStyleBackColor = true;
            this.chk_显示菜单.Visible = false;

            this.chk_显示按钮.AutoSize = true;
            this.chk_显示按钮.Location = new System.Drawing.Point(121, 375);
            this.chk_显示按钮.Name = "chk_显示按钮";
            this.chk_显示按钮.Size = new System.Drawing.Size(82, 18);
            this.chk_显示按钮.TabIndex = 13;
            this.chk_显示按钮.Text = "显示按钮";
            this.chk_显示按钮.UseVisualStyleBackColor = true;
            this.chk_显示按钮.Visible = false;

            this.chk_使用模式窗口.AutoSize = true;
            this.chk_使用模式窗口.Location = new System.Drawing.Point(296, 347);
            this.chk_使用模式窗口.Name = "chk_使用模式窗口";
            this.chk_使用模式窗口.Size = new System.Drawing.Size(110, 18);
            this.chk_使用模式窗口.TabIndex = 14;
            this.chk_使用模式窗口.Text = "使用模式窗口";
            this.chk_使用模式窗口.UseVisualStyleBackColor = true;
            this.chk_使用模式窗口.Visible = false;

            this.chk_使用MDI窗口.AutoSize = true;
            this.chk_使用MDI窗口.Location = new System.Drawing.Point(296, 376);
            this.chk_使用MDI窗口.Name = "chk_使用MDI窗口";
            this.chk_使用MDI窗口.Size = new System.Drawing.Size(103, 18);
            this.chk_使用MDI窗口.TabIndex = 15;
            this.chk_使用MDI窗口.Text = "使用MDI窗口";
            this.chk_使用MDI窗口.UseVisualStyleBackColor = true;
            this.chk_使用MDI窗口.Visible = false;

            this.txt_功能说明.BackColor = System.Drawing.Color.Transparent;
            this.balloonTipBase.SetBalloonCaption(this.txt_功能说明, null);
            this.txt_功能说明.Caption = "功能说明";
            this.txt_功能说明.Location = new System.Drawing.Point(17, 288);
            this.txt_功能说明.Name = "txt_功能说明";
            this.txt_功能说明.ReadOnly = false;
            this.txt_功能说明.Size = new System.Drawing.Size(537, 23);
            this.txt_功能说明.TabIndex = 16;
            this.txt_功能说明.Visible = false;
            this.txt_功能说明.Load += new System.EventHandler(this.txt_功能说明_Load);

            this.txt_系统功能.BackColor = System.Drawing.Color.Transparent;
            this.txt_系统功能.Caption = "系统功能";
            this.txt_系统功能.Location = new System.Drawing.Point(296, 146);
            this.txt_系统功能.Name = "txt_系统功能";
            this.txt_系统功能.ReadOnly = false;
            this.txt_系统功能.Size = new System.Drawing.Size(258, 23);
            this.txt_系统功能.TabIndex = 17;
            this.txt_系统功能.Visible = false;

            this.txt_附加信息.BackColor = System.Drawing.Color.Transparent;
            this.txt_附加信息.Caption = "附加信息";
            this.txt_附加信息.Location = new System.Drawing.Point(296, 203);
            this.txt_附加信息.Name = "txt_附加信息";
            this.txt_附加信息.ReadOnly = false;
            this.txt_附加信息.Size = new System.Drawing.Size(258, 23);
            this.txt_附加信息.TabIndex = 18;
            this.txt_附加信息.Visible = false;

            this.txt_DLL名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_DLL名称.Caption = "DLL名称";
            this.txt_DLL名称.Location = new System.Drawing.Point(17, 231);
            this.txt_DLL名称.Name = "txt_DLL名称";
            this.txt_DLL名称.ReadOnly = false;
            this.txt_DLL名称.Size = new System.Drawing.Size(258, 23);
            this.txt_DLL名称.TabIndex = 19;
            this.txt_DLL名称.Visible = false;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 262);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 20;
            this.label3.Text = "程序访问名称";
            this.label3.Visible = false;

            this.txt_程序访问名称.Location = new System.Drawing.Point(121, 259);
            this.txt_程序访问名称.Name = "txt_程序访问名称";
            this.txt_程序访问名称.Size = new System.Drawing.Size(433, 23);
            this.txt_程序访问名称.TabIndex = 21;
            this.txt_程序访问名称.Visible = false;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(38, 320);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 14);
            this.label4.TabIndex = 22;
            this.label4.Text = "关联功能ID";
            this.label4.Visible = false;

            this.txt_关联功能ID.Location = new System.Drawing.Point(121, 317);
            this.txt_关联功能ID.Name = "txt_关联功能ID";
            this.txt_关联功能ID.Size = new System.Drawing.Size(381, 23);
            this.txt_关联功能ID.TabIndex = 23;
            this.txt_关联功能ID.Visible = false;

            this.btn_关键功能ID设置.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_关键功能ID设置.BackColor = System.Drawing.SystemColors.Control;
            this.btn_关键功能ID设置.Location = new System.Drawing.Point(508, 317);
            this.btn_关键功能ID设置.Name = "btn_关键功能ID设置";
            this.btn_关键功能ID设置.Size = new System.Drawing.Size(46, 25);
            this.btn_关键功能ID设置.TabIndex = 26;
            this.btn_关键功能ID设置.Text = "设置";
            this.btn_关键功能ID设置.Visible = false;
            this.btn_关键功能ID设置.Click += new System.EventHandler(this.btn_关键功能ID设置_Click);

            this.btn_保存.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_保存.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_保存.BackColor = System.Drawing.SystemColors.Control;
            this.btn_保存.Location = new System.Drawing.Point(370, 435);
            this.btn_保存.Name = "btn_保存";
            this.btn_保存.Size = new System.Drawing.Size(100, 30);
            this.btn_保存.TabIndex = 27;
            this.btn_保存.Text = "保存";
            this.btn_保存.Click += new System.EventHandler(this.btn_保存_Click);

            this.btn_取消.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_取消.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_取消.BackColor = System.Drawing.SystemColors.Control;
            this.btn_取消.Location = new System.Drawing.Point(475, 435);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(100, 30);
            this.btn_取消.TabIndex = 28;
            this.btn_取消.Text = "取消";
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);

            this.txt_业务权限名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_业务权限名称.Caption = "业务权限名称";
            this.txt_业务权限名称.Location = new System.Drawing.Point(17, 87);
            this.txt_业务权限名称.Name = "txt_业务权限名称";
            this.txt_业务权限名称.ReadOnly = false;
            this.txt_业务权限名称.Size = new System.Drawing.Size(258, 23);
            this.txt_业务权限名称.TabIndex = 29;
            this.txt_业务权限名称.Visible = false;

            this.cb_按钮样式.FormattingEnabled = true;
            this.cb_按钮样式.Items.AddRange(new object[] { "按钮", "单选", "复选" });
            this.cb_按钮样式.Location = new System.Drawing.Point(400, 175);
            this.cb_按钮样式.Name = "cb_按钮样式";
            this.cb_按钮样式.Size = new System.Drawing.Size(154, 22);
            this.cb_按钮样式.TabIndex = 31;
            this.cb_按钮样式.Visible = false;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(331, 178);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 14);
            this.label5.TabIndex = 30;
            this.label5.Text = "按钮样式";
            this.label5.Visible = false;

            this.cb_按钮分类.FormattingEnabled = true;
            this.cb_按钮分类.Items.AddRange(new object[] { "启动按钮" });
            this.cb_按钮分类.Location = new System.Drawing.Point(121, 203);
            this.cb_按钮分类.Name = "cb_按钮分类";
            this.cb_按钮分类.Size = new System.Drawing.Size(154, 22);
            this.cb_按钮分类.TabIndex = 33;
            this.cb_按钮分类.Visible = false;

            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(52, 206);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 32;
            this.label6.Text = "按钮分类";
            this.label6.Visible = false;

            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 517);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_RightManage";
            this.Text = "权限管理";
            this.Load += new System.EventHandler(this.Frm_RightManage_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }


    }
}
