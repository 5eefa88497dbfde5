using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// The Value of OpenAPI Message Mapping convert to Original data
    /// </summary>
    public class OAPConvert
    {
        // 2=On
        private const string ON_2 = "2";

        // 1=Off
        private const string OFF_1 = "1";

        // 1=On
        private const string ON_1 = "1";

        // 2=Off
        private const string OFF_2 = "2";

        // -------------------------------------------------------
        // OFFON
        // -------------------------------------------------------
        // pram (Original Data) - > true:2  false:1
        // -------------------------------------------------------
        /// <summary>
        /// Off/On
        /// </summary>
        /// <param name="onoff">onoff</param>
        /// <returns>Returns On/Off String</returns>
        public static String OFFON(Boolean onoff)
        {
            // Encodes the scheme where off is "1" and on is "2"; the ONOFF methods use the
            // reverse.
            if(!onoff)return OAPConvert.OFF_1;

            return OAPConvert.ON_2;
        }

        // -------------------------------------------------------
        // OFFON
        // -------------------------------------------------------
        // pram (String) - > 2=On other=Off
        // -------------------------------------------------------
        /// <summary>
        /// Off/On
        /// </summary>
        /// <param name="onoff">onoff</param>
        /// <returns>Returns On/Off.</returns>
        public static Boolean OFFON(String onoff)
        {
            // Anything other than exactly "2", including null or "02", reads as off.
            return onoff == OAPConvert.ON_2;
        }

        // -------------------------------------------------------
        // ONOFF
        // -------------------------------------------------------
        // pram (Original Data) - > true:1  false:2
        // -------------------------------------------------------
        /// <summary>
        /// On/Off
        /// </summary>
        /// <param name="onoff">onoff</param>
        /// <returns>Returns On/Off.</returns>
        public static String ONOFF(Boolean onoff)
        {
            // The reverse scheme: on is "1" and off is "2".
            if(!onoff)return OAPConvert.OFF_2;

            return OAPConvert.ON_1;
        }

       /// <summary>
        ///  On Off comparison, and return the value. 
       /// </summary>
       /// <param name="onoff">On/Off.</param>
       /// <returns>Returns if On/Off.</returns>
        public static Boolean ONOFF(String onoff)
        {
            // Anything other than exactly "1", including null, reads as off.
            return onoff == OAPConvert.ON_1;
        }

        // --------------------------------------------------
        // 
        // PanelLanguage <- String
        // 
        // --------------------------------------------------
        /// <summary>
        /// MFP to Original Data
        /// </summary>
        /// <param name="language">String Language.</param>
        /// <returns>Returns PanelLanguage Enum.</returns>
        public static PanelLanguage ToPanelLanguage(String language)
        {
            // Device codes listed here are mapped explicitly to their enum members; any other
            // number maps by its numeric value when that value is defined in PanelLanguage.
            switch(language)
            {
                case "6":
                    return PanelLanguage.Danish;
                case "7":
                    return PanelLanguage.Dutch;
                case "8":
                    return PanelLanguage.Portuguese;
                case "9":
                    return PanelLanguage.Swedish;
                case "10":
                    return PanelLanguage.Spanish;
                case "11":
                    return PanelLanguage.Norwegian;
                case "12":
                    return PanelLanguage.Finnish;
                case "13":
                    return PanelLanguage.Czech;
                case "24":
                    return PanelLanguage.Slovakia;
                case "29":
                    return PanelLanguage.Catalan;
                case "30":
                    return PanelLanguage.Slovenija;
            }

            // Null, text that is not a number, and numbers with no defined member all give
            // Undefined.
            PanelLanguage result = PanelLanguage.Undefined;

            if (language != null)
            {
                int iresult;
                if (Int32.TryParse(language, out iresult))
                {
                    if (!Enum.IsDefined(typeof(PanelLanguage), iresult))
                    {
                        result = PanelLanguage.Undefined;
                    }
                    else
                    {
                        result = (PanelLanguage)iresult;
                    }
                }
                else
                {
                    result = PanelLanguage.Undefined;
                }
            }

            return result;
       }

        // --------------------------------------------------
        // 
        // String <- PanelLanguage
        // 
        // --------------------------------------------------
        /// <summary>
        /// Original Data to MFP
        /// </summary>
        /// <param name="language">PanelLanguage Enum.</param>
        /// <returns>Returns String Language.</returns>
        public static String ToPanelLanguage(PanelLanguage language)
        {
            // The reverse of the mapping above; every member not listed is sent as its numeric
            // enum value, e.g. Undefined is sent as its own number.
            switch(language)
            {
                //Danish is 6
                case PanelLanguage.Danish:
                    return "6";

                //Dutch is 7
                case PanelLanguage.Dutch:
                    return "7";

                //Portuguese is 8
                case PanelLanguage.Portuguese:
                    return "8";

                //Swedish is 9
                case PanelLanguage.Swedish:
                    return "9";

                //Spanish is 10
                case PanelLanguage.Spanish:
                    return "10";

                //Norwegian is 11
                case PanelLanguage.Norwegian:
                    return "11";

                //Finnish is 12
                case PanelLanguage.Finnish:
                    return "12";

                //Czech is 13
                case PanelLanguage.Czech:
                    return "13";

                //Slovakia is 24
                case PanelLanguage.Slovakia:
                    return "24";
                
                //Catalan is 29
                case PanelLanguage.Catalan:
                    return "29";

                //Slovenija is 30
                case PanelLanguage.Slovenija:
                    return "30";
            }

            return ((int)language).ToString();
        }
    }
}
