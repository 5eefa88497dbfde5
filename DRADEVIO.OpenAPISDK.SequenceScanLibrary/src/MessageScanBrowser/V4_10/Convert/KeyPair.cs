/*
 * A value type that holds two strings as one pair. Its public fields are both set by the
 * constructor.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_10.Convert
{
    /// <summary>
    /// KeyPair
    /// </summary>
    internal struct KeyPair
    {
        public string Key1;

        public string Key2;

        public KeyPair(string key1, string key2)
        {
            Key1 = key1;
            Key2 = key2;
        }
    }
}
