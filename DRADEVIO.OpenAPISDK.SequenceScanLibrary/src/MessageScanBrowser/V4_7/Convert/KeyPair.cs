using System;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert

{

    /// <summary>

    /// The structure used to copy to CopyValue

    /// </summary>

    internal struct KeyPair

    {

        /// <summary>

        /// Destination copy

        /// </summary>

        public string Key1;



        /// <summary>

        /// Copy source

        /// </summary>

        public string Key2;



        /// <summary>

        /// Initialize a new instance of a structure

        /// </summary>

        /// <param name="key1">Destination copy</param>

        /// <param name="key2">Copy source</param>

        public KeyPair(string key1, string key2)

        {

            // Key1 names the destination path and Key2 the source, matching the column order of
            // the key tables.
            Key1 = key1;

            Key2 = key2;

        }

    }

}
