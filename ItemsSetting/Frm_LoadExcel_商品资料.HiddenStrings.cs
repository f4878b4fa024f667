/*
 * Gives the form one helper that turns a numeric id into interface text.
 */
namespace ItemsSetting
{
    public partial class Frm_LoadExcel_商品资料
    {
        /// <summary>
        /// 界面文字：按编号取程序的字符串表(解不开的字符串表，这里为空串)
        /// </summary>
        private string GetLanguageChar(int id)
        {
            // The id is passed on unchanged, and the result is returned as is, with no caching or
            // fallback.
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
