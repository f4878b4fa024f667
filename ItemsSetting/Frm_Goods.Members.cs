/*
 * Holds the state the goods form's handlers share, fills the category tree once the form has
 * loaded, and previews and prints a price-tag table.
 */
using System.Data;
using System.Windows.Forms;
using Common;
using Frame;

namespace ItemsSetting
{
    public partial class Frm_Goods
    {
        /// <summary>商品图片的浮动窗口(Load 时创建)</summary>
        private FrmD_商品图片 _FrmD_商品图片;
        /// <summary>刷新后要重新定位的商品ID(0: 不定位)</summary>
        private int _商品ID;
        /// <summary>左键按下时的横坐标，拖动商品到分类树时用</summary>
        private int _拖动原点x;
        /// <summary>拖动改分类时不再提示</summary>
        private bool _NoTip;
        /// <summary>拖动改分类前选中的行</summary>
        private int _selectionIdx;
        /// <summary>Shown 之后才按下拉框刷新</summary>
        private bool isloaded;
        /// <summary>特价/停用的筛选</summary>
        private enum_特定商品 _enum_特定商品类型;
        /// <summary>价签打印列表(添加到价签打印列表时建)</summary>
        private DataTable _dt_价签;

        /// <summary>提示框所属的窗口</summary>
        private Form FrmPerant
        {
            // Returns the form itself, so messages are owned by this window.
            get { return this; }
        }

        /// <summary>
        /// 商品分类树在窗口载入后读出分类(全部 + 各级分类)：选中根节点时列表已能刷新(图片窗口已在 Load 中建好)
        /// </summary>
        protected override void OnLoad(System.EventArgs e)
        {
            // base.OnLoad raises the Load event first, so Load handlers have run before the tree
            // is filled.
            base.OnLoad(e);
            GoodsTypeTree.Refresh_Tree();
        }

        /// <summary>
        /// 用价签模板"价签"预览并打印价签表
        /// </summary>
        private void Print(DataTable dt)
        {
            // The table name is set to the same "价签" passed to Frm_PrintBase.
            dt.TableName = "价签";
            Frm_PrintBase frm = new Frm_PrintBase("价签", "", printType.prType_预览_打印);
            frm.fill_From_DataTable(dt);
            frm.ShowDialog();
        }
    }
}
