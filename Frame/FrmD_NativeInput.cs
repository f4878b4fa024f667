/*
 * Edits one guidance step. Load copies an existing NativeVo into the fields, and Save writes the
 * fields into that object or a new one. Save then requires a control name and a step type and has
 * NativeConfig add or update the step under the module type, form title and module title. Only a
 * successful save runs callBack and closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 操作引导: 录入或修改一个步骤 (控件、说明/设值/事件), 保存到 NativeConfig 后回调
    /// </summary>
    public class FrmD_NativeInput : Form
    {
        /// <summary>
        /// Callers set these three fields and nativeVo before showing the dialog; moudle_title
        /// becomes the caption, and all three key the saved step.
        /// </summary>
        public string moudle_formTitle;
        public string moudle_type;
        public string moudle_title;
        /// <summary>要修改的步骤, 为 null 时新增</summary>
        public NativeVo nativeVo;
        /// <summary>保存成功后调用</summary>
        public successCallBack callBack;

        private TextBox txt_控件名称;
        private TextBox txt_控件类型;
        private TextBox txt_列名;
        private TextBox txt_说明;
        private NumericUpDown num_显示时间;
        private TextBox txt_属性;
        private TextBox txt_值;
        private TextBox txt_事件;
        private Button btn_保存;
        private Button btn_取消;

        public FrmD_NativeInput()
        {
            InitializeComponent();
            this.Load += new EventHandler(this.FrmD_NativeInput_Load);
        }

        private void FrmD_NativeInput_Load(object sender, EventArgs e)
        {
            this.Text = moudle_title;
            if (nativeVo == null) return;
            txt_控件名称.Text = nativeVo.contrlName;
            txt_控件类型.Text = nativeVo.contrlType;
            txt_列名.Text = nativeVo.colName;
            txt_说明.Text = nativeVo.description_showMessage;
            // Setting Value outside Minimum..Maximum throws, so a stored time is clamped first:
            // 900 shows as 600, and -5 shows as 0.
            num_显示时间.Value = Math.Max(num_显示时间.Minimum, Math.Min(num_显示时间.Maximum, nativeVo.description_showTime));
            txt_属性.Text = nativeVo.setValue_property;
            txt_值.Text = nativeVo.setValue_value;
            txt_事件.Text = nativeVo.event_eventType;
        }

        private void btn_保存_Click(object sender, EventArgs e)
        {
            bool isNew = nativeVo == null;
            // An edit writes straight into the caller's nativeVo, so its fields change even if the
            // check or the save below then fails.
            NativeVo nv = isNew ? new NativeVo() : nativeVo;
            nv.contrlName = txt_控件名称.Text.Trim();
            nv.contrlType = txt_控件类型.Text.Trim();
            nv.colName = txt_列名.Text.Trim();
            nv.type = moudle_type;
            nv.formTitle = moudle_formTitle;
            nv.description_showMessage = txt_说明.Text;
            nv.description_showTime = (int)num_显示时间.Value;
            nv.setValue_property = txt_属性.Text.Trim();
            nv.setValue_value = txt_值.Text;
            nv.event_eventType = txt_事件.Text.Trim();
            // getStepType runs after every field is copied, so it sees the newly entered text.
            if (nv.contrlName == "" || nv.getStepType() == StepType.Null)
            {
                MessageBox.Show("请输入控件名称, 以及说明、设置的值或事件之一。");
                return;
            }
            bool ok = isNew
                ? NativeConfig.getInstance().addStep(moudle_type, moudle_formTitle, moudle_title, nv)
                : NativeConfig.getInstance().updateStep(moudle_type, moudle_formTitle, moudle_title, nv);
            if (!ok)
            {
                MessageBox.Show("保存操作引导失败。");
                return;
            }
            // Runs only after a successful save; on failure the dialog stays open with the entered
            // text.
            if (callBack != null) callBack();
            this.Close();
        }

        /// <summary>
        /// 在窗口上选中的控件: 取其名称、类型与所在窗口
        /// </summary>
        public void set_初始化窗品信息(Control control, Control form)
        {
            txt_控件名称.Text = control.Name;
            txt_控件类型.Text = control.GetType().Name;
            // Without a form, the caller-set moudle_formTitle stays and is used as a key when
            // saving.
            if (form != null) moudle_formTitle = form.Text;
            DataGridView dgv = control as DataGridView;
            // For a grid with a current cell, the name of that cell's column is recorded; for
            // other controls 列名 is left as it is.
            if (dgv != null && dgv.CurrentCell != null)
                txt_列名.Text = dgv.Columns[dgv.CurrentCell.ColumnIndex].Name;
        }

        /// <summary>
        /// The table has two columns, so each label and field pair fills one row, in the order the
        /// rows are added.
        /// </summary>
        private void InitializeComponent()
        {
            TableLayoutPanel table = new TableLayoutPanel();
            table.ColumnCount = 2;
            table.Dock = DockStyle.Fill;
            table.Padding = new Padding(8);
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            txt_控件名称 = AddRow(table, "控件名称");
            txt_控件类型 = AddRow(table, "控件类型");
            txt_列名 = AddRow(table, "列名");
            txt_说明 = AddRow(table, "说明");
            num_显示时间 = new NumericUpDown();
            num_显示时间.Maximum = 600;
            table.Controls.Add(new Label { Text = "显示秒数", AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(num_显示时间);
            txt_属性 = AddRow(table, "设置属性");
            txt_值 = AddRow(table, "设置的值");
            txt_事件 = AddRow(table, "事件");
            btn_保存 = new Button { Text = "保存" };
            btn_取消 = new Button { Text = "取消" };
            btn_保存.Click += new EventHandler(this.btn_保存_Click);
            btn_取消.Click += (s, e) => this.Close();
            table.Controls.Add(btn_保存);
            table.Controls.Add(btn_取消);
            this.Controls.Add(table);
            this.ClientSize = new Size(380, 300);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.AcceptButton = btn_保存;
            this.CancelButton = btn_取消;
        }

        private static TextBox AddRow(TableLayoutPanel table, string caption)
        {
            TextBox txt = new TextBox { Dock = DockStyle.Fill };
            table.Controls.Add(new Label { Text = caption, AutoSize = true, Anchor = AnchorStyles.Left });
            table.Controls.Add(txt);
            return txt;
        }
    }
}
