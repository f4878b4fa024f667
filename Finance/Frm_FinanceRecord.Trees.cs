/*
 * Builds the finance record form's two navigation trees, for assets and for business types, from
 * the results of Query_资产查询 and Query_经营查询. Each method assembles its full node hierarchy on
 * detached nodes, then clears its TreeView and adds the new root, so calling it again replaces the
 * old contents. Both skip all work in design mode. Node Tags hold either fixed label strings or
 * category IDs taken from the query records.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame;
using Common;
using Parameters;
namespace Finance
{
    public partial class Frm_FinanceRecord : FrmBaseFrame
    {
        /// <summary>
        ///  初始化资产类型树
        /// </summary>
        private void InitTree资产()
        {
            // DesignMode is true while the form is hosted in the Windows Forms designer, so the
            // queries are not run there and the tree keeps its designed contents.
            if (DesignMode)
            {
                return;
            }

            // Nodes are built here unattached and only placed in tree_资产 at the end, after the old
            // nodes are cleared.
            System.Windows.Forms.TreeNode rootNode资产 = new System.Windows.Forms.TreeNode("公司资产");
            rootNode资产.ImageKey = "公司资产";
            rootNode资产.SelectedImageKey = "公司资产";
            rootNode资产.Tag = "公司资产";

            o_Finance_ZiChan tmp_finance_资产 = (o_Finance_ZiChan)Query_资产查询.GetParameterValue(new o_Finance_ZiChan(), "资产类别");
            if (tmp_finance_资产 != null)
            {
                // The label is the name, three spaces, 总计 and the amount in "N" format, which uses
                // the current culture's group separator and decimal digits; for example, 12345.6
                // shows as 12,345.60 under en-US.
                TreeNode newnode1 = new TreeNode(tmp_finance_资产.名称 + "   总计" + tmp_finance_资产.金额.ToString("N"));
                newnode1.ImageKey = "资产类型";
                newnode1.SelectedImageKey = "资产类型";
                newnode1.Tag = "资产类型";
                rootNode资产.Nodes.Add(newnode1);
            }

            decimal value资产 = 0;
            DataSet set = Query_资产查询.Query(new db_Finance_ZiChan(),"资产类别");
            if (set != null && set.Tables.Count > 0 && set.Tables[0].Rows.Count > 0)
            {
                // Reads only the first row of the first table; an empty result table or a null set
                // leaves the total at zero.
                value资产 = Frame.DataType.decimal_from_obj(set.Tables[0].Rows[0]["金额"]);
            }
            // Unlike the nodes built from GetParameterValue, this total node is always added, and
            // it shows zero when the query returned no row.
            TreeNode newnode2 = new TreeNode("资产总计" + value资产.ToString("N"));
            newnode2.ImageKey = "资产统计";
            newnode2.SelectedImageKey = "资产统计";
            newnode2.Tag = "资产统计";
            os_Finance_ZiChan tmp1_finance_资产 = (os_Finance_ZiChan)Query_资产查询.GetParameterValue(new os_Finance_ZiChan(), "周转信息");
            if (tmp1_finance_资产 != null)
            {
                if (tmp1_finance_资产.objs != null) 
                {
                    if (tmp1_finance_资产.objs.Length > 0)
                    {
                        foreach (o_Finance_ZiChan tmp1 in tmp1_finance_资产.objs)
                        {
                            // global_Set.payment picks which side is hidden: when false,
                            // positive-amount records whose category contains 付款 are skipped, and
                            // when true, positive-amount records whose category contains 收款 are
                            // skipped. A record with an amount of 0 or less is always kept; for
                            // example, a 付款 record with 金额 0 still appears when payment is false.
                            if (Frame.global_Set.payment == false && tmp1.金额 > 0 && tmp1.资产类别.Contains("付款"))
                            {
                                continue;
                            }
                            if (Frame.global_Set.payment == true && tmp1.金额 > 0 && tmp1.资产类别.Contains("收款"))
                            {
                                continue;
                            }
                            TreeNode newnode3 = new TreeNode(tmp1.名称 + "   总计" + tmp1.金额.ToString("N"));
                            newnode3.ImageKey = tmp1.图片编号;
                            newnode3.SelectedImageKey = tmp1.图片编号;
                            // Record nodes carry the record's 资产分类ID in Tag and take their icon
                            // from the record's 图片编号 rather than from a fixed key.
                            newnode3.Tag = tmp1.资产分类ID;
                            newnode2.Nodes.Add(newnode3);
                        }
                    }
                }
            }
            newnode2.Expand();
            rootNode资产.Nodes.Add(newnode2);

            o_Finance_ZiChan tmp2_finance_资产 = (o_Finance_ZiChan)Query_资产查询.GetParameterValue(new o_Finance_ZiChan(), "其他资产");
            if (tmp2_finance_资产 != null)
            {
                TreeNode newnode4 = new TreeNode(tmp2_finance_资产.名称 + "   总计" + tmp2_finance_资产.金额.ToString("N"));
                newnode4.Tag = "其他资产";
                newnode4.ImageKey = "其他资产";
                newnode4.SelectedImageKey = "其他资产";
                rootNode资产.Nodes.Add(newnode4);
            }
            rootNode资产.Expand();
            tree_资产.SelectedNode = null; // Mono's Nodes.Clear keeps the removed node selected (Windows drops it)
            tree_资产.Nodes.Clear();
            tree_资产.Nodes.Add(rootNode资产);
        }
        /// <summary>
        /// 加载经营项目类型
        /// </summary>
        private void InitTree经营()
        {
            if (DesignMode)
            {
                return;
            }

            // This tree always has the same three children (新业务, 老业务 and 项目统计). Only the first two
            // receive record nodes, and they are still added, empty, when their query returns
            // nothing.
            TreeNode rootNode经营 = new TreeNode("经营");
            rootNode经营.Tag = "经营";

            TreeNode newnode1 = new TreeNode("新业务");
            newnode1.Tag = "新业务";
            os_Finance_JingYing jingying = Query_经营查询.GetParameterValue(new os_Finance_JingYing(), "经营新业务类型") as os_Finance_JingYing;
            if (jingying != null)
            {
                if (jingying.objs != null)
                {
                    if (jingying.objs.Length > 0)
                    {
                        foreach (o_Finance_JingYing tmp1 in jingying.objs)
                        {
                            TreeNode newnode3 = new TreeNode(tmp1.名称);
                            // Each business record node shows only its name, with no amount, and
                            // carries its 经营分类ID as Tag.
                            newnode3.Tag = tmp1.经营分类ID;
                            newnode1.Nodes.Add(newnode3);
                        }
                    }
                }
            }
            newnode1.Expand();
            rootNode经营.Nodes.Add(newnode1);

            TreeNode newnode2 = new TreeNode("老业务");
            newnode2.Tag = "老业务";
            os_Finance_JingYing jingying2 = Query_经营查询.GetParameterValue(new os_Finance_JingYing(), "经营老业务类型") as os_Finance_JingYing;
            if (jingying2 != null)
            {
                if (jingying2.objs != null)
                {
                    if (jingying2.objs.Length > 0)
                    {
                        foreach (o_Finance_JingYing tmp2 in jingying2.objs)
                        {
                            TreeNode newnode4 = new TreeNode(tmp2.名称);
                            newnode4.Tag = tmp2.经营分类ID;
                            newnode2.Nodes.Add(newnode4);
                        }
                    }
                }
            }
            newnode2.Expand();
            rootNode经营.Nodes.Add(newnode2);

            TreeNode newnode5 = new TreeNode("项目统计");
            newnode5.Tag = "项目统计";
            rootNode经营.Nodes.Add(newnode5);

            rootNode经营.Expand();
            // Clearing before adding makes each call replace the previous tree rather than append
            // a second root.
            tree_经营.Nodes.Clear();
            tree_经营.Nodes.Add(rootNode经营);
        }
    }
}
