/*
 * SDK-side SNMP version choice, mapped by SnmpRequestManager onto SharpSnmpLib's VersionCode.
 */
namespace DRADEVIO.OpenAPISDK.SnmpDiscovery {
    public enum SNMPVersionCode {
        V1 = 1,
        V2 = 2,
        V3 = 3,
    }
}
