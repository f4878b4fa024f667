/*
 * Resolves each grid row of imported customer data to a customer category, using the full category
 * list loaded once per run into _osCustomerTree. A row is matched first by its 分类编号 cell, then by
 * treating its 备注 cell as a category name. Both lookup helpers read _osCustomerTree, so
 * AutoSet_顾客分类 must fill it before calling them. Rows matching neither way are reset.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using System.Data.SqlClient;
using Frame;
using DevComponents.DotNetBar.Controls;


namespace ItemsSetting
{
    public partial class Frm_LoadExcel_顾客资料 : FrmBaseFrame
    {

        # region 自动匹配顾客分类
        /// <summary>
        /// 以名称自动匹配客户分类
        /// </summary>
        private void AutoSet_顾客分类()
        {
            // A null query result becomes an empty array, so every later lookup simply misses
            // instead of failing.
            _osCustomerTree = Parameters.biz_CustomerTree.QueryAll() ?? new Parameters.os_CustomerTree { objs = new Parameters.o_CustomerTree[0] };
            Parameters.o_CustomerTree o客户分类;
            for (int i = 0; i < this.dgv_Main.RowCount; i++)
            {
                // Reset for each row so a match from the previous row never carries over.
                o客户分类 = null;

                if (this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.分类编号, i].Value != null)
                    o客户分类 = return_By分类编号(this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.分类编号, i].Value.ToString());

                if (o客户分类 == null)
                {
                    if (this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.备注, i].Value != null)
                    {
                        List<Parameters.o_CustomerTree> o客户分类名称 = retrun_By分类名称(this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.备注, i].Value.ToString());
                        if (o客户分类名称 != null)
                        {
                            // The helper returns null unless exactly one name matches, so two
                            // categories sharing a name fall through to the reset below.
                            if (o客户分类名称.Count == 1)
                            {
                                this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.顾客编号, i].Value = o客户分类名称[0].分类ID;
                                this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.分类编号, i].Value = o客户分类名称[0].分类编号;
                                continue;
                            }
                        }
                    }

                    // A value of -1 in the 顾客编号 column marks a row with no resolvable category.
                    this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.备注, i].Value = null;
                    this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.顾客编号, i].Value = -1;
                    this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.分类编号, i].Value = null;

                }
                else
                {
                    // On a number match, the 备注 cell is overwritten with the category's name.
                    this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.备注, i].Value = o客户分类.名称;
                    this.dgv_Main[(int)Enum_Module_Custmenr.顾客资料DgMiain.顾客编号, i].Value = o客户分类.分类ID;
                }


            }

        }

        /// <summary>
        /// 以编号得到编号相同的对像（返回一个对像）
        /// </summary>
        private Parameters.o_CustomerTree return_By分类编号(string TypeNumber)
        {
            for (int i = 0; i < _osCustomerTree.objs.Length; i++)
            {
                // Exact, case-sensitive comparison, so if numbers repeat, the first one in array
                // order wins.
                if (_osCustomerTree.objs[i].分类编号 == TypeNumber)
                    return _osCustomerTree.objs[i];
            }
            return null;

        }

        /// <summary>
        /// 以分类名称得到名称相同的对像（仅唯一匹配时返回列表）
        /// </summary>
        private List<Parameters.o_CustomerTree> retrun_By分类名称(string TypeName)
        {
            List<Parameters.o_CustomerTree> os = new List<Parameters.o_CustomerTree>();
            for (int i = 0; i < _osCustomerTree.objs.Length; i++)
            {
                if (_osCustomerTree.objs[i].名称 == TypeName)
                    os.Add(_osCustomerTree.objs[i]);
            }

            // Both no match and an ambiguous name with two or more matches yield null.
            if (os.Count == 1)
                return os;
            else
                return null;

        }

        #endregion
    }
}
