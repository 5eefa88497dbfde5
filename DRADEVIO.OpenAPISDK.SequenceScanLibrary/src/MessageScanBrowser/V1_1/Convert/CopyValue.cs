/*
 * Copies data between two parallel families of generated message types by reflection. The families
 * differ in the third namespace segment (MessageScanBrowser3_6Library or SequenceScanLibrary) and
 * in a fifth segment that names a per-message namespace. CopyTo walks a two-column table of dotted
 * property paths: GetTargetObject reads a source value, AToB converts it, and SetValue writes the
 * result into the output. AToB recurses through arrays and properties. It rebuilds arrays through
 * SeparateObject and ToArrayObject, and it creates each counterpart object with InstanceObject,
 * whose target type name comes from ConvertFullName and the namespace pairs filled in by the
 * constructor.
 */
using System;
using System.Collections;
using System.Text;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
	/// <summary>
	///  クラス名： CopyValue<BR>
	/// 
	///  概要： シーケンス、メッセージ間のオブジェクト変換を行う機能を定義するクラスです。<BR>
	/// 
	///  更新履歴：<BR>
	///   2007/09/01 ： 新規作成<BR>
	/// 
	/// </summary>
	internal class CopyValue {
		/// <summary>
		/// Value swapped with SEQUENCE_HEADER in the third dot-separated segment of a full type
		/// name.
		/// </summary>
		private const string MESSAGE_HEADER ="MessageScanBrowser3_6Library";
		/// <summary>
		/// Value swapped with MESSAGE_HEADER in that same third segment.
		/// </summary>
		private const string SEQUENCE_HEADER ="SequenceScanLibrary";
		/// <summary>
		/// KeyPair entries; a fifth segment equal to either key is replaced by the other key. The
		/// list is filled only in the constructor and is searched in insertion order.
		/// </summary>
		private ArrayList m_NameSpaceKeyList = new ArrayList() ;
		/// <summary>
		///  コンストラクタ<BR>
		/// 
		///  概　　要：初期処理を行います。<BR>
		/// 
		/// </summary>
		/// <param>
		/// なし
		/// </param>
		/// <returns>
		/// なし
		/// </returns>
		public CopyValue() {
			//メッセージ構造体の変換
			AddAppReqNameSpaceKey("UserLogout") ;
			// Each name adds a request pair and a response pair. For example, Confirm gives
			// ReqConfirmNS with AppReqExtConfirmNS and ResConfirmNS with AppResExtConfirmNS.
			AddAppReqNameSpaceKey("Confirm") ;
			AddAppReqNameSpaceKey("NotifyAuthenticate") ;
			AddAppReqNameSpaceKey("ChangeScreen") ;
			AddAppReqNameSpaceKey("ChangeAuthenticationSetting"); 
			AddAppReqNameSpaceKey("ClearUserProperties") ;
			AddAppReqNameSpaceKey("SetDeviceSetting") ;
			AddAppReqNameSpaceKey("GetDeviceSetting") ;
			AddAppReqNameSpaceKey("Reboot") ;
			AddAppReqNameSpaceKey("SetAccountMapConfiguration") ;
			AddAppReqNameSpaceKey("GetAccountMapConfiguration") ;
			AddAppReqNameSpaceKey("SetAccountMap") ;
			AddAppReqNameSpaceKey("GetAccountMap") ;
			AddAppReqNameSpaceKey("ChangeScreen") ;
			AddAppReqNameSpaceKey("CloseApplication") ;
			AddAppReqNameSpaceKey("SetJobReceiptState") ;
			AddAppReqNameSpaceKey("StartJob") ;
			AddAppReqNameSpaceKey("StartPrintJob") ;

			// デバイス->アプリケーション
			AddDevReqNameSpaceKey("Authenticate") ;
			// Device-side requests pair Req/Res names with DevReqExt/DevResExt names. Because
			// lookup stops at the first matching pair, a name already added above keeps its
			// earlier mapping in the Key1 to Key2 direction.
			AddDevReqNameSpaceKey("GetControlData") ;
			AddDevReqNameSpaceKey("GetApplicationConfiguration") ;
			AddDevReqNameSpaceKey("GetData") ;
			AddDevReqNameSpaceKey("GetScreen") ;
			AddDevReqNameSpaceKey("ConfirmSetting") ;
			AddDevReqNameSpaceKey("StartJob") ;
			AddDevReqNameSpaceKey("SetPrintLimitation") ;
			AddDevReqNameSpaceKey("DeleteObject") ;
			AddDevReqNameSpaceKey("ConfirmConnect") ;
			AddDevReqNameSpaceKey("GetFunctionLimitation") ;
			AddDevReqNameSpaceKey("GetCounterTicket") ;
			AddDevReqNameSpaceKey("ReturnCounterTicket") ;
			AddDevReqNameSpaceKey("NotifyCounter") ;
			AddDevReqNameSpaceKey("Connect") ;
			AddDevReqNameSpaceKey("SetDefaultApplication") ;
			AddDevReqNameSpaceKey("GetUserConfiguration") ;
			AddDevReqNameSpaceKey("SetMyPanelInfo") ;
			AddDevReqNameSpaceKey("NotifyLogout") ;
			AddDevReqNameSpaceKey("GetAccountMap") ;
			AddDevReqNameSpaceKey("CloseScreen") ;
			AddDevReqNameSpaceKey("ConfirmStartJob") ;
			AddDevReqNameSpaceKey("NotifyCustomData") ;

			// デバイス->アプリケーション
			AddDevRptNameSpaceKey("Disconnect") ;
			// A report adds only one pair, for example RptJobStatusNS with DevRptExtJobStatusNS.
			AddDevRptNameSpaceKey("JobStatus") ;
			AddDevRptNameSpaceKey("NotifyCloseScreen") ;

			// This pair does not follow the naming patterns of the helper methods, so it is added
			// directly.
			m_NameSpaceKeyList.Add(new KeyPair("DeviceInfoNS","AppResExtGetDeviceInfoNS"));
		}


		/// <summary>
		///  フルネームを変換する（内部メソッド）<BR>
		/// 
		///  概　　要：フルネームを変換<BR>
		/// 
		/// </summary>
		/// <param>
		///   変換するフルネーム<BR>
		/// </param>
		/// <returns>
		/// 変換後のフルネーム
		/// </returns>
		private String ConvertFullName(String s) {
			StringBuilder sb;
			// Splits on '.' only, so a nested-type '+' stays inside its segment. The rejoin below
			// restores the exact separators.
			String[] strArray = s.Split('.');

			//3つ目の文字列に変換情報が格納されている。
			if(strArray.Length>3) {
				// Only an exact match is swapped; any other third segment is kept as it is.
				if(strArray[2].Equals(MESSAGE_HEADER)) {
					strArray[2] = SEQUENCE_HEADER;
				} else if(strArray[2].Equals(SEQUENCE_HEADER)) {
					strArray[2] = MESSAGE_HEADER;
				}
			}

			//5つ目の文字列に変換情報が格納されている。
			if(strArray.Length>5) {
				// The first pair matching in either direction wins, so the order of the
				// constructor calls decides the result when a key appears in several pairs.
				foreach(KeyPair keypair in m_NameSpaceKeyList) {
					if(keypair.Key1.Equals(strArray[4])) {
						strArray[4] = keypair.Key2 ;
						break ;
					} else if(keypair.Key2.Equals(strArray[4])) {
						strArray[4] = keypair.Key1 ;
						break ;
					}
				}
			}

			//新しいフルネームを生成
			sb = new StringBuilder();
			// Joins with '.' between segments, so a name with no matching segment comes back
			// identical.
			for(int ii = 0; ii < strArray.Length; ii++){
				if(ii != 0)
				{
					sb.Append(".");
				}
				sb.Append(strArray[ii]);
			}
			return(sb.ToString());
		}

		/// <summary>
		///  アプリケーション->デバイス要求用の名前空間を生成する（内部メソッド）<BR>
		/// 
		///  概　　要：アプリケーション->デバイス要求用の名前空間を生成<BR>
		///	 
		/// </summary>
		/// <param>
		///   メッセージの名前リスト
		/// </param>
		private void AddAppReqNameSpaceKey(String name) {
			// The application-to-device pairs use the AppReqExt and AppResExt prefixes, which
			// ConvertFullName swaps with Req and Res.
			m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS","AppReqExt"+name+"NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS","AppResExt"+name+"NS"));
		}

		/// <summary>
		///  デバイス->アプリケーション要求用の名前空間を生成する（内部メソッド）<BR>
		/// 
		///  概　　要：デバイス->アプリケーション要求用の名前空間を生成<BR>
		///	 
		/// </summary>
		/// <param>
		///   メッセージの名前リスト
		/// </param>
		private void AddDevReqNameSpaceKey(String name) {
			// The device-to-application request pairs use the DevReqExt and DevResExt prefixes.
			m_NameSpaceKeyList.Add(new KeyPair("Req"+name+"NS","DevReqExt"+name+"NS"));
			m_NameSpaceKeyList.Add(new KeyPair("Res"+name+"NS","DevResExt"+name+"NS"));
		}

		/// <summary>
		///  デバイス->アプリケーション報告用の名前空間を生成する（内部メソッド）<BR>
		/// 
		///  概　　要：デバイス->アプリケーション報告用の名前空間を生成<BR>
		///	 
		/// </summary>
		/// <param>
		///   メッセージの名前リスト
		/// </param>
		private void AddDevRptNameSpaceKey(String name) {
			// Reports are one-way, so there is no Res counterpart to add.
			m_NameSpaceKeyList.Add(new KeyPair("Rpt"+name+"NS","DevRptExt"+name+"NS"));
		}

		/// <summary>
		///  配列オブジェクトを作成その１（内部メソッド）<BR>
		/// 
		///  概　　要：配列オブジェクトを作成<BR>
		/// 
		/// </summary>
		/// <param>
		///   変換するオブジェクト<BR>
		/// </param>
		/// <returns>
		/// 型付配列オブジェクト
		/// </returns>
		private Object ToArrayObject(ArrayList ar) {
			// AToB treats this null, and every other null return below, as a failed conversion.
			if(ar==null) {
				return null ;
			}
			// An empty list skips the switch and reaches the final null return, so an empty source
			// array converts to null.
			if(ar.Count>0) {
				Object  Obj = null ; 
				// The first non-null element fixes the element type of the whole array. If every
				// element is null, the method returns null.
				for(int ii=0; ii<ar.Count; ii++) {
					if(ar[ii] != null) {
						Obj = ar[ii] ;
						break ;
					}
				}
				if(Obj == null) {
					return null ;
				}

				// The match is on the exact runtime FullName. A derived type, or any type not
				// listed, falls to default and yields null.
				String TypeName = Obj.GetType().FullName ;
				switch(TypeName) {
				case "System.String":
				{

					String[] strArray = new String[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						// Null slots stay null in the typed array. An element of a different type
						// would make the cast throw InvalidCastException.
						strArray[ii] = (String)ar[ii] ;
					}
					return strArray;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[] Array = new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.ValueListListNS.ValueList)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[] Array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Selection)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[] Array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.LinkButtonNS.LinkButton)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[] Array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.SelectionDataNS.Selection)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[] Array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.StatusInfoNS.StatusErrorInfo)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[] Array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ValueListListNS.ValueList)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[] Array = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category[ar.Count];
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii] = (DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.CategoryNS.Category)ar[ii] ;
					}
					return Array;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.JobTicketNS.JobTicket)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.JobTicketNS.JobTicket)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.ControlNS.Control)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationDeviceNS.AuthenticationDevice)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.AuthenticationInformationNS.AuthenticationServerInformation)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.InterpreterInfo)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.RawPortInfo)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Queue)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Queue)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.PrinterUri)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.Common.PrintFunctionInformationNS.Operation)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.Common.PrintFunctionInformationNS.Operation)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton":
				{
					DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[] Array=new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DevResExtGetDataNS.MessageButton)ar[ii] ;
					}
					return Array ;
				}
				case "DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton":
				{
					DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[] Array=new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton[ar.Count] ;
					for(int ii=0; ii<ar.Count; ii++) {
						Array[ii]=(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.MessageButton)ar[ii] ;
					}
					return Array ;
				}
				// Unlisted element types end here and fall through to the final null return.
				default:
					break ;
				}
			}

			return null ;
		}


		/// <summary>
		///  指定位置の値を取得する（内部メソッド）<BR>
		/// 
		///  概　　要：戻り値を持つメソッドを発行する<BR>
		/// 
		/// </summary>
		/// <param>
		///   ターゲット　例）VersionInfo.type
		/// </param>
		/// <param>
		///   対象となるオブジェクト
		/// </param>
		private Object GetTargetObject(String target, Object obj){
			ArrayList PreObj = new ArrayList();
			// The first path segment names the root object's type and is skipped. For
			// "VersionInfo.type" only the "type" property of obj is read.
			String[] targetPropertyList =target.Split('.');
			PreObj.Add(obj);
			// With a single-segment path the loop does not run, and obj itself is returned.
			for(int ii=1; ii<targetPropertyList.Length; ii++) {

				// Looks up a public property by exact name on the runtime type of the previous
				// value.
				PropertyInfo p = PreObj[ii-1].GetType().GetProperty(targetPropertyList[ii]);
				// A missing property or a null value along the way ends the walk with null instead
				// of an exception.
				if(p == null) {
					return null ;
				}
				Object newObj = p.GetValue(PreObj[ii-1], null);
				if(newObj == null) {
					return null ;
				}
				PreObj.Add(newObj) ;
			}
			return PreObj[PreObj.Count-1] ;
		}

		/// <summary>
		///  フルネームのプロパティを生成（内部メソッド）<BR>
		/// 
		///  概　　要：フルネームのプロパティを生成する。<BR>
		/// 
		/// </summary>
		/// <param>
		/// name
		/// </param>
		private Object InstanceObject(String typeName) {

			// Strings get an empty placeholder; AToB then replaces it with the source reference
			// through its "System." branch.
			if(typeName=="System.String") {
				return "" ;
			} else if(typeName=="System.Net.NetworkCredential") {
				return new System.Net.NetworkCredential();
			} else if(typeName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library")>=0) {
				DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance instance 
					= new DRADEVIO.OpenAPISDK.SequenceScanLibrary.Instance() ;
				return instance.Create(ConvertFullName(typeName)) ;
			} else {
				// All other names are created by the MessageScanBrowser3_6Library Instance. For
				// names with three or fewer segments, ConvertFullName leaves them unchanged.
				return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Create(ConvertFullName(typeName));
			}
		}

		/// <summary>
		/// 構造体を型によって分解する（内部メソッド）<BR>
		/// 
		///  概　　要：構造体を型によって分解し、配列に格納して返す。<BR>
		/// 
		/// </summary>
		/// <param>
		/// 対象となるオブジェクト
		/// </param>
		/// <returns>
		///  配列に格納したオブジェクト
		/// </returns>
		private object[] SeparateObject(object obj) {
			if(obj==null) {
				return null ;
			}
			// "System." arrays such as string[] or object[] are cast straight to object[]. Array
			// covariance allows this for reference element types, while an int[] would make the
			// cast throw.
			if((7<obj.GetType().FullName.Length) && (obj.GetType().FullName.Substring(0, 7)=="System.")) {
				return (object[])obj;
			} else if(obj.GetType().FullName.IndexOf("DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library")>=0) {
				DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance instance 
					= new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance() ;
				return instance.Separate(obj);
			} else {
				return new DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.Instance().Separate(obj);
			}
		}

		/// <summary>
		/// プロパティの値を設定する（内部メソッド）<BR>
		/// 
		///  概　　要：プロパティに値をセットする。<BR>
		/// 
		/// </summary>
		/// <param>
		///  対象となるオブジェクト
		/// </param>
		/// <param>
		///  設定するプロパティ ex)Type.Value.Name
		/// </param>
		/// <param>
		///  設定する値
		/// </param>
		/// <returns>
		///  成功:true, 失敗:false
		/// </returns>
		private bool SetValue(Object obj, String[] str, Object Value) {
			ArrayList PreObj = new ArrayList();
			PreObj.Add(obj);
			PropertyInfo p = null;
			// As in GetTargetObject, str[0] is the root type name and is skipped. A one-segment
			// path writes nothing and still returns true.
			for(int ii=1; ii<str.Length; ii++) {
				p = PreObj[ii-1].GetType().GetProperty(str[ii]);
				if(p == null) {
					return false ;
				}
				// For "Type.Value.Name", step 1 stores the Value object and step 2 sets its Name.
				// The change reaches obj because the holder is modified in place, which only holds
				// when the holder is a reference type.
				if(ii+1==str.Length) {
					// Setting a property that has no setter, or passing a value of the wrong type,
					// makes PropertyInfo.SetValue throw.
					p.SetValue(PreObj[PreObj.Count-1], Value, null);
				} else {
					// Unlike GetTargetObject, a null intermediate value is stored here, and the
					// next GetType call throws NullReferenceException.
					Object newObj = p.GetValue(PreObj[ii-1], null);
					PreObj.Add(newObj);
				}
			}
			return true;
		}

		/// <summary>
		///  構造体間のデータコピー<BR>
		/// 
		///  概　　要：構造体間のデータコピー<BR>
		/// 
		/// </summary>
		/// <param>
		///  変換定義テーブル
		/// </param>
		/// <param>
		///  コピー元構造体
		/// </param>
		/// <param>
		///  コピー先構造体
		/// </param>
		public void CopyTo(bool bTo, String[,] table, Object input, Object output) {
			// Each table row has two columns of dotted paths; these indexes choose which column is
			// read and which is written.
			int srcColumn = 0 ;
			int dstColumn = 0 ;
			if(input==null) {
				throw new ArgumentNullException("input") ;
			}
			if(output==null) {
				throw new ArgumentNullException("output") ;
			}

			// With bTo true, column 1 is the source and column 0 the destination; with bTo false
			// it is the other way round.
			if(bTo) {
				srcColumn = 1 ;
			} else {
				dstColumn = 1 ;
			}
			// A two-column table has Length equal to twice its row count, so a 3x2 table gives 6/2
			// = 3 rows.
			for(int ii=0; ii<table.Length/2; ii++) {
				// A missing source path gives null. AToB then returns false, and the destination
				// keeps its current value.
				Object srcObject = GetTargetObject(table[ii,srcColumn], input) ;
				Object dstObject = null ;
				// A row applies only when its destination path begins with the output's simple
				// type name. One table can therefore hold rows for several message types.
				if(output.GetType().Name==table[ii,dstColumn].Split('.')[0]) {
					dstObject = GetTargetObject(table[ii,dstColumn], output) ;
					if(AToB(srcObject, ref dstObject)) {
						// The result of SetValue is not checked, so a destination path that cannot
						// be resolved is passed over without notice.
						SetValue(output, table[ii,dstColumn].Split('.'), dstObject) ;
					}
				}
			}
		}

		/// <summary>
		///  値をコピーする（内部メソッド）<BR>
		/// 
		///  概　　要：２つのオブジェクト内のデータをコピーする<BR>
		/// 
		/// </summary>
		/// <param>
		/// 構造体A
		/// </param>
		/// <param>
		/// 構造体B
		/// </param>
		/// <returns>
		/// 成功:true, 失敗:false
		/// </returns>
		public bool AToB(Object objA, ref Object objB) {

			// A null source reports false and leaves objB as it was, so callers skip the write.
			if(objA != null) {
				// Arrays are converted element by element and then regrouped into an array typed
				// from the first non-null converted element.
				if(objA.GetType().IsArray) {

					ArrayList arTmp = new ArrayList() ;
					// A failed element is stored as a null slot, which keeps every other element
					// at its original index.
					foreach (Object element in SeparateObject(objA)) {
						Object objTo = null ;
						if(AToB(element, ref objTo)) {
							arTmp.Add(objTo) ;
						} else {
							arTmp.Add(null) ;
						}
					}
					// Returns false when the element type is not handled by ToArrayObject, or when
					// the array is empty or all null.
					objB = ToArrayObject(arTmp) ;
					if(objB==null) {
						return false ;
					}
					return true ;
				}

				//オブジェクトの新規生成
				objB = InstanceObject(objA.GetType().FullName);
				if(objB == null) {
					return false ;
				}

				if(objA.GetType() == null || objB.GetType() == null) {
					return false ;
				}

				//名前空間を変えて名前が同じオブジェクトのみ取得する（同じ階層のオブジェクトのみ）
				if(objA.GetType().Name == objB.GetType().Name) {
					//文字列オブジェクトならば終了
					if((7<objA.GetType().FullName.Length) && (objA.GetType().FullName.Substring(0, 7)=="System.")) {
						// Types under "System." are shared by reference, not copied. This includes
						// a NetworkCredential, whose fresh instance from InstanceObject is dropped
						// here.
						objB = objA ;
						return true ;
					}

					// Each public property of the source is matched by name on the target.
					// Properties that exist only on one side are skipped.
					foreach (PropertyInfo property in objA.GetType().GetProperties()) {
						PropertyInfo p = objB.GetType().GetProperty(property.Name);
						if(p != null) {
							// The target's current value is read, but a successful recursion
							// replaces it with a new counterpart.
							Object obj = p.GetValue(objB, null);
							// When the recursion fails, for example because the source value is
							// null, the property keeps whatever value the new instance had.
							if(AToB(property.GetValue(objA, null), ref obj)){
								//切り要素に値を設定する。
								p.SetValue(objB, obj, null);
							}
						}
					}
				}
				// Success is also reported when the simple type names differ. In that case objB is
				// the fresh instance with no properties copied.
				return true ;
			}
			return false ;
		}
	}
}
