/*
 * ChangeCond only calls NewCondQuery_Active, which gives callers a public way to query again after
 * the conditions change.
 */
namespace Common
{
    public partial class MagicQuery
    {
        /// <summary>
        /// 条件变了:按当前条件重新查询(发出查询事件)
        /// </summary>
        public void ChangeCond()
        {
            NewCondQuery_Active();
        }
    }
}
