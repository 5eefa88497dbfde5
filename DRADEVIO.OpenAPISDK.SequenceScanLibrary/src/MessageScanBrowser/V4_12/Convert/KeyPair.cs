using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    /// <summary>
    /// Struct for changing data configuration.
    /// </summary>
    internal struct KeyPair
    {
        /// <summary>
        /// Key1
        /// </summary>
        public string Key1;

        /// <summary>
        /// Key2
        /// </summary>
        public string Key2;

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyPair(string key1, string key2)
        {
            // Key1 and Key2 are stored in the order given; which side each key stands for is
            // decided by whoever reads the pair.
            Key1 = key1;
            Key2 = key2;
        }
    }
}
