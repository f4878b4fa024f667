/*
 * Edits the recorded guidance steps for one screen, which is identified by a key that NativeConfig
 * builds from the module type and form title. A static field holds the one live builder.
 * getInstance closes any existing builder and keeps its location before creating a new one, and
 * FormClosed clears the field. Picking a menu in the combo loads that menu's steps into the grid.
 * Add and update open a non-modal FrmD_NativeInput; setFoucus passes clicked controls to it, and
 * its callback reloads the grid.
 */
using Frame;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_NativeBuilder : FrmBaseFrame
    {
        public FrmD_NativeBuilder(string formTitle, string type, Control formControl)
        {
            InitializeComponent();
            _moudle_formTitle = formTitle;
            _moudle_type = type;
            _currentFormControl = formControl;
        }
        private string _moudle_formTitle;

        public string moudle_formTitle
        {
            get { return _moudle_formTitle; }
            set { _moudle_formTitle = value; }
        }
        private string _moudle_type;

        public string moudle_type
        {
            get { return _moudle_type; }
            set { _moudle_type = value; }
        }
        private Control _currentFormControl;

        public Control currentFormControl
        {
            get { return _currentFormControl; }
            set { _currentFormControl = value; }
        }
        /// <summary>
        /// When the target is a FrmBaseFrame, KeyPreview is turned on so that form sees key presses
        /// before its child controls.
        /// </summary>
        public static FrmD_NativeBuilder getInstance(string formTitle, string type, Control formControl)
        {
            if (formControl is FrmBaseFrame)
            {
                (formControl as FrmBaseFrame).KeyPreview = true;
            }
            if (frmD_NativeBuilder != null)
            {
                // The old location is saved so the new instance's Load puts the form at the same
                // place. Closing the old instance can run its FormClosed handler, which resets
                // is_确定菜单 to false, so the flag is set to true only after that.
                NativeConfig.formShowLoaction = frmD_NativeBuilder.Location;
                frmD_NativeBuilder.Close();
            }
            NativeConfig.is_确定菜单 = true;
            frmD_NativeBuilder = new FrmD_NativeBuilder(formTitle, type, formControl);
            return frmD_NativeBuilder;
        }
        /// <summary>
        /// Returns null when no builder is open, because FormClosed clears the static field.
        /// </summary>
        public static FrmD_NativeBuilder getInsance()
        {
            return frmD_NativeBuilder;
        }
        private void FrmD_NativeBuilder_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = moudle_formTitle + "->操作引导";
            dgv_step.AutoGenerateColumns = false;
            refresh_MenuItem();
            // Centres the form on the primary screen. For example, a 1920x1080 screen and a
            // 514x276 form give (703, 402). A location saved by getInstance then takes precedence.
            this.Location = new Point((Screen.PrimaryScreen.Bounds.Width- this.Width)/2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            if (!NativeConfig.formShowLoaction.IsEmpty)
            {
                this.Location = NativeConfig.formShowLoaction;
            }
            // Restores the menu name chosen in an earlier builder. With the DropDownList style, a
            // matching item becomes selected and its steps load.
            cb_menu.Text = NativeConfig.str_当前菜单名称;
        }
        private FrmD_NativeInput frmD_NativeInput;
        private static FrmD_NativeBuilder frmD_NativeBuilder;
        /// <summary>
        /// Clears the static instance and the flag, and closes an open input form so it does not
        /// outlive the builder.
        /// </summary>
        private void FrmD_NativeBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmD_NativeBuilder = null;
            NativeConfig.is_确定菜单 = false;
            if (frmD_NativeInput != null)
            {
                frmD_NativeInput.Close();
            }
        }
        /// <summary>
        /// Double-clicking a row edits it, exactly as if the update button were pressed.
        /// </summary>
        private void dgv_step_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btn_update.PerformClick();
        }
        /// <summary>
        /// 刷新功能菜单项
        /// </summary>
        private void refresh_MenuItem()
        {
            // Clearing the items also drops the selection. Callers reload the steps afterwards,
            // and the grid then shows empty until a menu is picked again. A null list leaves the
            // combo empty.
            cb_menu.Items.Clear();
            List<string> listAll = NativeConfig.getInstance().getMenutItems(getKey());
            if (listAll != null)
            {
                foreach (string item in listAll)
                {
                    cb_menu.Items.Add(item);
                }
            }
            
        }
        /// <summary>
        /// The menu dialog is modal. Once it returns, both the menu list and the steps are rebuilt,
        /// because menus may have been renamed or removed.
        /// </summary>
        private void btn_menu编辑_Click(object sender, EventArgs e)
        {
            Frmd_编辑菜单项 frmd_编辑菜单项 = new Frmd_编辑菜单项();
            frmd_编辑菜单项.moudle_formTitle = moudle_formTitle;
            frmd_编辑菜单项.moudle_type = moudle_type;
            frmd_编辑菜单项.key = getKey();
            frmd_编辑菜单项.TopMost = true;
            frmd_编辑菜单项.ShowDialog();
            refresh_MenuItem();
            refresh_step();
        }
        private void cb_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The name is also kept in NativeConfig so the next builder's Load can restore it.
            NativeConfig.str_当前菜单名称 = cb_menu.SelectedItem.ToString();
            refresh_step();
        }
        /// <summary>
        /// Does nothing unless an input form is open. The control's form is sent along with the
        /// control so the input form can record both.
        /// </summary>
        public void setFoucus(Control control)
        {
            Control c = (Control)control.FindForm();
            if (frmD_NativeInput == null)
            {
                return;
            }
            Control control2 = control;
            // A grid cell's editing control has no name. Going two parents up reaches the
            // DataGridView that hosts it, and that grid's name is used instead.
            if (control2.Name == "" && control2.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                control2 = control.Parent.Parent;
            }
            if (control2.Name == "")
            {
                MessageBox.Show("该控件没有名称。");
                return;
            }
            frmD_NativeInput.set_初始化窗品信息(control2, c);
        }
        /// <summary>
        /// 刷新步聚
        /// </summary>
        private void refresh_step()
        {
            // With no menu selected, the grid is unbound and the count reads zero.
            if (cb_menu.SelectedItem == null)
            {
                dgv_step.DataSource = null;
                lb_统计.Text = "共0行。";
                return;
            }
            string currMenuName = cb_menu.Text;
            
            List<NativeVo> list= NativeConfig.getInstance().getNativeVoList(getKey(), currMenuName);
            // Only the designer columns appear, matched by DataPropertyName, because
            // AutoGenerateColumns was turned off in Load.
            dgv_step.DataSource = new BindingList<NativeVo>(list);
            lb_统计.Text = "共" + dgv_step.Rows.Count + "行。";
        }
        

        /// <summary>
        /// Deletes the step bound to the current row after OK is confirmed. The store is addressed
        /// by type, form title and menu text rather than by the built key.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            NativeVo nativeVo = null;
            if (dgv_step.CurrentRow != null)
            {
                nativeVo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
                if (MessageBox.Show("删除操作引导,请确认？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.Cancel)
                {
                    return;
                }
                if (NativeConfig.getInstance().delStep(moudle_type, moudle_formTitle, cb_menu.Text, nativeVo))
                {
                    refresh_step();
                    MessageBox.Show("删除操作引导成功。");
                }
                else
                {
                    MessageBox.Show("删除操作引导失败。");
                }
            }
        }
        /// <summary>
        /// Requires a selected menu. The input form is non-modal and its reference is kept, so
        /// setFoucus and FormClosed can reach it.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (cb_menu.SelectedItem != null)
            {
                frmD_NativeInput = new FrmD_NativeInput();
                frmD_NativeInput.TopMost = true;
                frmD_NativeInput.moudle_formTitle = moudle_formTitle;
                frmD_NativeInput.moudle_type = moudle_type;
                frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
                frmD_NativeInput.callBack = new Frame.successCallBack(this.successCallBack);
                frmD_NativeInput.Show();
            }
        }
        /// <summary>
        /// Called by the input form once it succeeds. It reloads the grid and drops the reference,
        /// so setFoucus stops forwarding controls.
        /// </summary>
        private void successCallBack()
        {
            refresh_step();
            frmD_NativeInput = null;
        }
        /// <summary>
        /// Like add, but it also hands over the current row's NativeVo so the input form can edit
        /// that step.
        /// </summary>
        private void btn_update_Click(object sender, EventArgs e)
        {
            NativeVo nativeVo = null;
            if (dgv_step.CurrentRow != null)
            {
                if (cb_menu.SelectedItem != null)
                {
                    nativeVo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
                    frmD_NativeInput = new FrmD_NativeInput();
                    frmD_NativeInput.TopMost = true;
                    frmD_NativeInput.moudle_formTitle = moudle_formTitle;
                    frmD_NativeInput.moudle_type = moudle_type;
                    frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
                    frmD_NativeInput.nativeVo = nativeVo;
                    frmD_NativeInput.callBack = new Frame.successCallBack(this.successCallBack);
                    frmD_NativeInput.Show();
                }
            }
        }
        private string getKey()
        {
            return NativeConfig.getInstance().getkey(moudle_type, moudle_formTitle);
        }
    }
}
