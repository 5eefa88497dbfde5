/*
 * Holds the details of a NACK reply that an MFP returned to an OpenAPI message, and formats them
 * as a readable message. The constructors reject null arguments. ToString includes the two
 * invalid-combination values only when the instance was built with them.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class NackError
    {
        private String m_OpenAPIMessageName;
        private String m_ErrorCode;
        private String m_Description;
        private String m_InvalidCombination1;
        /// <summary>
        /// These two stay null when the three-argument constructor is used, and ToString tests for
        /// that null to choose its format.
        /// </summary>
        private String m_InvalidCombination2;

        /// <summary>
        /// Constructor
        /// </summary>
        public NackError(String openAPIMessageName, String errorCode, String description)
        {
            // Each check throws ArgumentNullException naming the offending parameter before any
            // field is assigned. Empty strings pass.
            if(openAPIMessageName == null )throw new ArgumentNullException("openAPIMessageName");
            if(errorCode == null) throw new ArgumentNullException("errorCode"); 
            if(description == null) throw new ArgumentNullException("description"); 

            this.m_OpenAPIMessageName = openAPIMessageName;
            this.m_ErrorCode = errorCode;
            this.m_Description = description;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public NackError(String openAPIMessageName, String errorCode, String description, String invalidCombination1, String invalidCombination2)
        {
            if(openAPIMessageName == null )throw new ArgumentNullException("openAPIMessageName");
            if(errorCode == null) throw new ArgumentNullException("errorCode"); 
            if(description == null) throw new ArgumentNullException("description");
            // Both combination values are required here. An empty string is accepted and still
            // selects the longer ToString format.
            if(invalidCombination1 == null )throw new ArgumentNullException("invalidCombination1");
            if(invalidCombination2 == null) throw new ArgumentNullException("invalidCombination2"); 
            

            this.m_OpenAPIMessageName = openAPIMessageName;
            this.m_ErrorCode = errorCode;
            this.m_Description = description;
            this.m_InvalidCombination1 = invalidCombination1;
            this.m_InvalidCombination2 = invalidCombination2;
        }

        /// <summary>
        /// NACK Error to string.
        /// </summary>
        /// <returns>NACK Error Information.</returns>
        public override string ToString(){

            // The five-argument constructor rejects null, so this condition is true exactly for
            // instances it built. For example, NackError("Login", "3", "busy") gives "MFP returns
            // NACK message to Login message. ErrorCode :3. Description :busy. " with a trailing
            // space.
            if (this.InvalidCombination1 != null || this.InvalidCombination2 != null)
            {
                return String.Format("MFP returns NACK message to {0} message. ErrorCode :{1}. Description :{2}. InvalidCombination1 :{3}. InvalidCombination2 :{4}. ",
                                                                 this.m_OpenAPIMessageName,
                                                                 this.m_ErrorCode,
                                                                 this.m_Description,
                                                                 this.m_InvalidCombination1,
                                                                 this.m_InvalidCombination2);
            }

            return String.Format("MFP returns NACK message to {0} message. ErrorCode :{1}. Description :{2}. ",
                                                                 this.m_OpenAPIMessageName,
                                                                 this.m_ErrorCode,
                                                                 this.m_Description);
        }

        #region Properties

        /// <summary>
        /// OpenAPI Message Name.
        /// </summary>
        public String OpenAPIMessageName 
        {
            get
            {
                return this.m_OpenAPIMessageName;
            }
        }

        /// <summary>
        /// Error code.
        /// </summary>
        public String ErrorCode
        {
            get
            {
                return this.m_ErrorCode;
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        public String Description
        {
            get
            {
                return this.m_Description;
            }
        }

        /// <summary>
        /// InvalidCombination1
        /// </summary>
        public String InvalidCombination1
        {
            // Returns null for instances built by the three-argument constructor.
            get
            {
                return this.m_InvalidCombination1;
            }
        }

        /// <summary>
        /// InvalidCombination2
        /// </summary>
        public String InvalidCombination2
        {
            get
            {
                return this.m_InvalidCombination2;
            }
        }

        #endregion
    }
}
