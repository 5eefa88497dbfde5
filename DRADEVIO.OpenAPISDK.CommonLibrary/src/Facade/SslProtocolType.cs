using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    [Flags]
    public enum SslProtocolType
    {
   /// <summary>
   /// Members combine with |. For example, Tls12 | Tls13 = 24. SystemDefault is 0, the empty set.
   /// </summary>
   SystemDefault = 0,
   Ssl3 = 1,
   Tls = 2,
   Tls11 = 4,
   Tls12 = 8,
   Tls13 = 16,
   /// <summary>
   /// 呼び出し元(034 ReceiveSetting/DevReqManager, 035 DeviceDescription)が使う別名。
   /// TLS1_0 は 034 の switch で TLS と別の case になるため、独自の値を持つ。
   /// </summary>
   Default = SystemDefault,
   Auto = SystemDefault,
   None = SystemDefault,
   SSL3 = Ssl3,
   TLS = Tls,
   TLS1_0 = 32,
   TLS1_1 = Tls11,
   TLS1_2 = Tls12,
   TLS1_3 = Tls13
    }
}
