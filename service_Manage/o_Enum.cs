/*
 * Pairs an integer value with display text; each property reads and writes its public backing
 * field directly.
 */
namespace service_Manage
{
    public class o_Enum
    {
        public int _SelectedValue;
        public int SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }
        }
        public string _DisplayMember;
        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }
        /// <summary>
        /// With no arguments the value stays 0 and the text is "" rather than null.
        /// </summary>
        public o_Enum()
        {
            _DisplayMember = "";
        }
        public o_Enum(int value, string display)
        {
            this._SelectedValue = value;
            _DisplayMember = "";
            this._DisplayMember = display;
        }


    }
}
