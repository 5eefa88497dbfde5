/*
 * Copies property values between object graphs of SequenceScanLibrary and
 * MessageScanBrowser3_6Library by reflection. CopyTo walks a two-column table of dotted property
 * paths. For each row it reads a value from the input, converts it with AToB and writes it into
 * the output with SetValue. AToB creates the counterpart object in the other library through
 * InstanceObject. InstanceObject depends on ConvertFullName, which swaps the library segment and
 * the namespace segment of a type's full name using the KeyPair list filled in the constructor.
 * Arrays are split with SeparateObject, converted element by element, and rebuilt as typed arrays
 * by ToArrayObject.
 */
using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Text;
using System.Net;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
	/// <summary>
	/// SequenceScanとMessageScanBrowser4.7のオブジェクト間で値のコピーを行うクラスです。
	/// </summary>
	internal class CopyValue
	{
        /// <summary>
        /// ConvertFullName swaps these two values in the third segment of a full type name, in
        /// either direction.
        /// </summary>
        private const string MESSAGE_HEADER = "MessageScanBrowser3_6Library";
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        /// <summary>
        /// Holds KeyPair entries that map namespace segments between the two libraries.
        /// ConvertFullName searches it in insertion order and stops at the first match, so the
        /// order of the Add calls in the constructor decides which pair wins for a repeated name.
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();


        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue()
        {
            // Each AddAppReqNameSpaceKey call adds two pairs. For example, "UserLogout" adds
            // ReqUserLogoutNS↔AppReqExtUserLogoutNS and ResUserLogoutNS↔AppResExtUserLogoutNS.
            // ChangeScreen is added twice here, and StartJob and GetAccountMap also appear in the
            // device list below. For those names the pairs added first, the AppReqExt/AppResExt
            // ones, are the ones ConvertFullName uses.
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
            AddAppReqNameSpaceKey("GetAccountMap");
            AddAppReqNameSpaceKey("ChangeScreen");
            AddAppReqNameSpaceKey("CloseApplication");
            AddAppReqNameSpaceKey("SetJobReceiptState");
            AddAppReqNameSpaceKey("StartJob");
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device request names map the same way, but to DevReqExt/DevResExt. For example,
            // ReqAuthenticateNS↔DevReqExtAuthenticateNS.
            AddDevReqNameSpaceKey("Authenticate");
            AddDevReqNameSpaceKey("GetControlData");
            AddDevReqNameSpaceKey("GetApplicationConfiguration");
            AddDevReqNameSpaceKey("GetData");
            AddDevReqNameSpaceKey("GetScreen");
            AddDevReqNameSpaceKey("ConfirmSetting");
            AddDevReqNameSpaceKey("StartJob");
            AddDevReqNameSpaceKey("SetPrintLimitation");
            AddDevReqNameSpaceKey("DeleteObject");
            AddDevReqNameSpaceKey("ConfirmConnect");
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


            // Report names add a single pair, for example RptJobStatusNS↔DevRptExtJobStatusNS,
            // since there is no matching response namespace.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // This pair does not follow the prefix pattern, so it is added directly rather than
            // through a helper.
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// TypeNameの変換
        /// </summary>
        /// <param name="s">変換対象</param>
        /// <returns>変換後</returns>
        private string ConvertFullName(string s)
        {
            // Works on the dot-separated segments. For example,
            // "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtUserLogoutNS.X" has
            // six segments. Segment 2 becomes "SequenceScanLibrary" and segment 4 matches the Key2
            // of a pair, so it becomes "ReqUserLogoutNS". The result is
            // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqUserLogoutNS.X".
            string[] ss = s.Split('.');

            // At least four segments are needed before index 2 is treated as the library name. A
            // name whose third segment is neither header keeps it unchanged.
            if (3 < ss.Length)
            {
                if (ss[2].Equals(MESSAGE_HEADER))
                {
                    ss[2] = SEQUENCE_HEADER;
                }
                else if (ss[2].Equals(SEQUENCE_HEADER))
                {
                    ss[2] = MESSAGE_HEADER;
                }
            }
            // At least six segments are required, so index 4 is a namespace and not the type name
            // itself. A five-segment name such as "A.B.C.IF.Foo" keeps its last segment. Names
            // like "...IF.Common.ValueListListNS.ValueList" have "Common" at index 4, which
            // matches no pair and stays as is.
            if (5 < ss.Length)
            {
                // Each pair is checked in both directions. With no match the segment is left
                // unchanged.
                foreach (KeyPair keyPair in this.m_NameSpaceKeyList)
                {
                    if (keyPair.Key1.Equals(ss[4]))
                    {
                        ss[4] = keyPair.Key2;
                        break;
                    }
                    else if (keyPair.Key2.Equals(ss[4]))
                    {
                        ss[4] = keyPair.Key1;
                        break;
                    }
                }
            }

            // Rejoins the possibly modified segments with dots, giving the same result as
            // string.Join(".", ss).
            StringBuilder sb = new StringBuilder();

            for (int i = 0; i < ss.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(ss[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// アプリ側要求名前空間対応表の追加
        /// </summary>
        /// <param name="name">要求名</param>
        private void AddAppReqNameSpaceKey(string name)
        {
            // Application-side requests use the Req/Res prefixes on one side and
            // AppReqExt/AppResExt on the other.
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// 機器側応答名前空間対応表の追加
        /// </summary>
        /// <param name="name">応答名</param>
        private void AddDevReqNameSpaceKey(string name)
        {
            // Device-side requests use the same Req/Res prefixes, mapped to DevReqExt/DevResExt.
            this.m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            this.m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// 機器側通知名前空間対応表の追加
        /// </summary>
        /// <param name="name">要求名</param>
        private void AddDevRptNameSpaceKey(string name)
        {
            // Only the Rpt↔DevRptExt pair is added for report names.
            this.m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// ArrayListを配列に変換
        /// </summary>
        /// <param name="ar">変換対象</param>
        /// <returns>変換後オブジェクト</returns>
        private object ToArrayObject(ArrayList ar)
        {
            // Builds a typed array from a list of converted objects. AToB needs this because the
            // setter of the target property expects, for example, JobTicket[] rather than
            // object[].
            if (ar == null)
            {
                return null;
            }

            // An empty list skips the switch and reaches the final return null, so AToB reports an
            // empty array as a failed conversion.
            if (0 < ar.Count)
            {
                object o = null;

                // The element type is taken from the first non-null entry. Null entries anywhere
                // in the list stay null in the resulting array.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        o = ar[i];
                        break;
                    }
                }

                // A list holding only nulls gives no type to build an array from, so null is
                // returned.
                if (o == null)
                {
                    return null;
                }

                // The switch matches the exact full type name. Any type not listed falls through
                // to return null. Every branch casts each element to the chosen type, so a list
                // mixing different types throws InvalidCastException.
                switch( o.GetType().FullName )
                {
                    case "System.String":
                        string[] stringArray = new string[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            stringArray[i] = (string)ar[i];
                        }
                        return stringArray;	
                    // Many types have one case for each library, because the list holds objects of
                    // whichever library is the conversion target. Selection, LinkButton, Category
                    // and Control have cases only for SequenceScanLibrary types, so their
                    // MessageScanBrowser3_6Library arrays come back null.
                    case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
                        MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] Ar0 = new MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            Ar0[i] = (MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return Ar0;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
						IF.Common.ControlNS.Selection[] selectionList = new IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							selectionList[i] = (IF.Common.ControlNS.Selection)ar[i];
						}
						return selectionList;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        IF.Common.LinkButtonNS.LinkButton[] LinkButtonAr1 = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            LinkButtonAr1[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return LinkButtonAr1;

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
						IF.Common.SelectionDataNS.Selection[] Ar2 = new IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							Ar2[i] = (IF.Common.SelectionDataNS.Selection)ar[i];
						}
						return Ar2;	

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
						IF.StatusInfoNS.StatusErrorInfo[] sei = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							sei[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return sei;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
						IF.Common.ValueListListNS.ValueList[] valueList = new IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							valueList[i] = (IF.Common.ValueListListNS.ValueList)ar[i];
						}
						return valueList;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        IF.Common.CategoryNS.Category[] categoryAr = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            categoryAr[i] = (IF.Common.CategoryNS.Category)ar[i];
                        }
                        return categoryAr;

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
						IF.Common.JobTicketNS.JobTicket[] jobTicketAr = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							jobTicketAr[i] = (IF.Common.JobTicketNS.JobTicket)ar[i];
						}
						return jobTicketAr;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
						MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] jos = new MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							jos[i] = (MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[i];
						}
						return jos;

                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
						IF.Common.ControlNS.Control[] controlList = new IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							controlList[i] = (IF.Common.ControlNS.Control)ar[i];
						}
						return controlList;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
						MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] sei2 = new MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							sei2[i] = (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						}
						return sei2;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aDevice = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							aDevice[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return aDevice;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
						MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] aDevice2 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							aDevice2[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						}
						return aDevice2;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aSaver = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							aSaver[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return aSaver;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
						MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] aSaver2 = new MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							aSaver2[i] = (MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						}
						return aSaver2;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfoList = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							interpreterInfoList[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return interpreterInfoList;

					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
						MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] interpreterInfoL = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							interpreterInfoL[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						}
						return interpreterInfoL;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortInfo = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							rawPortInfo[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rawPortInfo;

					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
						MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] rawPortI = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							rawPortI[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						}
						return rawPortI;

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
						IF.Common.PrintFunctionInformationNS.Queue[] queueList = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							queueList[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return queueList;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
						MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] queueList2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							queueList2[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						}
						return queueList2;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
						IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUriList = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							printerUriList[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return printerUriList;
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
						MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] printerUriList2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							printerUriList2[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						}
						return printerUriList2;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
						IF.Common.PrintFunctionInformationNS.Operation[] operationList = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							operationList[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return operationList;

					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
						MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] operationList2 = new MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							operationList2[i] = (MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						}
						return operationList2;

					// The two MessageButton cases sit in different namespaces, DevResExtGetDataNS
					// and ResGetDataNS. These match the GetData pair registered in the
					// constructor.
					case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
                        MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] mMessageButtonList = new MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							mMessageButtonList[i] = (MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						}
						return mMessageButtonList;
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
						IF.ResGetDataNS.MessageButton[] messageButtonList = new IF.ResGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
						{
							messageButtonList[i] = (IF.ResGetDataNS.MessageButton)ar[i];
						}
						return messageButtonList;
                }
            }

            // Reached for an empty list or an unlisted element type.
            return null;
        }

        /// <summary>
        /// 定義対象のオブジェクトを取得します
        /// </summary>
        /// <param name="target">定義対象</param>
        /// <param name="obj">操作対象</param>
        /// <returns>定義対象のオブジェクト</returns>
        private object GetTargetObject(string target, object obj)
        {
            // The path's first segment names the root object and is skipped. For example,
            // "Root.Bar.Baz" returns obj.Bar.Baz, and a one-segment path returns obj itself. Each
            // step's value is kept in arReturn so the next step can read a property from it.
            ArrayList arReturn = new ArrayList();

            string[] strParam = target.Split('.');

            arReturn.Add(obj);

            // ネストしているプロパティを取得
            for (int i = 1; i < strParam.Length; i++)
            {
                // GetProperty looks up a public property by exact name. A missing property and a
                // null value both yield null, so the caller cannot tell them apart.
                PropertyInfo propertyInfo = arReturn[i - 1].GetType().GetProperty(strParam[i]);
                if (propertyInfo == null)
                {
                    return null;
                }

                object objProp = propertyInfo.GetValue(arReturn[i - 1], null);
                if (objProp == null)
                {
                    return null;
                }
                arReturn.Add(objProp);
            }

            // 最後のオブジェクトを返す
            return arReturn[arReturn.Count - 1];
        }
        /// <summary>
        /// Creates an empty object of the counterpart type for a full type name, used by AToB as
        /// the copy target.
        /// </summary>
        private object InstanceObject(string typeName)
        {
            // String and NetworkCredential are returned before the library factories are
            // consulted. AToB then replaces them with the source reference anyway, since their
            // names start with "System.".
            if (typeName == "System.String")
            {
                return "";
            }
            if (typeName == "System.Net.NetworkCredential")
            {
                return new NetworkCredential();
            }

            // A MessageScanBrowser3_6Library name is converted to its SequenceScanLibrary name and
            // created through the unqualified Instance type. Every other name is converted and
            // created through MessageScanBrowser3_6Library.Instance.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance seqInstance = new Instance();
                return seqInstance.Create(this.ConvertFullName(typeName));
            }

            return new MessageScanBrowser3_6Library.Instance().Create(this.ConvertFullName(typeName));
        }
        /// <summary>
        /// Splits an array into its elements for AToB, choosing the library helper the same way
        /// InstanceObject does.
        /// </summary>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            // An array such as System.String[] or System.Object[] is cast directly to object[].
            // Through array covariance this works when the elements are reference types.
            if (obj.GetType().FullName.Length > 7 && obj.GetType().FullName.Substring(0, 7) == "System.")
            {
                return (object[])obj;
            }

            // An array of library types has a full name like "...JobTicket[]", so it reaches one
            // of the Separate calls instead.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library"))
            {
                Instance seqInstance = new Instance();

                return seqInstance.Separate(obj);
            }
            else
            {
                return new MessageScanBrowser3_6Library.Instance().Separate(obj);
            }
        }
        /// <summary>
        /// Follows the same path convention as GetTargetObject, skipping the root segment.
        /// Intermediate values are read, and the value is assigned to the last property. It returns
        /// false when a property is missing or an intermediate value is null.
        /// </summary>
        private bool SetValue(object obj, string[] str, object Value)
        {
            ArrayList arNode = new ArrayList();
            arNode.Add(obj);

            PropertyInfo propertyInfo = null;

            // With a one-segment path the loop never runs, and true is returned without assigning
            // anything.
            for (int i = 1; i < str.Length; i++)
            {
                propertyInfo = arNode[i - 1].GetType().GetProperty(str[i]);

                if (propertyInfo != null)
                {
                    // 最後に値を設定する
                    if (i + 1 == str.Length)
                    {
                        // arNode grows by one entry per step, so its last entry is the same object
                        // as arNode[i - 1].
                        propertyInfo.SetValue(arNode[arNode.Count - 1], Value, null);
                    }
                    else
                    {
                        object objProp = propertyInfo.GetValue(arNode[i - 1], null);
                        if (objProp == null)
                        {
                            // Missing intermediate objects are not created, so the assignment is
                            // abandoned.
                            return false;
                        }
                        arNode.Add(objProp);
                    }
                }
                else
                {
                    return false;
                }

            }

            return true;
        }

        /// <summary>
        /// コピーする
        /// </summary>
        /// <param name="bTo">方向</param>
        /// <param name="table">変換ルール</param>
        /// <param name="input">操作対象入力オブジェクト</param>
        /// <param name="output">操作対象出力オブジェクト</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            // For each row of an n×2 table, reads a value from input along one column's path and
            // writes its converted copy into output along the other column's path.
            if (input == null) { throw new ArgumentNullException("input"); }
            if (output == null) { throw new ArgumentNullException("output"); }

            int i = 0;
            int o = 0;

            // bTo true reads paths from column 1 and writes along column 0; false does the
            // reverse. This lets one table serve both copy directions.
            if (bTo)
            {
                i = 1;
            }
            else
            {
                o = 1;
            }

            // For an n×2 array, Length is 2n, so this visits every row. A 3×2 table gives 6 / 2 =
            // 3 rows.
            for (int x = 0; x < table.Length / 2; x++)
            {
                // The source value is read even for rows that the next check skips.
                object ti = GetTargetObject(table[x, i], input);

                object to = null;
                // A row is applied only when its output path starts with the short type name of
                // output. This lets one table hold rows for several output types. A row rooted at
                // another type name is silently skipped.
                if (output.GetType().Name == table[x, o].Split('.')[0])
                {
                    // The current target value is passed to AToB but is replaced whenever the
                    // source value is non-null. When the source is null, AToB returns false and
                    // the target property keeps its value.
                    to = GetTargetObject(table[x, o], output);
                    if (AToB(ti, ref to))
                    {
                        // The result of SetValue is not checked, so a path broken by a null
                        // intermediate object is skipped without notice.
                        SetValue(output, table[x, o].Split('.'), to);
                    }
                }
            }
        }

		/// <summary>
		/// objAの内容をobjBに上書きを行います。その後objBを返します。
		/// </summary>
		/// <param name="objA">入力</param>
		/// <param name="objB">置き換え対象</param>
		/// <returns></returns>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false and leaves objB as it was, so callers keep their
			// existing value.
			if (objA != null)
			{
				// An array is converted element by element into fresh objects. The result is a new
				// typed array, independent of any array already in objB.
				if (objA.GetType().IsArray == true)
				{
					ArrayList arReturn = new ArrayList();
					foreach (object o in this.SeparateObject(objA))
					{
						object obj = null;
						// A failed element conversion still adds a null entry, so the new array
						// has the same length and order as the source.
						if (this.AToB(o, ref obj))
						{
							arReturn.Add(obj);
						}
						else
						{
							arReturn.Add(null);
						}
					}
					// The array is typed by ToArrayObject. An empty array, an all-null array or an
					// unlisted element type ends in false.
					objB = this.ToArrayObject(arReturn);
					if (objB == null)
					{
						return false;
					}
					else
					{
						return true;
					}
				}
				else
				{
                    // The incoming objB is discarded and replaced with a new empty instance of the
                    // counterpart type. A null from InstanceObject ends the conversion with false.
                    objB = this.InstanceObject(objA.GetType().FullName);
					if (objB == null)
					{
						return false;
					}
				}

				if (objA.GetType() == null || objB.GetType() == null)
				{
					return false;
				}

				// 型名が等しい
				if (objA.GetType().Name == objB.GetType().Name)
				{
					// For a type whose full name starts with "System.", such as String or
					// NetworkCredential, the source reference itself becomes the result and the
					// instance just created is dropped.
					if (objA.GetType().FullName.Length > 7 && objA.GetType().FullName.Substring(0, 7) == "System.")
					{
						objB = objA;
						return true;
					}
					else
					{
						// Each public property of the source is copied recursively into the
						// same-named property of the target. Source properties with no such target
						// property are skipped. Target properties with no source counterpart keep
						// the values the new instance was created with.
						foreach (PropertyInfo pi in objA.GetType().GetProperties())
						{
							PropertyInfo pib = objB.GetType().GetProperty(pi.Name);
							if (pib != null)
							{
								// This value only matters when the source property is null, in
								// which case AToB returns false and the setter is not called.
								object obj = pib.GetValue(objB, null);
								if (AToB(pi.GetValue(objA, null), ref obj))
								{
									pib.SetValue(objB, obj, null);
								}
							}
						}
					}
				}

				// Reached for both copied objects and name mismatches, so true does not guarantee
				// that any property was copied.
				return true;
			}

			return false;
		}
	}
}
