namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    // Key is a structure to convert "SequenceIF" to "MessageIF".
    // Key structure is different between "SequenceIF" to "MessageIF".
    // Key is converted to specified "MessageIF" class.
    internal struct KeyPair
    {
        /// <summary>
        /// Key1 and Key2 hold a member path on each side of the mapping, as in the rows of the
        /// Convert classes' lists.
        /// </summary>
        public string Key1;
        public string Key2;

        public KeyPair(string key1, string key2)
        {
            this.Key1 = key1;
            this.Key2 = key2;
        }
    }

}
