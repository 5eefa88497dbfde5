using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CapabilityNS
{
    /// <summary>
    /// Capability section of the device information; the device sends it without content the SDK reads.
    /// </summary>
    public class Capability
    {
        // ---------------------------------------------------------
        // Attributes definition
        // ---------------------------------------------------------

        // ---------------------------------------------------------
        // Method definition
        // ---------------------------------------------------------

        /// <summary>
        /// Constructor
        /// </summary>
        public Capability()
        {
        }

        /// <summary>
        /// This method gets self instance copied.
        /// </summary>
        /// <returns>Object clone</returns>
        public Capability Clone()
        {
            return new Capability();
        }

        /// <summary>
        /// This method verifies self instance equals parameter obj or not.
        /// </summary>
        /// <param name="obj">Object to be verified</param>
        /// <returns>True: equal, False: unequal</returns>
        public bool Equals(Capability obj)
        {
            if (obj != null)
            {
                return true;
            }
            return false;
        }

        // ---------------------------------------------------------
        // Properties
        // ---------------------------------------------------------
    }
}
