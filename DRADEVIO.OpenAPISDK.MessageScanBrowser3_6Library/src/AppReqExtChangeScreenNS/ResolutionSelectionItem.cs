using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS
{
    /// <summary>
    /// Mirror of the 037 type DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqChangeScreenNS.ResolutionSelectionItem: same property names, so the adapters' CopyValue
    /// copies it by reflection; XML element names as there.
    /// </summary>
    public class ResolutionSelectionItem
    {
        public ResolutionList ResolutionList { get; set; }

        public ResolutionSelectionItem Clone()
        {
            ResolutionSelectionItem copied = (ResolutionSelectionItem)MemberwiseClone();
            copied.ResolutionList = ResolutionList == null ? null : ResolutionList.Clone();
            return copied;
        }
    }
}
