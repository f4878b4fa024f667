/*
 * A docked PanelEx user control that shows two prompt labels and a selection combo box
 * (comboBoxEx4). Choosing or clicking in comboBoxEx4 reloads a second combo box that must be bound
 * from outside through Set_绑定MyComboBox. The label texts depend on the current database name.
 */
namespace Common
{
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using Parameters;
    using System;
    using System.Windows.Forms;

    public class btn_SmallDoc : PanelEx
    {
        private MyComboBox comboBoxEx4;
        private MyComboBox comboBoxEx3;
        private LabelX labelX1;
        private LabelX labelX2;
        private Panel panel1;

        public btn_SmallDoc()
        {
            // InitializeComponent must run first because SetLabelTexts writes to the labels it
            // creates.
            this.InitializeComponent();
            this.SetLabelTexts();
            this.BindEvents();
        }

        /// <summary>
        /// Handles both SelectedIndexChanged and Click; maps comboBoxEx4's text to an id, loads
        /// that id's table into the bound box and selects its first row.
        /// </summary>
        private void comboBoxEx4_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxEx3 == null)
            {
                return;
            }
            string att_selectItem_Value_id = Database.DB_小档案(eum_DBbasic_Documents.往来单位).att_selectItem_Value_id(this.comboBoxEx4.Text);
            this.comboBoxEx3.DataSourceSalesmanID = Database.GetDataTable_往来小档案_awt(att_selectItem_Value_id);
            this.comboBoxEx3.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.comboBoxEx4 = new MyComboBox();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.Controls.Add(this.comboBoxEx4);
            this.panel1.Controls.Add(this.labelX1);
            this.panel1.Controls.Add(this.labelX2);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(5, 5);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new Padding(5);
            this.panel1.Size = new System.Drawing.Size(780, 185);
            this.panel1.TabIndex = 0;
            this.labelX1.BackColor = System.Drawing.Color.FromArgb(186, 211, 163);
            this.labelX1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.labelX1.BackgroundStyle.Corner = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX1.DisplayTooltip = "点击 设置 被操作单位";
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelX1.Location = new System.Drawing.Point(0, 0x36);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(780, 70);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "请选择一个本区域的";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX2.BackColor = System.Drawing.Color.FromArgb(230, 240, 214);
            this.labelX2.BackgroundStyle.Class = "DateTimeInputBackground";
            this.labelX2.BackgroundStyle.Corner = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Dock = DockStyle.Bottom;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelX2.Location = new System.Drawing.Point(5, 0x6a);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(770, 110);
            this.labelX2.TabIndex = 0;
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Center;
            this.comboBoxEx4.ButtonDropDown.AutoRepeat = true;
            this.comboBoxEx4.DrawMode = DrawMode.OwnerDrawFixed;
            this.comboBoxEx4.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxEx4.FormattingEnabled = true;
            this.comboBoxEx4.ItemHeight = 0x25;
            this.comboBoxEx4.Location = new System.Drawing.Point(0x2f, 0x2a);
            this.comboBoxEx4.Name = "comboBoxEx4";
            this.comboBoxEx4.option = null;
            this.comboBoxEx4.Size = new System.Drawing.Size(0x1f0, 0x2b);
            this.comboBoxEx4.Style = eDotNetBarStyle.StyleManagerControlled;
            this.comboBoxEx4.TabIndex = 1;
            this.comboBoxEx4.SelectedIndexChanged += new EventHandler(this.comboBoxEx4_SelectedIndexChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 21f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 20f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            base.Name = "btn_SmallDoc";
            base.Padding = new Padding(5);
            base.Size = new System.Drawing.Size(790, 195);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        public void SetLabelTexts()
        {
            // Names not listed keep the designer texts; otherwise labelX1 gets the same text in
            // every case while labelX2's text and font size vary.
            switch (Database.str_DatabaseName)
            {
                case "调拨采购工作站":
                    this.labelX2.Font = new System.Drawing.Font("微软雅黑", 18f);
                    this.labelX1.Text = " 请选择";
                    this.labelX2.Text = "要操作的往来单位";
                    break;

                case "调拨零售工作站":
                    this.labelX2.Font = new System.Drawing.Font("微软雅黑", 16f);
                    this.labelX1.Text = " 请选择";
                    this.labelX2.Text = "要零售的[往来单位]";
                    break;

                case "调拨批发工作站":
                    this.labelX2.Font = new System.Drawing.Font("微软雅黑", 15f);
                    this.labelX1.Text = " 请选择";
                    this.labelX2.Text = "要批发的[往来单位]";
                    break;

                case "调拨机构工作站":
                    this.labelX2.Font = new System.Drawing.Font("微软雅黑", 16f);
                    this.labelX1.Text = " 请选择";
                    this.labelX2.Text = "要操作的[往来单位]";
                    break;

                case "调拨配货工作站":
                    this.labelX2.Font = new System.Drawing.Font("微软雅黑", 15f);
                    this.labelX1.Text = " 请选择";
                    this.labelX2.Text = "要操作的[往来单位]";
                    break;
            }
        }

        public void ClearText()
        {
            this.comboBoxEx4.Text = "";
        }

        public void BindEvents()
        {
            // A click also refreshes the bound box even when the selection stays the same.
            this.comboBoxEx4.Click += new EventHandler(this.comboBoxEx4_SelectedIndexChanged);
        }

        public void SetBoundComboBox(MyComboBox comboBoxEx4)
        {
            this.comboBoxEx3 = comboBoxEx4;
        }

        public MyComboBox Set_绑定MyComboBox
        {
            set
            {
                this.SetBoundComboBox(value);
            }
        }
    }
}
