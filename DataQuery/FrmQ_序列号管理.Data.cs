/*
 * Adds one private boolean field to this partial form class.
 */
namespace DataQuery
{
    public partial class FrmQ_序列号管理
    {
        /// <summary>
        /// Starts as false, since fields default to false.
        /// </summary>
        private bool _IsHave_进价利润查看权;
    }
}
