/*
 * Copies values between objects of two parallel type families, MessageScanBrowser3_6Library and
 * SequenceScanLibrary, whose full type names differ in the library segment and, for the namespaces
 * registered in a pair table, in the fifth dotted segment. CopyTo walks a two-column table of
 * dotted property paths and reads each source value by reflection. It hands the value to AToB,
 * which rebuilds it recursively as an object of the other family, copies same-named properties
 * into it, and returns it for SetValue to store at the destination path. The name of the type to
 * create is found by ConvertFullName, using a namespace pair list that the constructor fills once
 * and nothing else changes. Arrays are split into elements by SeparateObject and, after each
 * element is converted, rebuilt as typed arrays by ToArrayObject.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Net;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// Holds no state besides the namespace pair list, so one instance can serve any number of
    /// CopyTo or AToB calls in turn; every call works on its own temporary lists.
    /// </summary>
    internal class CopyValue
    {
        /// <summary>
        /// Library segment of message-side full names; ConvertFullName swaps it with
        /// SEQUENCE_HEADER when it is the third dotted segment. InstanceObject and SeparateObject
        /// test for the same library with a full literal namespace prefix instead of this constant.
        /// </summary>
        const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        /// <summary>
        /// Library segment of sequence-side names; because the swap in ConvertFullName runs both
        /// ways, converting a name twice gives back the original header.
        /// </summary>
        const string SEQUENCE_HEADER = "SequenceScanLibrary";
        /// <summary>
        /// Prefix that marks framework types. Both tests using it also require the full name to be
        /// longer than the prefix. A match means AToB passes the value through unchanged and
        /// SeparateObject casts the array straight to object[].
        /// </summary>
        const string SYSTEM_CLASS = "System.";
        // Property
        // MessageScan
        //   UserLogout : AppReqExt->Req
        //                NS(only)
        //   Confirm : AppResExt->Res
        //             NS(only)
        //   NotifyAuthenticate : AppReqExt->Req
        //                NS(only)
        //   ChangeScreen : AppReqExt->Req
        //                  AppResExt->Res
        //   ChangeAuthenticationSetting : AppReqExt->Req
        //                             NS(only)
        //   ClearUserProperties : AppReqExt->Req
        //                         AppResExt->Res
        //   SetDeviceSetting : AppReqExt->Req
        //                             NS(only)
        //   GetDeviceSetting : AppReqExt->Req
        //                         AppResExt->Res
        //   Reboot : AppReqExt->Req
        //                             NS(only)
        //   SetAccountMapConfiguration : AppReqExt->Req
        //                             NS(only)
        //   GetAccountMapConfiguration : AppReqExt->Req
        //                         AppResExt->Res
        //   SetAccountMap : AppReqExt->Req
        //                             NS(only)
        //   GetAccountMap : AppReqExt->Req
        //                         AppResExt->Res
        //   CloseApplication : AppReqExt->Req
        //                      NS(only)
        //   SetJobReceiptState : AppReqExt->Req
        //                              NS(only)
        //
        //   Authenticate : DevReqExt->Req
        //                  DevResExt->Res
        //   GetControlData : DevReqExt->Req
        //                    DevResExt->Res
        //   GetApplicationConfiguration : DevReqExt->Req
        //                    DevResExt->Res
        //   GetData : DevReqExt->Req
        //             DevResExt->Res
        //   GetScreen : DevReqExt->Req
        //               DevResExt->Res
        //   ConfirmSetting : DevReqExt->Req
        //                    DevResExt->Res
        //   StartJob : DevReqExt->Req
        //              DevResExt->Res
        //   SetPrintLimitation : DevReqExt->Req
        //                        DevResExt->Res
        //   DeleteObject : DevReqExt->Req
        //                  DevResExt->Res
        //   ConfirmConnect : DevReqExt->Req
        //                    DevResExt->Res
        //   GetFunctionLimitation : DevReqExt->Req
        //                           DevResExt->Res
        //   GetCounterTicket : DevReqExt->Req
        //                      DevResExt->Res
        //   ReturnCounterTicket : DevReqExt->Req
        //          DevResExt->Res,NS(only)
        //   NotifyCounter : DevReqExt->Req
        //                   NS(only)
        //   Connect : DevReqExt->Req
        //                   NS(only)
        //   SetDefaultApplication : DevReqExt->Req
        //                           DevResExt->Res
        //   GetUserConfiguration : DevReqExt->Req
        //                          DevResExt->Res
        //   SetMyPanelInfo : DevReqExt->Req
        //                          DevResExt->Res
        //   NotifyLogout : DevReqExt->Req
        //                  NS(only)
        //   GetAccountMap : DevReqExt->Req
        //                         DevResExt->Res
        //   Disconnect : DevRptExt->Rpt
        //                  NS(only)
        //   JobStatus : DevRptExt->Rpt
        //                  NS(only)
        //   CloseScreen : DevReqExt->Req
        //                         DevResExt->Res
        //   NotifyCustomData : DevReqExt->Req
        //                         DevResExt->Res
        //   ConfirmStartJob : DevReqExt->Req
        //                    DevResExt->Res

        // Neme Space Table
        //   AppReqxxxxNS => AppReqxxxxNS
        //   AppResxxxxNS => AppResxxxxNS
        //   DevReqxxxxNS => DevReqxxxxNS
        //   DevResxxxxNS => DevResxxxxNS
        //   DevRptxxxxNS => DevRptxxxxNS

        // Conv Namespace List
        ArrayList m_NameSpaceKeyList = new ArrayList();

        ///*****************************************************************************
        // * @brief    CopyValueクラス[生成処理]
        // * @note
        // * @param
        // * @return
        // * @attention      なし
        // * @undone
        // *****************************************************************************/
        public CopyValue()
        {
            // Fills m_NameSpaceKeyList, the only state of the class. Each App name adds two pairs
            // of a short form against a prefixed form; for example, "UserLogout" adds
            // ReqUserLogoutNS↔AppReqExtUserLogoutNS and ResUserLogoutNS↔AppResExtUserLogoutNS.
            // Order matters, because ConvertFullName stops at the first pair that matches, so
            // earlier entries win.
            AddAppReqNameSpaceKey("UserLogout");
            AddAppReqNameSpaceKey("Confirm");
            AddAppReqNameSpaceKey("NotifyAuthenticate");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("ChangeAuthenticationSetting");
            AddAppReqNameSpaceKey("ClearUserProperties");
            AddAppReqNameSpaceKey("SetDeviceSetting");
            AddAppReqNameSpaceKey("GetDeviceSetting");
            AddAppReqNameSpaceKey("Reboot");
            AddAppReqNameSpaceKey("SetAccountMapConfiguration");
            AddAppReqNameSpaceKey("GetAccountMapConfiguration");
            AddAppReqNameSpaceKey("SetAccountMap");
            // GetAccountMap is registered again among the Dev names. Because this App block comes
            // first, ReqGetAccountMapNS and ResGetAccountMapNS convert to the AppReqExt and
            // AppResExt forms, while the DevReqExt and DevResExt forms still convert back to the
            // short names.
            AddAppReqNameSpaceKey("GetAccountMap");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            // StartJob is registered in both blocks, like GetAccountMap. A short ReqStartJobNS
            // segment therefore becomes AppReqExtStartJobNS, never DevReqExtStartJobNS.
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device names follow the same scheme with the DevReqExt and DevResExt prefixes. For
            // names already added in the App block above, these pairs only take effect when
            // converting from the prefixed Dev form to the short form.
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            // 20080508 リリースチェック MFPサーバリリースチェック対応
            AddDevReqNameSpaceKey("ConfirmConnect");
            // 20080508 リリースチェック MFPサーバリリースチェック対応
            AddDevReqNameSpaceKey("GetFunctionLimitation");
            AddDevReqNameSpaceKey("GetCounterTicket");
            AddDevReqNameSpaceKey("ReturnCounterTicket");
            AddDevReqNameSpaceKey("NotifyCounter");
            AddDevReqNameSpaceKey("Connect");
            AddDevReqNameSpaceKey("SetDefaultApplication");
            AddDevReqNameSpaceKey("GetUserConfiguration");
            AddDevReqNameSpaceKey("SetMyPanelInfo");
            AddDevReqNameSpaceKey("NotifyLogout");
            AddDevReqNameSpaceKey("GetAccountMap");
            AddDevReqNameSpaceKey("CloseScreen");
            AddDevReqNameSpaceKey("ConfirmStartJob");
            AddDevReqNameSpaceKey("NotifyCustomData");

            // Report names add a single pair each and no Res pair; for example, "Disconnect" adds
            // RptDisconnectNS↔DevRptExtDisconnectNS.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // MessageScanBrowser3_6Libraryで定義しているクラスの名前空間に対して
            // AppResExtGetDeviceInfo.DeviceInfoNSのみ逆転している
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /********************************************************************
        * @brief    CopyValue[変名対応版(一部のクラスは引数、返り値の名前空間が異なるので変名する必要有り)]
        * @note
        *
        * @param    [in]string:変換元の名称
        *
        * @param    [out]string:変換先の名称
        *
        * @return
        * @attention	なし
        * @undone		なし
        */
        private string ConvertFullName(string s)
        {
            // Names are split on every dot, so segment 2 is the library header and segment 4 is
            // the sub-namespace. For example,
            // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton"
            // becomes "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton".
            string[] list = s.Split('.');

            // ## Headerの入れ替え ##
            if (list.Length > 3)
            {
                // Needs at least four segments, so that index 2 exists and something follows it.
                // Shorter names such as "System.Int32" pass through unchanged.
                if (list[2].Equals(MESSAGE_HEADER))
                {
                    list[2] = SEQUENCE_HEADER;
                }
                else if (list[2].Equals(SEQUENCE_HEADER))
                {
                    // Any third segment other than the two headers, such as that of a framework
                    // type, is left as it is.
                    list[2] = MESSAGE_HEADER;
                }
            }

            // ## NameSpaceの入れ替え ##
            // ## 登録されたものから変更 ##
            if (5 < list.Length)
            {
                // Segment 4 is swapped only when at least six segments exist, so that a namespace
                // there is followed by more of the name. With the constructor's pairs,
                // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.RptJobStatusNS.X" becomes
                // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevRptExtJobStatusNS.X".
                // Names under "IF.Common" keep segment 4 as "Common", since no pair holds it.
                foreach (KeyPair keyPair in m_NameSpaceKeyList)
                {
                    // Each pair is tried in both directions, Key1 before Key2. The first pair that
                    // matches either key decides, and a segment matching no pair stays unchanged.
                    if (keyPair.Key1.Equals(list[4]))
                    {
                        list[4] = keyPair.Key2;
                        // Leaving the loop here matters: later pairs, such as a repeated
                        // registration of the same name, could otherwise match the replaced
                        // segment and turn it back.
                        break;
                    }
                    else if (keyPair.Key2.Equals(list[4]))
                    {
                        list[4] = keyPair.Key1;
                        break;
                    }
                }
            }

            // ## リストの結合 ##
            StringBuilder retvalue = new StringBuilder();
            // Rejoins the segments with single dots and no leading or trailing dot, so a name that
            // matched nothing comes back equal to the input.
            for (int i = 0; i < list.Length; i++)
            {
                // ## 2個以降は"."を追加 ##
                if (i != 0)
                {
                    retvalue.Append(".");
                }
                retvalue.Append(list[i]);
            }
            return retvalue.ToString();
        }

        /********************************************************************
        * @brief    CopyValue[ NameSpaceKey追加(Req) ]
        * @note
        *
        * @param    [in]string:追加するnameSpace名
        *
        * @return
        * @attention	なし
        * @undone		なし
        */
        private void AddAppReqNameSpaceKey(string name)
        {
            // Key1 is the short form and Key2 the AppReqExt/AppResExt form. Judging by the
            // MessageButton types handled in ToArrayObject, the short form is the one found on the
            // sequence side.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            // A Res pair is added for every App name, next to the Req pair.
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /********************************************************************
         * @brief    CopyValue[ NameSpaceKey追加(Req, Res) ]
         * @note
         *
         * @param    [in]string:追加するnameSpace名(Req=> Reqを削除した物)
         * @param    [in]string:追加するnameSpace名(Res=> Res削除した物)
         *
         * @return
         * @attention	なし
         * @undone		なし
         */
        private void AddDevReqNameSpaceKey(string name)
        {
            // Same pairing as AddAppReqNameSpaceKey but with the DevReqExt and DevResExt prefixes.
            // The short forms Req...NS and Res...NS are shared with the App scheme, which is why
            // registration order decides names added by both.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /********************************************************************
        * @brief    CopyValue[ NameSpaceKey追加(Rpt) ]
        * @note
        *
        * @param    [in]string:追加するnameSpace名(Rpt=> Rptを削除した物)
        *
        * @return
        * @attention	なし
        * @undone		なし
        */
        private void AddDevRptNameSpaceKey(string name)
        {
            // One pair per report name: Rpt...NS against DevRptExt...NS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /********************************************************************
         * @brief    CopyValue[配列のcast]
         * @note
         *
         * @param    [in]ArrayList:下記の型でcastする
         *     System.String
         * @param    [in]ArrayList (MessageScanBrowser3_6Library)
         *     IF.Common.ValueListListNS.ValueList
         *     IF.Common.JobTicketNS.JobTicket
         *     IF.StatusInfoNS.StatusErrorInfo
         *     IF.Common.AuthenticationDeviceNS.AuthenticationDevice
         *     IF.Common.AuthenticationInformationNS.AuthenticationServerInformation
         *     IF.Common.PrintFunctionInformationNS.InterpreterInfo / RawPortInfo / Queue / PrinterUri / Operation
         *     IF.DevResExtGetDataNS.MessageButton
         * @param    [in]ArrayList (SequenceScanLibrary)
         *     IF.Common.ControlNS.Selection
         *     IF.Common.ControlNS.Control
         *     IF.Common.LinkButtonNS.LinkButton
         *     IF.Common.SelectionDataNS.Selection
         *     IF.StatusInfoNS.StatusErrorInfo
         *     IF.Common.ValueListListNS.ValueList
         *     IF.Common.CategoryNS.Category
         *     IF.Common.JobTicketNS.JobTicket
         *     IF.Common.AuthenticationDeviceNS.AuthenticationDevice
         *     IF.Common.AuthenticationInformationNS.AuthenticationServerInformation
         *     IF.Common.PrintFunctionInformationNS.InterpreterInfo / RawPortInfo / Queue / PrinterUri / Operation
         *     IF.ResGetDataNS.MessageButton
         *
         * @return
         * @attention	なし
         * @undone		なし
         */
        private object ToArrayObject(ArrayList ar)
        {
            // A null list, and below an empty, all-null or unlisted-type list, all give null. AToB
            // treats null as failure, so the destination array property keeps its earlier value.
            if (ar == null)
            {
                return null;
            }

            // ## 呼び出し先から返ってきた配列を指定されているもので返却する ##
            if (0 < ar.Count)
            {
                // The element type is taken from the first non-null entry, because elements that
                // failed conversion in AToB are kept as null placeholders that carry no type.
                object obj = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        obj = ar[i];
                        break;
                    }
                }
                // Every entry is null, so there is no type to build an array of.
                if (obj == null)
                {
                    return null;
                }
                
                // The type names listed are those the elements have after AToB converted them, so
                // both families appear. Every entry is then cast to the chosen element type: a
                // list mixing types throws InvalidCastException, and an element type without a
                // case falls through to the final null.
                switch (obj.GetType().FullName)
                {
                    // For string arrays the entries are the source strings themselves, because
                    // AToB passes framework values through without rebuilding them.
                    case "System.String":
                    {
                        // The array has the list's length and null entries stay null in place, so
                        // indexes match those of the source array.
                        string[] dest = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dest[i] = (string)ar[i];
                        }
                        return dest;
                    }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                    {
                        // Each case below repeats this pattern for one concrete type. An array
                        // whose element type has no case here is not copied at all.
                        DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] dest;
                        dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return dest;
                    }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] dest;
                        dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return dest;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] dest;
                        dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return dest;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
                            }
                            return dest;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return dest;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
                            }
                            return dest;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
                            }
                            return dest;
                        }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
                        {
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                            }
                            return dest;
                        }
                    /* MessageScanBrowser3_6Library */
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        {
                            // The two MessageButton types live in differently named namespaces,
                            // DevResExtGetDataNS and ResGetDataNS. The GetData pairs added by
                            // AddDevReqNameSpaceKey map these onto each other, which is how an
                            // element of one becomes the other.
                            DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] dest;
                            dest = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                            }
                            return dest;
                        }
                    /* SequenceScanLibrary */
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        {
                            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] dest;
                            dest = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
                            for (int i = 0; i < ar.Count; i++)
                            {
                                dest[i] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
                            }
                            return dest;
                        }

                }
            }
            // Reached for an empty list or an element type that has no case.
            return null;
        }

        /********************************************************************
         * @brief    CopyValue[指定オブジェクト取得処理]
         * @note
         *
         * @param    [in]string:目的オブジェクト名
         * @param    [in]object:最初の親オブジェクト
         *
         * @return   [out]object:まだ値が入っていないクラスオブジェクト
         * @attention	なし
         * @undone		なし
         */
        private object GetTargetObject(string target, object obj)
        {
            // Walks a dotted path from obj through public properties. Segment 0 names the root and
            // is not looked up, so for "Root.A.B" the result is obj.A.B, and a one-segment path
            // returns obj itself.
            ArrayList objList = new ArrayList();
            string[] targetList = target.Split('.');

            objList.Add(obj);

            for (int i = 1; i < targetList.Length; i++)
            {
                // Lookup is by exact, case-sensitive property name on the runtime type. A name
                // that does not exist ends the walk with null.
                PropertyInfo t = objList[i - 1].GetType().GetProperty(targetList[i]);
                if (t == null)
                {
                    return null;
                }
                object o = t.GetValue(objList[i - 1], null);
                // A null anywhere on the path, intermediate or final, also gives null, so callers
                // cannot tell a missing property from a null value.
                if (o == null)
                {
                    return null;
                }
                objList.Add(o);
            }
            return objList[objList.Count - 1];
        }

        /********************************************************************
         * @brief    CopyValue[空オブジェクト生成処理]
         * @note
         *
         * @param    [in]object:オブジェクトの名称
         *
         * @return   [out]オブジェクト
         * @attention	なし
         * @undone		なし
         */
        private object InstanceObject(string typeName)
        {
            // ## String型 ← プロパティにStringはないが一応追加 ##
            if (typeName == "System.String")
            {
                // Strings are immutable, so any instance serves as a placeholder. AToB then
                // replaces it with the source string itself.
                return "";
            }
            // ## NetworkCredential型 ← クラスなので残っている ##
            else if (typeName == "System.Net.NetworkCredential")
            {
                // This object only has to pass AToB's null and name checks. AToB then assigns the
                // source credential itself, so both sides end up sharing one NetworkCredential
                // instance.
                return new NetworkCredential();
            }
            else if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                // Message-side names are converted to the other family's name and passed to the
                // unqualified Instance factory's Create. Whatever Create returns, including null,
                // goes back to AToB unchecked.
                Instance i = new Instance();
                return i.Create(ConvertFullName(typeName));
            }
            // Every other name ends here, including framework types other than String and
            // NetworkCredential, such as "System.Int32". ConvertFullName leaves those unchanged,
            // so whether a value-type property is copied depends on what this Create returns for
            // it.
            return new MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
        }

        /********************************************************************
        * @brief    CopyValue[オブジェクトからオブジェクト配列を生成処理]
        * @note
        *
        * @param    [in]object:オブジェクト
        *
        * @return   [out]object=>object配列
        * @attention	なし
        * @undone		なし
        */
        private object[] SeparateObject(object obj)
        {
            // Called only by AToB, for array values.
            if (obj == null)
            {
                return null;
            }
            else if (SYSTEM_CLASS.Length < obj.GetType().FullName.Length
                            && obj.GetType().FullName.Substring(0, SYSTEM_CLASS.Length) == SYSTEM_CLASS)
            {
                // Framework arrays of reference types such as String[] already are object arrays
                // through array covariance, so the cast returns the same array without copying it.
                return (object[])obj;
            }
            else if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                // Arrays of message-side types go to the unqualified Instance factory and all
                // others to MessageScanBrowser3_6Library.Instance, matching the choice made in
                // InstanceObject. AToB enumerates the returned array directly.
                Instance i = new Instance();
                return i.Separate(obj);
            }
            return new MessageScanBrowser3_6Library.Instance().Separate(obj);
        }

        /********************************************************************
         * @brief    CopyValue[指定オブジェクトセット処理]
         * @note
         *
         * @param    [in]object:対象オブジェクト(親)
         * @param    [in]object:値
         * @param    [in]string:
         *
         * @return   [out]object:まだ値が入っていないクラスオブジェクト
         * @attention	なし
         * @undone		なし
         */
        private bool SetValue(object obj, string[] str, object Value)
        {
            // Walks the dotted path like GetTargetObject, skipping segment 0, and assigns Value to
            // the last property. It returns false when a property is missing or an intermediate
            // object is null. For a one-segment path the loop never runs and it returns true
            // without assigning anything.
            ArrayList objList = new ArrayList();

            objList.Add(obj);
            PropertyInfo t = null;
            for (int i = 1; i < str.Length; i++)
            {
                t = objList[i - 1].GetType().GetProperty(str[i]);
                if (t == null)
                {
                    return false;
                }

                // ## セット処理 ##
                if (i + 1 == str.Length)
                {
                    // objList's last entry is the parent reached so far, the same object as
                    // objList[i - 1]. The property needs a setter and a type that accepts Value,
                    // otherwise reflection throws.
                    t.SetValue(objList[objList.Count - 1], Value, null);
                }
                else
                {
                    // ## 子Object取得 ##
                    object o = t.GetValue(objList[i - 1], null);
                    // A null intermediate object is not created here. The destination must already
                    // hold every object along the path except the last property.
                    if (o == null)
                    {
                        return false;
                    }
                    objList.Add(o);
                }
            }
            return true;
        }

        /********************************************************************
         * @brief    CopyValuesクラス[値のコピーを行う]
         * @note     AからBへのコピー
         *
         * @param    [in]bool:
         *
         * @param    [in]string:テーブル
         *
         * @param    [in]string:入力パラメータ
         *
         * @param    [in]string:出力パラメータ
         *
         * @return
         * @attention	なし
         * @undone		なし
         */
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // Both objects are required. The table is not checked, so a null table fails at the
            // loop bound with a NullReferenceException.
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }
            // bTo picks the direction: true reads column 1 and writes column 0, false reads column
            // 0 and writes column 1. This lets one table serve both directions.
            int indexInput = 0;
            int indexOutput = 0;
            if (bTo)
            {
                indexInput = 1;
            }
            else
            {
                indexOutput = 1;
            }
            // table.Length counts every cell, so halving it gives the row count of a two-column
            // table; for example, a 3×2 table has Length 6 and yields rows 0 to 2.
            for (int i = 0; i < table.Length / 2; i++)
            {
                // The first segment of the source path is not compared with input's type; only the
                // destination side is checked below. An unresolvable source path gives null, which
                // AToB rejects.
                object inputObject = GetTargetObject(table[i, indexInput], input);
                object outputObject = null;
                // A row is used only when its destination root equals output's short type name.
                // For an output whose type is named B, "B.X.Y" is processed and "C.X.Y" is
                // skipped, so one table can hold rows for several message types.
                if (output.GetType().Name == table[i, indexOutput].Split('.')[0])
                {
                    outputObject = GetTargetObject(table[i, indexOutput], output);
                    // AToB builds a new destination-side object from the source value, and the
                    // result is written only on success. A null source, or an array that cannot be
                    // typed, leaves the destination property as it was.
                    if (AToB(inputObject, ref outputObject))
                    {
                        // SetValue's result is not checked, so a destination path with a null
                        // intermediate object is skipped silently.
                        SetValue(output, table[i, indexOutput].Split('.'), outputObject);
                    }
                }

            }
        }

        /********************************************************************
         * @brief    CopyValuesクラス[値のコピーを行う]
         * @note     AからBへのコピー
         *
         * @param    [in]object:コピー元のObject
         *
         * @param    [out]object:コピー先のObject
         *
         * @return   [out]bool:True:一致 false:RefにobjAの値を代入しない(objB初期値のまま)
         * @attention	なし
         * @undone		なし
         */
        public bool AToB(object objA, ref object objB)
        {
            // Returns false only for a null source, a failed array rebuild or a null from
            // InstanceObject; otherwise it returns true with objB replaced. The incoming objB is
            // never read, and it keeps its value only when objA is null.
            if (objA != null)
            {
                // ## 配列処理 ##
                if (objA.GetType().IsArray)
                {
                    // Each element is converted on its own, starting from null. An element that
                    // fails, such as a null entry, is stored as a null placeholder so positions
                    // are preserved.
                    ArrayList l = new ArrayList();
                    // SeparateObject returns framework arrays as they are, and library arrays
                    // through the same factory choice as InstanceObject.
                    object[] objList = SeparateObject(objA);
                    object obj;
                    foreach (object temp in objList)
                    {
                        obj = null;
                        // ## 配列の場合createを行わない ##
                        if (AToB(temp, ref obj))
                        {
                            l.Add(obj);
                        }
                        else
                        {
                            l.Add(null);
                        }
                    }
                    // The array is typed after the converted elements rather than the source
                    // element type, so the rebuilt array belongs to the other family when each
                    // element's Create returned the converted type.
                    objB = ToArrayObject(l);
                    // objB already holds null here, but returning false tells the caller not to
                    // store it.
                    if (objB == null)
                    {
                        //配列代入させない
                        return false;
                    }
                    return true;
                }

                // ## 生成処理 ##
                objB = InstanceObject(objA.GetType().FullName);

                // Create may return null for a name it cannot build, and the source then counts as
                // not copied.
                if (objB == null)
                {
                    return false;
                }

                if (objA.GetType() == null || objB.GetType() == null)
                {
                    return false;
                }

                // ## 名称チェック ##
                if (objA.GetType().Name == objB.GetType().Name)
                {
                    // ## System名前空間判断 ##
                    if (SYSTEM_CLASS.Length < objA.GetType().FullName.Length
                                && objA.GetType().FullName.Substring(0, SYSTEM_CLASS.Length) == SYSTEM_CLASS)
                    {
                        // ## 代入 ##
                        objB = objA;
                        // Framework values are not rebuilt: objB becomes the source object itself,
                        // so strings, boxed values and NetworkCredential instances are shared
                        // between source and destination rather than copied.
                        return true;
                    }

                    // ## Public,Instance型プロパティ取得
                    foreach (PropertyInfo pr in objA.GetType().GetProperties())
                    {
                        // ## 同じ名称のプロパティ取得 ##
                        PropertyInfo prB = objB.GetType().GetProperty(pr.Name);
                        // Properties are matched by name only, and a source property with no
                        // same-named destination property is skipped. The destination's current
                        // value is read and passed to the recursive call, which overwrites it
                        // whenever the source value is not null.
                        if (prB != null)
                        {

                            object objB2 = prB.GetValue(objB, null);

                            // ## 再帰処理 ##
                            if (AToB(pr.GetValue(objA, null), ref objB2))
                            {
                                // Written back only on success, so a null source property leaves
                                // whatever value the created object already had.
                                prB.SetValue(objB, objB2, null);
                            }
                        }
                    }
                }
                // Also reached when the short type names differ: no members were copied, yet
                // returning true makes the caller store the freshly created, unfilled object.
                return true;
            }
            // Null source: objB is left untouched, and the caller keeps the destination as it was.
            return false;
        }
    }
}
