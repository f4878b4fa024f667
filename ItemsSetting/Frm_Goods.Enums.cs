/*
 * Adds a private five-member enumeration to the partial form class, and nothing else.
 */
using Frame;
using Frame.Database;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Parameters;

namespace ItemsSetting
{
    public partial class Frm_Goods : Frame.FrmBaseFrame
    {
        /// <summary>
        /// Members get implicit integer values 0 through 4 in declaration order, so reordering them
        /// changes each value.
        /// </summary>
        private enum enum_特定商品
        {
            全部,
            特价,
            非特价,
            停用,
            非停用
        }
    }
}
