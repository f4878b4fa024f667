/*
 * A Windows Forms dialog for entering a name and an info text for a customer or supplier append
 * record. Before showing it, the caller sets _OperatType, _is_新增资料 and the owner IDs or existing
 * objects. Load then fills the text boxes from any passed object, and disables the main panel when
 * that setup is incomplete. OK runs Save, which either copies the text into the passed object for
 * the caller to read, or queries the business layer for conflicting rows and then calls Add or
 * Modify. The dialog closes with OK only when Save returns true.
 */
using System;
using System.Windows.Forms;
using Parameters;
using RightManage;


namespace Common
{
    public class FrmD_添加名称信息 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Chooses which of the four customer/supplier add/modify paths Save and ShowTexts follow;
        /// left at its default value, ShowTexts disables the panel.
        /// </summary>
        public OperatType _OperatType;
        /// <summary>
        /// When _is_新增资料 is true, Save writes the entered values into this object, creating it if
        /// null; otherwise it supplies 信息ID for the record built in Save.
        /// </summary>
        public o_SupplierAppend _oSupplierAppend;     //供应商---名称、信息
        public o_CustomerAppend _oCustomerAppend;     //顾客---名称、信息
        public string _ID_供应商;                     //传进来的供应商ID
        public string _ID_顾客;                       //传进来的顾客ID
        /// <summary>
        /// When true, Save never calls the business layer and only copies the text into
        /// _oCustomerAppend or _oSupplierAppend.
        /// </summary>
        public bool _is_新增资料;                     //操作类型为新增名称信息
        /// <summary>
        /// Filled by ShowTexts from the passed object's 信息ID and used in the modify query
        /// condition; stays empty when no object is passed.
        /// </summary>
        private string ID_信息;

        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_品名;
        private System.Windows.Forms.Label lb_Msg;
        private Frame.TextNumBox txt_信息;
        private System.Windows.Forms.Label lb_序号;


        public FrmD_添加名称信息()
            : base()
        {
            // The IDs start as empty strings because ShowTexts compares them with "" to detect a
            // missing owner.
            InitializeComponent();
            _ID_供应商 = "";
            _ID_顾客 = "";
            ID_信息 = "";
        }

        private void FrmD_添加名称信息_Load(object sender, EventArgs e)
        {
            // The public fields are read here on Load, so the caller must set them before the form
            // is shown.
            ShowTexts();
            txt_名称.Focus();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The designer sets btn_Ok's DialogResult to None, so a failed Save leaves the dialog
            // open for correction.
            if (Save())
            {
                DialogResult = DialogResult.OK;
            }
        }

