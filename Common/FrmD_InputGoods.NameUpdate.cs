/*
 * Propagates a goods name along the goods ratio table, where each record links a parent (上级ID) to
 * a child (下级ID) goods row. One method climbs to each parent and the other descends to each child,
 * rewriting 品名 on every goods row reached. Both share the counter int_递归循环次数, which caps depth.
 * They return an empty string unless a save fails.
 */
using System.Windows.Forms;
using Parameters;
using DevComponents.DotNetBar;
using Frame;

namespace Common
{
    public partial class FrmD_InputGoods : FrmBaseDialog
    {
        #region 递归：更新上级商品品名（bili.上级商品ID=goods.商品ID：int_下级商品ID=bili.上级商品ID；str_当前商品品名=goods.商品品名）
        /// <summary>
        /// 沿商品比例表逐级向上更新上级商品的商品品名
        /// </summary>
        /// <param name="int_下级商品ID">定位根在[上级商品ID]：这样来找上级商品ID！上级商品ID有几个，循环递归几次：递归返回looper/string 找上一级的商品Id！直到找到最上级商品ID！</param>
        /// <param name="str_当前商品品名">与int_下级商品ID相关的商品品名</param>
        /// <returns>成功返回空字符串，保存失败返回提示信息</returns>
        string Do_递归更新_上级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            o_GoodsBili lo_GoodsBili;
            o_Goods lo_Goods;
            int l_上级商品ID;

            // With the counter starting at 0, calls proceed while it is 0 through 10, so at most
            // 11 parents are renamed. The next call returns empty, which looks the same as
            // success. This method never resets the counter, so it must be zeroed before the first
            // call.
            if (int_递归循环次数 > 10)//防止无限的循环！
                return "";
            int_递归循环次数++;
            //1：蓝图/设计
            //先查到商品的上级商品ID！上级商品ID-就是[结果]！
            lo_GoodsBili = biz_GoodsBili.Query_oByCond("下级ID=" + int_下级商品ID.ToString());
            if (lo_GoodsBili == null)//商品比例表：找真实的商品！
                return "";
            l_上级商品ID = lo_GoodsBili.上级ID;
            //2：施工/测量
            //根据【上级商品ID】到商品表中去查：
            lo_Goods = biz_Goods.Query_oByID(l_上级商品ID.ToString());
            if (lo_Goods == null)
                return "";
            //3：制度/反馈
            lo_Goods.品名 = str_当前商品品名;
            // Recursion continues only after a successful save, and the parent's ID becomes the
            // next child ID. Starting from A with parent B and grandparent C, B is renamed, then
            // C.
            if (biz_Goods.Modify(lo_Goods, "品名"))
                return Do_递归更新_上级商品品名(lo_GoodsBili.上级ID, str_当前商品品名);
            return "更新上级商品品名失败，商品ID：" + lo_GoodsBili.上级ID.ToString();
        }
        /// <summary>
        /// 递归方法：开始位置
        /// </summary>
        /// <param name="int_当前商品ID">起始商品ID：从它的下级商品开始更新</param>
        /// <param name="str_当前商品品名">要写入下级商品的商品品名</param>
        string Update_下级商品品名(int int_当前商品ID, string str_当前商品品名)
        {
            // Resetting here gives each update its own 11-level budget; without it, an earlier
            // run's count would cut this walk short.
            int_递归循环次数 = 0;
            return Do_递归更新_下级商品品名(int_当前商品ID, str_当前商品品名);            
        }
        /// <summary>
        /// //更新所有的【查子不查父】：只会更新邻居下级商品名称，而且会递归下级！不会更新邻居的上级商品！
        /// </summary>
        /// <param name="int_下级商品ID">作为[上级商品ID]去商品比例表中找它的下级商品ID，逐级向下递归</param>
        /// <param name="str_当前商品品名">与int_下级商品ID相关的商品品名</param>
        /// <returns>成功返回空字符串，保存失败返回提示信息</returns>
        string Do_递归更新_下级商品品名(int int_下级商品ID, string str_当前商品品名)
        {
            o_GoodsBili lo_GoodsBili;
            o_Goods lo_Goods;
            int li_当前商品ID;

            if (int_递归循环次数 > 10)//防止无限的循环！
                return "";
            int_递归循环次数++;
            //1：蓝图/设计
            //先查到商品的下级商品ID！
            lo_GoodsBili = biz_GoodsBili.Query_oByCond("上级ID=" + int_下级商品ID.ToString());
            if (lo_GoodsBili == null)//商品比例表：找真实的商品！
                return "";
            li_当前商品ID = lo_GoodsBili.下级ID;
            //2：施工/测量
            //根据【商品ID】到商品表中去查：
            lo_Goods = biz_Goods.Query_oByID(li_当前商品ID.ToString());
            if (lo_Goods == null)
                return "";
            //3：制度/反馈
            lo_Goods.品名 = str_当前商品品名;
            if (biz_Goods.Modify(lo_Goods, "品名"))
                return Do_递归更新_下级商品品名(lo_GoodsBili.下级ID, str_当前商品品名);
            // The failing child's ID is reported, and children renamed before it stay saved.
            return "更新下级商品品名失败，商品ID：" + lo_GoodsBili.下级ID.ToString();
        }
        #endregion
    }
}
