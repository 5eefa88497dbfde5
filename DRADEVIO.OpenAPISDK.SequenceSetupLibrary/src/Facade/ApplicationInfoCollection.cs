/*
 * Typed list of ApplicationInfo built on CollectionBase: Add returns the new entry's index, and
 * the read-only indexer casts each stored item back to ApplicationInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using System.Collections;

    public class ApplicationInfoCollection : CollectionBase
    {
        public ApplicationInfoCollection()
        { 
        }

        public int Add(ApplicationInfo value)
        {
            return List.Add(value);
        }

        public ApplicationInfo this[int index]
        {
            get { return (ApplicationInfo)List[index]; }
        }
    }
}
