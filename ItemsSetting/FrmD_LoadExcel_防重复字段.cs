/*
 * Shows a dialog where the user ticks which import fields make up the duplicate check and chooses
 * whether pinyin codes are generated. Load binds the checked list to the Type_导入字段 entries and
 * ticks a default set. The OK handler copies the result into the two public fields, which the
 * caller reads once the dialog closes. The selection handler re-ticks the 商家编码 entry whenever it
 * is cleared.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using Parameters;
using Common;

namespace ItemsSetting
{
    /// <summary>
    /// Builds on FrmBaseDialog, which supplies btn_Ok, the panels and the caption that
    /// InitializeComponent adjusts.
    /// </summary>
    public class FrmD_LoadExcel_防重复字段 : Frame.FrmBaseDialog
    {        
        #region 构造函数

        public FrmD_LoadExcel_防重复字段()
        {
            InitializeComponent();

            // Increment by which the dialog grows or shrinks: 320 - 160 = 160.
            _height_缩放值 = 320 - 160;
            // Stays empty until an OK click with at least one ticked item fills it.
            _str_字段列表 = "";
            _Is_自动生成拼音码 = true;            
        }

        #endregion

        #region 属性

        /// <summary>
        /// Output read by the caller: the display texts of the ticked items, joined with commas.
        /// </summary>
        public string _str_字段列表;
        /// <summary>
        /// Starts true, matching the checkbox's initial Checked state set in InitializeComponent.
        /// </summary>
        public bool _Is_自动生成拼音码;
        private int _height_缩放值; //界面变大或缩小的增量值   
        private System.ComponentModel.IContainer components = null;
        private CheckedListBox list_字段列表;
        private Label lb_说明;
        private CheckBox chk_自动生成拼音码;
        private Label label32;
        #endregion

        #region 私有函数

        #endregion

        #region 事件处理

        private void FrmD_LoadExcel_防重复字段_Load(object sender, EventArgs e)
        {
            #region 加载隐藏商品编号等字段的的值

            // Gets every entry of the Type_导入字段 enum as an os_Enum; its objs list becomes the
            // list's items.
            os_Enum enm = biz_Enum.QueryAll(typeof(Type_导入字段));

            if (enm != null)
            {
                list_字段列表.DataSource = enm.objs;
                list_字段列表.DisplayMember = "DisplayMember";
                list_字段列表.ValueMember = "SelectedValue";
                list_字段列表.SelectedIndex = 0;
            }
            // These indexes assume the enum list has at least eight items; the same ticks run even
            // when the query returned null and no DataSource was set.
            list_字段列表.SetItemChecked(0, true);
            list_字段列表.SetItemChecked(1, true);
            list_字段列表.SetItemChecked(3, true);
            list_字段列表.SetItemChecked(2, true);
            list_字段列表.SetItemChecked(6, true);
            list_字段列表.SetItemChecked(7, true);

            #endregion
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _str_字段列表 = "";
            // The result is the display text of each ticked item, comma-joined in list order, e.g.
            // "a,b,c" after the leading comma is trimmed.
            foreach (var item in list_字段列表.CheckedItems)
            {
                // GetItemText returns the text shown for the item, which comes from the
                // DisplayMember property.
                _str_字段列表 += "," + list_字段列表.GetItemText(item);
            }
            if (_str_字段列表 == "")
            {
                MessageBox.Show("请勾选防重复字段！");
                list_字段列表.Focus();
                // Resetting DialogResult to None keeps the dialog open after the OK click, so the
                // caller never receives an empty field list.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }
            
            // The pinyin choice is stored only on a successful OK; on the empty-list path the
            // field keeps its previous value.
            _Is_自动生成拼音码 = chk_自动生成拼音码.Checked;

            // Removes the leading comma left by the loop, e.g. ",a,b" becomes "a,b".
            _str_字段列表 = _str_字段列表.Trim(',');
        }

        #endregion

        private void list_字段列表_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckedListBox clb = (CheckedListBox)sender;

            o_Enum so = (o_Enum)clb.SelectedItem;

            // Only index 7 is locked: unticking it is undone below unless a checked item still
            // displays the 商家编码 name, so the default set in Load must keep index 7 checked.
            if (so.SelectedValue == 7) 
            {
                bool isSelect = false;
                // Looks among the ticked items for one whose text equals the enum name 商家编码.
                foreach (var temp in list_字段列表.CheckedItems)
                {
                    if (list_字段列表.GetItemText(temp) == Type_导入字段.商家编码.ToString())
                    {
                        isSelect = true;
                        break;
                    }
                }
                if (!isSelect)
                {
                    list_字段列表.SetItemChecked(7, true);
                    MessageBox.Show("“商家编码”为必选项，不可以修改！");
                }
                return;
            }            
        }

        #region 代码生成

        /// <summary>
        /// Disposes the designer's component container before the base dialog disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

#pragma warning disable  
        /// <summary>
        /// Lays out the list, the labels and the pinyin checkbox inside panel_Main. It also wires
        /// the OK click, the list's SelectedValueChanged and the form's Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.list_字段列表 = new System.Windows.Forms.CheckedListBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.chk_自动生成拼音码 = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(415, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(174, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(415, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(325, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(415, 40);
            this.lb_Caption.Text = "设定防重复字段";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label32);
            this.panel_Main.Controls.Add(this.chk_自动生成拼音码);
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.list_字段列表);
            this.panel_Main.Size = new System.Drawing.Size(415, 271);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.list_字段列表, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动生成拼音码, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label32, 0);
            // 
            // list_字段列表
            // 
            this.list_字段列表.CheckOnClick = true;
            this.list_字段列表.FormattingEnabled = true;
            this.list_字段列表.Location = new System.Drawing.Point(70, 55);
            this.list_字段列表.Name = "list_字段列表";
            this.list_字段列表.Size = new System.Drawing.Size(284, 148);
            this.list_字段列表.TabIndex = 6;
            this.list_字段列表.SelectedValueChanged += new System.EventHandler(this.list_字段列表_SelectedValueChanged);
            // 
            // lb_说明
            // 
            this.lb_说明.Location = new System.Drawing.Point(67, 33);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(353, 22);
            this.lb_说明.TabIndex = 7;
            this.lb_说明.Text = "说明：勾选此字段组合，防重复……";
            this.lb_说明.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chk_自动生成拼音码
            // 
            this.chk_自动生成拼音码.AutoSize = true;
            this.chk_自动生成拼音码.Checked = true;
            this.chk_自动生成拼音码.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_自动生成拼音码.Location = new System.Drawing.Point(51, 12);
            this.chk_自动生成拼音码.Name = "chk_自动生成拼音码";
            this.chk_自动生成拼音码.Size = new System.Drawing.Size(124, 18);
            this.chk_自动生成拼音码.TabIndex = 8;
            this.chk_自动生成拼音码.Text = "自动生成拼音码";
            this.chk_自动生成拼音码.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.ForeColor = System.Drawing.Color.Gray;
            this.label32.Location = new System.Drawing.Point(68, 207);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(329, 12);
            this.label32.TabIndex = 101;
            this.label32.Text = "请至少勾选两条，商家编码为必选项。";
            // 
            // FrmD_LoadExcel_防重复字段
            // 
            this.ClientSize = new System.Drawing.Size(415, 311);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_LoadExcel_防重复字段";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_LoadExcel_防重复字段_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
#pragma warning restore
        #endregion
    }
}
