/*
 * Contract for a store that hands back and accepts os_Right values.
 */
namespace Parameters
{
    public interface IRightCache
    {
        os_Right GetRights();
        void SaveRights(os_Right rights);
    }
}
