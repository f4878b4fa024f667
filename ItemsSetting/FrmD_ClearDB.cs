/*
 * Lets the user tick database tables and empty them in one step, with a separate button that opens
 * a points-reset dialog. Each checkbox's Tag holds a table's display name. Load hides or disables
 * boxes by edition and feature flags, attaches CheckedChanged to every box, and fills both maps
 * before any box is ticked. Ticking or unticking a box cascades through _dicCheckTableComp so
 * related boxes follow. The delete button gathers checked tags, maps them through
 * _dicNameTableComp and, after confirmation, passes the result to the database layer.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Parameters;
using Frame;

namespace ItemsSetting
{
    public partial class FrmD_ClearDB : FrmBaseFrame
    {
        /// <summary>
        /// Maps a checkbox Tag to the name handed to DeleteData; filled in Load from Biz_Common,
        /// and any tag without an entry is never deleted.
        /// </summary>
        Dictionary<string, string> _dicNameTableComp;
        /// <summary>
        /// Dependency map: ticking the key box ticks every box named in the value ('_'-separated),
        /// and unticking a box named in a value unticks that key's box.
        /// </summary>
        Dictionary<string, string> _dicCheckTableComp;
        public FrmD_ClearDB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 数据操作，需要可删除的表格
        /// </summary>
        private void FrmD_ClearDB_Load(object sender, EventArgs e)
        {
            if (Frame.global_Set.en_版本名称 == en_软件版本.版_网店版)
            {
                chk_交接班记录.Enabled = false;
                chk_转换票_转换帐.Enabled = chk_经营分类.Enabled = chk_费用记录.Enabled = false;
            }

            if (!Frame.global_Set.is_仓库软件)
                chk_部门资料.Visible = chk_部门出入库记录.Visible = false;

            if (!Frame.global_Set.is_启用网店功能)
            {
                chk_店铺.Visible = chk_地区.Visible = chk_快递公司.Visible
                    = chk_网店订单.Visible = chk_出货单.Visible = chk_取消订单.Visible = false;
            }

            // Attached before the select-all clicks below, so boxes ticked by those clicks also
            // cascade.
            RegisterEvent_CheckBox();

            _dicNameTableComp = Biz_Common.Get_数据清空对照表();
            _dicCheckTableComp = new Dictionary<string, string>();
            _dicCheckTableComp.Add("顾客表", "tb_Customer");
            _dicCheckTableComp.Add("供应商表", "tb_Provider");
            _dicCheckTableComp.Add("商品分类表", "商品表");
            _dicCheckTableComp.Add("顾客类型表", "tb_CustomerType");
            _dicCheckTableComp.Add("商品表", "tb_Goods");
            _dicCheckTableComp.Add("仓库表", "tb_Shop");
            _dicCheckTableComp.Add("经营分类表", "费用记录");
            _dicCheckTableComp.Add("银行设置表", "费用记录");

            // Runs after both maps exist because each tick raises CheckedChanged, which reads
            // _dicCheckTableComp. It must also run before the groups are disabled: a child of a
            // disabled group reports Enabled false, and setChkStateInGroup skips it.
            btn_SelectAllMed.PerformClick();
            btn_SelectAllMoney.PerformClick();
            // Leaves the record and finance boxes in whatever state the clicks produced, without
            // letting the user change them.
            group_Finance.Enabled = group_Rec.Enabled = false;
        }

        /// <summary>
        /// 获取所有的表格英文名称
        /// </summary>
        /// <returns></returns>
        private ArrayList Get_表格英文名称列表()
        {
            ArrayList arrList = new ArrayList();

            string[] strArrs = Get_表格中文名称列表();
            for (int i = 0; i < strArrs.Length; i++)
            {
                string Name = strArrs[i];
                string Name_英文 = "";
                // Checked names with no mapping, such as an empty entry, are skipped silently
                // rather than reported.
                if (!_dicNameTableComp.TryGetValue(Name, out Name_英文))
                    continue;

                arrList.Add(Name_英文);
            }

            return arrList;
        }

        /// <summary>
        /// 获取选中要删除的表格名称
        /// </summary>
        /// <returns></returns>
        private string[] Get_表格中文名称列表()
        {
            // Only the Checked state is read, so a hidden or disabled box that is ticked is still
            // collected.
            string str = "";
            // Only checkboxes sitting directly inside a GroupPanel child of panel_Main are scanned;
            // an exact runtime type-name match is used, so a CheckBox subclass is skipped and never
            // wiped.
            foreach (Control con in panel_Main.Controls)
            {
                if (con.GetType().ToString() != "DevComponents.DotNetBar.Controls.GroupPanel")
                    continue;
                foreach (Control con1 in con.Controls)
                {
                    if (con1.GetType().ToString() != "System.Windows.Forms.CheckBox")
                        continue;
                    if (((CheckBox)con1).Checked == false)
                        continue;

                    // Tags are joined with '_' and split again below, e.g. 顾客表 and 商品表 give
                    // "顾客表_商品表_", trimmed and split into two names. Tags built with the full-width
                    // ＆ stay whole.
                    str += con1.Tag.ToString() + "_";
                }
            }

            char[] split = new char[] { '_' };
            return str.Trim(split).Split(split);
        }

        /// <summary>
        /// 数据清除
        /// </summary>
        private void btn_Delete_Click(object sender, EventArgs e)
        {
            ArrayList arrList = Get_表格英文名称列表();
            if (arrList.Count == 0)
            {
                MessageBox.Show("请选择你要清空的数据表格！");
                return;
            }

            string s = "你确认要要清空选中的表格列表，请继续确认"
                + "\r\n 点击确认按钮，开始删除表格数据";

            DialogResult dr = MessageBox.Show(s, "删除？",MessageBoxButtons.OKCancel,MessageBoxIcon.Question);
            if(dr == DialogResult.Cancel)
                return;

            // A non-null return is shown as a message and ends the handler; only null leads to the
            // completion message.
            string d = Parameters.My_System.数据库.DeleteData(arrList);
            if (d != null)
            {
                MessageBox.Show("正在删除：" + d);
                return;
            }

            MessageBox.Show( "数据已全部删除！");
        }

        /// <summary>
        /// 全选或清空按钮所在分组中的复选框
        /// </summary>
        private void btn_Select_Click(object sender, EventArgs e)
        {
            Control groupName = ((DevComponents.DotNetBar.ButtonX)sender).Parent;

            // One handler serves every select/clear button. Text exactly "全选(&S)" ticks, any other
            // text clears, and only the boxes in the button's own group are affected.
            setChkStateInGroup(groupName, ((DevComponents.DotNetBar.ButtonX)sender).Text.Trim() == "全选(&S)");
        }

        /// <summary>
        /// 遍历Group中所有的checkbox 并更改其状态
        /// </summary>
        /// <param name="groupName"></param>
        private void setChkStateInGroup(Control groupName,bool state)
        {
            Control.ControlCollection controls = groupName.Controls;

            foreach (Control item in controls)
            {
                // Disabled boxes keep their state here, while the dependency cascade in
                // ChangeCheckBox_选中状态 still changes them.
                if (!item.Enabled)
                    continue;

                if (item.GetType().ToString() == "System.Windows.Forms.CheckBox")
                    ((CheckBox)item).Checked = state;
            }
        }

        /// <summary>
        /// 给每一个复选框增加选中状态改变事件
        /// </summary>
        private void RegisterEvent_CheckBox()
        {
            CheckBox chk;
            foreach (Control item in panel_Main.Controls)
            {
                if (item.GetType().ToString() != "DevComponents.DotNetBar.Controls.GroupPanel")
                    continue;
                foreach (Control con in item.Controls)
                {
                    if (con.GetType().ToString() != "System.Windows.Forms.CheckBox")
                        continue;
                    chk = (CheckBox)con;
                    chk.CheckedChanged+=CheckedChanged;
                }
            }
        }
        /// <summary>
        /// 表格选中状态发生变化
        /// </summary>
        private void CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // Each Checked assignment in the cascade raises this handler again. The recursion ends
            // because the assignment raises no event when the value is already the same.
            string str = Check_与其它表的关联关系(chk.Tag.ToString(), chk.Checked);
            if (str != "")
                set_关联表格选中状态(str, chk.Checked);
        }
         /// <summary>
        /// 判断与其它表的关联关系（确认删除某表格，哪些表格必须也删除；某一表格删除了，要删除这个表格哪些暂时不能删除）
        /// </summary>
        /// <param name="Name_表格中文名"></param>
        /// <param name="Checked"></param>
        /// <returns></returns>
        private string Check_与其它表的关联关系(string Name_表格中文名,bool Checked)
        {
            string str = "";
            if (Checked)
            {
                foreach (KeyValuePair<string, string> item in _dicCheckTableComp)
                {
                    // Keys are unique, so at most one entry matches and its whole value is
                    // returned, e.g. 商品分类表 gives 商品表.
                    if (item.Key != Name_表格中文名)
                        continue;

                    str = item.Value;
                }
            }
            else if (!Checked)
            {
                str = "";
                foreach(KeyValuePair<string,string> item in _dicCheckTableComp)
                {
                    // Unticking collects every key whose value names this table, e.g. unticking
                    // 费用记录 yields "经营分类表_银行设置表", so both of those boxes are unticked.
                    if (!IsHave(item.Value, Name_表格中文名))
                        continue;

                    if(str != "")
                        str += "_"+item.Key;
                    else
                        str = item.Key;
                }
            }

            return str;
        }
        /// <summary>
        /// 根据Name_表格中文名修改所有关联checkbox选中状态
        /// </summary>
        private void set_关联表格选中状态(string Names_表格中文名, bool isChecked)
        {
            string[] Namess;
            string Name;

            Namess = Names_表格中文名.Split(new char[] { '_' }); ;

            for (int i = 0; i < Namess.Length; i++)
            {
                Name = Namess[i];
                ChangeCheckBox_选中状态(Name, isChecked);
            }
        }
        /// <summary>
        /// 根据Name_表格中文名修改checkbox选中状态
        /// </summary>
        private void ChangeCheckBox_选中状态(string Name_表格中文名,bool isChecked)
        {
            CheckBox chk = null;

            foreach (Control item in panel_Main.Controls)
            {
                if (item.GetType().ToString() != "DevComponents.DotNetBar.Controls.GroupPanel")
                    continue;

                foreach (Control con in item.Controls)
                {
                    if (con.GetType().ToString() != "System.Windows.Forms.CheckBox")
                        continue;

                    chk = (CheckBox)con;
                    // Matches any '_'-separated part of the tag, so a value such as tb_Goods
                    // matches no box whose tag lacks the parts "tb" or "Goods".
                    if (!IsHave(chk.Tag.ToString(), Name_表格中文名))
                        continue;

                    chk.Checked = isChecked;
                }
            }
        }
        /// <summary>
        /// 此Names中是否有与Names_表格中文名相同的名称
        /// </summary>
        private bool IsHave(string Names,string Names_表格中文名)
        {
            // Both strings are split on '_', and the method returns true when any part of one
            // equals any part of the other, e.g. ("a_b", "b") is true and ("tb_Goods", "商品表") is
            // false.
            string[] Namess = Names.Split(new char[] { '_' });
            string[] Namess_表格中文 = Names_表格中文名.Split(new char[] { '_' });

            foreach (string Name in Namess)
            {
                foreach (string Name_表格中 in Namess_表格中文)
                {
                    if (Name != Name_表格中)
                        continue;

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// 清除中间表的积分
        /// </summary>
        private void btn_积分清零_Click(object sender, EventArgs e)
        {
            Frm_Choose清空项 f = new Frm_Choose清空项();
            // Opened modally; nothing here reads its result or refreshes this form afterwards.
            f.ShowDialog();
        }
    }
}
