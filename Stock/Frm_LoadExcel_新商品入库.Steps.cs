using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class Frm_LoadExcel_新商品入库 : Frame.FrmBaseFrame
    {

        /// <summary>
        /// True for a number: whole numbers, positive or negative, match one of the first three
        /// patterns; a number with a fractional part matches the decimal pattern.
        /// </summary>
        bool IsNumber(string strNumber)
        {
            Regex rNumberfs = new Regex(@"^-\d+$");    //判断负数
            Regex rNumberf = new Regex(@"^\d+$");      //判断正整数
            Regex rNumberff = new Regex(@"^-?\d+$");    //判断整数
            string strDecimal = @"-?\d+(\.\d+)?$";
            string a = @"\. ";
            string[] ss = new string[5];
            ss[0] = "^";
            ss[1] = strDecimal;
            ss[2] = "|";
            ss[3] = a;
            ss[4] = @"\d+$";

            // The decimal pattern has two alternatives: an optionally signed number with an
            // optional fraction, or a dot and space followed by digits.
            Regex rNumberd = new Regex(ss[0] + ss[1] + ss[2] + ss[3] + ss[4]);  //判断小数
            if (rNumberfs.IsMatch(strNumber) ||
                rNumberf.IsMatch(strNumber) ||
                rNumberff.IsMatch(strNumber))
                return true;
            return rNumberd.IsMatch(strNumber);
        }

        private void btn_下一步_Click(object sender, EventArgs e)
        {
            //验证Excel
            if (!Check_ExcelFile())
            {//验证失败
                return;
            }
            // Moves to the next page only after the Excel check passes, and then fills in
            // categories for the rows already in dgv_Main.
            Change_面板(true);//验证通过
            AutoSet_商品分类();
        }

        private void btn_上一步_Click(object sender, EventArgs e)
        {
            Change_面板(false);
        }

        private void Change_面板(bool isNext)
        {
            if (isNext)
            {
                if (tabControl1.SelectedIndex < tabControl1.Tabs.Count - 1)
                {
                    tabControl1.SelectedIndex++;
                    btn_上一步.Visible = true;
                    btn_全不选.Visible = btn_全选.Visible = btn_选择分类.Visible = chk_启用商品分类管理.Visible = lb_提示.Visible = true;
                }
                else
                {
                    btn_上一步.Visible = true;
                    btn_下一步.Visible = false;
                }
                // Checked after the index may have moved, so reaching the last page swaps the next
                // button for the import button.
                if (tabControl1.SelectedIndex == tabControl1.Tabs.Count - 1)
                {
                    btn_下一步.Visible = false;
                    btn_导入数据.Visible = true;
                }
                else
                {
                    btn_导入数据.Visible = false;
                }
            }
            else
            {
                if (tabControl1.SelectedIndex > 0)
                {
                    tabControl1.SelectedIndex--;
                    btn_下一步.Visible = true;
                    btn_全不选.Visible = btn_全选.Visible = btn_选择分类.Visible = chk_启用商品分类管理.Visible = lb_提示.Visible = false;
                }
                else
                {
                    btn_上一步.Visible = false;
                    btn_下一步.Visible = true;
                }
                if (tabControl1.SelectedIndex == 0)
                {
                    btn_上一步.Visible = false;
                }
                // Going back never leaves the import button visible, whichever page is reached.
                btn_导入数据.Visible = false;
            }

        }

        void AutoSet_商品分类()
        {
            string strCondition = "";
            Parameters.os_GoodsType osGoodsType_名称 = new Parameters.os_GoodsType(strCondition);
            Parameters.os_GoodsType osGoodsType_编号 = new Parameters.os_GoodsType(strCondition);
            Parameters.o_GoodsType oGoodsType = null;
            // For each row, the category number is tried first and the name second. A row matched
            // by neither has its number and name cleared and its type set to -1.
            for (int r = 0; r < dgv_Main.Rows.Count; r++)
            {
                if (dgv_Main.Rows[r].Cells["分类编号"].Value != null && osGoodsType_编号 != null)
                {
                    oGoodsType = get_oGoodsType_分类编号(osGoodsType_编号, dgv_Main.Rows[r].Cells["分类编号"].Value.ToString());
                    if (oGoodsType != null)
                    {
                        dgv_Main.Rows[r].Cells["小类"].Value = oGoodsType.名称;
                        dgv_Main.Rows[r].Cells["类型"].Value = oGoodsType.分类ID;
                        // A number match overwrites the name cell from the category, so a name
                        // typed in the sheet is replaced.
                        continue;
                    }
                }
                if (dgv_Main.Rows[r].Cells["小类"].Value != null && osGoodsType_名称 != null)
                {
                    oGoodsType = get_oGoodsType_分类名称(osGoodsType_名称, dgv_Main.Rows[r].Cells["小类"].Value.ToString());
                    if (oGoodsType != null)
                    {
                        dgv_Main.Rows[r].Cells["类型"].Value = oGoodsType.分类ID;
                        // A name match fills the number cell with the category's ToString(), the
                        // same text the number lookup searches.
                        dgv_Main.Rows[r].Cells["分类编号"].Value = oGoodsType.分类编号;
                        continue;
                    }
                }
                dgv_Main.Rows[r].Cells["小类"].Value = null;
                dgv_Main.Rows[r].Cells["类型"].Value = -1;
                dgv_Main.Rows[r].Cells["分类编号"].Value = null;
            }
        }
        /// <summary>
        /// 根据分类编号查找商品分类
        /// </summary>
        /// <param name="osGoodsType_分类编号"></param>
        /// <param name="TypeNumber"></param>
        /// <returns></returns>
        Parameters.o_GoodsType get_oGoodsType_分类编号(Parameters.os_GoodsType osGoodsType_分类编号, string TypeNumber)
        {
            // Prefers a category whose number equals the given number; otherwise takes the first
            // one containing it, so the order of objs decides which category a partial number picks.
            Parameters.o_GoodsType exact = osGoodsType_分类编号.objs.FirstOrDefault(o => o.分类编号 == TypeNumber);
            if (exact != null)
                return exact;
            for (int i = 0; i < osGoodsType_分类编号.objs.Length; i++)
            {
                if (osGoodsType_分类编号.objs[i].分类编号.Contains(TypeNumber))
                {
                    return osGoodsType_分类编号.objs[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 根据名称查找商品分类
        /// </summary>
        /// <param name="osGoodsType_分类名称"></param>
        /// <param name="TypeName"></param>
        /// <returns></returns>
        Parameters.o_GoodsType get_oGoodsType_分类名称(Parameters.os_GoodsType osGoodsType_分类名称, string TypeName)
        {
            // Collects every category whose name contains the given text, and returns one only
            // when exactly one matches or one name equals the text. A name that is a substring of
            // several category names, such as a short prefix, matches none, and the row falls
            // through to being cleared.
            List<Parameters.o_GoodsType> l = new List<Parameters.o_GoodsType>();
            for (int i = 0; i < osGoodsType_分类名称.objs.Length; i++)
            {
                if (osGoodsType_分类名称.objs[i].名称.Contains(TypeName))
                {
                    l.Add(osGoodsType_分类名称.objs[i]);
                }
            }
            if (l.Count == 1)
                return (Parameters.o_GoodsType)l.ToArray()[0];
            return l.FirstOrDefault(o => o.名称 == TypeName);
        }
    }
}
