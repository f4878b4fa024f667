/*
 * Builds the customer query from the tree, the query control and the search boxes, loads it
 * through db_Customer, and shows it in dgv_Main with a row count and column totals in txt_合计.
 * getSQL supplies the condition string, and getCustomerDataSet passes it on with the row-limit
 * choice from cb_数量显示类型. Tree selection and double-clicks route to the shared refresh and the 修改
 * button. set期初应收 edits one customer's opening receivable, rebalances the related totals, saves,
 * and reloads the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using DevComponents.DotNetBar;

using Frame;
using Parameters;
using ItemsSetting;

namespace ItemsSetting
{
  public partial class Frm_Customer : Frame.FrmBaseFrame
  {
    public DataSet getCustomerDataSet()
    {
      string strTop = "";
      // Only the 前100名 and 前1000名 items change strTop; any other selection keeps its initial
      // value.
      if (cb_数量显示类型.SelectedItem == (object)ci_前100名)
      {
        strTop = "";
      }
      else if (cb_数量显示类型.SelectedItem == (object)ci_前1000名)
      {
        strTop = "";
      }
      string strSQL = getSQL();
      return new db_Customer().getDataSet(strSQL, strTop);
    }

    /// <summary>
    /// A null DataSet clears both the grid and the total; otherwise the totals are read back from
    /// dgv_Main, so the binding must happen first.
    /// </summary>
    private void Refresh_dgv_并计算合计(DataSet ds)
    {
      if (ds == null)
      {
        dgv_Main.DataSource = null;
        txt_合计.Text = "";
        return;
      }
      dgv_Main.DataSource = ds.Tables[0];
      txt_合计.Text = "" + ds.Tables[0].Rows.Count.ToString();
      // The row count comes first, then four column sums are appended in turn.
      txt_合计.Text = txt_合计.Text + "" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "").ToString();
      txt_合计.Text = txt_合计.Text + "" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "").ToString();
      txt_合计.Text = txt_合计.Text + "" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "").ToString();
      txt_合计.Text = txt_合计.Text + "" + Frame.CommFun.GetSumFrom_Dgv(dgv_Main, "").ToString();
    }

    private string getSQL()
    {
      string strSQL = "";
      // The tree condition applies only when 显示分类树 is checked and a non-root node carrying an
      // o_CustomerTree is selected; a 分类ID of 0 or less adds nothing.
      if (chk_显示分类树.Checked
        && custTree.SelectedNode != null
        && custTree.SelectedNode.Level != 0
        && custTree.SelectedNode.Tag != null)
      {
        o_CustomerTree tree = (o_CustomerTree)custTree.SelectedNode.Tag;
        if (tree.分类ID > 0)
        {
          strSQL = strSQL + "" + tree.分类编号 + "";
        }
      }
      // The query control's condition is always included, between the tree part and the text-box
      // parts.
      strSQL = strSQL + "" + Query_销售单.getWhere();

      // Doubling single quotes keeps typed text inside its SQL literal, e.g. O'Neil becomes
      // O''Neil; blank input after trimming adds no condition.
      string strName = txt_顾客名称.Text.Trim().Replace("'", "''");
      if (strName != "")
      {
        strSQL = strSQL + "" + strName + "";
      }

      string strCode = txt_电话拼音码条码.Text.Trim().Replace("'", "''");
      if (strCode != "")
      {
        // The same code text goes into four appended conditions, so one box is tested several
        // ways.
        strSQL = strSQL + "" + strCode + "";
        strSQL = strSQL + "" + strCode + "";
        strSQL = strSQL + "" + strCode + "";
        strSQL = strSQL + "" + strCode + "";
      }

      // The closing text depends on whether any condition was gathered above.
      if (strSQL.Length != 0)
      {
        strSQL = strSQL + "";
      }
      else
      {
        strSQL = "";
      }

      // Unless 显示停用 is checked, one more condition is appended last.
      if (!chk_显示停用.Checked)
      {
        strSQL = strSQL + "";
      }
      return strSQL;
    }

    private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      // A double-click edits through the 修改 button's own handler rather than repeating its logic.
      btn_修改.PerformClick();
    }

    private void custTree_AfterSelect(object sender, TreeViewEventArgs e)
    {
      // Every tree selection reloads the list, the avatars and the totals.
      refresh_列表和头像_并合计();
    }

    private void set期初应收()
    {
      o_Customer cust = null;
      string strID = "";
      // The customer ID comes from the first selected grid row or list item, depending on the
      // visible tab; an empty or unselected view stops with a message.
      if (tabControl1.SelectedTab == tabItem_表格)
      {
        if (dgv_Main.RowCount < 1 || dgv_Main.SelectedRows.Count < 1)
        {
          MessageBox.Show("");
          return;
        }
        strID = dgv_Main.SelectedRows[0].Cells[_strObjectName + ""].Value.ToString();
      }
      else if (tabControl1.SelectedTab == tabItem_图形)
      {
        if (lstv_顾客.Items.Count < 1 || lstv_顾客.SelectedItems.Count < 1)
        {
          MessageBox.Show("");
          return;
        }
        strID = lstv_顾客.SelectedItems[0].Tag.ToString();
      }

      cust = biz_Customer.Query_oByID(strID);
      if (cust == null)
      {
        MessageBox.Show("");
        return;
      }

      Frame.Frm_InputDialog dlg = new Frame.Frm_InputDialog();
      dlg.CaptionText = "";
      dlg.PromptText = "";
      dlg.returnText = cust.期初应收额.ToString();
      // The dialog starts with the current value, and cancelling leaves the customer unchanged.
      if (dlg.ShowDialog() == DialogResult.Cancel)
      {
        return;
      }
      string strValue = dlg.returnText;

      decimal dec新值 = 0;
      try
      {
        dec新值 = decimal.Parse(strValue);
      }
      catch
      {
        MessageBox.Show("");
        return;
      }
      // An unchanged value returns silently without saving.
      if (dec新值 == cust.期初应收额)
      {
        return;
      }
      // The new value may not fall below what was already received plus discounted, e.g. with 300
      // + 50, 340 is rejected and 350 accepted.
      if (dec新值 < cust.期初已收额 + cust.期初优惠额)
      {
        MessageBox.Show("" + (cust.期初已收额 + cust.期初优惠额).ToString() + "");
        return;
      }

      // The change is applied as a difference, e.g. lowering 1000 to 800 gives 200, so 应收额 and
      // 期初欠款额 each drop by 200; raising the value makes it negative and both rise.
      decimal dec差额 = cust.期初应收额 - dec新值;
      cust.期初应收额 = dec新值;
      cust.应收额 = cust.应收额 - dec差额;
      cust.期初欠款额 = cust.期初欠款额 - dec差额;
      // If Modify fails, the in-memory customer is already changed; only a successful save reloads
      // the grid.
      if (!biz_Customer.Modify(cust, ""))
      {
        MessageBox.Show("");
        return;
      }
      DataSet ds = getCustomerDataSet();
      Refresh_dgv_并计算合计(ds);
      MessageBox.Show("");
    }

    private void InitImageList()
    {
      imageListMain.ColorDepth = ColorDepth.Depth32Bit;
      System.Drawing.Image img = Common.CommonBiz.GetImageResource("");
      imageListMain.Images.Add("", img);
      img = Common.CommonBiz.GetImageResource("");
      imageListMain.Images.Add("", img);
      img = Common.CommonBiz.GetImageResource("");
      tabItem_图形.Image = img;
      img = Common.CommonBiz.GetImageResource("");
      tabItem_表格.Image = img;
    }

    private void refresh_顾客类型列表()
    {
      // Existing groups are cleared even when QueryAll returns null, which leaves the list
      // ungrouped.
      os_CustomerType types = biz_CustomerType.QueryAll();
      lstv_顾客.Groups.Clear();
      if (types == null)
      {
        return;
      }

      // A first group with Tag 0 comes before one group per customer type, each tagged with its
      // 顾客类型ID.
      ListViewGroup group = new ListViewGroup("", HorizontalAlignment.Left);
      group.Name = "";
      group.Header = "";
      group.Tag = 0;
      lstv_顾客.Groups.AddRange(new ListViewGroup[] { group });

      foreach (o_CustomerType type in types.objs)
      {
        group = new ListViewGroup("", HorizontalAlignment.Left);
        group.Name = type.类型名称;
        group.Header = "" + type.类型名称;
        group.Tag = type.顾客类型ID;
        lstv_顾客.Groups.AddRange(new ListViewGroup[] { group });
      }
    }

    /// <summary>
    /// Compares each group's Tag as text with the given ID and returns the first match, or null if
    /// none matches.
    /// </summary>
    private ListViewGroup getListViewGroup(string ID_顾客类型)
    {
      foreach (ListViewGroup group in lstv_顾客.Groups)
      {
        if (group.Tag.ToString() == ID_顾客类型)
        {
          return group;
        }
      }
      return null;
    }

    private void btn_表格_Click(object sender, EventArgs e)
    {
      // Switches the tab and stores the choice through Frame.CommonX.SaveReg.
      tabControl1.SelectedTab = tabItem_表格;
      Frame.CommonX.SaveReg("", "", "", "");
    }

    private void btn_图形_Click(object sender, EventArgs e)
    {
      tabControl1.SelectedTab = tabItem_图形;
      Frame.CommonX.SaveReg("", "", "", "");
    }
  }
}