        #region 内部方法
        /// <summary>
        /// 检查输入是否为空   true--不为空
        /// </summary>
        /// <returns></returns>
        private bool check_InPut()
        {
            // Values are trimmed, so whitespace-only input is rejected; the name is checked first,
            // so only the first empty field is reported and focused.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("名称不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return false;
            }
            if (txt_信息.Text.Trim() == "")
            {
                MessageBox.Show("信息不能为空!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_信息.Focus();
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// 保存方法
        /// </summary>
        private bool Save()
        {
            if (check_InPut())
            {
                if (_is_新增资料)
                {
                    //顾客名称信息
                    if (_OperatType == OperatType.Type_顾客新增详细信息
                        || _OperatType == OperatType.Type_顾客修改详细信息)
                    {
                        // Creating the object when null lets the caller read the result after OK
                        // even if it passed nothing in.
                        if (_oCustomerAppend == null)
                        {
                            _oCustomerAppend = new o_CustomerAppend();
                        }
                        _oCustomerAppend.名称 = txt_名称.Text;
                        _oCustomerAppend.信息 = txt_信息.Text;
                    }
                    //供应商名称信息
                    if (_OperatType == OperatType.Type_供应商修改详细信息
                        || _OperatType == OperatType.Type_供应商新增详细信息)
                    {
                        if (_oSupplierAppend == null)
                        {
                            _oSupplierAppend = new o_SupplierAppend();
                        }
                        _oSupplierAppend.名称 = txt_名称.Text;
                        _oSupplierAppend.信息 = txt_信息.Text;
                    }
                    return true;
                }
                else//保存到数据库
                {
                    // Single quotes are doubled for the condition string, e.g. O'Neil becomes
                    // O''Neil; the stored name below keeps the untrimmed, unescaped text.
                    string str名称 = txt_名称.Text.Trim().Replace("'", "''");
                    string strWhere = "";
                    if (_OperatType == OperatType.Type_供应商修改详细信息)
                    {
                        // The modify paths read the passed object's owner ID here, so
                        // _oSupplierAppend or _oCustomerAppend must be set for them.
                        strWhere = strWhere + "" + ID_信息 + "" + _oSupplierAppend.供应商ID.ToString() + "" + str名称 + "";
                    }
                    if (_OperatType == OperatType.Type_顾客修改详细信息)
                    {
                        strWhere = strWhere + "" + ID_信息 + "" + _oCustomerAppend.顾客ID.ToString() + "" + str名称 + "";
                    }
                    if (_OperatType == OperatType.Type_供应商新增详细信息)
                    {
                        strWhere = strWhere + "" + _ID_供应商 + "" + str名称 + "";
                    }
                    if (_OperatType == OperatType.Type_顾客新增详细信息)
                    {
                        strWhere = strWhere + "" + _ID_顾客 + "" + str名称 + "";
                    }

                    // Only the object matching _OperatType is built; the other stays null.
                    o_SupplierAppend oSupplierAppend = null;
                    o_CustomerAppend oCustomerAppend = null;

                    //顾客详细信息
                    if (_OperatType == OperatType.Type_顾客新增详细信息
                        || _OperatType == OperatType.Type_顾客修改详细信息)
                    {
                        os_CustomerAppend osCustomerAppend = biz_CustomerAppend.Query_osByCond(strWhere);
                        // Any returned row makes Save refuse, keep the dialog open and focus the
                        // name box.
                        if (osCustomerAppend != null && osCustomerAppend.objs != null && osCustomerAppend.objs.Length > 0)
                        {
                            MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt_名称.Focus();
                            return false;
                        }
                        oCustomerAppend = new o_CustomerAppend();
                        // The owner ID is always taken from _ID_顾客, even on the modify path, where
                        // the query above used the object's 顾客ID.
                        oCustomerAppend.顾客ID = Frame.DataType.strToInt(_ID_顾客);
                        oCustomerAppend.名称 = txt_名称.Text;
                        oCustomerAppend.信息 = txt_信息.Text;
                        // Copying 信息ID carries the existing record's key into the new object that
                        // Add or Modify receives.
                        if (_oCustomerAppend != null)
                        {
                            oCustomerAppend.信息ID = _oCustomerAppend.信息ID;
                        }
                    }
                    //供应商详细信息
                    if (_OperatType == OperatType.Type_供应商修改详细信息
                        || _OperatType == OperatType.Type_供应商新增详细信息)
                    {
                        os_SupplierAppend osSupplierAppend = biz_SupplierAppend.Query_osByCond(strWhere);
                        if (osSupplierAppend != null && osSupplierAppend.objs != null && osSupplierAppend.objs.Length > 0)
                        {
                            MessageBox.Show("", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txt_名称.Focus();
                            return false;
                        }
                        oSupplierAppend = new o_SupplierAppend();
                        oSupplierAppend.供应商ID = Frame.DataType.strToInt(_ID_供应商);
                        oSupplierAppend.名称 = txt_名称.Text;
                        oSupplierAppend.信息 = txt_信息.Text;
                        if (_oSupplierAppend != null)
                        {
                            oSupplierAppend.信息ID = _oSupplierAppend.信息ID;
                        }
                    }

                    // Each branch returns the business call's result directly; a type matching
                    // none of them falls through to false.
                    if (_OperatType == OperatType.Type_供应商新增详细信息)
                    {
                        return biz_SupplierAppend.Add(oSupplierAppend);
                    }
                    if (_OperatType == OperatType.Type_供应商修改详细信息)
                    {
                        return biz_SupplierAppend.Modify(oSupplierAppend);
                    }
                    if (_OperatType == OperatType.Type_顾客新增详细信息)
                    {
                        return biz_CustomerAppend.Add(oCustomerAppend);
                    }
                    if (_OperatType == OperatType.Type_顾客修改详细信息)
                    {
                        return biz_CustomerAppend.Modify(oCustomerAppend);
                    }
                }
            }
            return false;
        }
                
        #endregion

        #region 数据显示
        private void ShowTexts()
        {
            //提示标题
            lb_Msg.Text = "";
            // In database mode, a dialog with neither a customer nor a supplier ID is shown
            // disabled.
            if (!_is_新增资料 && _ID_顾客 == "" && _ID_供应商 == "")
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }
            if (_OperatType == default(OperatType))
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }
            // The modify paths need an existing object to edit, so without one the panel is
            // disabled.
            if (_OperatType == OperatType.Type_顾客修改详细信息 && _oCustomerAppend == null)
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }
            if (_OperatType == OperatType.Type_供应商修改详细信息 && _oSupplierAppend == null)
            {
                lb_Msg.Text = "";
                panel_Main.Enabled = false;
                return;
            }

            //大标题
            if (_OperatType == OperatType.Type_供应商新增详细信息)
            {
                lb_Caption.Text = "";
            }
            if (_OperatType == OperatType.Type_供应商修改详细信息)
            {
                lb_Caption.Text = "";
            }
            if (_OperatType == OperatType.Type_顾客新增详细信息)
            {
                lb_Caption.Text = "";
            }
            if (_OperatType == OperatType.Type_顾客修改详细信息)
            {
                lb_Caption.Text = "";
            }

            //顾客名称信息
            if (_oCustomerAppend != null)
            {
                txt_名称.Text = _oCustomerAppend.名称;
                txt_信息.Text = _oCustomerAppend.信息;
                ID_信息 = _oCustomerAppend.信息ID.ToString();
            }
            //供应商名称信息
            if (_oSupplierAppend != null)
            {
                txt_名称.Text = _oSupplierAppend.名称;
                txt_信息.Text = _oSupplierAppend.信息;
                ID_信息 = _oSupplierAppend.信息ID.ToString();
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing from user code and when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both text boxes accept at most 50 characters, and btn_Ok_Click is wired
        /// here as the only path to a DialogResult of OK.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_品名 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_序号 = new System.Windows.Forms.Label();
            this.txt_信息 = new Frame.TextNumBox();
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
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 73);
            this.panel_Bottom.Size = new System.Drawing.Size(394, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(153, 0);
            // 
            // btn_Close
            // 
            this.btn_Close.Location = new System.Drawing.Point(-72, 5);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(394, 40);
            this.lb_Caption.Text = "";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(374, 0);
            this.panel_Close.Size = new System.Drawing.Size(20, 40);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(394, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.txt_信息);
            this.panel_Main.Controls.Add(this.lb_序号);
            this.panel_Main.Controls.Add(this.lb_品名);
            this.panel_Main.Size = new System.Drawing.Size(394, 117);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.lb_品名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_序号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.InputType = default(Frame.TextNumBox.enumInputType);
            this.txt_名称.Location = new System.Drawing.Point(59, 15);
            this.txt_名称.MaxLength = 50;
            this.txt_名称.Name = "";
            this.txt_名称.Size = new System.Drawing.Size(322, 23);
            this.txt_名称.TabIndex = 0;
            // 
            // lb_品名
            // 
            this.lb_品名.Location = new System.Drawing.Point(10, 17);
            this.lb_品名.Name = "";
            this.lb_品名.Size = new System.Drawing.Size(41, 21);
            this.lb_品名.TabIndex = 45;
            this.lb_品名.Text = "";
            this.lb_品名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(4, 8);
            this.lb_Msg.Name = "";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 7;
            this.lb_Msg.Text = "";
            this.lb_Msg.Visible = false;
            // 
            // lb_序号
            // 
            this.lb_序号.Location = new System.Drawing.Point(10, 46);
            this.lb_序号.Name = "";
            this.lb_序号.Size = new System.Drawing.Size(41, 21);
            this.lb_序号.TabIndex = 45;
            this.lb_序号.Text = "";
            this.lb_序号.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_信息
            // 
            this.txt_信息.allowDown = true;
            this.txt_信息.allowEnter = true;
            this.txt_信息.AllowNegative = true;
            this.txt_信息.allowUp = true;
            this.txt_信息.Border.Class = "";
            this.txt_信息.DecimalPlaces = 0;
            this.txt_信息.FocusHighlightEnabled = true;
            this.txt_信息.InputType = default(Frame.TextNumBox.enumInputType);
            this.txt_信息.Location = new System.Drawing.Point(59, 44);
            this.txt_信息.MaxLength = 50;
            this.txt_信息.Name = "";
            this.txt_信息.Size = new System.Drawing.Size(322, 23);
            this.txt_信息.TabIndex = 0;
            // 
            // FrmD_添加名称信息
            // 
            this.ClientSize = new System.Drawing.Size(394, 157);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_添加名称信息_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
