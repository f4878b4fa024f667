/*
 * Provides an edit and query form for role records by overriding hooks of a base edit/query form.
 * Biz_QueryAll fetches all roles into os1 and binds the grid to the result. ShowTexts, GetItem and
 * Delete then index that cached array by row position, so they rely on an earlier load. SaveAll
 * builds a role from the three text boxes and sends it to either modify or add. Load_AllFieldTo
 * fills the search field list.
 */
using System;
using System.Windows.Forms;
using Frame;
namespace RightManage
{
    public class Frm_Role : Frame.FrmEdit_QueryBase
    {
        /// <summary>
        /// Cached result of the last Biz_QueryAll; the row-index methods read objs from it.
        /// </summary>
        private Parameters.os_Role os1;
        private Frame.MyTextBox txt_角色ID;
        private Frame.MyTextBox txt_名称;
        private Frame.MyTextBox txt_备注;
        private System.ComponentModel.IContainer components;

        public Frm_Role()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txt_角色ID = new Frame.MyTextBox();
            this.txt_名称 = new Frame.MyTextBox();
            this.txt_备注 = new Frame.MyTextBox();
            this.panel_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
            this.panel_Edit.SuspendLayout();
            this.panel_Grid.SuspendLayout();
            this.panel_Function.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.SuspendLayout();
            this.dg_Main.Size = new System.Drawing.Size(515, 315);
            this.panel_Edit.BackColor = System.Drawing.Color.Transparent;
            this.panel_Edit.Controls.Add(this.txt_角色ID);
            this.panel_Edit.Controls.Add(this.txt_名称);
            this.panel_Edit.Controls.Add(this.txt_备注);
            this.panel_Edit.Size = new System.Drawing.Size(261, 352);
            this.panel_Edit.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Edit.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Edit.Controls.SetChildIndex(this.txt_角色ID, 0);
            this.panel_Edit.Controls.SetChildIndex(this.panel_Function, 0);
            this.txt_Sum.Border.Class = "";
            this.txt_Sum.Size = new System.Drawing.Size(297, 23);
            this.txt_Sum.Text = "";
            this.panel_Grid.Size = new System.Drawing.Size(515, 315);
            this.cb_Find.Size = new System.Drawing.Size(150, 24);
            this.txt_Find.Border.Class = "";
            this.panel_Function.Size = new System.Drawing.Size(261, 165);
            this.lb_Caption.Text = "";
            this.panel_Main.Location = new System.Drawing.Point(261, 0);
            this.panel_Main.Size = new System.Drawing.Size(515, 352);
            this.txt_角色ID.BackColor = System.Drawing.Color.Transparent;
            this.txt_角色ID.Caption = "角色ID";
            this.txt_角色ID.Location = new System.Drawing.Point(-37, 9);
            this.txt_角色ID.Name = "txt_角色ID";
            this.txt_角色ID.ReadOnly = false;
            this.txt_角色ID.Size = new System.Drawing.Size(289, 28);
            this.txt_角色ID.TabIndex = 1;
            this.txt_角色ID.Visible = false;
            this.txt_名称.BackColor = System.Drawing.Color.Transparent;
            this.txt_名称.Caption = "名称";
            this.txt_名称.Location = new System.Drawing.Point(-37, 37);
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.ReadOnly = false;
            this.txt_名称.Size = new System.Drawing.Size(289, 27);
            this.txt_名称.TabIndex = 2;
            this.txt_备注.BackColor = System.Drawing.Color.Transparent;
            this.txt_备注.Caption = "备注";
            this.txt_备注.Location = new System.Drawing.Point(-37, 64);
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.ReadOnly = false;
            this.txt_备注.Size = new System.Drawing.Size(289, 27);
            this.txt_备注.TabIndex = 3;
            this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
            this.ClientSize = new System.Drawing.Size(776, 437);
            this.Name = "Frm_Role";
            this.Load += new System.EventHandler(this.Frm_Role_Load);
            this.panel_Button.ResumeLayout(false);
            this.panel_Button.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
            this.panel_Edit.ResumeLayout(false);
            this.panel_Grid.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private void Frm_Role_Load(object sender, EventArgs e)
        {
        }

        protected override void Biz_QueryAll()
        {
            os1 = (Parameters.os_Role)Parameters.biz_Role.QueryAll();
            // A null result and an invalid result are handled the same way: the item count becomes
            // 0 and the grid is unbound, so no rows show.
            if (os1 == null)
            {
                this.itemCount_base = 0;
                this.dg_Main.DataSource = null;
                return;
            }
            if (os1.isValid == false)
            {
                this.itemCount_base = 0;
                this.dg_Main.DataSource = null;
                return;
            }
            this.itemCount_base = os1.objs.Length;
            this.dg_Main.DataSource = os1.objs;
        }

        protected override void ShowTexts(int iPoint)
        {
            // With no valid cached result, the method returns without touching the text boxes, so
            // their earlier values stay on screen.
            if (os1 == null)
            {
                return;
            }
            if (os1.isValid == false)
            {
                return;
            }
            this.txt_角色ID.Text = os1.objs[iPoint].角色ID.ToString();
            this.txt_名称.Text = os1.objs[iPoint].名称;
            this.txt_备注.Text = os1.objs[iPoint].备注;
        }

        protected override bool SaveAll(string strOperate)
        {
            Parameters.o_Role o_Fun = new Parameters.o_Role();
            try
            {
                // An empty ID becomes 0. A non-numeric ID makes int.Parse throw, and the catch
                // turns that into a false return.
                o_Fun.角色ID = (this.txt_角色ID.Text == "") ? 0 : int.Parse(this.txt_角色ID.Text);
                o_Fun.名称 = this.txt_名称.Text;
                o_Fun.备注 = this.txt_备注.Text;
            }
            catch
            {
                return false;
            }
            // Any operation string other than Constant.str_Modify is treated as an add.
            if (strOperate == Constant.str_Modify)
            {
                return Parameters.biz_Role.Modify(o_Fun);
            }
            else
            {
                return Parameters.biz_Role.Add(o_Fun);
            }
        }

        protected override bool Delete()
        {
            // Deletes the role at the current row position in the cached result, passing its ID as
            // text.
            return Parameters.biz_Role.Delete(os1.objs[this.iNowPoint_base].角色ID.ToString());
        }

        protected override object GetItem(int iPoint)
        {
            if (os1 == null)
            {
                return null;
            }
            if (os1.isValid == false)
            {
                return null;
            }
            return os1.objs[iPoint];
        }

        protected override void Load_AllFieldTo(ComboBox cb_Find)
        {
            // The entries are the field captions, in the same order as the edit boxes, and the
            // first one is preselected.
            cb_Find.Items.Clear();
            cb_Find.Items.Add("角色ID");
            cb_Find.Items.Add("名称");
            cb_Find.Items.Add("备注");
            if (cb_Find.Items.Count > 0)
            {
                cb_Find.SelectedIndex = 0;
            }
        }
    }
}
