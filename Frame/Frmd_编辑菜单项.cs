/*
 * Lists the menu items stored under key and lets the user add, rename or delete them through
 * NativeConfig. After each change the list is reloaded from NativeConfig, so it shows the stored
 * state. Callers set key, moudle_type and moudle_formTitle before showing; key feeds the list,
 * while the type and form title address the changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 操作引导: 编辑窗口的功能菜单项 (新增、改名、删除)
    /// </summary>
    public class Frmd_编辑菜单项 : Form
    {
        public string moudle_formTitle;
        public string moudle_type;
        /// <summary>菜单项所在的键 (NativeConfig.getkey)</summary>
        public string key;

        private ListBox lst_菜单项;
        private Button btn_新增;
        private Button btn_改名;
        private Button btn_删除;

        public Frmd_编辑菜单项()
        {
            InitializeComponent();
            // The list loads on Load, after the caller has set key.
            this.Load += (s, e) => refresh_菜单项();
        }

        private void refresh_菜单项()
        {
            lst_菜单项.Items.Clear();
            List<string> list = NativeConfig.getInstance().getMenutItems(key);
            // A null list leaves the box empty.
            if (list == null) return;
            foreach (string item in list) lst_菜单项.Items.Add(item);
        }

        /// <summary>
        /// Returns the trimmed name, or null when the user cancels or enters only spaces; text
        /// preloads the box for renames.
        /// </summary>
        private string input_菜单项(string text)
        {
            FrmD_菜单项Input input = new FrmD_菜单项Input();
            input.CaptionText = "菜单项";
            input.PromptText = "请输入菜单项名称";
            input.returnText = text;
            if (input.ShowDialog() != DialogResult.OK) return null;
            string s = (input.returnText ?? "").Trim();
            return s == "" ? null : s;
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string title = input_菜单项("");
            if (title == null) return;
            // A name already used on this form and type is refused before createMoudle runs.
            if (NativeConfig.getInstance().isHaveMenu(title, moudle_formTitle, moudle_type))
            {
                MessageBox.Show("该菜单项已存在。");
                return;
            }
            NativeConfig.getInstance().createMoudle(moudle_type, moudle_formTitle, title);
            refresh_菜单项();
        }

        private void btn_改名_Click(object sender, EventArgs e)
        {
            if (lst_菜单项.SelectedItem == null) return;
            string oldTitle = lst_菜单项.SelectedItem.ToString();
            string title = input_菜单项(oldTitle);
            // An unchanged name skips the update: renaming 'A' to ' A ' trims back to 'A' and does
            // nothing.
            if (title == null || title == oldTitle) return;
            NativeConfig.getInstance().updateMoudleTitlte(moudle_type, moudle_formTitle, oldTitle, title);
            refresh_菜单项();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_菜单项.SelectedItem == null) return;
            // Deleting also removes every step under the item, hence the confirmation.
            if (MessageBox.Show("确定删除该菜单项及其全部步骤吗?", "提示", MessageBoxButtons.OKCancel) != DialogResult.OK) return;
            NativeConfig.getInstance().delMoudle(moudle_type, moudle_formTitle, lst_菜单项.SelectedItem.ToString());
            refresh_菜单项();
        }

        private void InitializeComponent()
        {
            this.lst_菜单项 = new ListBox();
            this.btn_新增 = new Button();
            this.btn_改名 = new Button();
            this.btn_删除 = new Button();
            this.lst_菜单项.SetBounds(10, 10, 220, 240);
            this.btn_新增.SetBounds(240, 10, 80, 26);
            this.btn_改名.SetBounds(240, 45, 80, 26);
            this.btn_删除.SetBounds(240, 80, 80, 26);
            this.btn_新增.Text = "新增";
            this.btn_改名.Text = "改名";
            this.btn_删除.Text = "删除";
            this.btn_新增.Click += new EventHandler(this.btn_新增_Click);
            this.btn_改名.Click += new EventHandler(this.btn_改名_Click);
            this.btn_删除.Click += new EventHandler(this.btn_删除_Click);
            this.Controls.AddRange(new Control[] { this.lst_菜单项, this.btn_新增, this.btn_改名, this.btn_删除 });
            this.ClientSize = new Size(330, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "编辑菜单项";
        }
    }
}
