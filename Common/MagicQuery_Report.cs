/*
 * Builds a WinForms query bar that turns user-picked conditions on the columns of a Grid++ report
 * into SQL WHERE or HAVING text. Conditions come from two places. One is a column menu that
 * refresh_Dgv所有列 builds from the report's visible fields. The other is a right-click menu on the
 * bound display viewer, which prefills the current field value. Either way, the values go through
 * the shared Frm_添加条件_Report dialog and become MagicCond_Report controls in Panel_Conds.
 * getWhereOrHaving later walks those controls in display order to assemble the text. Every change
 * raises MagicQuery查询事件 so the host can re-query.
 */
using System;
using grproLib;
using Frame;
using System.Collections;
using Common;

namespace Common
{
    /// <summary>
    /// Holds condition controls in Panel_Conds, with the Add and Query buttons moving between
    /// panel_Bottom (vertical layout) and panel_Right (horizontal layout). GridppReport_Using must
    /// be set before refresh_Dgv所有列 or any condition click does anything, and DisplayViewer_Using
    /// must be set before the right-click operator items are used.
    /// </summary>
    public class MagicQuery_Report : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menu_增加条件;
        private System.Windows.Forms.ContextMenuStrip menu_Dgv右键菜单;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询大于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询小于等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于;
        private System.Windows.Forms.ToolStripMenuItem 本列查询包含;
        private System.Windows.Forms.ToolStripMenuItem 本列查询开头;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;

        /// <summary>
        /// The viewer supplies SelColumnName for the right-click items, and its setter wires the
        /// right-click menu to it.
        /// </summary>
        private AxgrproLib.AxGRDisplayViewer _DisplayViewer_Using;
        private grproLib.GridppReport _GridppReport_Using;
        /// <summary>
        /// One dialog instance is reused for every new condition. Add_新条件 copies whatever is left
        /// in its fields, so it must run right after the dialog closes with OK.
        /// </summary>
        private Frm_添加条件_Report _Frm_新条件;
        /// <summary>
        /// Value-substitution entries, each stored as one joined string of column name, source
        /// value and replacement, added by Add_列值转换 and read by fun_检查值转换表.
        /// </summary>
        private System.Collections.ArrayList _ColumnValChange;

        /// <summary>
        /// The event carries no data, so handlers have to read the conditions back through getWhere
        /// or getHaving.
        /// </summary>
        public delegate void NewCondQueryHanlder();

