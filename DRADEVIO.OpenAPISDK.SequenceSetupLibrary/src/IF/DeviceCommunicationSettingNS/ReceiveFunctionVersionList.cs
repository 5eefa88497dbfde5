using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// Function versions whose reports are received.
    /// </summary>
    [Serializable]
    [XmlType(AnonymousType = true)]
    public class ReceiveFunctionVersionList
    {
        /// <summary>
        /// Number of entries, taken from the array; the setter is there for XML serialization only.
        /// </summary>
        public string ArraySize
        {
            get { return FunctionVersion == null ? "0" : FunctionVersion.Length.ToString(); }
            set { }
        }

        [XmlElement("FunctionVersion")]
        public FunctionVersion[] FunctionVersion { get; set; }

        /// <summary>
        /// Adds a copy of the entry at the end and returns its index.
        /// </summary>
        public int Add(FunctionVersion target)
        {
            FunctionVersion[] list = new FunctionVersion[FunctionVersion == null ? 1 : FunctionVersion.Length + 1];
            if (FunctionVersion != null)
                FunctionVersion.CopyTo(list, 0);
            list[list.Length - 1] = target.Clone();
            FunctionVersion = list;
            return list.Length - 1;
        }

        /// <summary>
        /// Copy of this object; nested objects and arrays are copied as well.
        /// </summary>
        public ReceiveFunctionVersionList Clone()
        {
            ReceiveFunctionVersionList value = (ReceiveFunctionVersionList)MemberwiseClone();
            if (FunctionVersion != null)
            {
                value.FunctionVersion = new FunctionVersion[FunctionVersion.Length];
                for (int i = 0; i < FunctionVersion.Length; i++)
                    value.FunctionVersion[i] = FunctionVersion[i] == null ? null : FunctionVersion[i].Clone();
            }
            return value;
        }
    }
}
