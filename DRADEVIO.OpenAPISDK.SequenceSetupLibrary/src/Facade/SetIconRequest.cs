using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    /// Base class of the icon registration requests (application logo, application list, common
    /// icons): the application the icon belongs to and the kind of icon.
    /// </summary>
    public abstract class SetIconRequest : SetupAppRequest
    {
        private int m_ApplicationNo;
        private string m_ApplicationID;
        private IconType m_IconType;
        private ReqSetIcon m_BaseObject;

        /// <summary>
        /// Initializes the request for the kind of icon given.
        /// </summary>
        /// <param name="iconType">kind of icon</param>
        public SetIconRequest(IconType iconType)
            : base()
        {
            this.m_MessageName = "AppReqExtSetIcon";
            this.m_IconType = iconType;
        }

        /// <summary>
        /// Converts the request to ReqSetIcon: the application and the kind of icon; the derived
        /// requests add the icon block and the file name.
        /// </summary>
        /// <returns>ReqSetIcon</returns>
        public virtual ReqSetIcon ToReqSetIcon()
        {
            ReqSetIcon setIcon = new ReqSetIcon();
            setIcon.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.ApplicationRegistration();
            setIcon.ApplicationRegistration.ID = this.m_ApplicationID;
            setIcon.ApplicationRegistration.No = this.m_ApplicationNo.ToString();
            setIcon.IconType = ((int)this.m_IconType).ToString();

            return setIcon;
        }

        /// <summary>
        /// Reads the application and the kind of icon from ReqSetIcon.
        /// </summary>
        /// <param name="source">ReqSetIcon</param>
        public virtual void ToReqSetIcon(ReqSetIcon source)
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

            if (source.IconType != null)
            {
                this.m_IconType = (IconType)(int.Parse(source.IconType));
            }
        }

        /// <summary>
        /// Number of the application the icon belongs to.
        /// </summary>
        public int ApplicationNo
        {
            get { return m_ApplicationNo; }
            set { m_ApplicationNo = value; }
        }

        /// <summary>
        /// ID of the application the icon belongs to.
        /// </summary>
        public string ApplicationID
        {
            get { return m_ApplicationID; }
            set { m_ApplicationID = value; }
        }

        /// <summary>
        /// Kind of icon.
        /// </summary>
        public IconType IconType
        {
            get { return m_IconType; }
            set { m_IconType = value; }
        }

        /// <summary>
        /// ReqSetIcon this request was read from.
        /// </summary>
        public ReqSetIcon BaseObject
        {
            get { return this.m_BaseObject; }
            set { this.m_BaseObject = value; }
        }
    }
}