        public MagicQuery_Report()
        {
            // This flag is set before InitializeComponent and is横向, because the horizontal branch
            // of the is横向 setter reads it to size panel_Right.
            _is显示查询按钮 = true;
            _NoShowColumns = "";
            this._ColumnValChange = new System.Collections.ArrayList();
            InitializeComponent();
            // Must come after InitializeComponent because the setter moves the buttons and resizes
            // the panels created there. Starting vertical puts both buttons in panel_Bottom.
            is横向 = false;
            _Frm_新条件 = new Frm_添加条件_Report();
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
        /// Creates the layout. Every Name, Text and font name comes from ResText. All eight
        /// operator items in the right-click menu share 本列查询等于_Click, which reads the operator from
        /// the clicked item's text. The OR item shares the handler used by the column menu's OR
        /// entry.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Panel_Conds = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.btn_添加条件 = new DevComponents.DotNetBar.ButtonX();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.menu_增加条件 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_Dgv右键菜单 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = ResText(64180);
            this.Panel_Conds.Size = new System.Drawing.Size(216, 87);
            this.Panel_Conds.TabIndex = 1;
            this.Panel_Conds.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.Panel_Conds_ControlRemoved);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.panel_Bottom.Controls.Add(this.btn_添加条件);
            this.panel_Bottom.Controls.Add(this.btn_查询);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Bottom.Location = new System.Drawing.Point(0, 87);
            this.panel_Bottom.Name = ResText(64206);
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font(ResText(1366), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = ResText(64234);
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = ResText(64254);
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = ResText(55218);
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = ResText(55234);
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = ResText(64268);
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询开头,
            this.本列查询不等于,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = ResText(64268);
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 236);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = ResText(64324);
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = ResText(64340);
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = ResText(64392);
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = ResText(64410);
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = ResText(114);
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = ResText(64430);
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = ResText(64446);
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = ResText(64462);
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = ResText(64482);
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = ResText(64500);
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = ResText(64516);
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = ResText(64532);
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = ResText(64552);
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = ResText(64358);
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = ResText(64374);
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = ResText(64290);
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = ResText(64306);
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = ResText(288);
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = ResText(64570);
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = ResText(64584);
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = ResText(64612);
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // MagicQuery_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font(ResText(1366), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = ResText(79760);
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public grproLib.GridppReport GridppReport_Using
        {
            get { return _GridppReport_Using; }
            set { _GridppReport_Using = value; }
        }
        public AxgrproLib.AxGRDisplayViewer DisplayViewer_Using
        {
            get { return _DisplayViewer_Using; }
            // Besides storing the viewer, this attaches the operator context menu and a MouseUp
            // handler. A null value is stored without attaching anything.
            set
            {
                _DisplayViewer_Using = value;
                if (_DisplayViewer_Using != null)
                {
                    _DisplayViewer_Using.ContextMenuStrip = this.menu_Dgv右键菜单;
                    _DisplayViewer_Using.MouseUpEvent += this._DisplayViewer_Using_MouseUpEvent;
                }
            }
        }

        bool _is横向;
        [System.ComponentModel.Category("自定义属性")]//这个属性所在的目录名称
        [System.ComponentModel.Description("显示效果是否横向")]//
        [System.ComponentModel.DefaultValue(null)]
        public bool is横向
        {
            get
            {
                return _is横向;
            }
            set
            {
                // Used both as the whole control's height in horizontal mode and as panel_Bottom's
                // height in vertical mode.
                int tmp = 24;
                this._is横向 = value;
                if (_is横向)
                {
                    // Collapsing panel_Bottom and widening panel_Right (170 with the Query button,
                    // 63 without) gives a one-row bar with the buttons on the right.
                    this.panel_Bottom.Height = 0;
                    //是否显示查询按钮
                    this.panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    this.btn_查询.Parent = this.panel_Right;
                    this.btn_添加条件.Parent = this.panel_Right;
                    this.Height = tmp;
                    this.btn_查询.Left = 67;
                }
                else
                {
                    this.panel_Right.Width = 0;
                    this.panel_Bottom.Height = tmp;
                    this.btn_查询.Parent = this.panel_Bottom;
                    this.btn_添加条件.Parent = this.panel_Bottom;
                    // Centres the Query button in the bottom panel. With the designer sizes, (269
                    // - 95) / 2 = 87, which matches the button's designer position.
                    this.btn_查询.Left = (this.Width - this.btn_查询.Width) / 2;
                }
            }
        }
        bool _is显示查询按钮;
        [System.ComponentModel.Category("自定义属性")]//这个属性所在的目录名称
        [System.ComponentModel.Description("是否显示查询按钮")]//
        [System.ComponentModel.DefaultValue(true)]
        /// <summary>
        /// // 是否显示查询按钮
        /// </summary>
        public bool is显示查询按钮
        {
            get
            {
                return _is显示查询按钮;
            }
            set
            {
                // Besides hiding the button, this sets panel_Right to the width the horizontal
                // layout uses for that choice.
                this._is显示查询按钮 = value;
                this.btn_查询.Visible = _is显示查询按钮;
                this.panel_Right.Width = _is显示查询按钮 ? 170 : 63;
            }
        }
        string _NoShowColumns;
        [System.ComponentModel.Category("自定义属性")]//这个属性所在的目录名称
        [System.ComponentModel.Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]//
        [System.ComponentModel.DefaultValue(null)]
        /// <summary>
        /// 用来指定哪些列不出现在隐藏列的列表中.以“ ,”号进行分割.
        /// </summary>
        public string NoShowColumns
        {
            get
            {
                return _NoShowColumns;
            }
            set
            {
                this._NoShowColumns = value;
            }
        }

