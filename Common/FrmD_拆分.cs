/*
 * A dialog that splits a stock product into a lower-level product at a set ratio, such as one box
 * into units. Load fills in the current product, picks the warehouse, reads its stock and offers
 * candidate lower products. If a ratio row already exists, it preselects that row and locks the
 * choice until the edit button is pressed. Changing the selection refreshes the lower product's
 * fields, and editing the quantity or ratio recomputes the split result. save_拆分比例 either updates
 * an existing ratio row or stores a new lower product and its relation.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using DevComponents.DotNetBar;

using Parameters;

using Frame;

namespace Common
{
    public partial class FrmD_拆分 : FrmBaseDialog
    {
        /// <summary>
        /// Must be set before the form loads; when it is null, Load shows a message and returns,
        /// leaving every field empty.
        /// </summary>
        public o_Goods _oGoods_当前商品;
        /// <summary>
        /// Used only when no global warehouse limit is set; its 仓库ID then selects the warehouse and
        /// locks the combo.
        /// </summary>
        public o_Lib _oLib;

        /// <summary>
        /// The ratio row found on load whose 上级ID is the current product; when present it fixes the
        /// lower product and ratio shown.
        /// </summary>
        o_GoodsBili _oGoodsBili_下级;
        o_Goods _oGoods_下级商品;

        bool _IsHave_进价利润查看权;

        /// <summary>
        /// When the caller passes a stock row, the batch checkbox starts checked.
        /// </summary>
        public o_NowLib nowLib;

        private System.ComponentModel.IContainer components;
        private MyComboBox cb_选择下级商品;
        private MyComboBox cb_单位_下级商品;
        private Frame.TextNumBox txt_售价_下级商品;
        private Frame.TextNumBox txt_规格_下级商品;
        private Frame.MyControls.LableLine lb_售价_下级商品;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_当前商品;
        private Frame.MyControls.LableLine lb_售价_当前商品;
        private Frame.MyControls.LableLine lb_单位_当前商品;
        private Frame.MyControls.LableLine lb_规格_当前商品;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lb_品名_当前商品;
        private Frame.MyControls.LableLine lb_单位_下级商品;
        private Frame.MyControls.LableLine lb_规格_下级商品;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lb_换算说明_下级商品;
        private System.Windows.Forms.Label label22;
        private btn_SmallDoc btn_编辑单位_下级商品;
        private System.Windows.Forms.Label lb_拆分数量;
        private Frame.TextNumBox txt_拆分数量;
        private DevComponents.DotNetBar.LabelX lb_箭头标志;
        private Frame.MyControls.LableLine txt_拆后数量;
        private System.Windows.Forms.Label lb_拆后数量说明;
        private DevComponents.DotNetBar.PanelEx panel_商品转换;
        private Frame.MyControls.LableLine txt_仓库_当前商品;
        private System.Windows.Forms.Label label1;
        private Frame.MyControls.LableLine txt_数量_当前商品;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel_下级商品;
        private MyComboBox cb_仓库_当前商品;
        private System.Windows.Forms.Label lb_说明_选择下级商品;
        private System.Windows.Forms.Label lb_换算说明_下级单位;
        private Frame.MyControls.LableLine lb_换算比例;
        private DevComponents.DotNetBar.ButtonX btn_编辑下级商品;
        private System.Windows.Forms.CheckBox chk_指定批次;
        private Frame.TextNumBox txt_拆分比例;

        public FrmD_拆分()
        {
            InitializeComponent();
        }

        private void FrmD_拆分数量_Load(object sender, EventArgs e)
        {
            #region 当前商品信息

            if (_oGoods_当前商品 == null)
            {
                MessageBox.Show("未指定当前商品！");
                return;
            }

            if (nowLib != null)
                chk_指定批次.Checked = true;

            _IsHave_进价利润查看权 = biz_Right.os_NowOperatorRights.HaveRight("操作名称", "采购计价");

            lb_品名_当前商品.Text = _oGoods_当前商品.品名;
            lb_规格_当前商品.Text = _oGoods_当前商品.规格;
            lb_单位_当前商品.Text = _oGoods_当前商品.单位;
            lb_售价_当前商品.Text = _oGoods_当前商品.零售价.ToString("###0.00#");
            // Forms the left half of the conversion line, for example "1 箱 = ", with the ratio
            // label and lower unit completing it.
            lb_换算说明_下级商品.Text = "1 " + _oGoods_当前商品.单位 + " = ";

            #endregion

            #region 默认设置库位

            // A global warehouse limit takes priority over _oLib. With neither set, the combo
            // keeps its own default and stays editable.
            if (Frame.global_Set.LimitLibID != 0)
            {
                cb_仓库_当前商品.SelectedValue = Frame.global_Set.LimitLibID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }
            else if (_oLib != null)
            {
                cb_仓库_当前商品.SelectedValue = _oLib.仓库ID;
                txt_仓库_当前商品.Text = cb_仓库_当前商品.Text;
                cb_仓库_当前商品.Enabled = false;
            }

            // Convert.ToInt32 turns a null SelectedValue into 0, so the stock lookup then runs
            // with warehouse 0.
            int LibID = Convert.ToInt32(cb_仓库_当前商品.SelectedValue);

            #endregion

            db_NowLib db = new db_NowLib();
            decimal decQty = db.SelectByID_库存数量(_oGoods_当前商品.商品ID, LibID);

            // The "###0.#" format keeps at most one decimal, so 12 shows as "12" and 12.5 as
            // "12.5".
            txt_数量_当前商品.Text = decQty.ToString("###0.#");

            #region 下级商品信息

            o_Goods[] oGoods_下级数组 = biz_Goods.ActorListGoodsByType1(_oGoods_当前商品.品名, _oGoods_当前商品.商品ID);
            cb_选择下级商品.DisplayMember = "商品信息";
            cb_选择下级商品.ValueMember = "商品ID";
            // Binding the data source can raise SelectedIndexChanged, which calls refresh_下级商品信息
            // before the ratio row is read.
            cb_选择下级商品.DataSource = oGoods_下级数组;
            // This picks the last candidate. On an empty list Count - 1 is -1, which clears the
            // selection.
            cb_选择下级商品.SelectedIndex = cb_选择下级商品.Items.Count - 1;

            if (cb_单位_下级商品.Items.Count > 0)
                cb_单位_下级商品.SelectedIndex = cb_单位_下级商品.Items.Count - 1;

            _oGoodsBili_下级 = Parameters.biz_GoodsBili.Query_oByCond("上级ID = " + _oGoods_当前商品.商品ID.ToString());

            if (_oGoodsBili_下级 != null)
            {
                txt_拆分比例.Text = _oGoodsBili_下级.拆分比例.ToString("###0.00#");
                // Reselecting the stored lower product refreshes its fields; the controls are then
                // locked so the saved relation is not changed by accident.
                cb_选择下级商品.SelectedValue = _oGoodsBili_下级.下级ID;

                lb_说明_选择下级商品.Enabled =
                cb_选择下级商品.Enabled =
                txt_拆分比例.Enabled = false;

                btn_编辑下级商品.Enabled = true;
            }

            // Called explicitly so the enable state is applied even if the selection above did not
            // change.
            refresh_下级商品信息();
            #endregion
        }

        /// <summary>
        /// Unlocks the product choice and ratio so an existing relation can be changed; the button
        /// disables itself until the next load.
        /// </summary>
        private void btn_编辑下级商品_Click(object sender, EventArgs e)
        {
            lb_说明_选择下级商品.Enabled =
      cb_选择下级商品.Enabled =
            txt_拆分比例.Enabled = true;

            btn_编辑下级商品.Enabled = false;

        }

        /// <summary>
        /// Shown runs after Load, so the quantity box gets focus once every field is filled.
        /// </summary>
        private void FrmD_拆分_Shown(object sender, EventArgs e)
        {
            txt_拆分数量.Focus();
        }

        private void refresh_下级商品信息()
        {
            // A selected value of 0, or none at all, means no stored lower product; the spec,
            // price and unit inputs are then enabled so a new one can be described.
            bool isEnable = Convert.ToInt32(cb_选择下级商品.SelectedValue) == 0;

            if (!isEnable)
            {
                int GoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
                _oGoods_下级商品 = Parameters.biz_Goods.Query_oByID(GoodsID.ToString());

                if (_oGoods_下级商品 != null)
                {
                    lb_规格_下级商品.Text = _oGoods_下级商品.规格;
                    // This chained assignment gives both the conversion-unit label and the unit
                    // label the lower product's unit.
                    lb_换算说明_下级单位.Text =

                    lb_单位_下级商品.Text = _oGoods_下级商品.单位;
                    lb_售价_下级商品.Text = _oGoods_下级商品.零售价.ToString("###0.00#");
                    cb_选择下级商品.SelectedValue = _oGoods_下级商品.商品ID;
                    cb_单位_下级商品.Text = _oGoods_下级商品.单位;
                }
            }

            // For a stored lower product these inputs are disabled, because its details come from
            // the database.
            txt_规格_下级商品.Enabled =
            txt_售价_下级商品.Enabled =
            btn_编辑单位_下级商品.Enabled =
            cb_单位_下级商品.Enabled = isEnable;
        }

        private void cb_选择下级商品_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_下级商品信息();

        }

        private void txt_拆分数量_TextChanged(object sender, EventArgs e)
        {
            Do_计算拆后数量();
        }

        private void txt_拆分比例_TextChanged(object sender, EventArgs e)
        {
            // Mirrors the ratio into the conversion line so it reads, for example, "1 箱 = 12 个".
            lb_换算比例.Text = txt_拆分比例.Text;
            Do_计算拆后数量();
        }

        /// <summary>
        /// The result is cleared first, so an empty quantity, an empty ratio or a ratio of zero or
        /// less leaves it blank. For example, quantity 3 at ratio 12 gives "36", and quantity 3 at
        /// ratio 0.5 gives "1.5". Convert.ToDecimal throws FormatException on text that is not a
        /// number.
        /// </summary>
        private void Do_计算拆后数量()
        {
            decimal 拆后比例 = 0, 拆分数量, 拆后数量;

            txt_拆后数量.Text = "";

            if (txt_拆分比例.Text.Trim() == "")
                return;
            拆后比例 = Convert.ToDecimal(txt_拆分比例.Text.Trim());

            if (拆后比例 <= 0)
                return;

            if (txt_拆分数量.Text.Trim() == "")
                return;
            拆分数量 = Convert.ToDecimal(txt_拆分数量.Text.Trim());

            拆后数量 = 拆分数量 * 拆后比例;

            txt_拆后数量.Text = 拆后数量.ToString("###0.#");
        }

        /// <summary>
        /// Returns an empty string on success, otherwise a message for the user. The relationship
        /// check runs before a new lower product is created, so a rejected relationship leaves none
        /// behind.
        /// </summary>
        private string save_拆分比例()
        {
            int GoodsID;
            Parameters.o_Goods oGoods_下级商品;

            string GoodsCode;
            Parameters.o_GoodsBili oGoodsBili_new;
            Parameters.os_GoodsBili osGoodsBili;

            int Qty;

            #region 保存下级商品

            // GoodsID is 0 when no stored lower product is selected. In that case the lookup below
            // finds nothing and a new product is created.
            GoodsID = Convert.ToInt32(cb_选择下级商品.SelectedValue);
            // All ratio rows whose 上级ID is the current product are checked before anything is
            // written.
            osGoodsBili = Parameters.biz_GoodsBili.Query_osByCond("上级ID = " + _oGoods_当前商品.商品ID.ToString());

            if (osGoodsBili != null)
            {
                foreach (Parameters.o_GoodsBili oGoodsBili in osGoodsBili.objs)
                {
                    // The relation already stands for the chosen lower product (a later split of the same
                    // goods): its ratio is kept up to date and nothing new is added.
                    if (oGoodsBili.下级ID == GoodsID)
                    {
                        // Only the ratio changes on the matching row; the product ids stay as they
                        // are.
                        oGoodsBili.拆分比例 = Convert.ToDecimal(txt_拆分比例.Text.Trim());
                        return Parameters.biz_GoodsBili.Modify(oGoodsBili) ? "" : "拆分比例保存出错！";
                    }
                    // Only rows whose two ids differ count as an existing split; rows pointing at
                    // the product itself do not block a new relationship. This runs before a new lower
                    // product is added, so a refused split leaves none behind.
                    if (oGoodsBili.上级ID.ToString() != oGoodsBili.下级ID.ToString())
                        return "拆分关系已存在！";
                }
            }

            oGoods_下级商品 = Parameters.biz_Goods.Query_oByID(GoodsID.ToString());

            if (oGoods_下级商品 == null)
            {
                // The new lower product copies name, category, brand and pinyin code from the
                // current product, and takes unit, spec and price from the inputs.
                oGoods_下级商品 = new Parameters.o_Goods();
                oGoods_下级商品.品名 = _oGoods_当前商品.品名;
                oGoods_下级商品.单位 = cb_单位_下级商品.Text;
                oGoods_下级商品.规格 = txt_规格_下级商品.Text;
                // An empty price box makes Convert.ToDecimal throw here, before anything is added.
                oGoods_下级商品.零售价 = Convert.ToDecimal(txt_售价_下级商品.Text);
                oGoods_下级商品.分类编号 = _oGoods_当前商品.分类编号;
                oGoods_下级商品.品牌 = _oGoods_当前商品.品牌;

                GoodsCode = _oGoods_当前商品.拼音码;
                oGoods_下级商品.拼音码 = GoodsCode;

                // Qty is passed by ref and receives the new product's ID when Add succeeds.
                Qty = 0;
                if (Parameters.biz_Goods.Add(oGoods_下级商品, ref Qty))
                {
                    oGoods_下级商品.商品ID = Qty;
                }
                else
                {
                    return "数据保存出错！";
                }
            }

            #endregion

            #region 保存比率关系

            #region 构建关系实体

            // The new relation points from the current product, as 上级ID, to the lower product, as
            // 下级ID, with the typed ratio.
            oGoodsBili_new = new Parameters.o_GoodsBili();

            oGoodsBili_new.上级ID = _oGoods_当前商品.商品ID;
            oGoodsBili_new.下级ID = oGoods_下级商品.商品ID;

            oGoodsBili_new.拆分比例 = Convert.ToDecimal(txt_拆分比例.Text.Trim());
            #endregion

            // If this Add fails, the method returns the message, and a lower product created just
            // above is not removed.
            if (!Parameters.biz_GoodsBili.Add(oGoodsBili_new))
                return "拆分比例保存出错！";

            #endregion

            // The empty string tells the caller that both the product and its relation were
            // stored.
            return "";
        }
    }
}
