using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    #region All included classes

    /// <summary>
    /// Encription setting
    /// </summary>
    public class EncryptionSetting
    {
        #region Fields

        /// <summary>
        /// Whether or not to use encoding.
        /// </summary>
        private bool m_Enable;

        /// <summary>
        /// Encription key.
        /// </summary>
        private string m_Key;

        /// <summary>
        /// Encoding IV.
        /// </summary>
        private string m_Iv;

        #endregion
        #region Constructors and destructor

        /// <summary>
        /// Constructor.
        /// </summary>
        public EncryptionSetting()
        {
            // Encryption starts disabled, so by default ToEncription sends neither key nor IV.
            m_Enable = false;
            // Key and IV start as empty strings rather than null, so reading them before Parse
            // never yields null.
            m_Key = string.Empty;
            m_Iv = string.Empty;
        } //constructor

        #endregion
        #region Methods

        /// <summary>
        /// Convert to encoding specific class.
        /// </summary>
        /// <returns>
        /// The instance generated.
        /// </returns>
        public IF.Common.ImageTransferProtocolSettingNS.Encription ToEncription()
        {
            // Generate the execution result.
            SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription data =
                new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription();

            // Set the evaluation result.
            data.Enable = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(m_Enable);

            // Set values only if conversion is available.
            if (m_Enable)
            {
                // Key and IV are copied only when enabled; when disabled they stay unset on the
                // output even if held here.
                data.Key = m_Key;
                data.Iv = m_Iv;
            }

            // Return the evaluation result.
            return data;
        } //ToEncription

        /// <summary>
        /// Convert from encoding specific class.
        /// </summary>
        /// <param name="source">
        /// Conversion source.
        /// </param>
        public void Parse(
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ImageTransferProtocolSettingNS.Encription source)
        {
            // Throw an exception because of conversion impossibility.
            if (source == null)
            {
                // [MWException] Conversion Fault
                throw new ArgumentNullException("source");
            }

            // Assign the conversion destination.
            m_Enable = DRADEVIO.OpenAPISDK.CommonLibrary.Facade.OAPConvert.ONOFF(source.Enable);
            // Key and IV are taken as given, even when the source reports encryption as disabled.
            m_Key = source.Key;
            m_Iv = source.Iv;
        } //Parse

        #endregion
        #region Properties

        /// <summary>
        /// Get and set the value - whether or not to use encoding.
        /// </summary>
        public bool Enable
        {
            get
            {
                // Changing this affects only later ToEncription calls; nothing already produced is
                // updated.
                return m_Enable;
            }

            set
            {
                // Turning this off keeps the stored key and IV; they are just left out of
                // ToEncription.
                m_Enable = value;
            }
        } //Enable

        /// <summary>
        /// Get and set the value - encoding key.
        /// </summary>
        public string Key
        {
            get
            {
                // Can be null after Parse if the source key was null.
                return m_Key;
            }

            set
            {
                // No check here; the value is passed on as-is when encryption is enabled.
                m_Key = value;
            }
        } //Key

        /// <summary>
        /// Get and set the value - encoding IV.
        /// </summary>
        public string Iv
        {
            get
            {
                // Can be null after Parse if the source IV was null.
                return m_Iv;
            }

            set
            {
                // No check here; the value is passed on as-is when encryption is enabled.
                m_Iv = value;
            }
        } //Iv

        #endregion
    } //EncryptionSetting

    #endregion
} //DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
