/*
 * Holds SNMP object identifiers as string constants; system scalars end in .0, while
 * interface-table entries name whole columns.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.Discovery
{
    public class Oid
    {
        public const string SYSDESCR = "1.3.6.1.2.1.1.1.0";

        public const string SYSOBJECTID = "1.3.6.1.2.1.1.2.0";

        /// <summary>
        /// Interface-table columns end without an instance suffix, so an interface index such as 3
        /// must be appended, giving 1.3.6.1.2.1.2.2.1.3.3.
        /// </summary>
        public const string IFTYPE = "1.3.6.1.2.1.2.2.1.3";

        public const string IFMTU = "1.3.6.1.2.1.2.2.1.4";

        public const string IFSPEED = "1.3.6.1.2.1.2.2.1.5";

        public const string IFPHYADDRESS = "1.3.6.1.2.1.2.2.1.6";

        public const string SYSUPTIME = "1.3.6.1.2.1.1.3.0";

        public const string SYSNAME = "1.3.6.1.2.1.1.5.0";
    }
}
