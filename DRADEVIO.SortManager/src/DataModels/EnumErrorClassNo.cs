/*
 * The only member, DeviceManager, carries the hexadecimal error class value 0x030100.
 */
namespace DRADEVIO.SortManager.DataModels
{
    public enum EnumErrorClassNo
    {
        DeviceManager = 0x030100,
    }
}
