/*
 * Shared base for the get-icon requests. It stores the application registration and icon type,
 * builds the ReqGetIcon message from them and reads one back. The subclasses here pass their fixed
 * IconType to the constructor and override ToReqGetIcon to add or remove sections after calling
 * the base version. ToIconFormat maps a format code string to IconFormat.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// GetIconService protocol request class.
    /// </summary>
    public abstract class GetIconRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private IconType m_IconType;
        private ReqGetIcon m_BaseObject;

        /// <summary>
        /// The icon type given here is what ToReqGetIcon sends, unless it is later changed through
        /// the property or by parsing.
        /// </summary>
        public GetIconRequest(IconType iconType)
            : base()
        {
            this.m_MessageName = "AppReqExtGetIcon";
            this.m_IconType = iconType;
        }


        /// <summary>
        /// Always fills ApplicationRegistration and writes IconType as the enum's numeric value. No
        /// is "0" when ApplicationNo was never set, and ID may be null. Overrides remove or extend
        /// these sections.
        /// </summary>
        public virtual ReqGetIcon ToReqGetIcon()
        {
            ReqGetIcon getIcon = new ReqGetIcon();
            getIcon.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqGetIconNS.ApplicationRegistration();
            getIcon.ApplicationRegistration.ID = this.m_ApplicationID;
            getIcon.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            getIcon.IconType = ((int)this.m_IconType).ToString();

            return getIcon;
        }

        /// <summary>
        /// Throws for a null source. A missing registration, ID or No leaves the matching field
        /// unchanged.
        /// </summary>
        public virtual void ToReqGetIcon(ReqGetIcon source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.ApplicationRegistration != null)
            {
                if (source.ApplicationRegistration.ID != null)
                {
                    this.m_ApplicationID = source.ApplicationRegistration.ID;
                }
                if (source.ApplicationRegistration.No != null)
                {
                    this.m_ApplicationNo = int.Parse(source.ApplicationRegistration.No);
                }
            }

            // Only null is skipped here. An empty or non-numeric IconType makes int.Parse throw
            // FormatException, and the cast accepts any integer.
            if (source.IconType != null)
            {
                this.m_IconType = (IconType)(int.Parse(source.IconType));
            }


        }

        /// <summary>
        /// Maps "1" to StandardBMP, "2" to StandardPNG, "3" to UniquePNG and "4" to StandardSVG.
        /// Any other string, including null, yields Undefined without throwing.
        /// </summary>
        public IconFormat ToIconFormat(string iconFormatString)
        {
            IconFormat iconFormat = IconFormat.Undefined;
            switch (iconFormatString)
            {
                case "1":
                    iconFormat = IconFormat.StandardBMP;
                    break;
                case "2":
                    iconFormat = IconFormat.StandardPNG;
                    break;
                case "3":
                    iconFormat = IconFormat.UniquePNG;
                    break;
                case "4":
                    iconFormat = IconFormat.StandardSVG;
                    break;


            }

            return iconFormat;
        }


        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        public IconType IconType
        {
            get { return m_IconType; }
            set { m_IconType = value; }
        }

        public ReqGetIcon BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
