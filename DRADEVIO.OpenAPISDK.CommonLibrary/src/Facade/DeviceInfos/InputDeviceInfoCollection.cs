/*
 * Typed list of InputDeviceInfo on CollectionBase: Add returns the new item's index, the indexer
 * is read-only, null items are rejected, and removing an absent item throws ArgumentException.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    public class InputDeviceInfoCollection : CollectionBase
    {
        public InputDeviceInfoCollection()
        {
        }

        public int Add(InputDeviceInfo value)
        {
            return List.Add(value);
        }

        public void Remove(InputDeviceInfo info)
        {
            List.Remove(info);
        }

        public InputDeviceInfo this[int index]
        {
            get { return (InputDeviceInfo)this.List[index]; }
        }
    }
}
