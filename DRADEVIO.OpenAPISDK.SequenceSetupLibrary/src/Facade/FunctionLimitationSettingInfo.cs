using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Class of function limitation settings.
    /// </summary>
    public class FunctionLimitationSettingInfo : DeviceSettingInfo
    {
        #pragma warning disable CS1591

        #region field
        /// <summary>
        /// Setting of function limitation "Print".
        /// </summary>
        private Boolean m_AllowPrint;

        /// <summary>
        /// Setting of function limitation "PrintSend".
        /// </summary>
        private Boolean m_AllowPrintSend;

        /// <summary>
        /// Setting of function limitation "Scan".
        /// </summary>
        private Boolean m_AllowScan;

        /// <summary>
        /// Setting of function limitation "COPY".
        /// </summary>
        private Boolean m_AllowCopy;

        /// <summary>
        /// Setting of function limitation "Fax".
        /// </summary>
        private Boolean m_AllowFax;

        /// <summary>
        /// Setting of function limitation "Box".
        /// </summary>
        private Boolean m_AllowBox;

        /// <summary>
        /// Setting of function limitation "ScanToUsb".
        /// </summary>
        private Boolean m_AllowScanToUsb;

        /// <summary>
        /// Setting of address manual input.
        /// </summary>
        private Boolean m_AllowAddressManualInput;

        /// <summary>
        /// Setting of address manual input "FAX".
        /// </summary>
        private Boolean m_AllowAddressManualInputFax;

        /// <summary>
        /// Setting of function limitation "WebBrowser".
        /// </summary>
        private Boolean m_AllowWebBrowser;

        /// <summary>
        /// Setting of function limitation "PublicUserColorPrint".
        /// </summary>
        private Boolean m_AllowPublicUserColorPrint;

        /// <summary>
        /// Setting of function limitation "MobileReception".
        /// </summary>
        private Boolean m_AllowMobileReception;

        /// <summary>
        /// Setting of function limitation "UsbMemoryReading".
        /// </summary>
        private Boolean m_AllowUsbMemoryReading;

        /// <summary>
        /// Setting of function limitation "ColorPrint".
        /// </summary>
        private Boolean m_AllowColorPrint;

        /// <summary>
        /// Setting of function limitation "MonochromePrint".
        /// </summary>
        private Boolean m_AllowMonochromePrint;

        /// <summary>
        /// Setting of function limitation "ColorSend".
        /// </summary>
        private Boolean m_AllowColorSend;

        /// <summary>
        /// Setting of function limitation "Print"(color).
        /// </summary>
        private Boolean m_AllowPrintDetail;

        /// <summary>
        /// Setting of function limitation "PrintSend"(color).
        /// </summary>
        private Boolean m_AllowPrintSendDetail;

        /// <summary>
        /// Setting of function limitation "COPY"(color).
        /// </summary>
        private Boolean m_AllowCopyDetail;

        /// <summary>
        /// Setting of function limitation "SCAN"(color).
        /// </summary>
        private Boolean m_AllowScanDetail;

        /// <summary>
        /// Setting of function limitation "FAX"(color).
        /// </summary>
        private Boolean m_AllowFaxDetail;

        /// <summary>
        /// Setting of function limitation "FileDownload".
        /// </summary>
		private Boolean m_AllowFileDownload;

		/// <summary>
		/// Setting of function limitation "FileUpload".
		/// </summary>
		private Boolean m_AllowFileUpload;
		#endregion
		#region constructor
		/// <summary>
		/// Constructor of FunctionLimitationSetting class.
		/// </summary>
		public FunctionLimitationSettingInfo()
        {
            // Every function starts allowed, so a fresh request lifts every limitation unless the
            // caller clears some flags.
            this.m_AllowPrint                       = true;
            this.m_AllowPrintSend                   = true;
            this.m_AllowScan                        = true;
            this.m_AllowCopy                        = true;
            this.m_AllowFax                         = true;
            this.m_AllowBox                         = true;
            this.m_AllowScanToUsb                   = true;
            // When AllowAddressManualInput is true, the encoding sends "2" whatever
            // AllowAddressManualInputFax holds.
            this.m_AllowAddressManualInput          = true;
            this.m_AllowWebBrowser                  = true;
            this.m_AllowPublicUserColorPrint        = true;
            this.m_AllowMobileReception             = true;
            this.m_AllowColorPrint                  = true;
            this.m_AllowMonochromePrint             = true;
            this.m_AllowColorSend                   = true;
            this.m_AllowAddressManualInputFax       = true;
            this.m_AllowUsbMemoryReading            = true;
            this.m_AllowPrintDetail                 = true;
            this.m_AllowPrintSendDetail             = true;
            this.m_AllowCopyDetail                  = true;
            this.m_AllowScanDetail                  = true;
            this.m_AllowFaxDetail                   = true;
            this.m_AllowFileDownload                = true;
            this.m_AllowFileUpload                  = true;
        }
        #endregion

        #region public method
        /// <summary>
        /// Converts FunctionLimitationSettingInfo to FunctionLimitation
        /// </summary>
        public FunctionLimitation ToFunctionLimitationSetting()
        {
            // Each flag is always written, so a request sends the full limitation set rather than
            // only changed values.
            FunctionLimitation obj = new FunctionLimitation();
            obj.Print = OAPConvert.OFFON(m_AllowPrint);
            obj.PrintSend = OAPConvert.OFFON(m_AllowPrintSend);
            obj.Scan = OAPConvert.OFFON(m_AllowScan);
            obj.Copy = OAPConvert.OFFON(m_AllowCopy);
            obj.Fax = OAPConvert.OFFON(m_AllowFax);
            obj.Box = OAPConvert.OFFON(m_AllowBox);
            obj.ScanToUsb = OAPConvert.OFFON(m_AllowScanToUsb);

            // The two address flags become one three-way code: "2" when general input is allowed,
            // otherwise "3" when only fax input is allowed, otherwise "1". For example
            // general=false and fax=true gives "3".
            if (m_AllowAddressManualInput)
            {
                obj.AddressManualInput = "2";
            }
            else if (m_AllowAddressManualInputFax)
            {
                obj.AddressManualInput = "3";
            }
            else
            {
                obj.AddressManualInput = "1";
            }
            
            obj.WebBrowser = OAPConvert.OFFON(m_AllowWebBrowser);
            obj.PrintColorJobLimit = OAPConvert.OFFON(m_AllowPublicUserColorPrint);
            obj.MobileReception = OAPConvert.OFFON(m_AllowMobileReception);
            obj.UsbMemoryReading = OAPConvert.OFFON(m_AllowUsbMemoryReading);
            // Nested objects are always created, so the output limitation and color detail
            // elements are never omitted.
            obj.OutputLimitation = new OutputLimitation();
            obj.OutputLimitation.ColorPrint = OAPConvert.OFFON(m_AllowColorPrint);
            obj.OutputLimitation.MonochromePrint = OAPConvert.OFFON(m_AllowMonochromePrint);
            obj.OutputLimitation.ColorSend = OAPConvert.OFFON(m_AllowColorSend);
            obj.OutputLimitation.ColorPrintDetail = new ColorPrintDetail();
            obj.OutputLimitation.ColorPrintDetail.PrintDetail = OAPConvert.OFFON(m_AllowPrintDetail);
            obj.OutputLimitation.ColorPrintDetail.PrintSendDetail = OAPConvert.OFFON(m_AllowPrintSendDetail);
            obj.OutputLimitation.ColorPrintDetail.CopyDetail = OAPConvert.OFFON(m_AllowCopyDetail);
            obj.OutputLimitation.ColorSendDetail = new ColorSendDetail();
            obj.OutputLimitation.ColorSendDetail.ScanDetail = OAPConvert.OFFON(m_AllowScanDetail);
            obj.OutputLimitation.ColorSendDetail.FaxDetail = OAPConvert.OFFON(m_AllowFaxDetail);
            obj.FileDownload = OAPConvert.OFFON(m_AllowFileDownload);
            obj.FileUpload = OAPConvert.OFFON(m_AllowFileUpload);
            return obj;
        }

        /// <summary>
        /// Parse specified FunctionLimitation object.
        /// </summary>
        /// <param name="source">specified object of FunctionLimitation.</param>
        /// <exception cref="SDKLibraryArgumentNullException">if source parameter was null reference.</exception>
        public void ToFunctionLimitationSetting(FunctionLimitation source)
        {
            // This overload reads a FunctionLimitation into this object despite its name, and
            // rejects null.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Each absent element keeps its current value, so a partial message only changes the
            // fields it contains.
            if (source.Print != null)
            {
                m_AllowPrint = OAPConvert.OFFON(source.Print);
            }

            if (source.PrintSend != null)
            {
                m_AllowPrintSend = OAPConvert.OFFON(source.PrintSend);
            }

            if (source.Scan != null)
            {
                m_AllowScan = OAPConvert.OFFON(source.Scan);
            }

            if (source.Copy != null)
            {
                m_AllowCopy = OAPConvert.OFFON(source.Copy);
            }

            if (source.Fax != null)
            {
                m_AllowFax = OAPConvert.OFFON(source.Fax);
            }

            if (source.Box != null)
            {
                m_AllowBox = OAPConvert.OFFON(source.Box);
            }

            if (source.ScanToUsb != null)
            {
                m_AllowScanToUsb = OAPConvert.OFFON(source.ScanToUsb);
            }

            // The reverse of the three-way code: "1" clears both flags, "2" sets only general
            // input, and any other text sets only fax input.
            if (source.AddressManualInput != null)
            {
                if (source.AddressManualInput.Equals("1"))
                {
                    m_AllowAddressManualInput = false;
                    m_AllowAddressManualInputFax = false;
                }
                else if (source.AddressManualInput.Equals("2"))
                {
                    m_AllowAddressManualInput = true;
                    m_AllowAddressManualInputFax = false;
                }
                else
                {
                    m_AllowAddressManualInput = false;
                    m_AllowAddressManualInputFax = true;
                }
            }

            if (source.WebBrowser != null)
            {
                m_AllowWebBrowser = OAPConvert.OFFON(source.WebBrowser);
            }

            if (source.PrintColorJobLimit != null)
            {
                m_AllowPublicUserColorPrint = OAPConvert.OFFON(source.PrintColorJobLimit);
            }

            if (source.MobileReception != null)
            {
                m_AllowMobileReception = OAPConvert.OFFON(source.MobileReception);
            }

            if (source.UsbMemoryReading != null)
            {
                m_AllowUsbMemoryReading = OAPConvert.OFFON(source.UsbMemoryReading);
            }

            // A missing OutputLimitation skips all color and monochrome fields, and a missing
            // detail element skips only its own flags.
            if (source.OutputLimitation != null)
            {
                if (source.OutputLimitation.ColorPrint != null)
                {
                    m_AllowColorPrint = OAPConvert.OFFON(source.OutputLimitation.ColorPrint);
                }

                if (source.OutputLimitation.ColorPrintDetail != null)
                {
                    if (source.OutputLimitation.ColorPrintDetail.PrintDetail != null)
                    {
                        m_AllowPrintDetail = OAPConvert.OFFON(source.OutputLimitation.ColorPrintDetail.PrintDetail);
                    }

                    if (source.OutputLimitation.ColorPrintDetail.PrintSendDetail != null)
                    {
                        m_AllowPrintSendDetail = OAPConvert.OFFON(source.OutputLimitation.ColorPrintDetail.PrintSendDetail);
                    }

                    if (source.OutputLimitation.ColorPrintDetail.CopyDetail != null)
                    {
                        m_AllowCopyDetail = OAPConvert.OFFON(source.OutputLimitation.ColorPrintDetail.CopyDetail);
                    }
                }

                if (source.OutputLimitation.MonochromePrint != null)
                {
                    m_AllowMonochromePrint = OAPConvert.OFFON(source.OutputLimitation.MonochromePrint);
                }

                if (source.OutputLimitation.ColorSend != null)
                {
                    m_AllowColorSend = OAPConvert.OFFON(source.OutputLimitation.ColorSend);
                }

                if (source.OutputLimitation.ColorSendDetail != null)
                {
                    if (source.OutputLimitation.ColorSendDetail.ScanDetail != null)
                    {
                        m_AllowScanDetail = OAPConvert.OFFON(source.OutputLimitation.ColorSendDetail.ScanDetail);
                    }

                    if (source.OutputLimitation.ColorSendDetail.FaxDetail != null)
                    {
                        m_AllowFaxDetail = OAPConvert.OFFON(source.OutputLimitation.ColorSendDetail.FaxDetail);
                    }
                }
            }

            if (source.FileDownload != null)
            {
                m_AllowFileDownload = OAPConvert.OFFON(source.FileDownload);
            }

            if (source.FileUpload != null)
            {
                m_AllowFileUpload = OAPConvert.OFFON(source.FileUpload);
            }
        }
        #endregion

        #region public property
        /// <summary>
        /// Property of function limitation "Print" settings.
        /// </summary>
        public Boolean AllowPrint
        {
            get { return this.m_AllowPrint; }
            set { this.m_AllowPrint = value; }
        }

        /// <summary>
        /// Property of function limitation "PrintSend" settings.
        /// </summary>
        public Boolean AllowPrintSend
        {
            get { return this.m_AllowPrintSend; }
            set { this.m_AllowPrintSend = value; }
        }

        /// <summary>
        /// Property of function limitation "Scan" settings.
        /// </summary>
        public Boolean AllowScan
        {
            get { return this.m_AllowScan; }
            set { this.m_AllowScan = value; }
        }

        /// <summary>
        /// Property of function limitation "COPY" settings.
        /// </summary>
        public Boolean AllowCopy
        {
            get { return this.m_AllowCopy; }
            set { this.m_AllowCopy = value; }
        }

        /// <summary>
        /// Property of function limitation "FAX" settings.
        /// </summary>
        public Boolean AllowFax
        {
            get { return this.m_AllowFax; }
            set { this.m_AllowFax = value; }
        }

        /// <summary>
        /// Property of function limitation "Box" settings.
        /// </summary>
        public Boolean AllowBox
        {
            get { return this.m_AllowBox; }
            set { this.m_AllowBox = value; }
        }

        /// <summary>
        /// Property of function limitation "ScanToUsb" settings.
        /// </summary>
        public Boolean AllowScanToUsb
        {
            get { return this.m_AllowScanToUsb; }
            set { this.m_AllowScanToUsb = value; }
        }

        /// <summary>
        /// Property of address manual input settings.
        /// </summary>
        public Boolean AllowAddressManualInput
        {
            // This flag and AllowAddressManualInputFax are sent as one combined code, so the fax
            // flag has no effect while this one is true.
            get { return this.m_AllowAddressManualInput; }
            set { this.m_AllowAddressManualInput = value; }
        }

        /// <summary>
        /// Property of address manual input "FAX" settings.
        /// </summary>
        public Boolean AllowAddressManualInputFax
        {
            // This is only sent as "3" when AllowAddressManualInput is false; otherwise the
            // combined code ignores it.
            get { return this.m_AllowAddressManualInputFax; }
            set { this.m_AllowAddressManualInputFax = value; }
        }

        /// <summary>
        /// Property of function limitation "WebBrowser" settings.
        /// </summary>
        public Boolean AllowWebBrowser
        {
            get { return this.m_AllowWebBrowser; }
            set { this.m_AllowWebBrowser = value; }
        }

        /// <summary>
        /// Property of function limitation "PublicUserColorPrint" settings.
        /// </summary>
        public Boolean AllowPublicUserColorPrint
        {
            get { return this.m_AllowPublicUserColorPrint; }
            set { this.m_AllowPublicUserColorPrint = value; }
        }

        /// <summary>
        /// Property of function limitation "MobileReception" settings.
        /// </summary>
        public Boolean AllowMobileReception
        {
            get { return this.m_AllowMobileReception; }
            set { this.m_AllowMobileReception = value; }
        }

        /// <summary>
        /// Property of function limitation "UsbMemoryReading" settings.
        /// </summary>
        public Boolean AllowUsbMemoryReading
        {
            get { return this.m_AllowUsbMemoryReading; }
            set { this.m_AllowUsbMemoryReading = value; }
        }

        /// <summary>
        /// Property of function limitation "ColorPrint" settings.
        /// </summary>
        public Boolean AllowColorPrint
        {
            get { return this.m_AllowColorPrint; }
            set { this.m_AllowColorPrint = value; }
        }

        /// <summary>
        /// Property of function limitation "Print"(color) settings.
        /// </summary>
        public Boolean AllowPrintDetail
        {
            get { return this.m_AllowPrintDetail; }
            set { this.m_AllowPrintDetail = value; }
        }

        /// <summary>
        /// Property of function limitation "PrintSend"(color) settings.
        /// </summary>
        public Boolean AllowPrintSendDetail
        {
            get { return this.m_AllowPrintSendDetail; }
            set { this.m_AllowPrintSendDetail = value; }
        }

        /// <summary>
        /// Property of function limitation "COPY"(color) settings.
        /// </summary>
        public Boolean AllowCopyDetail
        {
            get { return this.m_AllowCopyDetail; }
            set { this.m_AllowCopyDetail = value; }
        }

        /// <summary>
        /// Property of function limitation "MonochromePrint" settings.
        /// </summary>
        public Boolean AllowMonochromePrint
        {
            get { return this.m_AllowMonochromePrint; }
            set { this.m_AllowMonochromePrint = value; }
        }

        /// <summary>
        /// Property of function limitation "ColorSend" settings.
        /// </summary>
        public Boolean AllowColorSend
        {
            get { return this.m_AllowColorSend; }
            set { this.m_AllowColorSend = value; }
        }

        /// <summary>
        /// Property of function limitation "SCAN"(color) settings.
        /// </summary>
        public Boolean AllowScanDetail
        {
            get { return this.m_AllowScanDetail; }
            set { this.m_AllowScanDetail = value; }
        }

        /// <summary>
        /// Property of function limitation "FAX"(color) settings.
        /// </summary>
        public Boolean AllowFaxDetail
        {
            get { return this.m_AllowFaxDetail; }
            set { this.m_AllowFaxDetail = value; }
        }

        /// <summary>
        /// Property of function limitation "FileDownload" settings.
        /// </summary>
        public Boolean AllowFileDownload
        {
            get { return this.m_AllowFileDownload; }
            set { this.m_AllowFileDownload = value; }
        }

		/// <summary>
		/// Property of function limitation "FileUpload" settings.
		/// </summary>
		public Boolean AllowFileUpload
		{
			get { return this.m_AllowFileUpload; }
			set { this.m_AllowFileUpload = value; }
		}
		#endregion

		#pragma warning restore CS1591
	}
}
