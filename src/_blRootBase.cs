namespace IXREZO.Business
{
    /// <summary>
    /// The connection settings of the library. The calling program sets them once, before the
    /// first business object is built; every business constructor hands them to the data layer.
    /// </summary>
    public class _blRootBase
    {
        public static string Provider = "";
        /// <summary>
        /// True: the database is reached with the signed-on user's own credentials, and UserId and
        /// Password are not used.
        /// </summary>
        public static bool WinAuthen;
        public static string Server = "";
        public static string DataBase = "";
        public static string UserId = "";
        public static string Password = "";
        /// <summary>
        /// A culture name such as "th-TH"; every DataTable handed back takes it as its Locale.
        /// Empty leaves the default.
        /// </summary>
        public static string Culture = "";
    }
}
