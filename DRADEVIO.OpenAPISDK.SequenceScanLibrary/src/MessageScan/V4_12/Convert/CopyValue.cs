/*
 * Copies values between two parallel object models whose type names differ in the library segment
 * of the namespace (SequenceScanLibrary and MessageScan4_5Library) and, for some types, in the
 * fifth name segment. CopyTo walks a two-column table of dotted property paths, reads each source
 * value by reflection, rebuilds it through AToB and writes the result into the destination path.
 * AToB recurses through arrays and public properties. For each non-array object it asks
 * InstanceObject for a new instance whose name comes from ConvertFullName, and it rebuilds typed
 * arrays through ToArrayObject. The namespace pair list, filled in the constructor, is the state
 * these calls share.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
	/// <summary>
	/// Has no static state: each instance builds its own pair list in the constructor, so every new
	/// CopyValue repeats that setup.
	/// </summary>
	internal class CopyValue
	{
		#region 型定義
		/// <summary>
		/// Holds two interchangeable fifth-segment namespace names. ConvertFullName matches either
		/// member and puts the other in its place, so the pair has no direction.
		/// </summary>
		internal struct KeyPair
		{
			public string Key1;
			public string Key2;

			public KeyPair(string key1, string key2)
			{
				this.Key1 = key1;
				this.Key2 = key2;
			}
		}
		#endregion

		#region 定数 - 静的メンバ
		/// <summary>
		/// These are the values of the third dotted segment (index 2) that ConvertFullName swaps
		/// for each other. A name whose third segment is neither of them keeps that segment
		/// unchanged.
		/// </summary>
		private const string MESSAGE_HEADER = "MessageScan4_5Library";
		private const string SEQUENCE_HEADER = "SequenceScanLibrary";
		#endregion

		#region フィールド
		/// <summary>内部ネームスペースクラスのキー置き換え用リスト
		/// </summary>
		/// <remarks>
		/// 異なる名称で同一の内容を持つネームスペースクラスのキー文字列
		/// を置き換えるため、ペア文字列リストである。
		/// Reqから始まるキー文字列はReqExtに変換し、同様にResもResExtへ変換する。
		/// Req,Resから始まらないものは１つ目の文字列を２つ目の置き換え、また、
		/// ２つ目を１つ目に置き換える。（このリスト自体はペア文字列なので、通常の
		/// 使用では置き換え順は気にしない）
		/// </remarks>
		private ArrayList m_NameSpaceKeyList = new ArrayList();
		#endregion // フィールド

		#region コンストラクタ / デストラクタ
		/// <summary>コンストラクタ
		/// </summary>
		public CopyValue()
		{
			//アプリケーション要求の共通定義
			AddAppReqNameSpaceKey("UserLogout");
			// Each call appends its pairs to the end of m_NameSpaceKeyList, and ConvertFullName
			// stops at the first pair that matches. The order of these calls therefore decides
			// which pair wins when a name is registered more than once.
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

			//Ver2.3追加
			AddAppReqNameSpaceKey("ChangeScreen");
			// ChangeScreen was already registered above and is added again here. Its pairs are
			// identical to the earlier ones, so the first copies decide every lookup.
			AddAppReqNameSpaceKey("CloseApplication");
			AddAppReqNameSpaceKey("SetJobReceiptState");
			AddAppReqNameSpaceKey("StartPrintJob");
            

			//デバイス要求の共通定義
			AddDevReqNameSpaceKey("Authenticate");
			// Device requests map Req<name>NS to DevReqExt<name>NS and Res<name>NS to
			// DevResExt<name>NS. For example, GetData gives ResGetDataNS ⇄ DevResExtGetDataNS, the
			// pair behind the MessageButton example in ConvertFullName.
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
			// GetAccountMap was also registered as an application request earlier, so
			// ReqGetAccountMapNS and ResGetAccountMapNS match the AppReqExt/AppResExt pairs first.
			// The DevReqExt/DevResExt names added here still map back to the Req/Res names.
			AddDevReqNameSpaceKey("GetAccountMap");
			AddDevReqNameSpaceKey("CloseScreen");

			//Ver2.3追加/変更
			AddDevReqNameSpaceKey("ConfirmStartJob");
			AddDevReqNameSpaceKey("NotifyCustomData");
			AddDevReqNameSpaceKey("NotifyScreenData");

			//デバイスレポートの共通定義
			AddDevRptNameSpaceKey("Disconnect");
			// Reports add one pair per name, Rpt<name>NS ⇄ DevRptExt<name>NS, with no Res
			// counterpart. The DeviceInfoNS pair below is added by hand because it follows none of
			// the three prefix patterns.
			AddDevRptNameSpaceKey("JobStatus");
			//Ver2.3追加
			AddDevRptNameSpaceKey("NotifyCloseScreen");
			//個別定義
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS", "AppResExtGetDeviceInfoNS"));
		}
		#endregion // コンストラクタ / デストラクタ

		#region パブリック メソッド
		/// <summary>型のフルネームのネームスペースを相互に置き換える
		/// </summary>
		/// <param name="s">型のフルネーム</param>
		/// <returns>置き換え後の型のフルネーム</returns>
		private string ConvertFullName(string s)
		{
			// Splitting on '.' treats every segment alike, so the method only looks at positions:
			// index 2 for the library name and index 4 for a namespace class name. A name such as
			// System.String has two segments, passes both length checks untouched and is rebuilt
			// as it was.
			string[] strings = s.Split('.');

			//ネームスペースを置き換え
			// 例 DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.Control
			// → DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.Control
			if (strings.Length > 3)
			{
				// Requiring more than three segments keeps index 2 from being the last segment,
				// which would be the type name itself.
				if (strings[2].Equals(MESSAGE_HEADER))
				{
					strings[2] = SEQUENCE_HEADER;
				}
				else if (strings[2].Equals(SEQUENCE_HEADER))
				{
					strings[2] = MESSAGE_HEADER;
				}
			}

			//5番目の名前を置き換え
			// 例 DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton
			// → DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.ResGetDataNS.MessageButton
			if (strings.Length > 5)
			{
				// Only names with at least six segments reach here, so index 4 is a namespace and
				// never the type name. The list is scanned in insertion order and the first pair
				// matching either side wins. For example, ResGetDataNS equals Key1 of the GetData
				// device pair and becomes DevResExtGetDataNS, while DevResExtGetDataNS equals its
				// Key2 and becomes ResGetDataNS. A segment found in no pair, such as Common, is
				// kept.
				foreach (KeyPair pair in m_NameSpaceKeyList)
				{
					if (pair.Key1.Equals(strings[4]))
					{
						strings[4] = pair.Key2;
						break;
					}
					else if (pair.Key2.Equals(strings[4]))
					{
						strings[4] = pair.Key1;
						break;
					}
				}
			}

			// Rejoining with '.' restores the original shape. No segment is added or removed, so
			// the result has the same segment count as s.
			StringBuilder sb = new StringBuilder();

			for (int i = 0; i < strings.Length; i++)
			{
				if (i != 0)
				{
					sb.Append(".");
				}
				sb.Append(strings[i]);
			}

			return sb.ToString();
		}

		/// <summary>アプリケーション要求に対するネームスペースキーを追加
		/// </summary>
		/// <param name="name"></param>
		private void AddAppReqNameSpaceKey(string name)
		{
			// For example, "Confirm" adds ReqConfirmNS ⇄ AppReqExtConfirmNS and ResConfirmNS ⇄
			// AppResExtConfirmNS, always two pairs per name.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "AppReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "AppResExt" + name + "NS"));
		}

		/// <summary>デバイス要求に対するネームスペースキーを追加
		/// </summary>
		/// <param name="name"></param>
		private void AddDevReqNameSpaceKey(string name)
		{
			// Has the same shape as the application version but uses the DevReqExt/DevResExt
			// prefixes, e.g. "StartJob" gives ReqStartJobNS ⇄ DevReqExtStartJobNS.
			m_NameSpaceKeyList.Add(new KeyPair("Req" + name + "NS", "DevReqExt" + name + "NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res" + name + "NS", "DevResExt" + name + "NS"));
		}

		/// <summary>デバイスレポートに対するネームスペースキーを追加
		/// </summary>
		/// <param name="name"></param>
		private void AddDevRptNameSpaceKey(string name)
		{
			// Adds only a single pair, e.g. "JobStatus" gives RptJobStatusNS ⇄
			// DevRptExtJobStatusNS.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt" + name + "NS", "DevRptExt" + name + "NS"));
		}

		/// <summary>
		/// System.Collections.ArrayList→[]への変換
		/// </summary>
		/// <param name="ar">変換するArrayList</param>
		/// <returns>変換できた []</returns>
		private object ToArrayObject(ArrayList ar)
		{
			// Returns null rather than an empty array for a null list, an empty list, a list
			// holding only nulls, and an element type that no case below names. AToB treats each
			// of these as a failed copy.
			if (ar == null) return null;
			if (ar.Count > 0)
			{
				object obj = null;

				
				// The element type is taken from the first non-null entry, not from index 0, so
				// leading nulls left by failed element copies do not hide the type. Every other
				// non-null entry must be of that same type, because each case casts all entries to
				// it.
				for (int i = 0; i < ar.Count; i++){
					if (ar[i] != null){
						obj = ar[i];
						break;
					}
				}
				if (obj == null) return null;
				// Matching on the full type name picks the typed array to build. Each library's
				// types appear as separate cases because the two libraries define distinct types
				// with parallel names.
				switch (obj.GetType().FullName)
				{
					case "System.String":
					{
						string[] vs = new string[ar.Count];
						// A null string entry is kept as null at its position.
						for (int i = 0; i < ar.Count; i++) vs[i] = (string)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Selection":
					{
						MessageScan4_5Library.IF.Common.ControlNS.Selection[] vs = new MessageScan4_5Library.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.ControlNS.Selection)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton":
					{
						MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[] vs = new MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.SelectionDataNS.Selection":
					{
						MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[] vs = new MessageScan4_5Library.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.SelectionDataNS.Selection)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ValueListListNS.ValueList":
					{
						MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[] vs = new MessageScan4_5Library.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.ValueListListNS.ValueList)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
					{
						SequenceScanLibrary.IF.Common.ControlNS.Selection[] vs = new SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
					{
						SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] vs = new SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
					{
						SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] vs = new SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
					{
						SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] vs = new SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
					{
						SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] vs = new SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
					{
						SequenceScanLibrary.IF.Common.CategoryNS.Category[] vs = new SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.CategoryNS.Category":
					{
						MessageScan4_5Library.IF.Common.CategoryNS.Category[] vs = new MessageScan4_5Library.IF.Common.CategoryNS.Category[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.CategoryNS.Category)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
					{
						SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] vs = new SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket":
					{
						MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[] vs = new MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.JobTicketNS.JobTicket)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
					{
						SequenceScanLibrary.IF.Common.ControlNS.Control[] vs = new SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.ControlNS.Control)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.Control":
					{
						MessageScan4_5Library.IF.Common.ControlNS.Control[] vs = new MessageScan4_5Library.IF.Common.ControlNS.Control[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.ControlNS.Control)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo":
					{
						MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[] vs = new MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] vs = new SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
					{
						MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] vs = new MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] vs = new SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
					{
						MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] vs = new MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (MessageScan4_5Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] vs = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
					{
						MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] vs = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] vs = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
					{
						MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] vs = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
					{
						SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] vs = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue":
					{
						MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[] vs = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Queue)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] vs = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
					{
						MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] vs = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
					{
						SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] vs = new SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation":
					{
						MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[] vs = new MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count];
						for (int i = 0; i < ar.Count; i++) vs[i] = (MessageScan4_5Library.IF.Common.PrintFunctionInformationNS.Operation)ar[i];
						return vs;
					}

					// MessageButton, DisusedControl and MustUsedControl sit in differently named
					// namespaces in the two libraries (DevResExtGetDataNS and ResGetDataNS), which
					// is the same pair that ConvertFullName swaps.
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton":
					{
						MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[] vs = new MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
					{
						SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] vs = new SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection":
					{
						SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[] vs = new SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.Common.ControlNS.DynamicSelection)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection":
					{
						MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[] vs = new MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.Common.ControlNS.DynamicSelection)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl":
					{
						MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl[] vs = new MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.DevResExtGetDataNS.DisusedControl)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.DisusedControl":
					{
						SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[] vs = new SequenceScanLibrary.IF.ResGetDataNS.DisusedControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.ResGetDataNS.DisusedControl)ar[i];
						return vs;
					}

					case "DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl":
					{
						MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl[] vs = new MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (MessageScan4_5Library.IF.DevResExtGetDataNS.MustUsedControl)ar[i];
						return vs;
					}
					case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl":
					{
						SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[] vs = new SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl[ar.Count];
						for (int i = 0; i < ar.Count; i++)
							vs[i] = (SequenceScanLibrary.IF.ResGetDataNS.MustUsedControl)ar[i];
						return vs;
					}
				}
			}
			// Reached for an empty list or for an element type not listed in the switch.
			return null;
		}

		/// <summary>
		/// パス(文字列)でプロパティを辿り、そのオブジェクトを取得する
		/// </summary>
		/// <param name="target">パス</param>
		/// <param name="obj">文字列のルート（スタート）となるオブジェクト</param>
		/// <returns>Target文字列に合致するオブジェクトを返却します。オブジェクトがNULLの場合はNULLが返却されます。</returns>
		private object GetTargetObject(string target, object obj)
		{
			// ar keeps each object visited, so ar[i - 1] is always the parent of the property
			// named by sar[i].
			ArrayList ar = new ArrayList();
			string[] sar = target.Split('.');

			ar.Add(obj);

			// Segment 0 is the root name and is never looked up; only later segments are read as
			// public property names. For example, the path "Msg.Data.Name" returns obj.Data.Name,
			// and a single-segment path returns obj itself.
			for (int i = 1; i < sar.Length; i++)
			{
				PropertyInfo proInfo;
				proInfo = ar[i - 1].GetType().GetProperty(sar[i]);
				if (proInfo == null) return null;

				object obj1 = proInfo.GetValue(ar[i - 1], null);
				// A missing property or a null value along the way stops the walk and returns
				// null, so callers cannot tell a null leaf from a broken path.
				if (obj1 == null) return null;
				ar.Add(obj1);
			}
			return ar[ar.Count - 1];
		}

		/// <summary>
		/// オブジェクト名から、オブジェクトをインスタンス化する
		/// </summary>
		/// <param name="typeName">インスタンス化するオブジェクト名(ex:System.Boolなど)</param>
		/// <returns>作成されたインスタンスを返却する</returns>
		private object InstanceObject(string typeName)
		{
			//System.String を new する
			if (typeName == "System.String") return "";

			//System.Net.NetworkCredential を new する
			if (typeName == "System.Net.NetworkCredential") return new System.Net.NetworkCredential();

            // The type is built by the factory of the other library. A name that contains the
            // MessageScan4_5Library name goes to the local Instance, and every other name goes to
            // the MessageScan4_5Library one. In both cases the name is first moved across by
            // ConvertFullName.
            if (0 <= typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
            {
                Instance ins = new Instance();
                // For example,
                // DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtGetDataNS.MessageButton
                // reaches Create as
                // DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton.
                return ins.Create(ConvertFullName(typeName));
            }
            else
            {
                // System type names other than String and NetworkCredential also land here. For a
                // name such as System.Int32, the two segments are too few for ConvertFullName to
                // change anything.
                MessageScan4_5Library.Instance ins = new MessageScan4_5Library.Instance();
                return ins.Create(ConvertFullName(typeName));
            }
        }

		/// <summary>
		/// オブジェクトをオブジェクトの配列（object[]）に変換する
		/// </summary>
		/// <param name="obj">変換するオブジェクト</param>
		/// <returns>object[] に変換されたオブジェクトを返却する</returns>
		private object[] SeparateObject(object obj)
		{
			// A null array gives null, and the foreach in AToB that consumes the result expects a
			// non-null array.
			if (obj == null) return null;

			//Systemから始まる型なら、型変換する
			if (7 < obj.GetType().FullName.Length && obj.GetType().FullName.Substring(0, 7) == "System.")
			{
				// The length check keeps Substring from throwing on short names. The cast works
				// for arrays of reference types such as string[] through array covariance, but
				// throws InvalidCastException for a System type that is not such an array, e.g.
				// int[].
				return (object[])obj;
			}
			else
			{
                // Arrays of library types are split by a library's Instance, chosen by the same
                // name test that InstanceObject uses.
                if (0 <= obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScan4_5Library"))
                {
                    Instance ins = new Instance();
                    return ins.Separate(obj);
                }
                else
                {
                    MessageScan4_5Library.Instance ins = new MessageScan4_5Library.Instance();
                    return ins.Separate(obj);
                }
            }
		}

		/// <summary>
		/// パス(文字列)でプロパティを辿り、そのオブジェクトをValueに置き換える
		/// </summary>
		/// <param name="str">パス(１つの文字列)</param>
		/// <param name="obj">文字列のルート（スタート）となるオブジェクト</param>
		/// <param name="Value">置き換えたいオブジェクト／文字列</param>
		/// <returns>成功ならTRUE,失敗ならFALSE</returns>
		private bool SetValue(Object obj, string[] str, Object Value)
		{
			// Walks the path like GetTargetObject, with ar holding the chain of parents.
			ArrayList ar = new ArrayList();

			ar.Add(obj);
			PropertyInfo proInfo = null;

			// Segment 0 is skipped here too. With a one-segment path the loop does not run, and
			// true is returned with nothing set.
			for (int i = 1; i < str.Length; i++)
			{
				proInfo = ar[i - 1].GetType().GetProperty(str[i]);
				if (proInfo == null) return false;
				// On the last segment the value goes to the deepest object reached, ar[ar.Count -
				// 1], which is the same object as ar[i - 1] because ar grows by one per step. For
				// example, with Msg.Data.Name, obj.Data is looked up and its Name property
				// receives Value.
				if (i + 1 == str.Length) //i が最後ならば
				{
					//無条件でValue
					proInfo.SetValue(ar[ar.Count - 1], Value, null);
				}
				else
				{
					// Intermediate objects are read, never created, so a null on the path makes
					// the call return false without changing anything.
					object obj1 = proInfo.GetValue(ar[i - 1], null);
					if (obj1 == null) return false;
					ar.Add(obj1);
				}
			}
			return true;
		}

		/// <summary>オブジェクトをコピー
		/// </summary>
		/// <param name="bTo">TRUEならinput→output FALSEならoutput→inputへコピー</param>
		/// <param name="table"></param>
		/// <param name="input">CopyToでtheirMessageを渡す</param>
		/// <param name="output">CopyToでmyMessageを渡す</param>
		/// <remarks>
		/// CopyToは、配列インデックス０のオブジェクト型（Type）に依存します。
		/// 配列インデックス１以降もnullにせず、オブジェクトを用意して下さい。
		/// </remarks>
		public void CopyTo(bool bTo, string[,] table, object input, object output)
		{
			// The table is not checked here, so a null table throws NullReferenceException in the
			// loop below.
			if (input == null) throw new ArgumentNullException("input");
			if (output == null) throw new ArgumentNullException("output");

			// i1 is the table column read from input and i2 the column written into output. bTo
			// true reads column 1 and writes column 0; false reads column 0 and writes column 1,
			// so one table serves both directions.
			int i1 = 0;
			int i2 = 0;

			//CopyTo = input→output
			if (bTo)
			{
				i1 = 1;
			}
			else
			{
				i2 = 1;
			}

			// table.Length counts every cell of the two-dimensional array, so dividing by 2 gives
			// the row count when the table has two columns; e.g. a 5x2 table gives 5 iterations.
			for (int i = 0; i < table.Length / 2; i++)
			{
				object obj = new Object();
				// The first segment of the source path is never compared with input's type,
				// because GetTargetObject skips it. A missing source leaves obj null, AToB then
				// reports failure, and the row copies nothing.
				obj = GetTargetObject(table[i, i1], input);
				object targetObj = null;
				// A row is used only when output's short type name (without namespace) equals the
				// first segment of the destination path. Other rows are skipped silently, which
				// lets one table hold rows for several message types.
				if (output.GetType().Name == table[i, i2].Split('.')[0])
				{
					//出力先
					targetObj = GetTargetObject(table[i, i2], output);

					//コピー
					if (AToB(obj, ref targetObj))
					{
						// AToB assigns a newly built object to targetObj whenever obj is non-null,
						// so the destination value read above is replaced rather than merged into.
						// The SetValue result is not checked, so a broken destination path leaves
						// output unchanged for this row.
						SetValue(output, table[i, i2].Split('.'), targetObj);
					}
				}
			}
		}

		/// <summary>オブジェクトをコピーする
		/// </summary>
		/// <param name="objA">変換元</param>
		/// <param name="objB">変換先</param>
		/// <returns>成功ならTRUE、失敗ならFALSE</returns>
		/// <remarks>
		/// objBはnullでも構いません。
		/// CopyToは、配列インデックス０のオブジェクト型（Type）に依存します。
		/// 配列インデックス１以降もnullにせず、オブジェクトを用意して下さい。
		/// </remarks>
		public bool AToB(object objA, ref object objB)
		{
			// A null source returns false and leaves objB as passed, so callers keep their
			// existing value.
			if (objA != null)
			{
				//Aが配列型オブジェクトなら
				if (objA.GetType().IsArray)
				{
					// Arrays are copied element by element through the recursion. An element that
					// fails to copy is stored as null, so positions stay aligned with the source.
					ArrayList al = new ArrayList();

					foreach (object obj0 in (SeparateObject(objA)))
					{
						object obj1 = null;
						if (AToB(obj0, ref obj1)) //再帰呼出し
						{
							al.Add(obj1);
						}
						else
						{
							al.Add(null);
						}
					}

					// The typed array is built from the type of the first non-null converted
					// element. An empty source array, one whose elements all failed, or an element
					// type missing from ToArrayObject's list gives null, and the method returns
					// false.
					objB = ToArrayObject(al);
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
					//インスタンス
					objB = InstanceObject(objA.GetType().FullName);
					// The counterpart comes from the converted full name; e.g. a
					// SequenceScanLibrary.IF.Common.ControlNS.Control asks the
					// MessageScan4_5Library factory for
					// MessageScan4_5Library.IF.Common.ControlNS.Control. Null from the factory
					// means no counterpart, and the copy fails.
					if (objB == null)
					{
						return false;
					}

					//同じ名前の型ならプロパティをコピー
					if (objA.GetType().Name == objB.GetType().Name)
					{
						//Systemから始まる型なら、そのまま代入
						if (7 < objA.GetType().FullName.Length && objA.GetType().FullName.Substring(0, 7) == "System.")
						{
							// For System types such as String, the new instance only serves for
							// the type comparison, and the source value itself is handed back. A
							// string therefore comes back as the same reference.
							objB = objA;
							return true;
						}

						// Each public property of A is matched by name on B, and properties that B
						// lacks are skipped. B's current value is passed in, but the recursive
						// call replaces it whenever A's value is non-null.
						foreach (PropertyInfo propA in objA.GetType().GetProperties())
						{
							PropertyInfo propB = objB.GetType().GetProperty(propA.Name);
							if (propB != null)
							{
								object valueB = propB.GetValue(objB, null);
								if (AToB(propA.GetValue(objA, null), ref valueB)) //再帰呼出し
								{
									// Runs only on success. A null value in A makes the recursive
									// call fail, so B's property keeps whatever the new instance
									// holds.
									propB.SetValue(objB, valueB, null);
								}
							}
						}
					}
				}
				// True is returned even when the short type names differ. objB is then the new
				// instance with no properties copied.
				return true;
			}
			return false;
		}
		#endregion // パブリック メソッド
	}
}
