/*
 * Copies values by reflection between objects of two parallel type families, MessageScan4_5Library
 * and SequenceScanLibrary. CopyTo walks a two-column table of dotted property paths: it reads each
 * source value with GetTargetObject, converts it with AToB and writes it with SetValue. AToB
 * recurses into its input. Arrays are split with SeparateObject, each element is converted, and
 * ToArrayObject rebuilds a typed array. Other objects get a counterpart instance from
 * InstanceObject, whose type name ConvertFullName derives by swapping the library segment and,
 * through the KeyPair list the constructor fills, the namespace segment.
 */
using System;
using System.Text;
using System.Collections;
using System.Net;
using MsgIF = DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF;
using SeqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Each instance builds its own namespace pair list in the constructor and does not change it
    /// afterwards; only ConvertFullName reads it.
    /// </summary>
    class CopyValue
    {
        /// <summary>
        /// Compared with the third dot-separated segment (index 2) of a full type name;
        /// ConvertFullName swaps this value and SEQUENCE_HEADER for each other.
        /// </summary>
        const string MESSAGE_HEADER = "MessageScan4_5Library"; // Messageパッケージのヘッダー文字列

        const string SEQUENCE_HEADER = "SequenceScanLibrary"; // SequenceScan用のヘッダー文字列

        /// <summary>
        /// 名前空間の名前を変換するリスト
        /// </summary>
        ArrayList m_NameSpaceKeyList = new ArrayList();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CopyValue() 
        {
            // 名前空間の名前を変換するリストに登録する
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
            AddAppReqNameSpaceKey("StartPrintJob");

            // Device request names get the DevReqExt/DevResExt forms. List order matters because
            // ConvertFullName takes the first matching pair, so for GetAccountMap, which is also
            // registered above for applications, the Req/Res forms map to the AppReqExt/AppResExt
            // names.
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
            AddDevReqNameSpaceKey("NotifyScreenData");

            // Reports get a single Rpt pair; no response pair is added for them.
            AddDevRptNameSpaceKey("Disconnect");
            AddDevRptNameSpaceKey("JobStatus");
            AddDevRptNameSpaceKey("NotifyCloseScreen");

            // 個別に登録する
            m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
        }

        /// <summary>
        /// クラス名生成処理
        /// </summary>
        /// <param name="s">クラス名</param>
        /// <returns>クラス名</returns>
        string ConvertFullName(string s)
        {
            // 名称を取得
            string[] str = s.Split('.');

            // バージョン情報を取得
            if (str.Length > 3)
            {
                // Example:
                // "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton"
                // splits into six parts. Index 2 becomes SequenceScanLibrary here and index 4
                // becomes ResGetDataNS below, which gives the SequenceScanLibrary MessageButton
                // name listed in ToArrayObject. Names with four or fewer parts keep their library
                // segment.
                if (str[2] == MESSAGE_HEADER)
                {
                    str[2] = SEQUENCE_HEADER;
                }
                else if (str[2] == SEQUENCE_HEADER)
                {
                    str[2] = MESSAGE_HEADER;
                }
            }

            // 名前空間の名称を変換する
            if (str.Length > 5)
            {
                // At least six parts are needed so that index 4 is a namespace and not the type
                // name itself. Pairs are matched in either direction and the first match wins; a
                // segment such as Common that matches no pair is kept as is.
                foreach (KeyPair it in m_NameSpaceKeyList)
                {
                    if (it.Key1 == str[4])
                    {
                        str[4] = it.Key2;
                        break;
                    }
                    else if (it.Key2 == str[4])
                    {
                        str[4] = it.Key1;
                        break;
                    }
                }
            }

            // 名前を生成する
            StringBuilder sb = new StringBuilder();
            // Rejoins the possibly changed parts with dots, so a name without dots comes back
            // unchanged.
            for (int i = 0; i < str.Length; i++)
            {
                if (i != 0)
                {
                    sb.Append(".");
                }
                sb.Append(str[i]);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Application用のリクエストの名前空間用の登録処理
        /// </summary>
        /// <param name="name">リクエストの名前空間</param>
        void AddAppReqNameSpaceKey(string name)
        {
            // For "Confirm" this adds ReqConfirmNS with AppReqExtConfirmNS and ResConfirmNS with
            // AppResExtConfirmNS.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
        }

        /// <summary>
        /// Device用のリクエストの名前空間用の登録処理
        /// </summary>
        /// <param name="name">リクエストの名前空間</param>
        void AddDevReqNameSpaceKey(string name)
        {
            // For "GetData" this adds ReqGetDataNS with DevReqExtGetDataNS and ResGetDataNS with
            // DevResExtGetDataNS, the pair used in the ConvertFullName example.
            m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
            m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
        }

        /// <summary>
        /// Device用のレポートの名前空間用の登録処理
        /// </summary>
        /// <param name="name">レポートの名前空間</param>
        void AddDevRptNameSpaceKey(string name)
        {
            // Only the report form is added, for example RptJobStatusNS with DevRptExtJobStatusNS.
            m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
        }

        /// <summary>
        /// 指定された配列のインスタンスを生成する
        /// </summary>
        /// <param name="ar">配列</param>
        /// <returns>配列のインスタンス</returns>
        object ToArrayObject(ArrayList ar)
        {
            // A null list, an empty list, a list of only nulls and an unlisted element type all
            // give null, and AToB treats that null as a failed array conversion.
            if (ar == null)
            {
                return null;
            }

            if (0 < ar.Count)
            {
                // 型を判定するため、最初のnullでない要素を取得
                object first = null;
                // Null entries come from elements that AToB could not convert, so the element type
                // is taken from the first non-null entry.
                for (int i = 0; i < ar.Count; i++)
                {
                    if (ar[i] != null)
                    {
                        first = ar[i];
                        break;
                    }
                }

                if (first == null)
                {
                    return null;
                }

                // The type is chosen by exact full name, so a derived or unlisted type falls
                // through to default. Every later non-null element must be castable to the chosen
                // type, or CopyToArray throws InvalidCastException.
                switch (first.GetType().FullName)
                {
                    case "System.String":
                        return CopyToArray<string>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
                        return CopyToArray<MsgIF.Common.ControlNS.Selection>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
                        return CopyToArray<MsgIF.Common.LinkButtonNS.LinkButton>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
                        return CopyToArray<MsgIF.Common.SelectionDataNS.Selection>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
                        return CopyToArray<MsgIF.Common.ValueListListNS.ValueList>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
                        return CopyToArray<SeqIF.Common.ControlNS.Selection>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
                        return CopyToArray<SeqIF.Common.LinkButtonNS.LinkButton>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
                        return CopyToArray<SeqIF.Common.SelectionDataNS.Selection>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
                        return CopyToArray<SeqIF.StatusInfoNS.StatusErrorInfo>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
                        return CopyToArray<SeqIF.Common.ValueListListNS.ValueList>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
                        return CopyToArray<SeqIF.Common.CategoryNS.Category>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
                        return CopyToArray<MsgIF.Common.CategoryNS.Category>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
                        return CopyToArray<SeqIF.Common.JobTicketNS.JobTicket>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
                        return CopyToArray<MsgIF.Common.JobTicketNS.JobTicket>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
                        return CopyToArray<SeqIF.Common.ControlNS.Control>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
                        return CopyToArray<MsgIF.Common.ControlNS.Control>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
                        return CopyToArray<MsgIF.StatusInfoNS.StatusErrorInfo>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        return CopyToArray<SeqIF.Common.AuthenticationDeviceNS.AuthenticationDevice>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
                        return CopyToArray<MsgIF.Common.AuthenticationDeviceNS.AuthenticationDevice>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        return CopyToArray<SeqIF.Common.AuthenticationInformationNS.AuthenticationServerInformation>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
                        return CopyToArray<MsgIF.Common.AuthenticationInformationNS.AuthenticationServerInformation>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        return CopyToArray<SeqIF.Common.PrintFunctionInformationNS.InterpreterInfo>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
                        return CopyToArray<MsgIF.Common.PrintFunctionInformationNS.InterpreterInfo>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        return CopyToArray<SeqIF.Common.PrintFunctionInformationNS.RawPortInfo>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
                        return CopyToArray<MsgIF.Common.PrintFunctionInformationNS.RawPortInfo>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
                        return CopyToArray<SeqIF.Common.PrintFunctionInformationNS.Queue>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
                        return CopyToArray<MsgIF.Common.PrintFunctionInformationNS.Queue>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        return CopyToArray<SeqIF.Common.PrintFunctionInformationNS.PrinterUri>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
                        return CopyToArray<MsgIF.Common.PrintFunctionInformationNS.PrinterUri>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
                        return CopyToArray<SeqIF.Common.PrintFunctionInformationNS.Operation>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
                        return CopyToArray<MsgIF.Common.PrintFunctionInformationNS.Operation>(ar);
                    case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
                        return CopyToArray<MsgIF.DevResExtGetDataNS.MessageButton>(ar);
                    case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
                        return CopyToArray<SeqIF.ResGetDataNS.MessageButton>(ar);
                    default:
                        return null;
                }
            }
            return null;
        }

        /// <summary>
        /// リストの要素を指定された型の配列へコピーする
        /// </summary>
        /// <typeparam name="T">配列の要素の型</typeparam>
        /// <param name="ar">リスト</param>
        /// <returns>配列</returns>
        static T[] CopyToArray<T>(ArrayList ar)
        {
            // The result has the same length as the list, and null entries stay null in the typed
            // array.
            T[] result = new T[ar.Count];
            for (int i = 0; i < ar.Count; i++)
            {
                result[i] = (T)ar[i];
            }
            return result;
        }

        /// <summary>
        /// 指定されたプロパティーのパスを取得する
        /// </summary>
        /// <param name="target">パス</param>
        /// <param name="obj">オブジェクト</param>
        /// <returns>指定のパスのインスタンス</returns>
        object GetTargetObject(string target, object obj)
        {
            // オブジェクト配列の記録用
            ArrayList ar = new ArrayList();

            // パスをステップ毎に分解
            string[] str = target.Split('.');

            // オブジェクトを先頭に登録
            ar.Add(obj);

            // パス情報からインスタンスを生成していく
            for (int i = 1; i < str.Length; i++)
            {
                // 直前のオブジェクトの型情報を取得
                System.Reflection.PropertyInfo prop = ar[i - 1].GetType().GetProperty(str[i]);

                // メンバが存在しない
                if (prop == null)
                {
                    // Segment 0 of the path names the root type and is never looked up here;
                    // CopyTo checks it instead. Each later segment must be a public property of
                    // the previous value, so "Root.A.B" returns obj.A.B and "Root" alone returns
                    // obj itself. A missing property gives null.
                    return null;
                }

                // 取得したメンバが持っているインスタンスを取得
                object obj2 = prop.GetValue(ar[i - 1], null);
                if (obj2 == null)
                {
                    // A null value part way along also gives null, so the caller cannot tell a
                    // missing path from a null property.
                    return null;
                }

                // オブジェクトを記録
                ar.Add(obj2);
            }

            // 取得したメンバーの値を返す
            return ar[ar.Count - 1];
        }

        /// <summary>
        /// 指定された文字列に対応したオブジェクトを生成する
        /// </summary>
        /// <param name="typeName">オブジェクトのフルネーム</param>
        /// <returns>指定された文字列に対応したオブジェクト</returns>
        object InstanceObject(string typeName)
        {
            // Stringのインスタンスを生成は、""を返す
            if (typeName == "System.String")
            {
                // AToB needs only an object with the same type name here; it then replaces that
                // object with the source string itself.
                return "";
            }

            if (typeName == "System.Net.NetworkCredential")
            {
                // NetworkCredential's full name also starts with "System.", so AToB keeps the
                // source reference rather than this new instance.
                return new NetworkCredential();
            }
            
            // 指定された名称から生成する関数を呼び出す

            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                // A MessageScan4_5Library name is converted to its SequenceScanLibrary counterpart
                // and created by the unqualified Instance type.
                Instance sequenceInstance = new Instance();
                return sequenceInstance.Create(ConvertFullName(typeName));
            }

            // Any other name, including SequenceScanLibrary types, is converted and passed to the
            // MessageScan4_5Library factory; ConvertFullName leaves names outside both libraries
            // unchanged.
            DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance MessageInstance = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance();
            return MessageInstance.Create(ConvertFullName(typeName));
            
        }

        /// <summary>
        /// オブジェクトを配列に変換
        /// </summary>
        /// <param name="obj">変換元のオブジェクト</param>
        /// <returns>配列に変換後のオブジェクト</returns>
        object[] SeparateObject(object obj)
        {
            if (obj == null)
            {
                return null;
            }

            if (7 < obj.GetType().FullName.Length)
            {
                // Arrays of System types, such as "System.String[]", are cast straight to
                // object[]. That cast relies on array covariance, so it holds for reference
                // element types.
                if ("System." == obj.GetType().FullName.Substring(0, 7))
                {
                    return (object[])obj;
                }
            }

            // The split mirrors InstanceObject: MessageScan4_5Library arrays go to the unqualified
            // Instance, and all others go to the MessageScan4_5Library one.
            if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance sequenceInstance = new Instance();
                return sequenceInstance.Separate(obj);
            }

            DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance MessageInstance = new DRADEVIO.OpenAPISDK.MessageScan4_5Library.Instance();
            return MessageInstance.Separate(obj);
            
        }

        /// <summary>
        /// 指定されたオブジェクトの指定された場所に値を設定する
        /// </summary>
        /// <param name="obj">オブジェクト</param>
        /// <param name="str">プロパティの場所</param>
        /// <param name="Value">設定値</param>
        /// <returns>成功を返します（true）。失敗を返します（false）</returns>
        bool SetValue(object obj, string[] str, object Value)
        {
            // オブジェクト配列の記録用
            ArrayList ar = new ArrayList();

            // オブジェクトを先頭に登録
            ar.Add(obj);

            System.Reflection.PropertyInfo prop = null;

            // パス情報を辿ってオブジェクトを生成していく
            for (int i = 1; i < str.Length; i++)
            {
                // 直前の型情報を取得
                prop = ar[i - 1].GetType().GetProperty(str[i]);

                // メンバが存在しない
                if (prop == null)
                {
                    // Segment 0 is skipped, as in GetTargetObject. A missing property returns
                    // false; nothing has been written by then, because only the last segment
                    // writes.
                    return false;
                }

                // At the last segment ar holds exactly i objects, so ar[ar.Count - 1] is the same
                // owner as ar[i - 1]. Intermediate values are read, not created: if one is null,
                // the next GetType call throws NullReferenceException.
                if (i + 1 == str.Length)
                {
                    // 値を設定
                    prop.SetValue(ar[ar.Count - 1], Value, null);
                }
                else
                {
                    // 取得したメンバが持っているインスタンスを取得
                    object obj2 = prop.GetValue(ar[i - 1], null);

                    // オブジェクトを記録
                    ar.Add(obj2);
                }
            }

            // A path of a single segment skips the loop and still returns true without setting
            // anything.
            return true;
        }

        /// <summary>
        /// キーテーブルから値を設定する
        /// </summary>
        /// <param name="bTo">trueの場合はテーブルのキー1からキー2の場所へ設定される</param>
        /// <param name="table">キーテーブル</param>
        /// <param name="input">入力値</param>
        /// <param name="output">出力先</param>
        public void CopyTo(bool bTo, string[,] table, object input, object output)
        {
            if (input == null)
            {
                throw new ArgumentNullException("input");
            }
            if (output == null)
            {
                throw new ArgumentNullException("output");
            }

            // i is the source column and j the destination column. With bTo true, paths are read
            // from column 1 and written to column 0; with false, values go from column 0 to column
            // 1.
            int i = 0;
            int j = 0;
            if (bTo)
            {
                i = 1;
            }
            else
            {
                j = 1;
            }

            // Length counts every cell of the [rows, 2] table, so halving it gives the row count.
            // For example, a 3-row table has Length 6, and idx runs from 0 to 2.
            for (int idx = 0; idx < table.Length / 2; idx++)
            {
                // 指定のパスを取得する

                // 入力元から値を取得
                object Value1 = GetTargetObject(table[idx, i], input);

                // OutputのObjから情報を取得
                object Value2 = null;
                // Rows whose destination path starts with a name other than output's short type
                // name are skipped, so one table can serve several output types. The first segment
                // of the source path is not checked.
                if (output.GetType().Name == table[idx, j].Split('.')[0])
                {
                    // Value2 is the current destination value, and AToB replaces it with a newly
                    // converted object before it is written. A null source or a failed conversion
                    // leaves the destination property untouched.
                    Value2 = GetTargetObject(table[idx, j], output);

                    // 値を変換する
                    if (AToB(Value1, ref Value2))
                    {
                     // 値を代入する
                     SetValue(output, table[idx, j].Split('.'), Value2);
                    }
                }
            }
        }


        /// <summary>
        /// ValueAからValueBへ値を代入する
        /// </summary>
        /// <param name="objA">変換元</param>
        /// <param name="objB">変換先</param>
        /// <returns>成功(true)、失敗(false)</returns>
        public bool AToB(object objA, ref object objB)
        {
            // ValueAが無ければ何もしない
            if (objA != null)
            {

                // 配列か？
                if (objA.GetType().IsArray)
                {

                    // 配列へコピー
                    ArrayList ar = new ArrayList();

                    // 配列にして
                    object[] val = SeparateObject(objA);

                    // Each element is converted recursively into a fresh target, and elements that
                    // fail, including nulls, keep their position as null. Example: string[] {"a",
                    // null} gives the list {"a", null}, and ToArrayObject returns a string[]
                    // holding the same two entries.
                    foreach (object obj in val)
                    {

                        // 配列の変換先を作成
                        object obj2 = null;

                        // 値をコピー
                        if (AToB(obj, ref obj2))
                        {

                            // 配列に追加
                            ar.Add(obj2);

                        }
                        else
                        {

                            // できない場合も空を追加
                            ar.Add(null);

                        }

                    }
                    // The new element type comes from the converted elements rather than from the
                    // source array, so the array takes the counterpart type that InstanceObject
                    // produced.
                    objB = ToArrayObject(ar);
                    // An empty source array, or one whose elements all failed, gives null here,
                    // and the conversion reports failure with objB left null.
                    if (objB == null)
                    {
                        return false;
                    }

                    return true;

                }
                else
                {

                    // ObjAと同じ型のインスタンスを作成
                    objB = InstanceObject(objA.GetType().FullName);

                    // ObjAと同じ型でOBjBを作成できなかった
                    if (objB == null)
                    {
                        // objB is already null at this point. Otherwise the two objects are
                        // matched by short type Name only, and their properties are then copied by
                        // name, recursively; each destination property is written only when its
                        // own conversion returns true. When the short names differ, the new
                        // unfilled instance is still returned with true.
                        return false;
                    }

                    // いずれかのオブジェクトの型がnull
                    if ((objA.GetType() == null) || (objB.GetType() == null))
                    {
                        return false;
                    }

                    // オブジェクトの型名同士が同じ
                    if (objA.GetType().Name == objB.GetType().Name)
                    {

                        // 値の場合は、代入して終了
                        if (
                            7 < objA.GetType().FullName.Length)
                        {
                            // For System types the source reference itself is returned and the new
                            // instance is dropped. Strings are immutable, so this acts as a value
                            // copy, but a NetworkCredential ends up shared between source and
                            // destination.
                            if ("System." == objA.GetType().FullName.Substring(0, 7))
                            {

                                // objAの値をobjBへ代入
                                // （値型の場合はポインタの先がコピーされる。その場合は一つ上の参照先の先を代入する）
                                objB = objA;

                                // 成功(true)
                                return true;

                            }

                        }

                        // プロパティでループ
                        foreach (System.Reflection.PropertyInfo prop in objA.GetType().GetProperties())
                        {

                            // 対象になる変数情報を取得
                            System.Reflection.PropertyInfo prop2 = objB.GetType().GetProperty(prop.Name);

                            // 対象の情報が取得できた
                            if (prop2 != null)
                            {

                                // 変換先の値を一つ取得
                                object obj = prop2.GetValue(objB, null);

                                // 値を変換し
                                if (AToB(prop.GetValue(objA, null), ref obj))
                                {

                                    // オブジェクトを代入する
                                    prop2.SetValue(objB, obj, null);

                                }

                            }

                        }
                    }

                    // 成功(true)
                    return true;
                }
            }
            // A null source returns false without touching objB, so callers keep the destination's
            // existing value.
            return false;
        }

        /// <summary>
        /// キーの組み合わせ
        /// </summary>
        internal struct KeyPair
        {
            /// <summary>
            /// Short form of the namespace, for example ReqConfirmNS, ResConfirmNS or
            /// RptJobStatusNS.
            /// </summary>
            public string Key1;                 // キー１
            /// <summary>
            /// Extended form, for example AppReqExtConfirmNS. ConvertFullName maps in both
            /// directions, so neither key is fixed as the source side.
            /// </summary>
            public string Key2;                 // キー２

            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="key1">キー１</param>
            /// <param name="key2">キー２</param>
            public KeyPair(string key1, string key2)
            {
                Key1 = key1;
                Key2 = key2;
            }
        }
    }
}
