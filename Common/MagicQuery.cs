/*
 * Builds a list of query conditions over the columns of a DataGridView and turns them into SQL
 * WHERE or HAVING fragments. Conditions come from two places. The 添加条件 button opens a column menu
 * built by refresh_Dgv所有列, and the grid's right-click menu acts on the clicked cell. Both routes
 * fill the one shared Frm_添加条件 dialog, and on OK Add_新条件 places a MagicCond control in
 * Panel_Conds. getWhere and getHaving walk those controls in the order they were added: conditions
 * are joined with AND, OR markers split them into groups, and values pass through the rules from
 * Add_列值转换 first. dgv_Using must be set before refresh_Dgv所有列 is called, and MagicQuery查询事件 is
 * raised whenever the conditions change or a query is requested.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;

namespace Common
{
    /// <summary>
    /// 气泡查询窗体
    /// </summary>
    public partial class MagicQuery : UserControl
    {
        /// <summary>
        /// Fields that the property setters read are set before InitializeComponent. _NoShowColumns
        /// starts as "" so that IsCanEditColumn can split it without a null check.
        /// </summary>
        public MagicQuery()
        {
            _is显示查询按钮 = true;
            _NoShowColumns = "";
            _is显示鼠标右键菜单 = true;
            _ColumnValChange = new ArrayList();
            InitializeComponent();
            // This runs after InitializeComponent because the is横向 setter moves buttons and
            // resizes panels that only exist from then on. False takes the vertical branch:
            // buttons in the bottom bar, conditions stacked above.
            is横向 = false;
            // This single dialog instance is reused for every added condition. It also carries the
            // row and column of the last right-click from dgv_CellMouseDown to 本列查询等于_Click.
            _Frm_新条件 = new Frm_添加条件();
        }

        /// <summary>
        /// 用来显示查询的表格
        /// </summary>
        private DataGridView _dgv_Using;

        /// <summary>
        /// 添加条件的窗体
        /// </summary>
        private Frm_添加条件 _Frm_新条件;

        /// <summary>
        /// 指定是哪个dgv关联到不当查询气泡
        /// </summary>
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                // Assigning a grid gives it the right-click menu and the cell mouse-down hook.
                // Assigning null only clears the field and leaves any earlier grid as it was.
                _dgv_Using = value;
                if (_dgv_Using == null)
                {
                    return;
                }
                _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;
                _dgv_Using.CellMouseDown += new DataGridViewCellMouseEventHandler(dgv_CellMouseDown);
                // ToolTipText holds the "[HAVING]" and "[不可查询]" markers and the SQL aliases, so
                // cell tips are turned off and those texts are not shown over cells.
                _dgv_Using.ShowCellToolTips = false;

            }
        }

        /// <summary>
        /// Layout mode: true means one horizontal row of conditions, false means conditions stacked
        /// vertically.
        /// </summary>
        bool _is横向;
        bool _is显示查询按钮;


        [Description("是否显示查询按钮"), Category("自定义属性"), DefaultValue(true)]
        public bool is显示查询按钮
        {
            get { return _is显示查询按钮; }
            set
            {

                _is显示查询按钮 = value;
                btn_查询.Visible = _is显示查询按钮;

                // The right panel is 170 wide with the query button shown and 63 wide without it.
                // This width matters only in horizontal mode.
                this.panel_Right.Width = _is显示查询按钮 ? 170 : 63;

            }
        }

        [Description("显示效果是否横向"), Category("自定义属性"), DefaultValue(null)]
        public bool is横向
        {
            get { return _is横向; }
            set
            {
                _is横向 = value;

                // Horizontal mode is a single 24-pixel row with the buttons on the right. Vertical
                // mode stacks conditions above a 24-pixel bottom bar that holds the buttons.
                if (_is横向)
                {
                    panel_Bottom.Height = 0;
                    this.panel_Right.Width = _is显示查询按钮 ? 170 : 63;
                    // Reparenting moves both buttons into the right panel. The add button keeps
                    // its designer position at x 5, width 56, which ends at 61 and fits the
                    // 63-wide panel used when the query button is hidden.
                    btn_查询.Parent = this.panel_Right;
                    btn_添加条件.Parent = this.panel_Right;
                    this.Height = 24;
                    // At x 67 the 95-wide query button ends at 162, which fits inside the 170-wide
                    // right panel.
                    btn_查询.Left = 67;
                    return;
                }

                panel_Right.Width = 0;
                panel_Bottom.Height = 24;

                btn_查询.Parent = panel_Bottom;
                btn_添加条件.Parent = panel_Bottom;

                // Centres the query button in the bottom bar. With the designer width of 269 and a
                // button width of 95, it gives (269 - 95) / 2 = 87.
                btn_查询.Left = (this.Width - btn_查询.Width) / 2;

            }
        }

        /// <summary>
        /// Comma-separated column Names (not header texts) that are left out of the add-condition
        /// menu. See IsCanEditColumn for how entries are matched.
        /// </summary>
        string _NoShowColumns;

        [DefaultValue(null), Category("自定义属性"), Description("用来指定哪些列不出现在隐藏列的列表中,以“ ,”号进行分割")]
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }

        bool _is显示鼠标右键菜单;

        /// <summary>
        /// 指定是否显示鼠标右键菜单
        /// </summary>
        [Description("显示鼠标右键菜单"), Category("自定义属性"), DefaultValue(true)]
        public bool is显示鼠标右键菜单
        {
            get { return _is显示鼠标右键菜单; }
            set
            {
                // Switching this off also stops dgv_CellMouseDown early, so the menu is not
                // reattached on later clicks. Switching it on again reattaches the menu at once.
                _is显示鼠标右键菜单 = value;
                if (_dgv_Using != null)
                {
                    _dgv_Using.ContextMenuStrip = _is显示鼠标右键菜单 ? menu_Dgv右键菜单 : null;
                }
            }
        }


        /// <summary>
        /// Value-mapping rules, each stored as one "column|old|new" string by Add_列值转换 and read by
        /// fun_检查值转换表.
        /// </summary>
        ArrayList _ColumnValChange;

        /// <summary>
        /// The event carries no data, so the current conditions have to be fetched through getWhere
        /// or getHaving.
        /// </summary>
        public delegate void NewCondQueryHanlder();

        /// <summary>
        /// 引发查询操作时触发
        /// </summary>
        [Category("行为"), DefaultValue(null), Description("用户更改查询条件产生的事件")]
        public event NewCondQueryHanlder MagicQuery查询事件;

        /// <summary>
        /// Raised after a condition is added, after any control leaves Panel_Conds, on Enter in a
        /// condition's value box, and on the query button. Adding an OR marker does not raise it.
        /// </summary>
        private void NewCondQuery_Active()
        {
            if (this.MagicQuery查询事件 != null)
            {
                this.MagicQuery查询事件();
            }
        }


        #region 公共函数
        /// <summary>
        /// 得到整理好的WHERE数据！！！
        /// </summary>
        /// <returns></returns>
        public string getWhere()
        {
            // Only columns whose ToolTipText does not start with "[HAVING]" contribute here.
            return getWhereOrHaving(false);
        }

        public string getHaving()
        {
            return getWhereOrHaving(true);
        }

        /// <summary>
        /// Panel_Conds holds the conditions newest-first because each is brought to the front when
        /// added, so the loop below runs from the end of the collection to reach them oldest-first.
        /// OR markers are handled before the HAVING filter, so both passes see every marker.
        /// </summary>
        private string getWhereOrHaving(bool isHaving)
        {
            // Starting with "1=1" lets every real condition be joined with " AND " without a
            // first-item special case. For example, adding 包含 "a" on name and then >= 5 on price
            // gives " (1=1 AND name like '%a%' AND price >= 5 )".
            string where = "1=1";
            string quote = "";
            string condName = "";
            string val;
            MagicCond cond;
            columnMsg curColMsg;

            // 按添加的先后顺序处理条件
            for (int i = Panel_Conds.Controls.Count - 1; i >= 0; i--)
            {
                // The cast holds because Add_新条件 and menu_添加分隔_或_Click are the only places shown
                // that add controls to Panel_Conds, and both add MagicCond.
                cond = (MagicCond)Panel_Conds.Controls[i];

                // 分隔条件，加入 OR
                if (cond.is_OR)
                {
                    // An OR marker before any usable condition, or one right after another OR,
                    // adds nothing. This keeps the output from starting with "1=1 OR" or
                    // containing a doubled OR.
                    if (where != "1=1" && !where.EndsWith(" OR "))
                    {
                        where += " OR ";
                    }
                    // OR markers carry an empty columnMsg, so they must skip everything below that
                    // reads column information.
                    continue;
                }

                curColMsg = cond.columnMsg;

                // Columns whose ToolTipText starts with "[HAVING]" only go to getHaving, and all
                // others only go to getWhere.
                if (isHaving != curColMsg.is_HavingSql)
                {
                    continue;
                }

                //验证一下数据！！
                if (!get验证数据结果(curColMsg.data_Type, cond.txt_条件值.Text, curColMsg.format))
                {
                    // A value that fails validation is cleared in the panel itself, and the
                    // condition is left out of the query.
                    cond.txt_条件值.Text = "";
                    continue;
                }

                // Operator text outside the fixed list in is可用符号 drops the condition instead of
                // being written into the SQL.
                if (!is可用符号(cond.cb_符号.Text))
                {
                    continue;
                }

                quote = "";
                // Only string and DateTime columns are pre-marked for quoting. The four word
                // operators below always quote, so this mark matters only for the symbol operators
                // in the last branch.
                if (curColMsg.data_Type == typeof(string))
                {
                    quote = "'";
                }
                if (curColMsg.data_Type == typeof(DateTime))
                {
                    quote = "'";
                }

                // ToolTipText works as an alias for the SQL expression once the "[HAVING]" prefix
                // is removed. An empty alias falls back to DataPropertyName. The value-mapping
                // rules are matched against this final name.
                condName = curColMsg.other_name;
                if (condName.StartsWith("[HAVING]"))
                {
                    condName = condName.Substring("[HAVING]".Length);
                }
                // Example: "[HAVING]SUM(qty)" gives "SUM(qty)", while a bare "[HAVING]" or an
                // empty ToolTipText falls back to DataPropertyName.
                if (condName == "")
                {
                    condName = curColMsg.db_name;
                }

                // After an OR marker the next condition is written straight after " OR ". For
                // example, name 包含 "a", then OR, then price >= 5 gives "1=1 AND name like '%a%' OR
                // price >= 5".
                if (!where.EndsWith(" OR "))
                {
                    where += " AND ";
                }

                // Mapping happens first and quote doubling after it, so mapping rules are written
                // with plain, unescaped values.
                val = fun_检查值转换表(condName, cond.txt_条件值.Text).Replace("'", "''");

                // Examples: 开头 with "ab" gives name like 'ab%'. 等于 with 5 gives name = '5', quoted
                // even on numeric columns. An empty text value under 包含 gives like '%%'.
                if (cond.cb_符号.Text == "包含")
                {
                    where = where + condName + " like '%" + val + "%'";
                }
                else if (cond.cb_符号.Text == "开头")
                {
                    where = where + condName + " like '" + val + "%'";
                }
                else if (cond.cb_符号.Text == "等于")
                {
                    where = where + condName + " = '" + val + "'";
                }
                else if (cond.cb_符号.Text == "不等于")
                {
                    where = where + condName + " <> '" + val + "'";
                }
                else
                {
                    // For non-text and non-date columns, a value that parses as decimal is written
                    // unquoted in invariant form, so the decimal point is always '.'. Anything
                    // else gets quoted.
                    if (quote == "")
                    {
                        decimal num;
                        // Parsing uses the current culture and output uses the invariant culture.
                        // Under a culture with ',' as the group separator, "1,234.50" becomes
                        // 1234.50.
                        if (decimal.TryParse(val, out num))
                        {
                            val = num.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        }
                        else
                        {
                            // A value that does not parse as decimal, such as text on a column
                            // with no numeric type, is quoted so it stays a literal.
                            quote = "'";
                        }
                    }
                    where = where + condName + " " + cond.cb_符号.Text + " " + quote + val + quote;
                }
            }

            // Removes a trailing " OR " left by an OR marker at the end, or by one whose following
            // conditions were all skipped.
            if (where.EndsWith(" OR "))
            {
                where = where.Substring(0, where.Length - 4);
            }

            // The result is always wrapped in parentheses with a leading space. With no usable
            // conditions it is " (1=1 )".
            return " (" + where + " )";
        }


        /// <summary>
        /// Only these operator texts reach the SQL. Any other text in cb_符号 skips the condition.
        /// </summary>
        private static bool is可用符号(string op)
        {
            switch (op)
            {
                case "包含":
                case "开头":
                case "等于":
                case "不等于":
                case ">":
                case ">=":
                case "<":
                case "<=":
                // "=" and "<>" follow the numeric quoting rule in getWhereOrHaving, while 等于 and
                // 不等于 always quote their value.
                case "=":
                case "<>":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Text columns always pass. Decimal and int values must parse as decimal. Dates must match
        /// the pattern for their format and also pass DateTime.Parse. For example, "2019年09月"
        /// passes for the year-month formats, and "2019-9-1" passes for the others.
        /// </summary>
        bool get验证数据结果(Type dataType, string value, string format)
        {
            // Int columns are checked with decimal.Parse, so "3.5" passes for an int column and is
            // written as 3.5. An empty value fails and removes the condition. Columns with no data
            // type skip every check and always pass.
            if ((dataType == typeof(Decimal)) || (dataType == typeof(int)))
            {
                //验证数据类型
                try
                {
                    decimal.Parse(value);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            if (dataType == typeof(DateTime))
            {
                try
                {
                    // The year-month formats need four digits, 年, two digits, 月. Every other date
                    // format needs a y-m-d value with dashes.
                    if (format == "yyyy年MM月dd日" || format == "yyyy年MM月" || format == "yyyy年MM月已入账")
                    {
                        // The pattern is not anchored, so only part of the value has to match it.
                        // The whole text must still get through DateTime.Parse under the current
                        // culture.
                        if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"([\d]{4}年[\d]{2}月)"))
                        {
                            return false;
                        }
                    }
                    else if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"([\d]{4}-[\d]{1,2}-[\d]{1,2})"))
                    {
                        return false;
                    }

                    // The parsed date is thrown away. Only success matters, and the text the user
                    // typed is what goes into the SQL.
                    DateTime.Parse(value);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// 在显示情况查询的时重新刷新接口
        /// </summary>
        public void refresh_Dgv所有列()
        {
            // Rebuilds the add-condition menu from the grid's current columns, so it must run
            // again after the columns change. Columns listed in NoShowColumns, hidden columns and
            // columns marked "[不可查询]" are left out. The OR item always comes last, after a
            // separator.
            columnMsg curColMsg;
            DataGridViewCellStyle tempDgvCellStyle;
            ToolStripMenuItem curItem;
            ToolStripSeparator curSeparator;
            ToolStripMenuItem orItem;

            if (_dgv_Using == null)
            {
                // Without a grid both menus are left as they were.
                return;
            }

            btn_查询.SubItems.Clear();
            menu_增加条件.Items.Clear();

            for (int i = 0; i < _dgv_Using.ColumnCount; i++)
            {
                if (!IsCanEditColumn(_dgv_Using.Columns[i].Name))
                {
                    continue;
                }

                if (!_dgv_Using.Columns[i].Visible)
                {
                    continue;
                }

                curColMsg = getColumnMsg(_dgv_Using.Columns[i]);

                //不可查询的列
                if (_dgv_Using.Columns[i].ToolTipText.Contains("[不可查询]"))
                {
                    continue;
                }

                // When a column has no ValueType, the type is guessed from its format. Any of
                // yyyy, MM or dd means DateTime, any other non-empty format means Decimal, and no
                // format means string.
                if (curColMsg.data_Type == null)
                {
                    tempDgvCellStyle = _dgv_Using.Columns[i].DefaultCellStyle;
                    if (tempDgvCellStyle != null)
                    {
                        // Examples: a format of "yyyy-MM-dd" gives DateTime, "N2" or "#,##0.00"
                        // gives Decimal, and an empty format gives string.
                        if (tempDgvCellStyle.Format.Contains("yyyy")
                            || tempDgvCellStyle.Format.Contains("MM")
                            || tempDgvCellStyle.Format.Contains("dd")
                            || tempDgvCellStyle.Format.Contains("yyyy年MM月dd日"))
                        {
                            curColMsg.data_Type = typeof(DateTime);
                        }
                        else if (tempDgvCellStyle.Format.Length > 0)
                        {
                            curColMsg.data_Type = typeof(Decimal);
                        }
                        else
                        {
                            curColMsg.data_Type = typeof(string);
                        }
                    }
                }

                curItem = new ToolStripMenuItem();
                // The name carries the column index, so item names are unique within one rebuild.
                curItem.Name = "menu_Col_" + i.ToString();
                // The single space after 添加条件 is what menu_添加动态条件_Click splits on to get the
                // header back. A header that itself contains spaces is therefore kept whole.
                curItem.Text = "添加条件 " + _dgv_Using.Columns[i].HeaderText;
                curItem.Click += new System.EventHandler(this.menu_添加动态条件_Click);
                // The column info travels in Tag, and the click handler reads it back from there.
                curItem.Tag = curColMsg;
                //添加
                menu_增加条件.Items.Add(curItem);
            }

            curSeparator = new ToolStripSeparator();
            menu_增加条件.Items.Add(curSeparator);

            orItem = new ToolStripMenuItem();
            orItem.Name = "menu_加入条件或";
            orItem.Text = "加入条件 或";
            orItem.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            menu_增加条件.Items.Add(orItem);

        }


        //列名不在 NoShowColumns 中时返回 true
        bool IsCanEditColumn(string columnName)
        {
            // Matching is exact and case-sensitive with no trimming. "colA,colB" hides colA and
            // colB, but "colA, colB" hides colA and a column named " colB". With the default "",
            // the split yields one empty entry, which only matches a column whose Name is empty.
            string curColName;
            string[] noShowCols = _NoShowColumns.Split(',');
            for (int i = 0; i < noShowCols.Length; i++)
            {
                curColName = noShowCols[i];
                if (columnName.Equals(curColName))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 从表格列得到查询所需的列信息
        /// </summary>
        /// <param name="dgvCol">表格列</param>
        /// <returns></returns>
        private columnMsg getColumnMsg(DataGridViewColumn dgvCol)
        {
            // other_name keeps the raw ToolTipText, including any "[HAVING]" prefix, and
            // getWhereOrHaving strips it later. Unlike refresh_Dgv所有列, this does not guess a
            // missing ValueType. Conditions added from the right-click menu on such a column keep
            // a null data_Type, which skips validation and follows the numeric quoting rule.
            columnMsg colMsg = new columnMsg();
            colMsg.db_name = dgvCol.DataPropertyName;
            colMsg.show_name = dgvCol.HeaderText;
            colMsg.other_name = dgvCol.ToolTipText;
            colMsg.is_HavingSql = dgvCol.ToolTipText.StartsWith("[HAVING]");
            colMsg.data_Type = dgvCol.ValueType;
            colMsg.format = dgvCol.DefaultCellStyle.Format;
            return colMsg;
        }
        #endregion
        #region 值转换表

        /// <summary>
        /// 增加列值转换规则，当：列名相同&&值相同同时满足时
        /// 用于查询的时候如果该新值转换规则不存在则通过
        /// 他规则查询直到还是不存在才会进行
        /// 通常用来在出现这样的情况时调用：整数数值转日期型数据，字符型转换成数值
        /// </summary>
        /// <param name="str_列名">引用列名</param>
        /// <param name="str_旧值">转换规则旧值</param>
        /// <param name="str_新值">转换规则转后新值</param>
        public void Add_列值转换(string str_列名, string str_旧值, string str_新值)
        {

            // Rules are only appended, so duplicates are kept and the earliest one wins at lookup.
            // A '|' inside any of the three parts would shift the fields when the rule is split.
            _ColumnValChange.Add(str_列名 + "|"
                            + str_旧值 + "|"
                            + str_新值);

        }
        /// <summary>
        /// 检查当前列值，如果出现转换则
        /// 进行返回转换后的值
        /// </summary>
        /// <param name="columnName">列名</param>
        /// <param name="oldVal">旧值</param>
        /// <returns></returns>
        private string fun_检查值转换表(string columnName, string oldVal)
        {
            if (_ColumnValChange.Count < 1)
            {
                return oldVal;
            }
            else
            {
                string token_ColumnName = "";
                string token_OldValue = "";
                string token_NewValue = "";

                // Example: after Add_列值转换("status", "已完成", "1"), the value 已完成 on a condition
                // whose final column name is status becomes "1". Comparison is exact. The first
                // rule whose column and old value both match decides, and its new value is not
                // looked up again.
                foreach (string ruleStr in _ColumnValChange)
                {
                    token_ColumnName = ruleStr.Split(new char[] { '|' })[0];

                    token_OldValue = ruleStr.Split(new char[] { '|' })[1];

                    token_NewValue = ruleStr.Split(new char[] { '|' })[2];

                    if (!columnName.Equals(token_ColumnName)) continue;


                    if (oldVal.Equals(token_OldValue))
                    {
                        return token_NewValue;
                    }
                }

                return oldVal;
            }

        }


        #endregion
        #region 增加删除交接条件框口模块
        /// <summary>
        /// 菜单：添加动态查询条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加动态条件_Click(object sender, EventArgs e)
        {
            // Only items built by refresh_Dgv所有列 are wired here, and each carries its columnMsg in
            // Tag.
            ToolStripMenuItem curItem = ((ToolStripMenuItem)sender);

            _Frm_新条件.DataType = ((columnMsg)curItem.Tag).data_Type;

            // The header is taken from the text after the first space of "添加条件 <header>".
            _Frm_新条件.lb_列名.Text = curItem.Text.Substring(curItem.Text.IndexOf(" ") + 1);

            // A condition added from the column list starts with ">=" and an empty value.
            _Frm_新条件.cb_符号.Text = ">=";
            _Frm_新条件.txt_条件值.Text = "";
            _Frm_新条件.txt_条件值.Select();

            _Frm_新条件.format = ((columnMsg)curItem.Tag).format;

            // Cancelling adds nothing. On OK, Add_新条件 copies the operator, value and label text
            // out of the dialog, so the dialog's fields are the handoff.
            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                Add_新条件((columnMsg)curItem.Tag);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// 菜单：添加动态查询 并且 分隔！
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void menu_添加分隔_或_Click(object sender, EventArgs e)
        {

            // An OR marker is a MagicCond with is_OR set and an empty columnMsg. It gets no
            // KeyPress hook and raises no query event.
            MagicCond cond;
            int oldWidth;

            //添加动态条件
            cond = new MagicCond();

            // The label width is read before Dock is set and written back afterwards. In
            // horizontal mode the whole marker is narrowed to that width so it takes only
            // label-sized room.
            oldWidth = cond.lb_列名.Width;

            cond.columnMsg = new columnMsg();

            cond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;

            cond.is_OR = true;

            if (!_is横向)
            {
                cond.lb_列名.Width = oldWidth;
            }
            else
            {
                cond.Width = oldWidth;
            }

            Panel_Conds.Controls.Add(cond);
            // As in Add_新条件, bringing the marker to the front places it after the earlier
            // conditions.
            cond.BringToFront();

            if (_is横向)
            {
                if (cond.Left + cond.Width > Panel_Conds.Width)
                {
                    // The panel grows so the new item stays fully visible, with 4 pixels of spare
                    // room.
                    this.Width = cond.Left + cond.Width + panel_Right.Width + 4;
                }
            }
            else
            {
                if (cond.Top + cond.Height > Panel_Conds.Height)
                {
                    // Same growth rule vertically: the bottom bar's height plus 4 pixels is added
                    // below the new item's bottom edge.
                    this.Height = cond.Top + cond.Height + this.panel_Bottom.Height + 4;
                }
            }

        }

        /// <summary>
        /// 菜单：添加动态查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_添加条件_Click(object sender, EventArgs e)
        {
            // Opens the column menu at the button's right edge, level with its top.
            menu_增加条件.Show(btn_添加条件, btn_添加条件.Width, 0);
        }

        /// <summary>
        /// 添加动态条件
        /// </summary>
        /// <param name="myCol"></param>
        private void Add_新条件(columnMsg myCol)
        {

            MagicCond cond;

            cond = new MagicCond();

            // The columnMsg is the one later read by getWhereOrHaving, so the column name, alias,
            // type and format fixed here decide the SQL.
            cond.columnMsg = myCol;

            cond.cb_符号.Text = _Frm_新条件.cb_符号.Text;
            cond.txt_条件值.Text = _Frm_新条件.txt_条件值.Text;
            cond.lb_列名.Text = _Frm_新条件.lb_列名.Text;

            cond.Dock = _is横向 ? DockStyle.Left : DockStyle.Top;

            // Enter in the value box raises the query event, through magicCond_KeyPress.
            cond.txt_条件值.KeyPress += new KeyPressEventHandler(magicCond_KeyPress);

            Panel_Conds.Controls.Add(cond);
            // BringToFront puts the new condition at index 0 of Panel_Conds.Controls. WinForms
            // docks in reverse z-order, so it lands after the earlier conditions, and
            // getWhereOrHaving reads the collection backwards for the same reason.
            cond.BringToFront();

            if (_is横向)
            {
                if (cond.Left + cond.Width > Panel_Conds.Width)
                {
                    this.Width = cond.Left + cond.Width + this.panel_Right.Width + 4;
                }
            }
            else
            {
                if (cond.Top + cond.Height > Panel_Conds.Height)
                {
                    this.Height = cond.Top + cond.Height + this.panel_Bottom.Height + 4;
                }
            }

            // The query event is raised as soon as a real condition is added.
            NewCondQuery_Active();


        }


        /// <summary>
        /// 某项动态条件删除则重新调整大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Panel_Conds_ControlRemoved(object sender, ControlEventArgs e)
        {
            // Runs for any control leaving Panel_Conds. The control shrinks by the removed item's
            // size: for a condition 24 pixels high, a height of 135 becomes 111.
            if (_is横向)
            {
                //计算宽度
                this.Width = this.Width - e.Control.Width;
            }
            else
            {
                //计算高度
                this.Height = this.Height - e.Control.Height;
            }
            // Raising the event here lets listeners re-query without the removed condition.
            NewCondQuery_Active();
        }


#endregion
        private void magicCond_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the character Enter produces in KeyPress.
            if (e.KeyChar == '\r')
            {
                NewCondQuery_Active();
            }
        }

        /// <summary>
        /// 查询按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_查询_Click(object sender, EventArgs e)
        {
           NewCondQuery_Active();
        }

        #region 鼠标右键DataGridView的右键菜单
        /// <summary>
        /// 菜单等于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 本列查询等于_Click(object sender, EventArgs e)
        {
           
            // Shared click handler for every item in the grid's right-click menu except the OR
            // item. The item text decides the operator.
            string curStr;
            string mSt_Name;
            string msgColName;
            columnMsg curColMsg;
            DataGridViewColumn curCol;
            int i, j;

            if (_dgv_Using == null)
            {
                return;
            }

            if (_dgv_Using.CurrentCell == null)
            {
                return;
            }

            // Example texts: "本列查询 包含" gives 包含, and "本列查询 =" gives "=".
            mSt_Name = ((ToolStripMenuItem)sender).Text;

            // The row and column come from the last right-click stored by dgv_CellMouseDown, not
            // from CurrentCell.
            i = _Frm_新条件._iDgv当前行;
            j = _Frm_新条件._iDgv当前列;
            curCol = _dgv_Using.Columns[j];

            if (curCol.ToolTipText.Contains("[不可查询]"))
            {
                msgColName = curCol.HeaderText == "" ? "该" : curCol.HeaderText;
                MessageBox.Show(msgColName + "列不能进行查询");
                return;
            }

            // An empty cell adds nothing, and no dialog opens.
            if (_dgv_Using.Rows[i].Cells[j].Value == null)
            {
                return;
            }

            _Frm_新条件.DataType = curCol.ValueType;
            // The operator is the text after the first space of the menu item, such as "本列查询 >="
            // giving ">=".
            _Frm_新条件.cb_符号.Text = mSt_Name.Substring(mSt_Name.IndexOf(" ") + 1);
            _Frm_新条件.lb_列名.Text = curCol.HeaderText;
            // The column's Name also goes to the dialog, next to its header text.
            _Frm_新条件.txt_dgv列名.Text = curCol.Name;
            _Frm_新条件.format = curCol.DefaultCellStyle.Format;

            curStr = _dgv_Using.Rows[i].Cells[j].Value.ToString();

            // Decimal values are shown with the column's format so the dialog shows the same text
            // as the grid.
            if (_Frm_新条件.DataType == typeof(Decimal) && _Frm_新条件.format != "")
            {
                curStr = Frame.DataType.decimal_from_obj(curStr).ToString(_Frm_新条件.format);
            }
            _Frm_新条件.txt_条件值.Text = curStr;

            if (_Frm_新条件.DataType == typeof(DateTime))
            {
                try
                {
                    // Dates are rewritten into the layout get验证数据结果 accepts: yyyy-MM-dd, or
                    // yyyy年MM月 for any other non-empty format. If the cast fails, the plain
                    // ToString text stays.
                    String format = "yyyy-MM-dd";
                    if (_Frm_新条件.format != "" && _Frm_新条件.format != "yyyy-MM-dd")
                    {
                        format = "yyyy年MM月";
                    }

                    _Frm_新条件.txt_条件值.Text = ((DateTime)_dgv_Using.Rows[i].Cells[j].Value).ToString(format);
                }
                catch (Exception)
                {

                }
            }

            // Selecting the whole prefilled value lets typing replace it at once.
            _Frm_新条件.txt_条件值.SelectAll();
            _Frm_新条件.txt_条件值.Select();

            if (_Frm_新条件.ShowDialog() == DialogResult.OK)
            {
                // Column information is read fresh from the clicked column. The dialog's DataType
                // only affects the dialog itself.
                curColMsg = getColumnMsg(curCol);
                Add_新条件(curColMsg);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Runs for every mouse button. Only right-clicks on real cells go past the early returns
        /// and update the recorded cell and the visible menu items.
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {

            bool bl_文本列;

            if (_dgv_Using == null) return;

            if (_dgv_Using.CurrentCell == null) return;

            //判断是否显示pop菜单
            if (!is显示鼠标右键菜单)
            {
                return;
            }

            // While the panel is hidden, the grid loses this menu. It is attached again on the
            // next mouse-down once the panel is visible.
            if (!this.Visible)
            {
                _dgv_Using.ContextMenuStrip = null;
                return;
            }

            _dgv_Using.ContextMenuStrip = menu_Dgv右键菜单;

            // Left and middle clicks stop here, after the menu has been reattached.
            if (e.Button != System.Windows.Forms.MouseButtons.Right) return;

            if (e.RowIndex < 0) return;

            if (e.ColumnIndex < 0) return;

            // Selecting the clicked cell makes the right-click target the current cell before the
            // menu opens.
            _dgv_Using.Rows[e.RowIndex].Selected = true;
            // The row and column are also stored on the dialog, because 本列查询等于_Click reads them
            // from there when an item is chosen.
            _dgv_Using.CurrentCell = _dgv_Using.Rows[e.RowIndex].Cells[e.ColumnIndex];

            _Frm_新条件._iDgv当前行 = e.RowIndex;
            _Frm_新条件._iDgv当前列 = e.ColumnIndex;

            // Text columns get 包含, 开头, 等于 and 不等于, which always quote the value. Other columns get
            // the comparison operators, whose values may stay unquoted.
            bl_文本列 = _dgv_Using.Columns[e.ColumnIndex].ValueType == typeof(string);

            // A column with no ValueType is not treated as text, so it shows the comparison items.
            // The OR item is never hidden.
            本列查询大于.Visible = !bl_文本列;
            本列查询大于等于.Visible = !bl_文本列;
            本列查询小于.Visible = !bl_文本列;
            本列查询小于等于.Visible = !bl_文本列;
            本列查询开头.Visible = bl_文本列;
            本列查询包含.Visible = bl_文本列;
            toolStripSeparator2.Visible = !bl_文本列;
            本列查询不等于_数值.Visible = !bl_文本列;
            本列查询等于_数值.Visible = !bl_文本列;
            本列查询等于.Visible = bl_文本列;
            本列查询不等于.Visible = bl_文本列;
        }

        #endregion

        #region 组件设计器生成的代码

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
        /// <summary>
        /// Holds the MagicCond conditions. Their order in Controls is the order getWhereOrHaving
        /// reads.
        /// </summary>
        public System.Windows.Forms.Panel Panel_Conds;
        public System.Windows.Forms.Panel panel_Bottom;
        public DevComponents.DotNetBar.ButtonX btn_查询;
        public DevComponents.DotNetBar.ButtonX btn_添加条件;
        public System.Windows.Forms.Panel panel_Right;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 加入条件或;
        private System.Windows.Forms.ToolStripMenuItem 本列查询等于_数值;
        private System.Windows.Forms.ToolStripMenuItem 本列查询不等于_数值;

        /// <summary>
        /// Releases the two context menus, which were created with components as their container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Panel_Conds is added before the right and bottom panels, so it is docked last and fills
        /// the space they leave. Every right-click item except 加入条件或 is routed to 本列查询等于_Click, and
        /// the menu's operators come from the text after each item's first space.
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
            this.本列查询包含 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询开头 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.本列查询大于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询大于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询小于等于 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.加入条件或 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Right = new System.Windows.Forms.Panel();
            this.本列查询等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.本列查询不等于_数值 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_Bottom.SuspendLayout();
            this.menu_Dgv右键菜单.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Conds
            // 
            this.Panel_Conds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Conds.Location = new System.Drawing.Point(0, 0);
            this.Panel_Conds.Name = "Panel_Conds";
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
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(269, 24);
            this.panel_Bottom.TabIndex = 2;
            // 
            // btn_添加条件
            // 
            this.btn_添加条件.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_添加条件.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_添加条件.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_添加条件.Location = new System.Drawing.Point(5, 1);
            this.btn_添加条件.Name = "btn_添加条件";
            this.btn_添加条件.Size = new System.Drawing.Size(56, 20);
            this.btn_添加条件.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_添加条件.TabIndex = 1;
            this.btn_添加条件.Text = "添加条件";
            this.btn_添加条件.Click += new System.EventHandler(this.btn_添加条件_Click);
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_查询.Location = new System.Drawing.Point(87, 0);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(95, 24);
            this.btn_查询.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_查询.TabIndex = 0;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // menu_增加条件
            // 
            this.menu_增加条件.Name = "menu_增加条件";
            this.menu_增加条件.Size = new System.Drawing.Size(61, 4);
            // 
            // menu_Dgv右键菜单
            // 
            this.menu_Dgv右键菜单.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.本列查询包含,
            this.本列查询等于,
            this.本列查询不等于,
            this.本列查询开头,
            this.本列查询等于_数值,
            this.本列查询不等于_数值,
            this.toolStripSeparator1,
            this.本列查询大于,
            this.本列查询大于等于,
            this.本列查询小于,
            this.本列查询小于等于,
            this.toolStripSeparator2,
            this.加入条件或});
            this.menu_Dgv右键菜单.Name = "menu_增加条件";
            this.menu_Dgv右键菜单.Size = new System.Drawing.Size(171, 280);
            // 
            // 本列查询包含
            // 
            this.本列查询包含.Name = "本列查询包含";
            this.本列查询包含.Size = new System.Drawing.Size(170, 22);
            this.本列查询包含.Text = "本列查询 包含";
            this.本列查询包含.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询等于
            // 
            this.本列查询等于.Name = "本列查询等于";
            this.本列查询等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于.Text = "本列查询 等于";
            this.本列查询等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询开头
            // 
            this.本列查询开头.Name = "本列查询开头";
            this.本列查询开头.Size = new System.Drawing.Size(170, 22);
            this.本列查询开头.Text = "本列查询 开头";
            this.本列查询开头.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于
            // 
            this.本列查询不等于.Name = "本列查询不等于";
            this.本列查询不等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于.Text = "本列查询 不等于";
            this.本列查询不等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(167, 6);
            // 
            // 本列查询大于
            // 
            this.本列查询大于.Name = "本列查询大于";
            this.本列查询大于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于.Text = "本列查询 >";
            this.本列查询大于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询大于等于
            // 
            this.本列查询大于等于.Name = "本列查询大于等于";
            this.本列查询大于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询大于等于.Text = "本列查询 >=";
            this.本列查询大于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于
            // 
            this.本列查询小于.Name = "本列查询小于";
            this.本列查询小于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于.Text = "本列查询 <";
            this.本列查询小于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询小于等于
            // 
            this.本列查询小于等于.Name = "本列查询小于等于";
            this.本列查询小于等于.Size = new System.Drawing.Size(170, 22);
            this.本列查询小于等于.Text = "本列查询 <=";
            this.本列查询小于等于.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(167, 6);
            // 
            // 加入条件或
            // 
            this.加入条件或.Name = "加入条件或";
            this.加入条件或.Size = new System.Drawing.Size(170, 22);
            this.加入条件或.Text = "加入条件 或";
            this.加入条件或.Click += new System.EventHandler(this.menu_添加分隔_或_Click);
            // 
            // panel_Right
            // 
            this.panel_Right.BackColor = System.Drawing.Color.Transparent;
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel_Right.Location = new System.Drawing.Point(216, 0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(53, 87);
            this.panel_Right.TabIndex = 3;
            // 
            // 本列查询等于_数值
            // 
            this.本列查询等于_数值.Name = "本列查询等于_数值";
            this.本列查询等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询等于_数值.Text = "本列查询 =";
            this.本列查询等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // 本列查询不等于_数值
            // 
            this.本列查询不等于_数值.Name = "本列查询不等于_数值";
            this.本列查询不等于_数值.Size = new System.Drawing.Size(170, 22);
            this.本列查询不等于_数值.Text = "本列查询 <>";
            this.本列查询不等于_数值.Click += new System.EventHandler(this.本列查询等于_Click);
            // 
            // MagicQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Panel_Conds);
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Bottom);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "MagicQuery";
            this.Size = new System.Drawing.Size(269, 111);
            this.panel_Bottom.ResumeLayout(false);
            this.menu_Dgv右键菜单.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }

}
