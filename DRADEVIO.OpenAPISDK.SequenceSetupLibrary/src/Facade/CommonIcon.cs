/*
 * Holds the numbering choices for one common icon and converts them to and from the protocol's
 * ReqSetIconNS.CommonIcon object. SetCommonIconRequest owns an instance: it calls ToCommonIcon()
 * when it builds a request and ToCommonIcon(source) when it reads one back. The three properties
 * are plain fields. The AutoNumbering and AllowOverwrite flags alone choose the registration type
 * written on the wire.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    public class CommonIcon
    {
        private bool m_AutoNumbering;
        private bool m_AllowOverwrite;
        /// <summary>
        /// Written to Icon.No only when AutoNumbering is false. With auto numbering it is ignored
        /// on output and left untouched on input.
        /// </summary>
        private int m_IconNo;

        public bool AutoNumbering
        {
            get { return m_AutoNumbering; }
            set { m_AutoNumbering = value; }
        }

        public bool AllowOverwrite
        {
            get { return m_AllowOverwrite; }
            set { m_AllowOverwrite = value; }
        }

        public int IconNo
        {
            get { return m_IconNo; }
            set { m_IconNo = value; }
        }


        public CommonIcon()
        {
        }

        /// <summary>
        /// Always emits a 48 by 48 icon with colour tone and palette number "1", then picks the
        /// registration type. AutoNumbering true gives type "1" with no Icon.No. Otherwise Icon.No
        /// carries IconNo, and the type is "2" if AllowOverwrite is set or "3" if not. Example:
        /// AutoNumbering false, AllowOverwrite true and IconNo 7 give No "7" and Type "2".
        /// </summary>
        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon ToCommonIcon()
        {
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon commonIcon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon();

            commonIcon.Icon = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.IconNS.Icon();
            commonIcon.Icon.Width = (48).ToString();
            commonIcon.Icon.Height = (48).ToString();
            commonIcon.Icon.ColorTone = (1).ToString();
            commonIcon.Icon.PaletteNo = (1).ToString();

            commonIcon.RegistrationType = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.RegistrationTypeNS.RegistrationType();
            if (m_AutoNumbering == true)
            {
                commonIcon.RegistrationType.Type = (1).ToString();
            }
            else
            {
                commonIcon.Icon.No = m_IconNo.ToString();
                if (m_AllowOverwrite == true)
                {
                    commonIcon.RegistrationType.Type = (2).ToString();
                }
                else
                {
                    commonIcon.RegistrationType.Type = (3).ToString();
                }
            }

            return commonIcon;
        }

        /// <summary>
        /// Reads a protocol object back. Type "2" clears AutoNumbering and sets AllowOverwrite,
        /// and any other type clears both.
        /// </summary>
        public void ToCommonIcon(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ReqSetIconNS.CommonIcon source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            if (source.RegistrationType != null)
            {
                // Type "1" sets AutoNumbering only and leaves AllowOverwrite at its previous
                // value. When RegistrationType is absent, both flags keep their previous values.
                if (source.RegistrationType.Type == (1).ToString())
                {
                    m_AutoNumbering = true;
                }
                else if (source.RegistrationType.Type == (2).ToString())
                {
                    m_AutoNumbering = false;
                    m_AllowOverwrite = true;
                }
                else 
                {
                    m_AutoNumbering = false;
                    m_AllowOverwrite = false;
                }
            }

            // Uses the flag as just updated, so a source of type "1" with Icon.No "5" leaves
            // IconNo unchanged. A non-numeric No makes int.Parse throw FormatException.
            if ((m_AutoNumbering == false) && (source.Icon != null) && (source.Icon.No != null))
            {
                m_IconNo = int.Parse(source.Icon.No);
            }
        }        
    }
}
