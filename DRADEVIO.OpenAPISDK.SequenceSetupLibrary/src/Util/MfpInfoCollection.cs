/*
 * Typed list of MfpInfo objects built on CollectionBase, so the connection settings for several
 * MFPs can be held together.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数のMFP設定情報を格納するためのストロング・タイプのコレクションです。
    /// </summary>
    public class MfpInfoCollection : System.Collections.CollectionBase
    {
        public MfpInfoCollection()
        {

        }

        /// <summary>
        /// Returns the new item's index; CollectionBase rejects null with ArgumentNullException.
        /// </summary>
        public int Add(MfpInfo mfpInfo)
        {
            return List.Add(mfpInfo);
        }

        /// <summary>
        /// Matches by reference, since MfpInfo does not override Equals.
        /// </summary>
        public void Remove(MfpInfo mfpInfo)
        {
            List.Remove(mfpInfo);
        }

        public MfpInfo this[int index]
        {
            get
            {
                return (MfpInfo)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

    }
}
