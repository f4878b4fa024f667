/*
 * Holds an o_Enum array, initially null, and an isValid flag starting false.
 */
namespace service_Manage
{
    public class os_Enum
    {
        public o_Enum[] objs;
        public bool isValid;

        public os_Enum()
        {
            isValid = false;
        }
    }

}