        /// <summary>
        /// 更改或者增加条件后 会产生MagicQuery查询事件
        /// </summary>
        [System.ComponentModel.Category("行为")]
        [System.ComponentModel.Description("用户更改查询条件产生的事件")]
        [System.ComponentModel.DefaultValue(null)]
        public event NewCondQueryHanlder MagicQuery查询事件;

        /// <summary>
        /// 当有新条件输入 或 点击了查询按钮 
        /// 激活一个新条件查询产生的事件
        /// </summary>
        private void NewCondQuery_Active()
        {
            // The null check means that raising the event with no subscribers does nothing.
            if (this.MagicQuery查询事件 != null)
            {
                this.MagicQuery查询事件();
            }
        }

        /// <summary>
        /// 获取Where条件
        /// </summary>
        /// <returns>Where条件</returns>
        public string getWhere()
        {
            return this.getWhereOrHaving(false);

        }
        /// <summary>
        /// 获取Hvaing条件
        /// </summary>
        /// <returns>Having条件</returns>
        public string getHaving()
        {
            return this.getWhereOrHaving(true);

        }
        /// <summary>
        /// 获取 Where，Having条件. 
        /// </summary>
        /// <param name="isHaving">true为获取Having条件.false为获取Where条件</param>
        /// <returns>Where或Having条件</returns>
        private string getWhereOrHaving(bool isHaving)
        {
            // Starts from the resource text with id 48248. The OR check below compares against
            // this same text to tell whether anything has been added yet.
            string Sql = ResText(48248);
            MagicCond_Report tmp_Cond;
            columnMsg_Report tmp_Column;
            int num;
            //
            string db_name;
            string oldName;
            string str_引号;
            string str_条件值;
            string str_符号;
            //
            num = this.Panel_Conds.Controls.Count - 1;
            while (num >= 0)
            {
                tmp_Cond = (MagicCond_Report)this.Panel_Conds.Controls[num];
                // OR markers are used for both WHERE and HAVING output. The separator is never
                // placed first and never doubled.
                if (tmp_Cond.is_OR)
                {
                    if (Sql != ResText(48248) && !Sql.EndsWith(ResText(63926)))
                    {
                        Sql = Sql + ResText(63926);
                    }
                }
                else
                {
                    tmp_Column = tmp_Cond.columnMsg;
                    // Only conditions whose column is marked for HAVING (a column Tag with the
                    // ResText(63938) prefix, set in getColumnMsg) go into the HAVING text, and the
                    // rest go into WHERE.
                    if (isHaving == tmp_Column.is_HavingSql)
                    {
                        // A value that fails validation has its text box cleared and the condition
                        // is left out, without raising the query event. For example, "abc" on a
                        // float column is cleared.
                        if (!this.get验证数据结果(tmp_Column.data_Type, tmp_Cond.txt_条件值.Text))
                        {
                            tmp_Cond.txt_条件值.Text = "";
                        }
                        else if (IsCondOperator(tmp_Cond.cb_符号.Text))
                        {
                            // Integer and float values get no quoting, date-time values get the
                            // ResText(48692) quote text, and all other types get the ResText(650)
                            // text.
                            str_引号 = "";
                            if (tmp_Column.data_Type != GRFieldType.grftInteger && tmp_Column.data_Type != GRFieldType.grftFloat && tmp_Column.data_Type != GRFieldType.grftDateTime)
                            {
                                str_引号 = ResText(650);
                            }
                            if (tmp_Column.data_Type == GRFieldType.grftDateTime)
                            {
                                str_引号 = ResText(48692);
                            }
                            // other_name is the field Tag text, or the field name if there is no
                            // Tag. The HAVING prefix is stripped from it. If nothing is left, the
                            // raw field name is used. For example, field "Qty" with no Tag gives
                            // "Qty".
                            oldName = tmp_Column.other_name;
                            if (oldName.StartsWith(ResText(63938)))
                            {
                                oldName = oldName.Substring(ResText(63938).Length);
                            }
                            if (oldName == "")
                            {
                                db_name = tmp_Column.db_name;
                            }
                            else
                            {
                                db_name = oldName;
                            }
                            // Joining text is added before every condition unless the previous
                            // piece was the OR separator, so the OR text replaces it.
                            if (!Sql.EndsWith(ResText(63926)))
                            {
                                Sql = Sql + ResText(63958);
                            }
                            // Substitution runs before apostrophes are doubled, so replacement
                            // values are escaped as well.
                            str_条件值 = fun_检查值转换表(db_name, tmp_Cond.txt_条件值.Text);
                            str_条件值 = str_条件值.Replace("'", "''");
                            str_符号 = tmp_Cond.cb_符号.Text;
                            // Each of the four resource-named operators has its own fixed text
                            // before and after the value and ignores str_引号. Any other accepted
                            // operator is written as name, operator and quoted value, separated by
                            // the ResText(3668) text.
                            if (str_符号 == ResText(3294))
                            {
                                Sql = Sql + db_name + ResText(41868) + str_条件值 + ResText(41704);
                            }
                            else if (str_符号 == ResText(3310))
                            {
                                Sql = Sql + db_name + ResText(63972) + str_条件值 + ResText(41704);
                            }
                            else if (str_符号 == ResText(3302))
                            {
                                Sql = Sql + db_name + ResText(79798) + str_条件值 + ResText(650);
                            }
                            else if (str_符号 == ResText(3318))
                            {
                                Sql = Sql + db_name + ResText(79806) + str_条件值 + ResText(650);
                            }
                            else
                            {
                                Sql = Sql + db_name + ResText(3668) + str_符号 + ResText(3668) + str_引号 + str_条件值 + str_引号;
                            }
                        }
                    }
                }
                num -= 1;
            }
            // A trailing OR marker, left when an OR is the last condition shown, is cut by
            // removing four characters. So the separator text must be exactly four characters
            // long.
            if (Sql.EndsWith(ResText(63926)))
            {
                Sql = Sql.Substring(0, Sql.Length - 4);
            }
            // The wrapping text is always added, even when no condition produced anything.
            return ResText(64002) + Sql + ResText(41940);
        }
        /// <summary>
        /// 判断条件符号是否为可识别的比较符号
        /// </summary>
        /// <param name="op">条件符号</param>
        /// <returns>是否可识别</returns>
        private static bool IsCondOperator(string op)
        {
            // The four resource operator texts and seven symbols are accepted. Any other text
            // returns false, so that condition never reaches the SQL.
            if (op == ResText(3294) || op == ResText(3310) || op == ResText(3302) || op == ResText(3318))
            {
                return true;
            }
            switch (op)
            {
                case "=":
                case "<>":
                case "!=":
                case ">":
                case "<":
                case ">=":
                case "<=":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// 根据用户输入的值 和caption上的类型 检查输入值得合法性
        /// </summary>
        /// <param name="dataType">数据类型</param>
        /// <param name="value">数据值</param>
        /// <returns>是否是合法的</returns>
        private bool get验证数据结果(grproLib.GRFieldType dataType, string value)
        {
            bool returnValue = true;
            // Integer and float values must parse as decimal. Empty text throws, so it returns
            // false. For example, "12.5" passes.
            if (dataType == GRFieldType.grftInteger || dataType == GRFieldType.grftFloat)
            {//数值型

                try
                {
                    decimal d = decimal.Parse(value);
                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                //日期可以判断是否正确
                if (dataType == GRFieldType.grftDateTime)
                {
                    //判断是否是合法的日期格式
                    try
                    {
                        // Date-time values must match the year-month with optional day pattern,
                        // and must also parse as a DateTime. Either failure returns false. Every
                        // other field type is accepted unchanged.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^([0-9]{4}-(1[0-2]|0?[1-9])(-([0-2]?[0-9]|3[01]))?)$"))
                        {
                            returnValue = false;
                        }
                        DateTime.Parse(value);
                    }
                    catch
                    {
                        returnValue = false;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// 刷新列表List
        /// </summary>
        public void refresh_Dgv所有列()
        {
            System.Windows.Forms.ToolStripMenuItem tmp_menuItem;
            int num;
            grproLib.IGRField tmpField;
            columnMsg_Report tmp_myColumn;
            // Without a report the method returns early, so any earlier menu items stay in place.
            if (this._GridppReport_Using == null)
            {
                return;
            }
            this.menu_增加条件.Items.Clear();
            //
            num = 1;
            // Report columns are indexed from 1 to Count here. Invisible columns are left out, and
            // so are columns whose field is missing or whose current Value is null, and those
            // tagged "ForeignKey".
            while (num <= _GridppReport_Using.DetailGrid.Columns.Count)
            {
                try
                {
                    IGRColumn TmpColumn = _GridppReport_Using.DetailGrid.Columns[num];
                    if (TmpColumn.Visible)
                    {
                        tmpField = _GridppReport_Using.FieldByName(TmpColumn.Name);
                        if (tmpField != null && tmpField.Value != null)
                        {
                            tmp_myColumn = this.getColumnMsg(tmpField, TmpColumn);
                            if (TmpColumn.Tag == null || !((string)TmpColumn.Tag).Contains("ForeignKey"))
                            {
                                tmp_menuItem = new System.Windows.Forms.ToolStripMenuItem();
                                tmp_menuItem.Name = ResText(64054) + num.ToString();
                                tmp_menuItem.Text = ResText(64076) + tmpField.Name;
                                //增加一个动态条件
                                tmp_menuItem.Click += this.menu_添加动态条件_Click;
                                // The item Tag carries the column's metadata for
                                // menu_添加动态条件_Click. The item text is a resource prefix followed
                                // by the field name.
                                tmp_menuItem.Tag = tmp_myColumn;
                                this.menu_增加条件.Items.Add(tmp_menuItem);
                            }
                        }
                    }
                }

                catch (System.Exception)
                {
                    //如果有数据集不存在的字段 则会抛异常
                }

                num += 1;
            }
            {
                // The separator and the OR item are always appended last, even when no column
                // qualified.
                System.Windows.Forms.ToolStripSeparator menu_分隔控制符 = new System.Windows.Forms.ToolStripSeparator();
                this.menu_增加条件.Items.Add(menu_分隔控制符);
                System.Windows.Forms.ToolStripMenuItem withTmp = new System.Windows.Forms.ToolStripMenuItem();
                withTmp.Name = "添加分隔_或";
                withTmp.Text = ResText(64114);
                withTmp.Click += this.menu_添加分隔_或_Click;
                this.menu_增加条件.Items.Add(withTmp);
            }
        }
        private bool IsCanEditColumn(string columnName)
        {
            foreach (string noShowColName in _NoShowColumns.Split(new char[1] { ',' }))
            {
                if (columnName == noShowColName)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 增加列值的转换
        /// </summary>
        /// <param name="str_列名">列名</param>
        /// <param name="str_旧值">值1</param>
        /// <param name="str_新值">值2</param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {
            // Lookup splits each entry on '|'. So an entry is only found when the joining text
            // from ResText(64142) is that single character and the name and values contain no '|'.
            _ColumnValChange.Add(str_列名 + ResText(64142) + str_旧值 + ResText(64142) + str_新值);
        }
        /// <summary>
        /// 判断 字段值是否符合转换条件 符合则需要转换
        /// </summary>
        /// <param name="oldVal">值</param>
        /// <returns>返回的是转换后的值</returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            string str_列名;
            string str_源值;
            string str_新值;
            string str_返回值;
            if (_ColumnValChange.Count < 1)
            {
                return oldVal;
            }
            str_列名 = "";
            str_源值 = "";
            str_新值 = "";
            foreach (string strValue in _ColumnValChange)
            {
                str_列名 = strValue.Split(new char[1] { '|' })[0];
                str_源值 = strValue.Split(new char[1] { '|' })[1];
                str_新值 = strValue.Split(new char[1] { '|' })[2];
                // Matching is exact on both the resolved column name and the value, and the first
                // match wins. For example, after Add_列值转換("Status", "Open", "1"), a Status
                // condition with "Open" produces "1".
                if (columnName == str_列名)
                {
                    if (oldVal == str_源值)
                    {
                        str_返回值 = str_新值;
                        return str_返回值;
                    }
                }
            }
            return oldVal;
        }


        #region 控制事件

        private void menu_添加动态条件_Click(object sender, EventArgs e)


        {
            System.Windows.Forms.ToolStripMenuItem tmpMenuItem;
            tmpMenuItem = (System.Windows.Forms.ToolStripMenuItem)sender;
            this._Frm_新条件.DataType = ((columnMsg_Report)tmpMenuItem.Tag).data_Type;
            // The dialog's column label is the menu text after the first ResText(3668) occurrence,
            // and the operator is reset to "=". The condition itself takes its metadata from the
            // item Tag, not from this label.
            this._Frm_新条件.lb_列名.Text = tmpMenuItem.Text.Substring(tmpMenuItem.Text.IndexOf(ResText(3668)) + 1);
            this._Frm_新条件.cb_符号.Text = "=";
            this._Frm_新条件.txt_条件值.Text = "";
            this._Frm_新条件.txt_条件值.Select();
            if (this._Frm_新条件.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            this.Add_新条件((columnMsg_Report)tmpMenuItem.Tag);
        }
        /// <summary>
        /// 菜单点击的时候 会出现添加分隔的条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {
            MagicCond_Report tmpMagicCond;
            int int_label的width大小;
            // An OR marker is a MagicCond_Report with is_OR set and no column. getWhereOrHaving
            // only reads is_OR from it. Adding one does not raise the query event.
            tmpMagicCond = new MagicCond_Report();
            int_label的width大小 = tmpMagicCond.lb_列名.Width;
            tmpMagicCond.columnMsg = default(columnMsg_Report);
            tmpMagicCond.Dock = this._is横向 ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            tmpMagicCond.is_OR = true;
            if (this._is横向)
            {
                // In horizontal mode the marker is narrowed to the width of a standard label.
                tmpMagicCond.Width = int_label的width大小;
            }
            else
            {
                tmpMagicCond.lb_列名.Width = int_label的width大小;
            }
            this.Panel_Conds.Controls.Add(tmpMagicCond);
            tmpMagicCond.BringToFront();
            if (this._is横向)
            {//横向的时候要对scrollable 进行调整
                // If the new item runs past the visible panel, the whole control grows to fit it,
                // plus the side or bottom panel and a 4-pixel margin.
                if (tmpMagicCond.Left + tmpMagicCond.Width > this.Panel_Conds.Width)
                {
                    this.Width = tmpMagicCond.Left + tmpMagicCond.Width + this.panel_Right.Width + 4;
                }
            }
            else
            {
                if (tmpMagicCond.Top + tmpMagicCond.Height > this.Panel_Conds.Height)
                {
                    this.Height = tmpMagicCond.Top + tmpMagicCond.Height + this.panel_Bottom.Height + 4;
                }
            }
        }
        private void dgv_CellMouseDown(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)

        {
        }
        private void _DisplayViewer_Using_MouseUpEvent(object sender, AxgrproLib._IGRDisplayViewerEvents_MouseUpEvent e)
        {
            if (_GridppReport_Using == null)
            {
                return;
            }
            if (_DisplayViewer_Using == null)
            {
                return;
            }
            // Only the right mouse button opens the operator menu, and only when both the report
            // and the viewer are set.
            if (e.button != grproLib.GRMouseButton.grmbRight)
            {
                return;
            }
            menu_Dgv右键菜单.Show(e.xPos, e.yPos);

        }
        /// <summary>
        /// Shared by all eight operator items. The operator is the clicked item's text after the
        /// first ResText(3668) occurrence. The column is whichever one the viewer currently has
        /// selected.
        /// </summary>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
            grproLib.IGRColumn tmpColumn;
            grproLib.IGRField tmpField;
            columnMsg_Report tmpMyColumn;
            string str_操作符类型;
            string str_列名;
            //


            if (this._GridppReport_Using == null)
            {
                return;
            }
            str_操作符类型 = ((System.Windows.Forms.ToolStripMenuItem)sender).Text;
            tmpColumn = this._GridppReport_Using.ColumnByName(this._DisplayViewer_Using.SelColumnName);
            if (tmpColumn == null)
            {
                return;
            }
            tmpField = _GridppReport_Using.FieldByName(this._DisplayViewer_Using.SelColumnName);

            // Foreign-key columns and fields that are missing or have a null value are refused
            // with a message instead of the dialog. An unnamed column is shown by the
            // ResText(64148) text.
            if ((tmpColumn.Tag != null && ((string)tmpColumn.Tag).Contains("ForeignKey")) || tmpField == null || tmpField.Value == null)
            {
                str_列名 = tmpColumn.Name == "" ? ResText(64148) : tmpColumn.Name;
                System.Windows.Forms.MessageBox.Show(str_列名 + ResText(64154));
                return;
            }

            this._Frm_新条件.DataType = tmpField.FieldType;
            this._Frm_新条件.cb_符号.Text = str_操作符类型.Substring(str_操作符类型.IndexOf(ResText(3668)) + 1);
            this._Frm_新条件.lb_列名.Text = tmpColumn.Name;
            this._Frm_新条件.txt_dgv列名.Text = tmpColumn.Name;
            //获得当前数据集的值
            this._Frm_新条件.txt_条件值.Text = Frame.DataType.string_from_obj(tmpField.Value);
            if (this._Frm_新条件.DataType == grproLib.GRFieldType.grftDateTime)
            {
                try
                {
                    this._Frm_新条件.txt_条件值.Text = ((DateTime)tmpField.Value).ToString(ResText(13024));
                }
                catch
                {
                }
            }
            this._Frm_新条件.txt_条件值.SelectAll();
            this._Frm_新条件.txt_条件值.Select();

            if (this._Frm_新条件.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                return;
            }
            // The metadata is built after the dialog closes, from the same field and column, so
            // HAVING and alias handling match the column menu path.
            tmpMyColumn = this.getColumnMsg(tmpField, tmpColumn);
            this.Add_新条件(tmpMyColumn);
        }

        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            //显示菜单 menu_增加条件
            this.menu_增加条件.Show(this.btn_添加条件, this.btn_添加条件.Width, 0);
        }

        private void Add_新条件(columnMsg_Report myCol)
        {
            MagicCond_Report tmpMagicCond;
            tmpMagicCond = new MagicCond_Report();
            // Copies operator, value and label from the reused dialog. The columnMsg decides type,
            // name and WHERE/HAVING placement when the SQL is built.
            tmpMagicCond.columnMsg = myCol;
            //
            tmpMagicCond.cb_符号.Text = this._Frm_新条件.cb_符号.Text;
            tmpMagicCond.txt_条件值.Text = this._Frm_新条件.txt_条件值.Text;
            tmpMagicCond.lb_列名.Text = this._Frm_新条件.lb_列名.Text;
            tmpMagicCond.Dock = this._is横向 ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Top;
            // Pressing Enter in this condition's value box raises the query event through
            // magicCond_KeyPress.
            tmpMagicCond.txt_条件值.KeyPress += this.magicCond_KeyPress;
            this.Panel_Conds.Controls.Add(tmpMagicCond);
            tmpMagicCond.BringToFront();
            //调整此用户控件的大小
            if (this._is横向)
            {//横向的时候要对scrollable 进行调整
                if (tmpMagicCond.Left + tmpMagicCond.Width > this.Panel_Conds.Width)
                {
                    this.Width = tmpMagicCond.Left + tmpMagicCond.Width + this.panel_Right.Width + 4;
                }
            }
            else
            {
                if (tmpMagicCond.Top + tmpMagicCond.Height > this.Panel_Conds.Height)
                {
                    this.Height = tmpMagicCond.Top + tmpMagicCond.Height + this.panel_Bottom.Height + 4;
                }
            }
            // Each new condition raises the query event straight away, so the host sees the
            // updated conditions without pressing Query.
            NewCondQuery_Active();
        }
        //在面板删除控件  调整面板的大小
        private void Panel_Conds_ControlRemoved(object sender, System.Windows.Forms.ControlEventArgs e)
        {
            if (this._is横向)
            {
                // Shrinks the control by the removed item's width or height, the reverse of the
                // growth done when it was added, and then raises the query event.
                this.Width = this.Width - e.Control.Width;
            }
            else
            {
                this.Height = this.Height - e.Control.Height;
            }
            NewCondQuery_Active();
        }

        /// <summary>
        /// 用户输入的时候判断是否是击键Enter,如果是 则触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void magicCond_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only the carriage-return character counts. Other keys do nothing here.
            if (e.KeyChar == '\r')
            {
                NewCondQuery_Active();
            }
        }
        private void btn_查询_Click(object sender, EventArgs e)
        {
            NewCondQuery_Active();
        }
        #endregion

        /// <summary>
        /// 根据tmpField和当前 tmpColumn 获取 columnMsg对象
        /// </summary>
        /// <param name="tmpField">从Source对象上取得的数据集的Field</param>
        /// <param name="tmpColumn">从GridppReport对象上的Column</param>
        /// <returns>返回的自定义的columnMsg对象</returns>
        private columnMsg_Report getColumnMsg(grproLib.IGRField tmpField, grproLib.IGRColumn tmpColumn)
        {
            bool is_HavingSql;
            string Value_otherName;
            columnMsg_Report tmp_Message = new columnMsg_Report();
            is_HavingSql = false;
            // A column Tag that starts with the ResText(63938) prefix sends this column to HAVING.
            // The same prefix is stripped from other_name in getWhereOrHaving.
            if (tmpColumn.Tag != null)
            {
                if (((string)tmpColumn.Tag).StartsWith(ResText(63938)))
                {
                    is_HavingSql = true;
                }
            }
            Value_otherName = tmpField.Name;
            // A field Tag, when present, replaces the field name as the name used in the SQL,
            // while db_name keeps the real field name as the fallback.
            if (tmpField.Tag != null)
            {
                Value_otherName = tmpField.Tag.ToString();
            }
            tmp_Message.db_name = tmpField.Name;
            tmp_Message.show_name = tmpField.Name;
            tmp_Message.other_name = Value_otherName;
            tmp_Message.is_HavingSql = is_HavingSql;
            tmp_Message.data_Type = tmpField.FieldType;
            return tmp_Message;
        }

        /// <summary>
        /// Every display name and SQL fragment in this control is looked up by numeric id through
        /// this helper and cast to string. So the exact SQL produced depends on those entries.
        /// </summary>
        private static string ResText(int id)
        {
            return (string)btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
