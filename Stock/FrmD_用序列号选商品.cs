/*
 * A dialog for picking a serial-numbered stock item and passing it to a caller-supplied callback.
 * Pressing Enter in the serial box first runs reFresh, which looks up the serial record and fills
 * the grid with matching stock rows whose quantity is above zero. A second Enter, or an automatic
 * click, runs btn_Ok_Click, which rejects used serials, looks the serial up again, loads the
 * selected stock row and calls add_一行商品_通过序列号. The _is可以添加 flag, cleared on every text change,
 * decides which of the two steps Enter triggers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using Parameters;

namespace Stock
{
    public class FrmD_用序列号选商品 : FrmBaseDialog
    {
        public FrmD_用序列号选商品()
        {
            InitializeComponent();
        }


        /// <summary>
        /// An empty return means the line was added; any other text is shown to the user and the
        /// input is kept for correction.
        /// </summary>
        public delegate string Add_一行商品_通过序列号(o_NowLib_serial oNowLib_serial, o_NowLib oNowLib);
        /// <summary>
        /// Must be assigned by the caller before the OK button runs, since btn_Ok_Click invokes it
        /// without a check.
        /// </summary>
        public Add_一行商品_通过序列号 add_一行商品_通过序列号;
        public string str已使用序列号 = "";//逗号分隔，例：12345,3245,546
        /// <summary>
        /// When true, the next Enter confirms instead of searching again.
        /// </summary>
        private bool _is可以添加 = false;

        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_序列号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_库存信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 库存ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn 批号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 仓库;
        private System.Windows.Forms.DataGridViewTextBoxColumn 供应商;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.CheckBox chk_自动添加;

        private void FrmD_用序列号选商品_Load(object sender, EventArgs e)
        {
            dgv_库存信息.AutoGenerateColumns = false;
            // Only a stored value of 1 ticks the box; changing Checked here also fires
            // chk_自动添加_CheckedChanged, which saves the value back.
            if (CommonX.LoadReg("Hairzy进销存", "轮换商品", "销售", 0) == 1) chk_自动添加.Checked = true;
            else chk_自动添加.Checked = false;
        }

        private void FrmD_用序列号选商品_Shown(object sender, EventArgs e)
        {
            txt_序列号.Focus();
        }


        private void txt_序列号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Example: type "A1" and press Enter, which searches because the flag is false;
                // Enter again then confirms, unless the text was edited in between.
                if (_is可以添加)
                    btn_Ok.PerformClick();
                else
                    reFresh();
                // Set even when the search found nothing, so a second Enter then reports the error
                // through btn_Ok_Click.
                _is可以添加 = true;
            }
            else if (e.KeyCode == Keys.Up)
            {
                // Up and Down move the grid selection while focus stays in the text box; e.Handled
                // stops the text box from using the key.
                if (dgv_库存信息.CurrentCell == null) return;
                if (dgv_库存信息.CurrentCell.RowIndex > 0)
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex - 1].Cells["序列号"];
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dgv_库存信息.CurrentCell == null) return;
                if (dgv_库存信息.CurrentCell.RowIndex < dgv_库存信息.Rows.Count - 1)
                    dgv_库存信息.CurrentCell = dgv_库存信息.Rows[dgv_库存信息.CurrentCell.RowIndex + 1].Cells["序列号"];
                e.Handled = true;
            }
            txt_序列号.Focus();
        }


        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string returnString = "";
            string str_msg = "";
            string str_cond = "";
            txt_序列号.Focus();
            if (txt_序列号.Text.Trim() == "")
            {
                MessageBox.Show("输入的序列号信息有误，请重新输入！");
                return;
            }

            // Each entry must equal the typed text exactly; empty entries from stray commas are
            // skipped.
            string[] sttArray = str已使用序列号.Split(',');
            for (int i = 0; i < sttArray.Length; i++)
            {
                if (sttArray[i] == "") continue;
                if (sttArray[i] == txt_序列号.Text)
                {
                    str_msg = "该序列号商品已经添加！";
                }
            }
            if (str_msg != "")
            {
                MessageBox.Show(str_msg);
                return;
            }

            // Single quotes are doubled before the serial is placed inside the quoted condition
            // text.
            str_cond = "序列号='" + txt_序列号.Text.Replace("'", "''") + "'";
            // In chain mode with a positive LimitLibID, only that warehouse is searched, the same
            // filter reFresh applies.
            if (global_Set.is_连锁模式 && global_Set.LimitLibID > 0)
                str_cond = str_cond + " and 仓库ID=" + global_Set.LimitLibID.ToString();

            o_NowLib_serial o_nowLib_serial = biz_NowLib_serial.Query_oByCond(str_cond);
            if (o_nowLib_serial == null)
            {
                txt_序列号.SelectAll();
                MessageBox.Show("输入的序列号信息有误，请重新输入！");
                return;
            }

            // No current row means reFresh was not run or found no stock in quantity.
            if (dgv_库存信息.CurrentRow == null)
            {
                MessageBox.Show("无法通过该序列号获得商品信息，请联系相关人员！");
                return;
            }

            // The stock key comes from the hidden 库存ID column of the selected row.
            o_NowLib o_nowLib = biz_NowLib.Query_oByID(dgv_库存信息.CurrentRow.Cells["库存ID"].Value.ToString());

            returnString = add_一行商品_通过序列号(o_nowLib_serial, o_nowLib);
            if (returnString != "")
            {
                txt_序列号.SelectAll();
                MessageBox.Show(returnString);
                return;
            }

            // Clearing the text fires TextChanged, so the next Enter searches again.
            txt_序列号.Text = "";
            dgv_库存信息.DataSource = null;
        }
        private void txt_序列号_TextChanged(object sender, EventArgs e)
        {
            _is可以添加 = false;
        }


        private void reFresh()
        {
            string str_cond = "";
            string str_sql = "";
            dgv_库存信息.DataSource = null;
            str_cond = "序列号='" + txt_序列号.Text.Replace("'", "''") + "'";
            if (global_Set.is_连锁模式 && global_Set.LimitLibID > 0)
                str_cond = str_cond + " and 仓库ID=" + global_Set.LimitLibID.ToString();
            o_NowLib_serial o = biz_NowLib_serial.Query_oByCond(str_cond);
            if (o == null)
            {
                MessageBox.Show("序列号商品【" + txt_序列号.Text + "】不存在！");
                return;
            }
            // The serial record's 商品ID is matched against the stock table's 库存ID, together with
            // its warehouse.
            str_sql = "SAP_NowLib.库存ID=" + o.商品ID.ToString() + " and SAP_NowLib.仓库ID = " + o.仓库ID.ToString();
            // Under individual cost pricing, only stock at the serial's own purchase price is
            // shown.
            if (global_Set.str_成本核算 == Type_成本核算.个别计价.ToString())
                str_sql = str_sql + " and SAP_NowLib.进价=" + o.进价.ToString();
            str_sql = str_sql + " and SAP_NowLib.数量>0";
            DataSet ds = new db_NowLib().get_序列号管理(str_sql);
            if (ds == null) return;
            if (ds.Tables.Count == 0) return;
            dgv_库存信息.DataSource = ds.Tables[0];
            // A single match is confirmed at once whatever the checkbox says; with several
            // matches, only a ticked box confirms the current row automatically.
            if (ds.Tables[0].Rows.Count == 1)
            {
                btn_Ok.PerformClick();
                return;
            }
            if (chk_自动添加.Checked)
                btn_Ok.PerformClick();
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            // Setting the flag first makes a following Enter confirm rather than repeat the
            // search.
            _is可以添加 = true;
            reFresh();
        }

        private void chk_自动添加_CheckedChanged(object sender, EventArgs e)
        {
            // The box keeps its new state even when saving fails; only a message is shown.
            if (!CommonX.SaveReg("Hairzy进销存", "轮换商品", "销售", chk_自动添加.Checked ? 1 : 0))
            {
                MessageBox.Show("保存配置失败，请检测您是否拥有本机的管理权限！");
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btn_Ok has DialogResult None, so confirming adds a line without closing the dialog,
        /// letting several serials be entered in turn.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_序列号 = new Frame.TextNumBox();
            this.dgv_库存信息 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.库存ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.批号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.仓库 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.供应商 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.chk_自动添加 = new System.Windows.Forms.CheckBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存信息)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Text = "取消";
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 227);
            this.panel_Bottom.Size = new System.Drawing.Size(446, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(205, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(446, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(356, 0);
            this.panel_Close.Visible = false;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(446, 40);
            this.lb_Caption.Text = "用序列号选商品";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.chk_自动添加);
            this.panel_Main.Controls.Add(this.btn_查询);
            this.panel_Main.Controls.Add(this.txt_序列号);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.dgv_库存信息);
            this.panel_Main.Size = new System.Drawing.Size(446, 271);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.dgv_库存信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_序列号, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_查询, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_自动添加, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 11;
            this.label1.Text = "label1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 6;
            this.label2.Text = "序列号：";
            // 
            // txt_序列号
            // 
            this.txt_序列号.allowDown = true;
            this.txt_序列号.allowEnter = true;
            this.txt_序列号.AllowNegative = true;
            this.txt_序列号.allowUp = true;
            this.txt_序列号.Border.Class = "TextBoxBorder";
            this.txt_序列号.DecimalPlaces = 0;
            this.txt_序列号.FocusHighlightEnabled = true;
            this.txt_序列号.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txt_序列号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_序列号.Location = new System.Drawing.Point(64, 30);
            this.txt_序列号.Name = "txt_序列号";
            this.txt_序列号.Size = new System.Drawing.Size(218, 23);
            this.txt_序列号.TabIndex = 7;
            this.txt_序列号.TextChanged += new System.EventHandler(this.txt_序列号_TextChanged);
            this.txt_序列号.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_序列号_KeyDown);
            // 
            // dgv_库存信息
            // 
            this.dgv_库存信息.AllowUserToAddRows = false;
            this.dgv_库存信息.AllowUserToDeleteRows = false;
            this.dgv_库存信息.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.dgv_库存信息.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_库存信息.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存信息.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_库存信息.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_库存信息.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.库存ID,
            this.批号,
            this.仓库,
            this.供应商});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_库存信息.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_库存信息.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgv_库存信息.Location = new System.Drawing.Point(17, 59);
            this.dgv_库存信息.MultiSelect = false;
            this.dgv_库存信息.Name = "dgv_库存信息";
            this.dgv_库存信息.ReadOnly = true;
            this.dgv_库存信息.RowHeadersWidth = 25;
            this.dgv_库存信息.RowTemplate.Height = 23;
            this.dgv_库存信息.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_库存信息.ShowCellToolTips = false;
            this.dgv_库存信息.Size = new System.Drawing.Size(408, 137);
            this.dgv_库存信息.TabIndex = 8;
            // 
            // 库存ID
            // 
            this.库存ID.DataPropertyName = "库存ID";
            this.库存ID.HeaderText = "库存ID";
            this.库存ID.Name = "库存ID";
            this.库存ID.ReadOnly = true;
            this.库存ID.Visible = false;
            // 
            // 批号
            // 
            this.批号.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.批号.DataPropertyName = "序列号";
            this.批号.HeaderText = "序列号";
            this.批号.Name = "序列号";
            this.批号.ReadOnly = true;
            // 
            // 仓库
            // 
            this.仓库.DataPropertyName = "仓库名称";
            this.仓库.HeaderText = "仓库";
            this.仓库.Name = "仓库";
            this.仓库.ReadOnly = true;
            // 
            // 供应商
            // 
            this.供应商.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.供应商.DataPropertyName = "供应商";
            this.供应商.HeaderText = "供应商";
            this.供应商.Name = "供应商";
            this.供应商.ReadOnly = true;
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(299, 29);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(71, 24);
            this.btn_查询.TabIndex = 17;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // chk_自动添加
            // 
            this.chk_自动添加.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.chk_自动添加.AutoSize = true;
            this.chk_自动添加.Location = new System.Drawing.Point(14, 205);
            this.chk_自动添加.Name = "chk_自动添加";
            this.chk_自动添加.Size = new System.Drawing.Size(334, 18);
            this.chk_自动添加.TabIndex = 59;
            this.chk_自动添加.Text = "查询到商品时自动添加到销售单";
            this.chk_自动添加.UseVisualStyleBackColor = true;
            this.chk_自动添加.CheckedChanged += new System.EventHandler(this.chk_自动添加_CheckedChanged);
            // 
            // FrmD_用序列号选商品
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(446, 311);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_用序列号选商品";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_用序列号选商品_Load);
            this.Shown += new System.EventHandler(this.FrmD_用序列号选商品_Shown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_库存信息)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
