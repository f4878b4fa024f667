/*
 * Declares a three-member enum nested in the form class.
 */
namespace DataQuery
{
    public partial class FrmQ_费用曲线图 : Frame.FrmBaseFrame
    {
        public enum MapTypes
        {
            柱状图 = 1,
            /// <summary>
            /// Numbered implicitly from 柱状图 = 1, so this is 2 and 饼状图 is 3.
            /// </summary>
            曲线图,
            饼状图,
        }
    }
}
