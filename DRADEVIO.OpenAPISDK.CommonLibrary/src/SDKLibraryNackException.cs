namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// The exception that is thrown when the response from MFP is NACK.
    /// </summary>
    public class SDKLibraryNackException : SDKLibraryException
    {
        /// <summary>
        /// The field name keeps its spelling because the public property shares it.
        /// </summary>
        string m_OpenAPIMessageName;
        string m_ErrorCode;
        string m_Description;
        string m_InvalidCombination1;
        string m_InvalidCombination2;
        /// <summary>
        /// Initializes a new instance of the SDKLibraryNackException class.
        /// </summary>
        public SDKLibraryNackException()
            : base("Response from MFP is NACK.")
        {
        }

        /// <summary>
        ///    Initializes a new instance of the <see cref="SDKLibraryNackException" />
        /// </summary>
        /// <param name="openAPIMessageName">
        ///    Set MFP Api executed.(<see cref="OpenAPIMessageName" />)
        /// </param>
        /// <param name="errorCode">
        ///    Set ErrorCode.(<see cref="ErrorCode" />)
        /// </param>
        /// <param name="description">
        ///    Set Description.(<see cref="Description" />)
        /// </param>
        public SDKLibraryNackException(string openAPIMessageName, string errorCode,
                                    string description)
            : base(string.Format("{0} returns NACK. ErrorCode :{1}. " +
            "Description :{2}. ", openAPIMessageName, errorCode, description))
        {
            // The three-part form leaves both invalid-combination fields null, and the conversion
            // operator relies on that to choose its shape.
            m_OpenAPIMessageName = openAPIMessageName;
            m_ErrorCode = errorCode;
            m_Description = description;
        }

        /// <summary>
        ///    Initializes a new instance of the <see cref="SDKLibraryNackException" />
        /// </summary>
        /// <param name="openAPIMessageName">
        ///    Set MFP Api executed.(<see cref="OpenAPIMessageName" />)
        /// </param>
        /// <param name="errorCode">
        ///    Set ErrorCode.(<see cref="ErrorCode" />)
        /// </param>
        /// <param name="description">
        ///    Set Description.(<see cref="Description" />)
        /// </param>
        /// <param name="invalidCombination1">
        ///    Set the first item of InvalidCombination.(<see cref="InvalidCombination1" />)
        /// </param>
        /// <param name="invalidCombination2">
        ///    Set the second item of InvalidCombination.(<see cref="InvalidCombination2" />)
        /// </param>
        public SDKLibraryNackException(string openAPIMessageName, string errorCode,
                                    string description, string invalidCombination1,
                                    string invalidCombination2)
            : base(string.Format("{0} returns NACK. ErrorCode :{1}. " +
            "Description :{2}. InvalidCombination1 :{3}. InvalidCombination2 :{4}. ", 
            openAPIMessageName, errorCode, description, invalidCombination1, invalidCombination2))
        {
            // Either combination value may be null. The message still prints both, showing an
            // empty slot for null.
            m_OpenAPIMessageName = openAPIMessageName;
            m_ErrorCode = errorCode;
            m_Description = description;
            m_InvalidCombination1 = invalidCombination1;
            m_InvalidCombination2 = invalidCombination2;
        }

        /// <summary>
        /// Converts to a NackError. The five-argument form is used whenever either combination
        /// value is not null, otherwise the three-argument form.
        /// </summary>
        public static implicit operator DRADEVIO.OpenAPISDK.CommonLibrary.Facade.NackError(SDKLibraryNackException exception)
        {
            if (exception != null)
            {
                if ((exception.InvalidCombination1 != null)
                    || (exception.InvalidCombination2 != null))
                {
                    return new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.NackError(exception.OpenAPIMessageName, exception.ErrorCode,
                        exception.Description, exception.InvalidCombination1, exception.InvalidCombination2);
                }

                return new DRADEVIO.OpenAPISDK.CommonLibrary.Facade.NackError(exception.OpenAPIMessageName, exception.ErrorCode,
                               exception.Description);
            }
            // A null exception converts to null.
            return null;
        }

        /// <summary>
        ///    Get the OpenAPI Api name executed.
        /// </summary>
        public string OpenAPIMessageName
        {
            get
            {
                return m_OpenAPIMessageName;
            }
        }

        /// <summary>
        ///    Get ErrorCode.
        /// </summary>
        public string ErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
        }

        /// <summary>
        ///    Get Description.
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
        }

        /// <summary>
        ///    Get InvalidCombination1.
        /// </summary>
        public string InvalidCombination1
        {
            get
            {
                return m_InvalidCombination1;
            }
        }

        /// <summary>
        ///    Get InvalidCombination2.
        /// </summary>
        public string InvalidCombination2
        {
            get
            {
                return m_InvalidCombination2;
            }
        }
    }
}
