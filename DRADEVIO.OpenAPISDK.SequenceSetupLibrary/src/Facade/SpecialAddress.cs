using System;
using System.Collections.Generic;

//SDK library
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// A class of SpecialAddress
    /// </summary>
    public class SpecialAddress
    {
        /// <summary>
        /// The ID starts at 0 until it is set or parsed.
        /// </summary>
        private int m_ID;          
        private string m_Address;

        /// <summary>
        /// The constructor of  SpecialAddress
        /// </summary>
        public SpecialAddress()
        {
            // The address starts as an empty string, so serialization never writes a null address.
            this.m_Address = String.Empty;
        }

        /// <summary>
        /// Converts this type to SpecialAddress object for XML serialization.
        /// </summary>
        /// <returns>The object of representing the special address for XML serialization.</returns>
        [CLSCompliant(false)]
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress ToSpecialAddress()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress obj = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress();
            // The ID goes out as decimal text, for example 3 becomes "3".
            obj.ID = this.m_ID.ToString();
            obj.Address = this.m_Address;
            return obj;
        }
        /// <summary>
        /// Converts from SpecialAddress object.
        /// </summary>
        [CLSCompliant(false)]
        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.SpecialAddressListNS.SpecialAddress source)
        {
            if (source == null)
            {
                // A null source throws the SDK's own argument exception, not
                // System.ArgumentNullException.
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryArgumentNullException("source");
            }
            if (source.ID != null)
            {
                // A non-null ID must be integer text within the int range, or int.Parse throws; a
                // null ID leaves the current value unchanged.
                this.m_ID = int.Parse(source.ID);
            }
            // A null Address leaves the current value unchanged rather than clearing it.
            if (source.Address != null)
            {
                this.m_Address = source.Address;
            }
        }

        /// <summary>
        /// The ID attribute
        /// </summary>
        public int ID
        {
            get { return this.m_ID; }
            set { this.m_ID = value; }
        }

        /// <summary>
        /// The special address
        /// </summary>
        public string Address
        {
            get { return this.m_Address; }
            set { this.m_Address = value; }
        }
    }

    /// <summary>
    /// Class of the list of SpecialAddress object.
    /// </summary>
    public class SpecialAddressCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Construcror of SpecialAddressCollection
        /// </summary>
        public SpecialAddressCollection() : base()
        {
        }

        /// <summary>
        /// Adds SpecialAddress object.
        /// </summary>
        /// <param name="item">the special address</param>
        /// <returns> the position into which the new element was inserted</returns>
        public int Add(SpecialAddress item)
        {
            // Items are added at the end with no check for null or duplicate IDs.
            return this.List.Add(item);
        }

        /// <summary>
        /// The indexer of SpecialAddressCollection
        /// </summary>
        public SpecialAddress this[int index]
        {
            // The cast throws InvalidCastException if something other than a SpecialAddress was
            // stored through the untyped list.
            get { return (SpecialAddress)this.List[index]; }
            set { this.List[index] = value; }
        }
    }
}
