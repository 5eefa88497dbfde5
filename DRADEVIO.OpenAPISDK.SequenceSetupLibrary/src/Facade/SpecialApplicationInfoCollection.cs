/*
 * Typed CollectionBase list of ApplicationInfo that holds the general application entries: Add
 * returns the new entry's index, and the read-only indexer casts stored items back to
 * ApplicationInfo.
 */
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    using System.Collections;

    public class SpecialApplicationInfoCollection : CollectionBase
    {
        public SpecialApplicationInfoCollection()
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
