using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Is superclass for dealing with SetApplication of request data.
    /// </summary>
    public abstract class SetupAppRequest : IAppRequest
    {
        /// <summary>
        /// Represent Nack Error object.
        /// </summary>
        protected NackError m_NackError;

        /// <summary>
        /// Represent Message device name.
        /// </summary>
        protected string m_MessageName;

        /// <summary>
        /// Represent OpenAPI Client Protocol.
        /// </summary>
        protected OpenAPIClientProtocol m_ClientProtocol;

        /// <summary>
        /// Represent Nack Error Status.
        /// </summary>
        protected bool m_HasNackError;

        /// <summary>
        /// Constructor
        /// </summary>
        public SetupAppRequest()
        {
            // Every request starts tagged as Setup, which each Send checks before contacting the
            // device.
            m_ClientProtocol = new OpenAPIClientProtocol();
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Setup;

            m_HasNackError = false;

            // Default message name; derived requests overwrite it in their own constructors, which
            // run after this one.
            m_MessageName = "AppReqExtSetApplication";
        }

        /// <summary>
        /// Gets Stream Object of the file Path.
        /// </summary>
        /// <param name="filePath">Path of file</param>
        /// <returns>Stream object of file.</returns>
        protected Stream GetFileStream(string filePath)
        {

            // The existence check runs first so a missing path is reported as
            // SDKLibraryFileNotFoundException with the path attached.
            if (!System.IO.File.Exists(filePath))
            {
                throw new SDKLibraryFileNotFoundException("Unable to find the file.", filePath);
            }
            // Opened read-only with shared read, so other readers can keep the file open; the
            // caller owns and must dispose the stream.
            return new System.IO.FileStream(filePath, System.IO.FileMode.Open,
                System.IO.FileAccess.Read, System.IO.FileShare.Read);
        }

        /// <summary>
        /// Gets Stream Object of the file Path.
        /// </summary>
        /// <param name="fileBytes">ByteObject of file</param>
        /// <returns>Stream object of file.</returns>
        protected Stream GetFileStream(byte[] fileBytes)
        {
            // Null and zero-length arrays are both rejected, so an empty key file can never be
            // sent as a blank unlock key.
            if (fileBytes == null || fileBytes.Length == 0)
                throw new SDKLibraryArgumentNullException("Unable to process ByteArray");

            return new System.IO.MemoryStream(fileBytes);
        }

        /// <summary>
        /// Represent NackError.
        /// </summary>
        public NackError NackError
        {
            get { return m_NackError; }
        }

        /// <summary>
        /// Represent Message device name.
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

        /// <summary>
        /// Represent Client Protocol object.
        /// </summary>
        public OpenAPIClientProtocol ClientProtocol
        {
            get { return m_ClientProtocol; }
        }

        /// <summary>
        /// Get Nack Status.
        /// </summary>
        public bool HasNackError
        {
            get { return m_HasNackError; }
        }
    }
}
