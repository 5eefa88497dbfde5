using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Direct correspondence key pair
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// String
        /// </summary>
        public string Key1;

        /// <summary>
        /// String
        /// </summary>
        public string Key2;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="key1">First key</param>
        /// <param name="key2">Second key</param>
        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
