using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PanelInformationNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PanelInformationNS.PanelInformation: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class PanelInformation
    {
        public string PhysicalWidth { get; set; }
        public string PhysicalHeight { get; set; }
        public string LogicalWidth { get; set; }
        public string LogicalHeight { get; set; }
        public string ColorDepth { get; set; }
        public string Language { get; set; }

        public PanelInformation Clone()
        {
            return (PanelInformation)MemberwiseClone();
        }
    }
}
