// Stands in for the hidden-string resource table CS.Resource that db_NowLib_serial reads its SQL from
// (the resource file is not in the sources). Hidden strings stay hidden: every entry is the empty string.
namespace CS
{
    public static class Resource
    {
        public static string _102 { get { return ""; } }
        public static string _158 { get { return ""; } }
        public static string _186 { get { return ""; } }
        public static string _220 { get { return ""; } }
        public static string _280 { get { return ""; } }
        public static string _2406 { get { return ""; } }
        public static string _11528 { get { return ""; } }
        public static string _11990 { get { return ""; } }
        public static string _12088 { get { return ""; } }
        public static string _12416 { get { return ""; } }
        public static string _17178 { get { return ""; } }
        public static string _126370 { get { return ""; } }
        public static string _126530 { get { return ""; } }
        public static string _126546 { get { return ""; } }
        public static string _126598 { get { return ""; } }
        public static string _126628 { get { return ""; } }
        public static string _126940 { get { return ""; } }
        public static string _126978 { get { return ""; } }
        public static string _127028 { get { return ""; } }
        public static string _127058 { get { return ""; } }
        public static string _127126 { get { return ""; } }
        public static string _127154 { get { return ""; } }
    }
}
