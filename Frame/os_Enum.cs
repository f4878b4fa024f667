/*
 * Wraps the o_Enum array QueryAll returns; isValid starts false.
 */
namespace Frame
{
    // Summary:
    //      枚举类集合
    public class os_Enum
    {
        public o_Enum[]     objs;
        public bool         isValid;

        public os_Enum() {
            isValid = false;
        }

    }
}
