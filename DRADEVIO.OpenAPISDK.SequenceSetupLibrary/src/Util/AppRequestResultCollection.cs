/*
 * Typed list of AppRequestResult objects built on CollectionBase, so several per-MFP results can
 * be gathered together.
 */
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Util
{
    /// <summary>
    /// 複数のMFP通信結果を格納するためのストロング・タイプのコレクションです。
    /// </summary>
    public class AppRequestResultCollection : System.Collections.CollectionBase
    {
        public AppRequestResultCollection()
        {

        }

        /// <summary>
        /// Returns the index the item was placed at; CollectionBase rejects null with
        /// ArgumentNullException.
        /// </summary>
        public int Add(AppRequestResult appRequestResult)
        {
            return List.Add(appRequestResult);
        }

        /// <summary>
        /// Matches by reference, since AppRequestResult does not override Equals.
        /// </summary>
        public void Remove(AppRequestResult appRequestResult)
        {
            List.Remove(appRequestResult);
        }

        public AppRequestResult this[int index]
        {
            get
            {
                return (AppRequestResult)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

    }
}
