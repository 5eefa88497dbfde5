/*
 * Typed list of BrowserCertificateItem built on CollectionBase. Add returns the new item's index,
 * and the read-only indexer casts back from the untyped list.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class BrowserCertificateCollection : System.Collections.CollectionBase
    {
        public BrowserCertificateCollection()
        {
        }

        public int Add(BrowserCertificateItem value)
        {
            return (List.Add(value));
        }

        public BrowserCertificateItem this[int index]
        {
            get { return (BrowserCertificateItem)(List[index]); }
        }
    }
}
