/*
 * Converts objects between the MessageScan4_5Library and SequenceScanLibrary type families. It
 * works from a two-column table of dotted property paths and rebuilds each value as the matching
 * type of the other library. CopyTo resolves each row's source path with GetTargetObject, has AToB
 * build a converted copy, and writes that copy back with SetValue. AToB recurses through arrays
 * and public properties. For each non-null, non-array value it asks InstanceObject for a fresh
 * instance of the matching type, whose name comes from the prefix rewrite in ConvertFullName, and
 * it rebuilds arrays as typed arrays through ToArrayObject. The only shared state is the pair of
 * namespace prefixes, which ConvertFullName reads on every call.
 */
using System;
using System.Net;
using System.IO;
using System.Collections;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert
{
    /// <summary>
    /// Maps objects between the MessageScan4_5Library types and the SequenceScanLibrary types by
    /// rewriting namespace prefixes in their full names, then copies property values across by
    /// reflection. Which pair of prefixes is used is fixed when the object is constructed.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Prefix of type names on the MessageScan4_5Library side. Every rule in ConvertFullName is
        /// built from this prefix, so it must end with a dot.
        /// </summary>
        private string strMessageHeader;
        /// <summary>
        /// Prefix of type names on the SequenceScanLibrary side. Both constructors set it together
        /// with strMessageHeader to the same layer, IF or Define, and like that prefix it must end
        /// with a dot.
        /// </summary>
        private string strSdkIFHeader;

        /// <summary>
        /// サービス情報定義用クリア
        /// </summary>
        /// <param name="bDefineItems">サービス情報定義か確認</param>
        public CopyValue(bool bDefineItems)
        {
            // True selects the Define namespaces on both sides and false the IF namespaces. Either
            // way the two prefixes name the same layer, which every rule in ConvertFullName relies
            // on because each rule pairs one prefix with the other.
            if (bDefineItems == true)
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.Define.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.Define.";
            }
            else
            {
                this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.";
                this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.";
            }
        }
        /// <summary>
        /// 基本的に0は（これまでの）Messageとなります。
        /// </summary>
        public CopyValue()
        {
            // Uses the same prefixes as CopyValue(false), so an object built this way rewrites
            // only IF-namespace type names; Define names pass through ConvertFullName unchanged.
            this.strMessageHeader = "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.";
            this.strSdkIFHeader = "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.";
        }
        /// <summary>
        /// 指定フルネーム（.Netのクラス名）を変換フルネームをします。
        /// 言語コンバータの肝となる箇所です。
        /// </summary>
        private string ConvertFullName(string s)
        {
            //App->Sdk [Value->Define]
            if (0 <= s.IndexOf(this.strMessageHeader + "AppReqExtConfirmNS"))
            {
                // The first rule that matches wins, and only its one prefix is rewritten. For
                // example, "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.AppReqExtConfirmNS.X"
                // becomes "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmNS.X". IndexOf
                // matches anywhere in the string, so names of array types are also caught. Replace
                // rewrites every occurrence of the matched text.
                return s.Replace(this.strMessageHeader + "AppReqExtConfirmNS", this.strSdkIFHeader + "ReqConfirmNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqConfirmNS"))
            {
                // This is the reverse rule for the same pair. Because the App-side check runs
                // first, a name that contains both searched texts is rewritten in the App-to-Sdk
                // direction.
                return s.Replace(this.strSdkIFHeader + "ReqConfirmNS", this.strMessageHeader + "AppReqExtConfirmNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtConfirmNS"))
            {
                return s.Replace(this.strMessageHeader + "AppResExtConfirmNS", this.strSdkIFHeader + "ResConfirmNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResConfirmNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResConfirmNS", this.strMessageHeader + "AppResExtConfirmNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "AppResExtGetDeviceInfoNS"))
            {
                // Names on the two sides differ beyond the prefix here:
                // "...MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.Y" becomes
                // "...SequenceScanLibrary.IF.DeviceInfoNS.Y". The bare-prefix fallback at the end
                // could not produce this, so every renaming rule has to stay above it.
                return s.Replace(this.strMessageHeader + "AppResExtGetDeviceInfoNS", this.strSdkIFHeader + "DeviceInfoNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader + "DeviceInfoNS", this.strMessageHeader + "AppResExtGetDeviceInfoNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevReqExtAuthenticateNS"))
            {
                // Dev-prefixed App-side names map to Sdk names without that part, e.g.
                // DevReqExtAuthenticateNS to ReqAuthenticateNS; the Sdk-side check just below
                // undoes exactly this rewrite.
                return s.Replace(this.strMessageHeader + "DevReqExtAuthenticateNS", this.strSdkIFHeader + "ReqAuthenticateNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqAuthenticateNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqAuthenticateNS", this.strMessageHeader + "DevReqExtAuthenticateNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevResExtAuthenticateNS"))
            {
                return s.Replace(this.strMessageHeader + "DevResExtAuthenticateNS", this.strSdkIFHeader + "ResAuthenticateNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResAuthenticateNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResAuthenticateNS", this.strMessageHeader + "DevResExtAuthenticateNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevReqExtGetControlDataNS"))
            {
                return s.Replace(this.strMessageHeader + "DevReqExtGetControlDataNS", this.strSdkIFHeader + "ReqGetControlDataNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetControlDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetControlDataNS", this.strMessageHeader + "DevReqExtGetControlDataNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevResExtGetControlDataNS"))
            {
                return s.Replace(this.strMessageHeader + "DevResExtGetControlDataNS", this.strSdkIFHeader + "ResGetControlDataNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetControlDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetControlDataNS", this.strMessageHeader + "DevResExtGetControlDataNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevReqExtGetApplicationConfigurationNS"))
            {
                return s.Replace(this.strMessageHeader + "DevReqExtGetApplicationConfigurationNS", this.strSdkIFHeader + "ReqGetApplicationConfigurationNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetApplicationConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetApplicationConfigurationNS", this.strMessageHeader + "DevReqExtGetApplicationConfigurationNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevResExtGetApplicationConfigurationNS"))
            {
                return s.Replace(this.strMessageHeader + "DevResExtGetApplicationConfigurationNS", this.strSdkIFHeader + "ResGetApplicationConfigurationNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetApplicationConfigurationNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetApplicationConfigurationNS", this.strMessageHeader + "DevResExtGetApplicationConfigurationNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevReqExtGetDataNS"))
            {
                return s.Replace(this.strMessageHeader + "DevReqExtGetDataNS", this.strSdkIFHeader + "ReqGetDataNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetDataNS", this.strMessageHeader + "DevReqExtGetDataNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevResExtGetDataNS"))
            {
                return s.Replace(this.strMessageHeader + "DevResExtGetDataNS", this.strSdkIFHeader + "ResGetDataNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetDataNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetDataNS", this.strMessageHeader + "DevResExtGetDataNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevReqExtGetScreenNS"))
            {
                return s.Replace(this.strMessageHeader + "DevReqExtGetScreenNS", this.strSdkIFHeader + "ReqGetScreenNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqGetScreenNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqGetScreenNS", this.strMessageHeader + "DevReqExtGetScreenNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevResExtGetScreenNS"))
            {
                return s.Replace(this.strMessageHeader + "DevResExtGetScreenNS", this.strSdkIFHeader + "ResGetScreenNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResGetScreenNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResGetScreenNS", this.strMessageHeader + "DevResExtGetScreenNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevReqExtConfirmSettingNS"))
            {
                // ReqConfirmSettingNS is not caught by the earlier ReqConfirmNS rule only because
                // the search text includes the whole prefix and "ReqConfirmNS" is not a start of
                // "ReqConfirmSettingNS". A new namespace whose name starts with an existing search
                // text must be placed above that rule.
                return s.Replace(this.strMessageHeader + "DevReqExtConfirmSettingNS", this.strSdkIFHeader + "ReqConfirmSettingNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ReqConfirmSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ReqConfirmSettingNS", this.strMessageHeader + "DevReqExtConfirmSettingNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevResExtConfirmSettingNS"))
            {
                return s.Replace(this.strMessageHeader + "DevResExtConfirmSettingNS", this.strSdkIFHeader + "ResConfirmSettingNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "ResConfirmSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "ResConfirmSettingNS", this.strMessageHeader + "DevResExtConfirmSettingNS");
            }
            //App->Sdk [Value->Define]
            else if (0 <= s.IndexOf(this.strMessageHeader + "DevRptExtJobStatusNS"))
            {
                // Each App-side rule is followed by its Sdk-side inverse, so for these pairs a
                // name converted one way and then back returns to its starting text.
                return s.Replace(this.strMessageHeader + "DevRptExtJobStatusNS", this.strSdkIFHeader + "RptJobStatusNS");
            }
            //Sdk->App [Define->Value]
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "RptJobStatusNS"))
            {
                return s.Replace(this.strSdkIFHeader + "RptJobStatusNS", this.strMessageHeader + "DevRptExtJobStatusNS");
            }
            //共通の変換
            //TO:Sdk,From:App
            else if (0 <= s.IndexOf(this.strMessageHeader + "DeviceCommunicationSettingNS"))
            {
                // Shared namespaces keep their name and only swap the library prefix. For a name
                // carrying the prefix once, this gives the same result as the bare-prefix
                // fallback.
                return s.Replace(this.strMessageHeader + "DeviceCommunicationSettingNS", this.strSdkIFHeader + "DeviceCommunicationSettingNS");
            }
            //TO:App,From:Sdk
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "DeviceCommunicationSettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "DeviceCommunicationSettingNS", this.strMessageHeader + "DeviceCommunicationSettingNS");
            }
            //TO:Sdk,From:App
            else if (0 <= s.IndexOf(this.strMessageHeader + "CommonLibrarySettingNS"))
            {
                // Placed before the Common rule because "Common" is also the start of
                // "CommonLibrarySettingNS". Both rules produce the same name here, so the order
                // only decides which rule is the one that matches.
                return s.Replace(this.strMessageHeader + "CommonLibrarySettingNS", this.strSdkIFHeader + "CommonLibrarySettingNS");
            }
            //TO:App,From:Sdk
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "CommonLibrarySettingNS"))
            {
                return s.Replace(this.strSdkIFHeader + "CommonLibrarySettingNS", this.strMessageHeader + "CommonLibrarySettingNS");
            }
            //TO:Sdk,From:App
            else if (0 <= s.IndexOf(this.strMessageHeader + "Common"))
            {
                // Covers every namespace under Common, e.g.
                // "...MessageScan4_5Library.IF.Common.ControlNS.Selection" becomes
                // "...SequenceScanLibrary.IF.Common.ControlNS.Selection"; these are the paired
                // full names that ToArrayObject lists for both sides.
                return s.Replace(this.strMessageHeader + "Common", this.strSdkIFHeader + "Common");
            }
            //TO:App,From:Sdk
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "Common"))
            {
                return s.Replace(this.strSdkIFHeader + "Common", this.strMessageHeader + "Common");
            }
            //TO:Sdk,From:App
            else if (0 <= s.IndexOf(this.strMessageHeader + "StatusInfoNS"))
            {
                return s.Replace(this.strMessageHeader + "StatusInfoNS", this.strSdkIFHeader + "StatusInfoNS");
            }
            //TO:App,From:Sdk
            else if (0 <= s.IndexOf(this.strSdkIFHeader + "StatusInfoNS"))
            {
                return s.Replace(this.strSdkIFHeader + "StatusInfoNS", this.strMessageHeader + "StatusInfoNS");
            }
            //TO:Sdk,From:App
            else if (0 <= s.IndexOf(this.strMessageHeader))
            {
                // Fallback: any other name carrying the App-side prefix keeps everything after the
                // prefix unchanged.
                return s.Replace(this.strMessageHeader, this.strSdkIFHeader);
            }
            //TO:App,From:Sdk
            else if (0 <= s.IndexOf(this.strSdkIFHeader))
            {
                return s.Replace(this.strSdkIFHeader, this.strMessageHeader);
            }
            // Names without either prefix come back as given, such as System.Int32, or IF names
            // when the object was built for Define. A null name throws at the first IndexOf.
            return s;
        }

        /// <summary>
        /// ArrayListの内容を配列化をします。
        /// 配列Typeは１つ目のNullでない要素より推測をする。
        /// </summary>
        private object ToArrayObject(ArrayList ar)
        {
            // A null list gives null, which AToB turns into a false result.
            if (ar == null)
            {
                return null;
            }
            // An empty list skips this block and reaches the final return null, so an empty source
            // array yields null and AToB reports false.
            if (0 < ar.Count)
            {
                Object o = null;
                // The element type is taken from the first non-null entry. For example, [null,
                // "a", "b"] picks System.String and yields string[3] {null, "a", "b"}.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }
                // A list holding only nulls has no type to go by, so null is returned.
                if (o == null)
                {
                    return null;
                }
                Type objType = o.GetType();
                // Matched on the exact full name, so a subclass or any type not listed here falls
                // to default and yields null. Each case casts every entry: nulls pass through, but
                // an entry of a different type throws InvalidCastException.
                switch (objType.FullName)
                {
                    case "System.String":
                        {
                            string[] _ar = new string[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (string)ar[i];
                            }
                            return _ar;
                        }
                    // Both libraries' versions of each type are listed, because AToB converts the
                    // elements before this runs and the element type ends up on whichever side is
                    // opposite to the input.
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        {
                            MessageScan4_5Library.IF.Common.ControlNS.Selection[] _ar = new MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        {
                            MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] _ar = new MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        {
                            MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] _ar = new MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        {
                            MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] _ar = new MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        {
                            SequenceScanLibrary.IF.Common.ControlNS.Selection[] _ar = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        {
                            SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] _ar = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] _ar = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] _ar = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] _ar = new SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        {
                            SequenceScanLibrary.IF.Common.CategoryNS.Category[] _ar = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        {
                            MessageScan4_5Library.IF.Common.CategoryNS.Category[] _ar = new MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        {
                            SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] _ar = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        {
                            MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] _ar = new MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        {
                            SequenceScanLibrary.IF.Common.ControlNS.Control[] _ar = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        {
                            MessageScan4_5Library.IF.Common.ControlNS.Control[] _ar = new MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] _ar = new MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] _ar = new SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] _ar = new MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] _ar = new SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] _ar = new MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] _ar = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] _ar = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] _ar = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] _ar = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] _ar = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] _ar = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] _ar = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] _ar = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] _ar = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return _ar;
                        }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] _ar = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                _ar[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return _ar;
                        }
                    // Unlisted element types end at the final return null, so AToB reports false
                    // and CopyTo leaves that destination unchanged.
                    default:
                        break;
                }
            }
            return null;
        }
        /// <summary>
        /// 指定項目を再帰的に取得する
        /// </summary>
        /// <param name="target">指定項目</param>
        /// <param name="obj">指定インスタンス</param>
        /// <returns>指定項目の取得Object</returns>
        private object GetTargetObject(string target, object obj)
        {
            // Segment 0 of the path is the root's short type name and is skipped; segments 1
            // onward are public property names read in turn. For example, "In.A.B" returns
            // obj.A.B, and "In" alone returns obj itself.
            System.Collections.ArrayList objAr = new System.Collections.ArrayList();
            string[] strAr = target.Split('.');
            objAr.Add(obj);
            for (int i = 1; i < strAr.Length; i++)
            {
                // A missing property or a null value along the way returns null, which AToB treats
                // as nothing to copy.
                System.Reflection.PropertyInfo propertyInfo = objAr[i - 1].GetType().GetProperty(strAr[i]);
                if (propertyInfo == null)
                {
                    return null;
                }
                object o = propertyInfo.GetValue(objAr[i - 1], null);
                if (o == null)
                {
                    return null;
                }
                objAr.Add(o);
            }
            return objAr[objAr.Count - 1];
        }
        /// <summary>
        /// 指定クラス名よりインスタンスを生成する
        /// </summary>
        /// <param name="typeName">指定クラス名</param>
        /// <returns>指定クラス名のインスタンス</returns>
        private object InstanceObject(string typeName)
        {
            // The empty string only supplies a type to compare. AToB replaces it with the source
            // string itself in its System. branch.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // AToB's System. branch discards this new credential and hands over the source
                // credential object, so source and output share it.
                return new System.Net.NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                // The name is rewritten to the other library before Create, so a
                // MessageScan4_5Library type asks for its SequenceScanLibrary partner. Instance
                // here is resolved from the enclosing namespaces.
                Instance instance = new Instance();
                return instance.Create(ConvertFullName(typeName));
            }
            // Every other name, including SequenceScanLibrary and remaining System types, is
            // converted and created through MessageScan4_5Library.Instance. A null from Create
            // makes AToB return false.
            return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
        }
        /// <summary>
        /// 指定インスタンスをTypeよりインスタンスを分割する
        /// </summary>
        /// <param name="obj">指定インスタンス</param>
        /// <returns>指定クラス名のインスタンス</returns>
        private object[] SeparateObject(object obj)
        {
            // A null array gives null; AToB only calls this for non-null arrays.
            if (obj == null)
            {
                return null;
            }
            // Arrays of framework types, e.g. System.String[], are cast straight to object[]. The
            // cast relies on array covariance, so it holds for arrays whose element type is a
            // reference type.
            if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                // Arrays of library types go to Instance.Separate, chosen by the same library test
                // as InstanceObject. Its object[] result is what AToB iterates over.
                Instance instance = new Instance();
                return instance.Separate(obj);
            }
            return new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance().Separate(obj);
        }
        /// <summary>
        /// 指定項目列より再帰的に値をセットする
        /// </summary>
        /// <param name="str">指定項目名の配列</param>
        /// <param name="obj">指定インスタンス</param>
        /// <returns>処理結果</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            // The path format is the same as in GetTargetObject: segment 0 is the root type name.
            // A null intermediate property ends the walk with false, because the next GetType call
            // is made on that value.
            System.Collections.ArrayList objAr = new System.Collections.ArrayList();
            objAr.Add(obj);
            System.Reflection.PropertyInfo propertyInfo = null;
            for (int i = 1; i < str.Length; i++)
            {
                propertyInfo = objAr[i - 1].GetType().GetProperty(str[i]);
                if (propertyInfo == null)
                {
                    return false;
                }
                // At the last segment objAr[objAr.Count - 1] is the same object as objAr[i - 1],
                // the parent of the property being set. The assignment goes through reflection, so
                // a value whose type does not fit the property throws.
                if (i + 1 == str.Length)
                {
                    propertyInfo.SetValue(objAr[objAr.Count - 1], Value, null);
                }
                else
                {
                    object o = propertyInfo.GetValue(objAr[i - 1], null);
                    if (o == null)
                    {
                        return false;
                    }
                    objAr.Add(o);
                }
            }
            // A path with only the root segment runs no loop pass and returns true without setting
            // anything.
            return true;
        }
        /// <summary>
        /// 指定された配列に記入されたプロパティは指定インスタンスより指定インスタンスにコピーをする
        /// </summary>
        /// <param name="bTo">相方向判定</param>
        /// <param name="table">オブジェクト指定項目変換テーブル</param>
        /// <param name="input">コピーするインスタンス</param>
        /// <param name="output">コピーされるインスタンス</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both instances are required up front because every row reads from input and may
            // write into output.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // With bTo true, input is read through column 1 and output written through column 0;
            // false swaps them. For example, bTo true with the row {"Out.A.B", "In.C"} copies
            // input.C to output.A.B when output's type is named Out.
            int i = 0;
            int j = 0;
            if (bTo == true)
            {
                i = 1;
            }
            else
            {
                j = 1;
            }
            // table.Length counts every cell of the array, so Length / 2 is the row count only
            // when the table has exactly two columns.
            for (int v = 0; v < table.Length / 2; v++)
            {
                Object objA = GetTargetObject(table[v, i], input);
                Object objB = null;
                // A row applies only when the root segment of the destination path equals output's
                // short type name, so one table can hold rows for several output types and the
                // rows for other types are skipped.
                if (output.GetType().Name == table[v, j].Split('.')[0])
                {
                    // The current destination value is fetched, but AToB replaces it whenever the
                    // source is non-null, so the result is a fresh converted copy rather than a
                    // merge into the existing object.
                    objB = GetTargetObject(table[v, j], output);
                    // A null or unreachable source makes AToB return false and leaves the
                    // destination as it was. SetValue's result is not checked, so a broken
                    // destination path is skipped silently.
                    if (AToB(objA, ref objB) == true)
                    {
                        SetValue(output, table[v, j].Split('.'), objB);
                    }
                }
            }
        }

        /// <summary>
        /// Builds in objB a copy of objA converted to the other library and reports whether objB
        /// was set; a null objA returns false and leaves objB as passed. Arrays are converted
        /// element by element. Other values get a new instance of the matching type, and when the
        /// short type names match, each public property is copied recursively.
        /// </summary>
        public bool AToB(object objA, ref object objB)
        {
            if (objA != null)
            {
                if (objA.GetType().IsArray)
                {
                    System.Collections.ArrayList list = new System.Collections.ArrayList();
                    // Each element is converted on its own. An element that fails, including a
                    // null one, is kept as a null entry so the indexes line up with the source.
                    foreach (object objTmp in SeparateObject(objA))
                    {
                        object objATemp = null;
                        if (AToB(objTmp, ref objATemp))
                        {
                            list.Add(objATemp);
                        }
                        else
                        {
                            list.Add(null);
                        }
                    }
                    // The typed array's element type comes from the first converted element. An
                    // empty array, an all-null result or an unlisted element type gives null and
                    // therefore false.
                    objB = ToArrayObject(list);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The new instance is created from the converted type name, and the objB
                    // passed in is discarded at this point.
                    objB = InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }
                    if (objA.GetType() == null || objB.GetType() == null)
                    {
                        return false;
                    }
                    // When the created type's short name differs from the source's, the new
                    // instance is returned with nothing copied, and the call still reports true.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // Framework values, strings included, are not copied but handed over as
                        // the same object, and the placeholder from InstanceObject is dropped.
                        if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
                        {
                            objB = objA;
                            return true;
                        }
                        // Each public property of the source is looked up by name on the new
                        // instance; properties missing there are skipped.
                        foreach (PropertyInfo propertyInfoTo in objA.GetType().GetProperties())
                        {
                            PropertyInfo propertyInfo = objB.GetType().GetProperty(propertyInfoTo.Name);
                            if (propertyInfo != null)
                            {
                                // The destination's current value is passed by ref only as a slot,
                                // and the recursive call overwrites it when it succeeds.
                                object o = propertyInfo.GetValue(objB, null);

                                // A null source property returns false, so the new instance keeps
                                // its own value for that property.
                                if (AToB(propertyInfoTo.GetValue(objA, null), ref o))
                                {
                                    propertyInfo.SetValue(objB, o, null);

                                }
                            }
                        }
                    }
                    // Reached for any created instance, so true means objB holds a new object even
                    // if no property was copied into it.
                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
