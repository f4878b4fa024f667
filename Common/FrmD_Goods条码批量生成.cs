/*
 * Assigns generated barcodes in bulk to a set of goods and saves them. On OK, get要生成条码商品 picks the
 * goods from either a fresh query of all goods or the caller-supplied list_goods, and
 * getStartNumber picks the first serial. The highest serial is checked against the goods barcode
 * rule. Each good then gets a barcode built from the rule and its serial, and all of them are
 * saved in one call. The dialog closes with OK only after a successful save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Parameters;

namespace Common
{
    public class FrmD_Goods条码批量生成 : Frame.FrmBaseDialog
    {
        private System.ComponentModel.IContainer components;
        private Label label2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cb_商品范围;
        private DevComponents.Editors.ComboItem cbi_所有商品;
        private DevComponents.Editors.ComboItem cbi_当前显示;
        private CheckBox chk_条码;

        /// <summary>
        /// Supplied by the caller and read only when the range is 当前显示, so it must be set before OK
        /// is pressed on that range.
        /// </summary>
        public List<o_Goods> list_goods;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The OK button's DialogResult is set to None here, so pressing it does not close the
        /// dialog by itself; btn_Ok_Click closes it by setting DialogResult to OK after a
        /// successful save.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.cb_商品范围 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbi_所有商品 = new DevComponents.Editors.ComboItem();
            this.cbi_当前显示 = new DevComponents.Editors.ComboItem();
            this.chk_条码 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 95);
            this.panel_Bottom.Size = new System.Drawing.Size(431, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(190, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(431, 40);
            this.lb_Caption.Text = "条码批量生成";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(334, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(431, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_条码);
            this.panel_Main.Controls.Add(this.cb_商品范围);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Size = new System.Drawing.Size(431, 139);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_商品范围, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_条码, 0);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(46, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 29;
            this.label2.Text = "商品范围：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cb_商品范围
            // 
            this.cb_商品范围.DisplayMember = "Text";
            this.cb_商品范围.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_商品范围.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_商品范围.FormattingEnabled = true;
            this.cb_商品范围.ItemHeight = 17;
            this.cb_商品范围.Items.AddRange(new object[] {
            this.cbi_所有商品,
            this.cbi_当前显示});
            this.cb_商品范围.Location = new System.Drawing.Point(115, 25);
            this.cb_商品范围.Name = "cb_商品范围";
            this.cb_商品范围.Size = new System.Drawing.Size(209, 23);
            this.cb_商品范围.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_商品范围.TabIndex = 31;
            // 
            // cbi_所有商品
            // 
            this.cbi_所有商品.Text = "所有商品";
            // 
            // cbi_当前显示
            // 
            this.cbi_当前显示.Text = "当前显示";
            // 
            // chk_条码
            // 
            this.chk_条码.AutoSize = true;
            this.chk_条码.BackColor = System.Drawing.Color.Transparent;
            this.chk_条码.Location = new System.Drawing.Point(115, 54);
            this.chk_条码.Name = "chk_条码";
            this.chk_条码.Size = new System.Drawing.Size(222, 18);
            this.chk_条码.TabIndex = 45;
            this.chk_条码.Text = "条码已存在的商品不重新生成条码";
            this.chk_条码.UseVisualStyleBackColor = false;
            // 
            // FrmD_Goods条码批量生成
            // 
            this.ClientSize = new System.Drawing.Size(431, 179);
            this.Name = "FrmD_Goods条码批量生成";
            this.Text = "条码批量生成";
            this.Load += new System.EventHandler(this.FrmD_Goods条码批量生成_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        public FrmD_Goods条码批量生成()
        {
            InitializeComponent();
        }

        private void FrmD_Goods条码批量生成_Load(object sender, EventArgs e)
        {
            // Selecting the first item up front keeps SelectedItem non-null for the text
            // comparisons on OK.
            cb_商品范围.SelectedIndex = 0;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            o_Goods[] v_Goods = get要生成条码商品();

            // A null array and an empty one get the same message and leave the dialog open with
            // nothing changed.
            if (v_Goods == null)
            {
                MessageBox.Show("所选范围内没有需要生成条码的商品");
                return;
            }

            if (v_Goods.Length == 0)
            {
                MessageBox.Show("所选范围内没有需要生成条码的商品");
                return;
            }

            int v_number = getStartNumber();

            // The highest serial is checked against the rule's digit limit before any barcode is
            // assigned, so a failure leaves the goods untouched. For example, start 5 with 3 goods
            // gives 7.
            int v_最大流水号 = v_number - 1 + v_Goods.Length;

            if (!Biz_Goods条码规则.is验证数字位数(v_最大流水号, Biz_Goods条码规则.get_商品规则()))
            {
                MessageBox.Show("当前条码流水号长度超出规则限定范围");
                return;
            }

            // Serials are handed out consecutively in array order, one per good, starting at the
            // computed start number.
            foreach (o_Goods v_g in v_Goods)
            {
                v_g.条码 = Biz_Goods条码规则.get_条码(Biz_Goods条码规则.get_商品规则(), v_number);
                v_number++;
            }

            // All goods are saved in one call, so success or failure is reported for the batch as
            // a whole.
            if (!Parameters.biz_Goods.modify条码ById(v_Goods))
            {
                // A save failure keeps the dialog open so the user can retry. The barcodes already
                // assigned to the objects are not reverted.
                DialogResult = System.Windows.Forms.DialogResult.None;
                MessageBox.Show("条码保存失败");
                return;
            }

            MessageBox.Show(v_Goods.Length + "个商品条码生成成功");

            // Only this assignment closes the dialog with a result the caller can test.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private int getStartNumber()
        {
            // -1 marks that no start number has been decided yet.
            int v_起始数 = -1;

            // The branches compare against the item display text, so renaming the combo items
            // changes which path runs.
            if (cb_商品范围.SelectedItem.ToString() == "所有商品" && chk_条码.Checked)
            {
                v_起始数 = 1;
            }

            if (v_起始数 != -1)
            {
                return v_起始数;
            }

            v_起始数 = 1;

            string v_where = Biz_Goods条码规则.getTodaySqlWhere(Biz_Goods条码规则.get_商品规则());

            DataSet v_ds = new db_Goods().QueryBy条码(v_where);

            // With no matching row for today, whether the dataset is null, has no tables or has no
            // rows, numbering starts at 1.
            if (v_ds == null || v_ds.Tables.Count == 0 || v_ds.Tables[0].Rows.Count == 0)
            {
                return v_起始数;
            }

            // Numbering continues from the serial taken from the first row of today's matching
            // barcodes. For example, a serial of 41 makes the next start 42.
            int v_number = Frame.DataType.strToInt(Biz_Goods条码规则.get_数字(v_ds.Tables[0].Rows[0]["条码"].ToString(), Biz_Goods条码规则.get_商品规则()));

            v_number++;

            v_起始数 = v_number;

            return v_起始数;
        }

        private o_Goods[] get要生成条码商品()
        {
            // Stays null if the selected text matches neither item or the 所有商品 query returns null;
            // btn_Ok_Click treats either case as nothing to generate.
            o_Goods[] v_goods = null;

            List<o_Goods> v_list = null;

            string v_querystr = "";

            os_Goods v_sel_goods = null;

            if (cb_商品范围.SelectedItem.ToString() == "当前显示")
            {
                if (!chk_条码.Checked)
                {
                    // When unchecked, every displayed good is included, whatever barcode it already
                    // has.
                    v_goods = list_goods.ToArray();
                }
                else
                {
                    v_list = new List<o_Goods>();

                    foreach (o_Goods v_g in list_goods)
                    {
                        // Only goods whose barcode is blank after trimming are kept here.
                        if (v_g.条码.Trim() == "")
                        {
                            v_list.Add(v_g);
                        }
                    }

                    v_goods = v_list.ToArray();
                }
            }

            if (cb_商品范围.SelectedItem.ToString() == "所有商品")
            {
                // An empty query string is passed, and a null result yields null, which the caller
                // reports as nothing to generate.
                v_sel_goods = biz_Goods.QueryBy条码(v_querystr);

                if (v_sel_goods == null)
                {
                    return v_goods;
                }

                // The checkbox does not filter this path; for 所有商品 it only makes getStartNumber
                // restart at 1.
                v_goods = v_sel_goods.objs;
            }

            return v_goods;
        }
    }
}
