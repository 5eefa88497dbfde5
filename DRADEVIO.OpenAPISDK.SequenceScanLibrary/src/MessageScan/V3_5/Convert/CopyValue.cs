/*
 * Copies values from one object graph into an object of the parallel type family, moving between
 * types under the MessageScan4_5Library and SequenceScanLibrary namespaces. CopyTo walks a
 * two-column table of dotted property paths. For each row, GetTargetObject reads the source value,
 * AToB rebuilds it by reflection as a counterpart object, and SetValue writes it into the output
 * at the matching path. Counterpart type names come from ConvertFullName. It swaps the library
 * segment and, using the key pair list filled once in the constructor, the message namespace
 * segment. Arrays are split by SeparateObject and rebuilt as typed arrays by ToArrayObject.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert
{
    /// <summary>
    /// 値コピークラス
    /// </summary>
	internal class CopyValue
	{
        #region 定義宣言

        /// <summary>
        /// メッセージヘッダ定義
        /// </summary>
        private const string MESSAGE_HEADER   = "MessageScan4_5Library";
        /// <summary>
        /// シーケンスヘッダ定義
        /// </summary>
        private const string SEQUENCE_HEADER = "SequenceScanLibrary";

        #endregion

        #region メンバ変数

        /// <summary>
        /// 名前空間識別子リスト
        /// </summary>
        private ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// 名前空間のキーペアを示す構造体
        /// </summary>
        internal struct KeyPair
        {
            /// <summary>
            /// キー（メッセージ）
            /// </summary>
            public string Key1;

            /// <summary>
            /// キー（シーケンス）
            /// </summary>
            public string Key2;

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="key1">メッセージ側キー</param>
            /// <param name="key2">シーケンス側キー</param>
            public KeyPair( string key1, string key2 )
            {
                // ConvertFullName calls Equals on both fields, so a pair with a null key would
                // throw there. Every pair built in this file has both fields set.
                Key1 = key1;
                // The type names in ToArrayObject show which side uses which form. The
                // Ext-prefixed name, such as DevResExtGetDataNS, appears under
                // MessageScan4_5Library, and the short name, such as ResGetDataNS, appears under
                // SequenceScanLibrary.
                Key2 = key2;
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
		public CopyValue()
		{
            //---- アプリケーション要求メッセージ
            AddAppReqNameSpaceKey( "UserLogout" );
            // Each call here adds a request pair and then a response pair. For example, Confirm
            // adds ReqConfirmNS to AppReqExtConfirmNS and ResConfirmNS to AppResExtConfirmNS.
            // Order matters, because ConvertFullName takes the first pair whose key matches.
            AddAppReqNameSpaceKey( "Confirm" );
            AddAppReqNameSpaceKey( "NotifyAuthenticate" );
            AddAppReqNameSpaceKey( "ChangeScreen" );
            AddAppReqNameSpaceKey( "ChangeAuthenticationSetting" );
            AddAppReqNameSpaceKey( "ClearUserProperties" );
            AddAppReqNameSpaceKey( "SetDeviceSetting" );
            AddAppReqNameSpaceKey( "GetDeviceSetting" );
            AddAppReqNameSpaceKey( "Reboot" );
            AddAppReqNameSpaceKey( "SetAccountMapConfiguration" );
            AddAppReqNameSpaceKey( "GetAccountMapConfiguration" );
            AddAppReqNameSpaceKey( "SetAccountMap" );
            AddAppReqNameSpaceKey( "GetAccountMap" );
            AddAppReqNameSpaceKey( "ChangeScreen" );
            AddAppReqNameSpaceKey( "CloseApplication" );
            AddAppReqNameSpaceKey( "SetJobReceiptState" );
            AddAppReqNameSpaceKey( "StartPrintJob" );

            //---- 装置要求メッセージ
            AddDevReqNameSpaceKey( "Authenticate" );
            // Device names get the DevReqExt and DevResExt forms on the Key2 side, while Key1
            // keeps the same Req and Res prefixes that application names use.
            AddDevReqNameSpaceKey( "GetControlData" );
            AddDevReqNameSpaceKey( "GetApplicationConfiguration" );
            AddDevReqNameSpaceKey( "GetData" );
            AddDevReqNameSpaceKey( "GetScreen" );
            AddDevReqNameSpaceKey( "ConfirmSetting" );
            AddDevReqNameSpaceKey( "StartJob" );
            AddDevReqNameSpaceKey( "SetPrintLimitation" );
            AddDevReqNameSpaceKey( "DeleteObject" );
            AddDevReqNameSpaceKey( "ConfirmConnect" );
            AddDevReqNameSpaceKey( "GetFunctionLimitation" );
            AddDevReqNameSpaceKey( "GetCounterTicket" );
            AddDevReqNameSpaceKey( "ReturnCounterTicket" );
            AddDevReqNameSpaceKey( "NotifyCounter" );
            AddDevReqNameSpaceKey( "Connect" );
            AddDevReqNameSpaceKey( "SetDefaultApplication" );
            AddDevReqNameSpaceKey( "GetUserConfiguration" );
            AddDevReqNameSpaceKey( "SetMyPanelInfo" );
            AddDevReqNameSpaceKey( "NotifyLogout" );
            // GetAccountMap is also registered above as an application request. ReqGetAccountMapNS
            // and ResGetAccountMapNS therefore convert to the AppReqExt and AppResExt forms,
            // because those entries come first. The DevReqExt and DevResExt names still convert
            // back to the short names.
            AddDevReqNameSpaceKey( "GetAccountMap" );
            AddDevReqNameSpaceKey( "CloseScreen" );
            AddDevReqNameSpaceKey( "ConfirmStartJob" );
            AddDevReqNameSpaceKey( "NotifyCustomData" );
            AddDevReqNameSpaceKey( "NotifyScreenData" );
            // The last three names here go through the report helper, so they get one Rpt pair
            // each instead of a request and response pair.
            AddDevRptNameSpaceKey( "Disconnect" );
            AddDevRptNameSpaceKey( "JobStatus" );
            AddDevRptNameSpaceKey( "NotifyCloseScreen" );

            //---- その他
            m_NameSpaceKeyList.Add( new KeyPair( "DeviceInfoNS", "AppResExtGetDeviceInfoNS" ) );
		}
        #endregion

        /// <summary>
        /// FullNameを変換して返します。
        /// </summary>
        /// <param name="s">変換するFullName</param>
        /// <returns>変換されたFullName</returns>
        private String ConvertFullName(String s)
        {
            // The name is split on every dot. Array brackets stay inside their segment, so a name
            // ending in Selection[] keeps Selection[] as its last segment and still converts.
            string[] names = s.Split('.');
            
            //アセンブリ
            if (4 <= names.Length)
            {
                // Segment 2 names the library in a dotted full name, for example
                // "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.X" becomes
                // "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.X". Both directions are handled, so
                // one method serves either conversion.
                if (names[2].Equals(MESSAGE_HEADER))
                {
                    names[2] = SEQUENCE_HEADER;
                }
                else if (names[2].Equals(SEQUENCE_HEADER))
                {
                    names[2] = MESSAGE_HEADER;
                }
            }

            //名前空間
            if (6 <= names.Length)
            {

                // Segment 4 is rewritten only when at least one segment follows it, that is, when
                // the name denotes a type inside a message namespace. Example:
                // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton becomes
                // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton,
                // because the GetData device pair is the first pair with ResGetDataNS as a key.
                foreach (KeyPair keypair in m_NameSpaceKeyList)
                {
                    // Each pair is tested in both directions before moving on. A name found as
                    // Key1 becomes Key2, a name found as Key2 becomes Key1, and a name found in no
                    // pair is left as it is.
                    if (keypair.Key1.Equals(names[4]))
                    {
                        names[4] = keypair.Key2;
                        // Without the break, the rewritten name could match a later pair and be
                        // changed again.
                        break;
                    }
                    else if (keypair.Key2.Equals(names[4]))
                    {
                        names[4] = keypair.Key1;
                        break;
                    }
                }
            }

            // The segments are joined back with dots. A name with fewer than four segments, or one
            // whose segments match nothing, comes back equal to the input.
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < names.Length; i++ )
            {
                // The separator goes before every segment except the first, so no leading or
                // trailing dot appears.
                if (i != 0)
                {
                    result.Append(".");
                }
                result.Append(names[i]);
            }

            return result.ToString();
        }

        #region メンバメソッド

        /// <summary>
        /// アプリケーション要求メッセージの名前空間のキーペアをリストに登録します。
        /// </summary>
        /// <param name="name">登録する名前</param>
        private void AddAppReqNameSpaceKey( string name )
        {
            // The name is used exactly as given. ConvertFullName compares with string.Equals,
            // which is ordinal and case-sensitive, so the text must match the namespace segment
            // character for character.
            m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "AppReqExt" + name + "NS" ) );
            m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "AppResExt" + name + "NS" ) );
        }

        /// <summary>
        /// 装置要求メッセージの名前空間のキーペアをリストに登録します。
        /// </summary>
        /// <param name="name">登録する名前</param>
        private void AddDevReqNameSpaceKey( string name )
        {
            m_NameSpaceKeyList.Add( new KeyPair( "Req" + name + "NS", "DevReqExt" + name + "NS" ) );
            m_NameSpaceKeyList.Add( new KeyPair( "Res" + name + "NS", "DevResExt" + name + "NS" ) );
        }

        /// <summary>
        /// 装置要求メッセージの名前空間のキーペアをリストに登録します。
        /// </summary>
        /// <param name="name">登録する名前</param>
        private void AddDevRptNameSpaceKey( string name )
        {
            // Reports add a single pair with no response counterpart; for example, JobStatus gives
            // RptJobStatusNS to DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add( new KeyPair( "Rpt" + name + "NS", "DevRptExt" + name + "NS" ) );
        }

        /// <summary>
        ///  ArrayListから配列へ。
        /// </summary>
        /// <param name="ar">ArrayList</param>
        /// <returns>配列</returns>
        private object ToArrayObject( ArrayList ar )
        {
            // A null list gives null. An empty list also gives null, through the final return,
            // because the element type is taken from the elements and there are none.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                // The first non-null element decides the array type, and leading nulls, which AToB
                // adds for items it could not copy, are skipped. Example: [null, Selection,
                // Selection] gives a Selection array of length 3 with index 0 left null.
                object type = null;
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        type = ar[i];
                        break;
                    }
                }

                if (type == null)
                {
                    // If every element is null, no type can be chosen, so null is returned and
                    // AToB reports the array copy as failed.
                    return null;
                }

                // The match is on the exact FullName, so only the element types listed here can be
                // rebuilt. Every case casts every element, so an element whose type differs from
                // the first one's makes the cast throw InvalidCastException, while null elements
                // pass through.
                switch (type.GetType().FullName)
                {
                    case "System.String":
                    {
                        String[] obj = new String[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (String)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                    {
                        MessageScan4_5Library.IF.Common.ControlNS.Selection[] obj = new MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                    {
                        MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] obj = new MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                    {
                        MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] obj = new MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                    {
                        MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] obj = new MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                    {
                        IF.Common.ControlNS.Selection[] obj = new IF.Common.ControlNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.ControlNS.Selection)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                    {
                        IF.Common.LinkButtonNS.LinkButton[] obj = new IF.Common.LinkButtonNS.LinkButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.LinkButtonNS.LinkButton)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                    {
                        IF.Common.SelectionDataNS.Selection[] obj = new IF.Common.SelectionDataNS.Selection[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.SelectionDataNS.Selection)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        IF.StatusInfoNS.StatusErrorInfo[] obj = new IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                    {
                        IF.Common.ValueListListNS.ValueList[] obj = new IF.Common.ValueListListNS.ValueList[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.ValueListListNS.ValueList)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                    {
                        IF.Common.CategoryNS.Category[] obj = new IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.CategoryNS.Category)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                    {
                        MessageScan4_5Library.IF.Common.CategoryNS.Category[] obj = new MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                    {
                        IF.Common.JobTicketNS.JobTicket[] obj = new IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                    {
                        MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] obj = new MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                    {
                        IF.Common.ControlNS.Control[] obj = new IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.ControlNS.Control)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                    {
                        MessageScan4_5Library.IF.Common.ControlNS.Control[] obj = new MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                    {
                        MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] obj = new MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj = new IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                    {
                        MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] obj = new MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj = new IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                    {
                        MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] obj = new MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj = new IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                    {
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] obj = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj = new IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                    {
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] obj = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        IF.Common.PrintFunctionInformationNS.Queue[] obj = new IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                    {
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] obj = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        IF.Common.PrintFunctionInformationNS.PrinterUri[] obj = new IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                    {
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] obj = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        IF.Common.PrintFunctionInformationNS.Operation[] obj = new IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                    {
                        MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] obj = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                    {
                        MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] obj = new MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
                        }
                        return obj;
                    }
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                    {
                        IF.ResGetDataNS.MessageButton[] obj = new IF.ResGetDataNS.MessageButton[ar.Count];
                        for (int i = 0; i < ar.Count; i++)
                        {
                            obj[i] = (IF.ResGetDataNS.MessageButton)ar[i];
                        }
                        return obj;
                    }
                }
            }
            // Reached for an empty list or for a first element whose type has no case above.
            return null;
        }

        /// <summary>
        /// 対象となるインスタンスを返します。
        /// </summary>
        /// <param name="target">対象の名前</param>
        /// <param name="obj">インスタンス</param>
        /// <returns>インスタンスの返します。</returns>
        private object GetTargetObject(string target, object obj)
        {
            //取得対象オブジェクトを格納する
            ArrayList obj_array = new ArrayList();
            
            //取得対象のプロパティを階層ごとに配列に格納する
            string[] str = target.Split('.');
            
            //スタート地点のオブジェクトを格納する
            obj_array.Add(obj);
            
            // The loop starts at 1 because the first path segment names the root object itself and
            // is not looked up as a property. For X.A.B the result is obj.A.B, and a one-segment
            // path returns obj unchanged.
            for (int i = 1; i < str.Length; i++)
            {
                
                //プロパティ情報を取得する。
                PropertyInfo pi = obj_array[i - 1].GetType().GetProperty(str[i]);
                
                //プロパティが存在しない場合は処理を終了する。
                if (pi == null)
                {
                    // A missing property name and a null property value both give null, so callers
                    // cannot tell the two apart.
                    return null;
                }
                
                //プロパティの値を取得する。
                object instance = (object)pi.GetValue(obj_array[i - 1], null);
                
                //プロパティの値が取得できない場合は処理を終了する。
                if (instance == null)
                {
                    return null;
                }
                
                // obj_array holds the chain walked so far. Index i - 1 is the object the next
                // segment is read from.
                obj_array.Add(instance);
            }
            
            return obj_array[obj_array.Count - 1];
        }
        
        
        /// <summary>
        /// 指定の型を継承したインスタンスを返します。
        /// </summary>
        /// <param name="typeName">型情報</param>
        /// <returns>指定した型を継承したインスタンスを返します。該当するものがない場合は、nullを返します。</returns>
        private object InstanceObject(string typeName)
        {
            // The empty string is only a placeholder. AToB sees that the type is under System. and
            // replaces it with the source string itself.
            if (typeName == "System.String")
            {
                return "";
            }
            else if (typeName == "System.Net.NetworkCredential")
            {
                // A new NetworkCredential is made here, but AToB then replaces it with the source
                // object because its FullName starts with System., so the output shares the source
                // instance.
                return new System.Net.NetworkCredential();
            }
            else if (typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library") >= 0)
            {
                // A MessageScan4_5Library type name is converted toward SequenceScanLibrary and
                // passed to Instance.Create. Any other name is converted the other way and passed
                // to MessageScan4_5Library.Instance. If Create gives null, AToB treats the copy as
                // failed.
                Instance create = new Instance();
                return create.Create( ConvertFullName(typeName) );
            }
            // This branch also receives System types other than the two above. ConvertFullName
            // leaves their names unchanged, so what comes back depends on
            // MessageScan4_5Library.Instance.
            return new MessageScan4_5Library.Instance().Create(ConvertFullName(typeName));
        }

        /// <summary>
        /// 型情報から値を返します。
        /// </summary>
        /// <param name="obj">インスタンス</param>
        /// <returns>値</returns>
        private object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }
            // The length test keeps Substring(0, 7) from throwing on a short name. Arrays whose
            // type name starts with System., such as System.String[], are cast straight to
            // object[], which array covariance allows for arrays of reference types.
            if ((obj.GetType().FullName.Length > 7) && (obj.GetType().FullName.Substring(0, 7) == "System."))
            {
                return (object[])obj;
            }
            else if (obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library") >= 0)
            {
                // Other arrays go to the Separate method of the Instance helper for the library
                // their type name contains. AToB then iterates over whatever array that method
                // returns.
                Instance separate = new Instance();
                return separate.Separate(obj);
            }
            return new MessageScan4_5Library.Instance().Separate(obj);
        }

        /// <summary>
        /// 対象インスタンスの指定プロパティに、値をセットします。
        /// </summary>
        /// <param name="obj">対象インスタンス</param>
        /// <param name="str">プロパティ名称リスト</param>
        /// <param name="Value">値</param>
        /// <returns>成功した場合、trueを返します。失敗した場合、falseを返します。</returns>
        private bool SetValue(object obj, string[] str, object Value)
        {
            //対象オブジェクトを格納する
            ArrayList obj_array = new ArrayList();

            //スタート地点のオブジェクトを格納する
            obj_array.Add(obj);

            //末端のプロパティ情報
            PropertyInfo pi = null;
            
            // The path has the same form as in GetTargetObject: segment 0 is the root and is
            // skipped. A one-segment path therefore sets nothing and still returns true.
            for (int i = 1; i < str.Length; i++)
            {
                //プロパティ情報を取得する。
                pi = obj_array[i - 1].GetType().GetProperty(str[i]);
                
				//プロパティが存在しない場合は処理を終了する。
                if( pi == null)
                {
                    // A missing property name stops the walk before anything is written.
                    return false;
                }

                //階層の最後だった場合は、Valueをセットする。
                if (i + 1 == str.Length)
                {
                    // The value is set on the deepest object reached. PropertyInfo.SetValue throws
                    // if the property has no setter or if Value cannot be assigned to its type,
                    // and that exception is not caught here.
                    pi.SetValue(obj_array[obj_array.Count - 1], Value, null);
                }
                else
                {
                    //プロパティの値を取得する。
                    object instance = (object)pi.GetValue(obj_array[i - 1], null);
                    
                    // An intermediate value may be null. Nothing is set then, and false is
                    // returned.
                    if (instance == null)
                    {
                        return false;
                    }
                    // Intermediate objects are used as returned by GetValue. If one of them is a
                    // struct, GetValue gives a boxed copy, so a write below it would not reach
                    // obj.
                    obj_array.Add(instance);
                }
            }
            
            return true;
        }
        #endregion

        /// <summary>
        /// 変換された値を返却します。
        /// </summary>
        /// <param name="bTo">=true:Message=>Sequence</param>
        /// <param name="table">変換マトリクス</param>
        /// <param name="input">=iCopyValueの対象オブジェクト</param>
        /// <param name="output">変換結果（ref)</param>
		public void CopyTo(bool bTo, string[,] table,  Object input,  Object output)
		{
			if (input == null)
			{
				throw new ArgumentNullException("input");
			}

			if (output == null)
			{
				throw new ArgumentNullException("output");
			}

            // Columns 0 and 1 of each row hold the two paths. bTo = true reads column 1 and writes
            // column 0, and bTo = false reads column 0 and writes column 1.
            int from = 0;
            int to = 0;
            if (bTo)
            {
                from = 1;
            }
            else
            {
                to = 1;
            }
            // table.Length counts every cell, so with two columns Length / 2 is the row count. For
            // example, a 5x2 table has Length 10 and runs 5 rows.
            for (int i = 0; i < table.Length / 2; i++)
			{
                // objA is null when the source path breaks or ends in null. AToB then returns
                // false, and the row leaves output unchanged.
                object objA = GetTargetObject(table[i, from], input);
                object objB = null;
                // A row is used only when the first segment of its target path equals the output's
                // short type name. One table can therefore hold rows for several output types, and
                // each call copies only the rows for this output.
                if (output.GetType().Name == table[i, to].Split('.')[0])
                {
                    // objB starts as the current value at the target path. AToB replaces it
                    // through ref with a newly built object before anything is written.
                    objB = GetTargetObject(table[i, to], output);

                    // コピーする
                    if (AToB(objA, ref objB))
                    {
                        // SetValue's result is not checked, so a target path that cannot be walked
                        // leaves output as it was for that row.
                        SetValue(output, table[i, to].Split('.'), objB);
                    }
                }
            }
		}

        /// <summary>
        /// A⇒Bへコピーします。
        /// </summary>
        /// <param name="objA">対象インスタンス</param>
        /// <param name="objB">出力インスタンス</param>
        public bool AToB(object objA, ref object objB)
        {
            // A null source returns false, so callers keep the value they already had.
            if (objA != null)
            {
                // Each element is copied separately through recursion. A failed element is stored
                // as null so that positions and length are preserved. The typed array is then
                // built from the type of the first non-null result.
                if (objA.GetType().IsArray)
                {
                    //配列形式だったら、配列を作る。
                    ArrayList ar = new ArrayList();
                    foreach (var item in this.SeparateObject(objA))
                    {
                        object output = null;
                        if (AToB(item, ref output))
                        {
                            ar.Add(output);
                        }
                        else
                        {
                            //配列の数だけ格納しておく。
                            ar.Add(null);
                        }
                    }

                    // If ToArrayObject cannot build an array, because all elements are null or the
                    // type is not listed, objB becomes null and the copy counts as failed.
                    objB = ToArrayObject(ar);
                    if (objB == null)
                    {
                        return false;
                    }
                    return true;
                }
                else
                {
                    // The new object gets the counterpart type of the source. Its full name passes
                    // through ConvertFullName inside InstanceObject, so the short Name stays the
                    // same while the library and namespace segments change.
                    objB = this.InstanceObject(objA.GetType().FullName);
                    if (objB == null)
                    {
                        return false;
                    }

                    //name属性で、値型か、参照型か判別する。
                    if ((objA.GetType() == null) || (objB.GetType() == null))
                    {
                        return false;
                    }

                    // Properties are copied only when the short type names agree. If they differ,
                    // objB stays the freshly created object and no property is filled.
                    if (objA.GetType().Name == objB.GetType().Name)
                    {
                        // For types under System., objB becomes the source object itself instead
                        // of being walked property by property.
                        if ((objA.GetType().FullName.Length > 7) && (objA.GetType().FullName.Substring(0, 7) == "System."))
                        {
                            objB = objA;
                        }
                        else
                        {
                            //N回、プロパティを探す。
                            foreach (var item in objA.GetType().GetProperties())
                            {
                                PropertyInfo pi = objB.GetType().GetProperty(item.Name);
                                if (pi != null)
                                {
                                    // output starts as the target's current value but is replaced
                                    // by the recursive call. It is written back only when that
                                    // call succeeds, so a null source property leaves the target's
                                    // initial value in place.
                                    object output = (object)pi.GetValue(objB, null);
                                    if (AToB(item.GetValue(objA, null), ref output))
                                    {
                                        // PropertyInfo.SetValue throws if the target property has
                                        // no setter, and nothing here catches that.
                                        pi.SetValue(objB, output, null);
                                    }
                                }
                            }
                        }
                    }
                }
                // Every non-null source reaches this line and returns true, including the case
                // where no property could be copied.
                return true;
            }
            // Only a null source leads here.
            return false;
        }
    }
}
