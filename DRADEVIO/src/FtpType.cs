/*
 * Gives names to three FTP transfer types, stored as one value.
 */
namespace DRADEVIO
{
    public enum FtpType
    {
        Ascii,
        Binary,
        Image
    }

}
