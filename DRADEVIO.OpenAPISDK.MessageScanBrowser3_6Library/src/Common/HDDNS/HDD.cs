using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.HDDNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.HDDNS.HDD: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class HDD
    {
        public string Installed { get; set; }

        public HDD Clone()
        {
            return (HDD)MemberwiseClone();
        }
    }
}
