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
   Tls13 = 16
    }
}
