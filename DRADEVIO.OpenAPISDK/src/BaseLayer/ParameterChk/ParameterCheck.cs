/*
 * Checks an XML request message against the type definitions in a WSDL file and returns the
 * problems as a tree of ParameterError nodes, or null when no error is found. CheckData first
 * confirms that the WSDL schema and the request's operation element both carry the requested
 * major-minor version. It then flattens the WSDL into WsdlParameter entries (member path plus
 * facets) and the request into MsgParameter entries (slash-separated path plus text value).
 * InValidLst pairs each request entry with its WSDL entry by path, runs Compare on the value and
 * adds missing required elements; ConvertToParameterError folds the sorted, pruned result into a
 * tree. In these paths "*" marks an element that had a minOccurs attribute and ":n" holds a
 * maxOccurs bound (WSDL) or a sibling index (request); most methods rethrow any exception as an
 * SdkException named after themselves.
 */
using System;
using System.Xml;
using System.Collections;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Globalization;
using DRADEVIO.OpenAPISDK.Common.SdkException;

namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
	/// <summary>
	/// ParameterCheck の概要の説明です。
	/// </summary>
	public class ParameterCheck
	{
		//最大要素数
		private const int APPREQLENGTH = 6;	

		private const int ketaNumber = 4;

		//切り替えスイッチ
		private static TraceSwitch TrcSwitch = new TraceSwitch("TraceLevelSwitch","SdkParameterChk");

		public ParameterCheck()
		{}
				
		/// <summary>
		/// メッセージをチェックします。
		/// </summary>
		/// <param name="version">指定OpenAPIのバーション</param>
		/// <param name="path">churItoWsdl.exeで作成したWSDLを格納したXMLファイルホルダ名(パス指定を含む)</param>
		/// <param name="operationName">オペレーション名</param>
		/// <param name="param">リクエスト電文(XmlDocument)</param>
		/// <returns>エラー</returns>
		public ParameterError CheckData(Version version, string path, string operationName, XmlDocument param)
		{
			// The version check's integer result selects the outcome. The default label is written
			// before case 2, but a C# switch matches by value, so -1 and any other unexpected code
			// still reach default, and only 2 reaches the full parameter comparison.
			try
			{
				//第1段階：共通チェック(Wsdlとリクエスト電文間のOpenAPIのバージョンチェック)
				switch(CheckOpenAPIVersion(version,path,operationName,param))
				{
					case 0: //error
						return new ParameterError(ErrorCodeList.WsdlVersionError, null, null);
						//Wsdlと指定バージョンの不一致
						
					case 1://error
						return new ParameterError(ErrorCodeList.DataVersionError,null,null);
						//リクエスト電文と指定バージョンの不一致
						
					case 3: //error
						// Only this error hands the operation name to ParameterError, as its
						// second argument, so the caller can see which element was not found.
						return new ParameterError(ErrorCodeList.OperationNameUnmatch, operationName, null);
						//OperationNameがリクエスト電文内に見つからない

					default:
						//致命的エラー
						return new ParameterError(ErrorCodeList.Unidentified, null, null);
						
					// The WSDL is read again from path below, separately from the document loaded
					// by the version check, and both lists are built fresh and handed back through
					// the ref arguments.
					case 2://errorなし

						ArrayList arMessageLst = new ArrayList();		//リクエスト電文から作成したパラメータリスト
						ArrayList arWsdlLst = new ArrayList();			//OpenAPIドキュメントから作成したリスト
						
						if(false == WsdlToLst(path,operationName,ref arWsdlLst))
						{
							Trace.WriteLineIf(TrcSwitch.TraceError, "Check/WsdlToLst Error!");
							return null;
						}

						if(false == MessageToLst(param,operationName,ref arMessageLst))
						{
							Trace.WriteLineIf(TrcSwitch.TraceError, "Check/MessageToLst Error!");
							return null;
						}
						
						ArrayList arErrorLst = new ArrayList();			//エラーありのパラメータリスト
						if(false == InValidLst(arMessageLst,arWsdlLst,ref arErrorLst))
						{
							Trace.WriteLineIf(TrcSwitch.TraceError, "Check/InValidLst Error!");
							return null;
						}
						
						ParameterError ret = new ParameterError();
						// An empty error list returns null, so a request that passes every check
						// yields null rather than an empty ParameterError.
						if(arErrorLst.Count == 0)
						//エラー件数ゼロ
						{
							return null;
						}
						else
						//エラー件数複数
						{
						
							// arErrorLst arrives sorted by path and with ancestor entries pruned
							// by InValidLst; the merge in MargeParameterError only follows the
							// last child at each level, so it joins shared prefixes because of
							// that ordering.
							ret = ConvertToParameterError(arErrorLst);				//エラーリストを親子構造に変換
						}

						return ret;		
				}			
			}
			catch(Exception ex)
			{
				// Any exception from the steps above, including SdkExceptions they already raised,
				// is wrapped once more under the name Check.
				throw new SdkException("Check",ex);
			}
		}

		#region OpenAPIバージョンチェック

		/// <summary>
		/// 電文バージョンチェック処理を行います。
		/// </summary>
		/// <param name="ver">引数で指定したバージョン</param>
		/// <param name="path">pathファイルのパス(ファイル名)</param>
		/// <param name="OperationName">オペレーション名</param>
		/// <param name="param">パラメータ</param>
		/// <returns></returns>
		private int CheckOpenAPIVersion(Version ver, string path, string OperationName,XmlDocument param)
		{
			// Both searches walk nodes in document order with GetNextXmlNode and test only the
			// first attribute of the matched node, whatever that attribute is called. The version
			// text is Major and Minor joined by a hyphen and may appear anywhere in that value, so
			// version 1.2 looks for "1-2"; Build and Revision play no part.
			try
			{
				/*
				 * 返却値定義
				 * -1：	致命的なエラー(Wsdlにschemaが見つからない)
				 * 0:	Versionエラー(Wsdlのスキーマと指定Versionが違う)
				 * 1：	Versionエラー(リクエスト電文と指定Versionが違う)
				 * 2：	ノーエラー(Versionマッチ)
				 * 3：	OperationNameがリクエスト電文内に見つからない
				 */
				XmlDocument xd = new XmlDocument();
				// With XmlResolver set to null the loader resolves no external DTDs or entities
				// that the WSDL file refers to.
				xd.XmlResolver = null;
				// PreserveWhitespace keeps whitespace text nodes in the tree, so every
				// document-order walk over this document also steps through them.
				xd.PreserveWhitespace = true;
				// Load throws for a missing or malformed file, and the catch below wraps that as
				// SdkException.
				xd.Load(path);				

				//wsdl比較
				XmlNode xn = xd.FirstChild;
				while(true)
				{
					// The walk begins at the successor of FirstChild, so the document's FirstChild
					// itself is never tested as the schema node.
					XmlNode xncur = GetNextXmlNode(xn);
					if(xncur == null)
					{
						return -1;	//エラー終了
					}
					else if(xncur.LocalName == "schema")
					{
						// GetOneAttribute returns "" for an element without attributes, and ""
						// never contains the version text, so such a schema element yields 0.
						string typeStr = GetOneAttribute(xncur);
						if(typeStr.IndexOf(Convert.ToString(ver.Major) + "-" + Convert.ToString(ver.Minor)) >= 0)
						{
							break;
						}
						else
						{
							//指定バージョンでない
							return 0;
						}						
					}
					// Only the first schema element met is examined, because both outcomes of the
					// name test leave the loop.
					xn = xncur;
				}

				//documentエレメントを確認
				xn = param.FirstChild;
				
				while(true)
				{
					XmlNode xnCur = GetNextXmlNode(xn);
					if(xnCur == null)
					{
						return 3;	//該当Operation見つからずエラー
					}
					else if(xnCur.LocalName == OperationName)
					{
						// The operation element is matched by LocalName, so a namespace prefix on
						// the request element does not affect the match; the first element with
						// that local name decides between 1 and 2.
						string typeStr1 = GetOneAttribute(xnCur);

						if(typeStr1.IndexOf(Convert.ToString(ver.Major) + "-" + Convert.ToString(ver.Minor)) >= 0)
						{
							break;
						}
						else
						{
							//指定バージョンでない
							return 1;
						}						
					}
					xn = xnCur;
				}

				return 2;
			}
			catch(Exception ex)
			{
				throw new SdkException("CheckOpenAPIVersion",ex);
			}
		}
		#endregion
        		
		#region エラーリストをParameterErrorに変換(以下、リカーシブコール)		

		/// <summary>
		/// eArLstベタ配置エラーリストを親子構造のParameterErrorに変換します。
		/// </summary>
		/// <param name="arLst">エラーリスト</param>
		/// <returns>変換後エラーリスト</returns>
		private ParameterError ConvertToParameterError(ArrayList arLst)
		{
			// Each flat error entry is first expanded into a one-branch chain of nodes, one per
			// path segment, and then merged into the growing tree pe, so the tree is built one
			// error at a time in list order.
			try
			{
				ParameterError pe = new ParameterError();
				foreach(MsgParameter tmpMsgParam in arLst)
				{
					ArrayList peLst = new ArrayList();
					//エラーリストを階層構造のエラーリストへ繋げていく
					if(false == CreateParameterError(tmpMsgParam,ref peLst))
					{
						return null;
					}
					//エラーリストを既存のリスト(既にエラーリストを作成しているリスト)とマージ
					if(false == MargeParameterError(peLst,ref pe))
					{
						return null;
					}
				}
				
				return pe;
			}
			catch(Exception ex)
			{
				throw new SdkException("ConvertToParameterError",ex);
			}
		}

		/// <summary>
		/// 作成したエラーリストを階層構造として繋げます。
		/// </summary>
		/// <param name="peLst">作成したエラーリスト</param>
		/// <param name="pe2">既存のエラーリスト</param>
		/// <returns></returns>
		private bool MargeParameterError(ArrayList peLst, ref ParameterError pe2)
		{
			// The tree is walked from the root while the chain node at depth cnt has the same
			// ElementName as the current tree node; each match steps into that node's last child.
			// At the first mismatch, or at a node without a child list, the chain node at depth
			// cnt, with the rest of its chain below it, is attached under the last matched parent.
			try
			{
				//最初のVector
				if(pe2.ElementName == null)
				{
					// When the accumulated tree has no element name yet, the first chain's root
					// node becomes the whole tree.
					pe2 = (ParameterError)peLst[0];
					return true;
				}
			
				ParameterError pe2Add = new ParameterError();
				
				ParameterError pe2Cur = pe2;
				ArrayList peErrorLst = new ArrayList();
				ParameterError pe2Next = null;

				int cnt = 0;

				for(int loop1 = pe2Cur.ParameterErrorLst.Count - 1; loop1 >= 0;)
				{
					// pe2Cur2 is always the last child of the current tree node, because loop1 is
					// only ever set to the last index of a child list and never counts down.
					ParameterError pe2Cur2 = (ParameterError)pe2Cur.ParameterErrorLst[loop1];

					for(int loop2 = 0; loop2 < peLst.Count; loop2 ++)
					{
						//エラーリストを更に検索
						pe2Next = (ParameterError)peLst[cnt];

						//1つ上の階層ParameterErrorに新しいエラーリストがあるか判定
						if(pe2Next.ElementName == pe2Cur.ElementName)
						{
							// A shared ancestor reached by errors with different codes is
							// relabelled MaltiError; for example chains for Op/A/B with
							// LengthError and Op/A/C with MinError leave node Op as MaltiError.
							if(pe2Next.ErrorCode != pe2Cur.ErrorCode)
							{
								//もし同一エレメントの中に別エラーがあれば「错误は種々」エラー
								pe2Cur.ErrorCode = ErrorCodeList.MaltiError;
							}

							//歯車が同じなら1つ上の階層へ
							pe2Add = pe2Cur;
							pe2Cur = pe2Cur2;
							cnt ++;

							//歯車が同じ
							if(pe2Cur.ParameterErrorLst != null)
							{
								// Resetting loop1 and leaving the inner loop restarts it with cnt
								// advanced, so the next chain node is compared against the tree
								// node just entered.
								loop1 = pe2Cur.ParameterErrorLst.Count - 1;
								break;
							}
							else
							{
								//ここがエラーリストの最終位置
								pe2Add.ParameterErrorLst.Add(peLst[cnt]);
							}

							return true;
						}
						else
						//1つ上のエラーリスト構造と同一歯車がない場合
						{
							// A mismatch at this depth means the chain diverges here, so its node
							// is appended under pe2Add, the last tree node that matched.
							if(pe2Cur.ParameterErrorLst != null)
							{
								pe2Add.ParameterErrorLst.Add(peLst[cnt]);
								
							}
							else
							{
								
								pe2Add.ParameterErrorLst = new ArrayList();
								pe2Add.ParameterErrorLst.Add(peLst[cnt]);
								
							}

							return true;						
						}
					}
				}

				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("MargeParameterError",ex);
			}
		}

		/// <summary>
		/// 1つエラーリストを受け取り、階層構造になるように繋げていきます。
		/// </summary>
		/// <param name="mp">1つエラーリスト</param>
		/// <param name="peLst">階層構造になるように繋げたエラーリスト</param>
		/// <returns></returns>
		private bool CreateParameterError(MsgParameter mp, ref ArrayList peLst)
		{
			try
			{
				// The error's path is split on "/" and turned into a chain in which each node
				// after the first is the only child of the one before, every node carrying the
				// entry's ErrorCode. peLst receives the nodes in depth order, so peLst[k] is the
				// node at depth k, which is how MargeParameterError indexes it with cnt. For
				// example "Op/A/B" with LengthError gives Op, A and B, all with LengthError.
				ParameterError pe = new ParameterError();
				
				string[] tagAr = mp.StrMember.Split('/');		//tagの分割
				
				//エラーリストを作成
				for(int loop0=0; loop0 < tagAr.Length; loop0++)
				{
					if(0 < loop0)
					{
						pe.ParameterErrorLst = new ArrayList();
						pe.ParameterErrorLst.Add(new ParameterError());
						pe = (ParameterError)pe.ParameterErrorLst[0];
					}

					pe.ElementName = tagAr[loop0];
					pe.ErrorCode = mp.ErrorCode;

					peLst.Add(pe);
				}

				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("UpdateParameterError",ex);
			}
		}
		#endregion

		#region Wsdl⇒ArrayList(以下、リカーシブコール)
		#region WSDLパースメソッド
		/// <summary>
		/// Wsdlファイルをパースして、ArrayListに格納します。
		/// </summary>
		/// <param name="strWsdlName">wsdlファイル</param>
		/// <param name="OperationName">オペレーション名</param>
		/// <param name="arWsdlLst">バーション毎ファイル格納リスト</param>
		/// <returns>true/false</returns>
		private bool WsdlToLst(string strWsdlName, string OperationName, ref ArrayList arWsdlLst)
		{
			// The WSDL is flattened by calling ReWsdlMethod in a loop; each call may append
			// WsdlParameter entries to wsdlParaLst and returns the type name it resolved.
			// strMember (current member path), nCurCnt (index of the last node hit) and typeList
			// (complex members seen so far) carry the walk's position from call to call. The loop
			// ends when ReWsdlMethod returns null, either because the member path it reached is
			// already recorded or because no further member is found.
			try
			{
				XmlDocument xdWsdl = new XmlDocument();
				xdWsdl.XmlResolver = null;
				xdWsdl.PreserveWhitespace = true;
				xdWsdl.Load(strWsdlName);
				
				// Every later lookup searches only this list: the siblings of the first node that
				// has an attribute whose value equals the operation name, that node included.
				XmlNodeList xnLst = GetOperationNameNodeList(xdWsdl, OperationName);

				ArrayList typeList = new ArrayList();
				ArrayList wsdlParaLst = new ArrayList();

				// The first call searches by the operation name itself while strMember is still
				// empty.
				string strMethod = OperationName;
				string strMember = "";
				int nCurCnt = 0;
				
				while(true)
				{		
					strMethod = ReWsdlMethod(xnLst,strMethod,ref strMember, ref wsdlParaLst, ref nCurCnt, ref typeList);
					if(strMethod == null)
					{
						break;
					}

					// After the first call strMember is seeded with the returned type name, which
					// becomes the root segment of every WSDL member path. Request paths start with
					// the operation name and are compared as "Type" plus the path, so they only
					// match when this type name is "Type" followed by the operation name.
					if(strMember == "")
					{
						strMember += strMethod;
					}
				}

				// The ref list is replaced by the list built here, not appended to.
				arWsdlLst = wsdlParaLst;
				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("WsdlToLst", ex);
			}
		}
		
		/// <summary>
		/// wsdlメソッド(以下、リカーシブコール)
		/// ノードリストの中から指定した名前のメソッドを検索し、その要素情報をWsdlParameter型へ格納します。
		/// </summary>
		/// <param name="xnLst">ノードリスト</param>
		/// <param name="strName">指定メソッド</param>
		/// <param name="strMember">Wsdl要素名</param>
		/// <param name="wsdlParaLst">WsdlParamater格納リスト</param>
		/// <param name="nCurCnt">カレント</param>
		/// <param name="typeList">typeList</param>
		/// <returns>タイプ(string,enum,complexType,simpleType)</returns>
		private string ReWsdlMethod(XmlNodeList xnLst, string strName, ref string strMember, ref ArrayList wsdlParaLst, ref int nCurCnt, ref ArrayList typeList)
		{
			// Resolves one step of the WSDL walk. It finds the node named strName, or an ancestor
			// segment of strMember when strName is null. From there it extends strMember into a
			// complexType's first element, or records a simpleType leaf and moves on to the next
			// member through GetNextType, or recurses to climb further up. The returned string is
			// the type attribute found for the new position, which WsdlToLst passes back in as the
			// next strName.
			try
			{
				// Stops the walk once the current member path is already recorded, so the loop in
				// WsdlToLst does not record the same leaf twice and does not cycle.
				foreach(WsdlParameter getWsdp in wsdlParaLst)
				{
					if(getWsdp.StrMember == strMember)
					{
						return null;
					}
				}
				string[] tagBuf = null;
				string strReturnType = null;
				XmlNode xnType = null;

				// type属性が含まれているかどうか
				for(int loop = 0; ; loop++)
				{
					// 指定したノード名が見つからない場合、
					// "/"で区切った1つ上の要素名にするためにloopをインクリメントして、
					// 処理を繰り返す。
					if(strName == null || loop > 0)
					{
						tagBuf = strMember.Split('/');
						if(0 <= tagBuf.Length - 2 - loop)
						{
							strName = RemoveArrayStr(RemoveAbbrStr(tagBuf[tagBuf.Length -2 - loop]));
						}
						else
						{
							return null;
						}
					}
				
					bool done = false;
					// The scan starts at nCurCnt, the index of the previous hit, and wraps once
					// around xnLst, so each node is tested at most once and nodes near the last
					// position are tried first. With 10 nodes and nCurCnt 7 the order is 7, 8, 9,
					// 0, 1, ..., 6.
					for (int loopcnt = nCurCnt; ;)
					{
						XmlNode xn = xnLst.Item(loopcnt);
						if(xn == null)
						{
							break;
						}
						strReturnType = null;
						// GetAttributeType writes a node's type attribute into strReturnType even
						// when the name does not match. The reset just above runs before every
						// test, so on a hit strReturnType holds the matching node's type, or null
						// if it has none before any maxOccurs attribute.
						if(true == GetAttributeType(xn, strName, ref strReturnType))
						{
							//XML要素の"name"属性値と指定されたノード名を比較し、
							//指定ノードが見つかったときはループを抜ける。
							nCurCnt = loopcnt;
							xnType = xn;
							break;
						}
						else if (++loopcnt >= xnLst.Count)
						{
							done = true;
							loopcnt = 0;
						}
						if (done && !(nCurCnt > loopcnt))
							break;
					}

					if(xnType != null)
					{
						break;
					}					
				}
				
				// WSDLの要素がcomplexTypeとsimpleTypeの場合とそれ以外の場合
				if("complexType" == xnType.LocalName)
				{
					// complexType
					if(strMember != "")
					{
						// The walk continues in document order from the complexType node, so if no
						// qualifying element appears inside that type it runs on into the
						// definitions that follow it.
						while(true)
						{							
							XmlNode xnNext = GetNextXmlNode(xnType);
							if(xnNext == null)
							{
								break;
							}
							else if("element" == xnNext.LocalName)
							{
								// tagBuf is null only when the node was found under the strName
								// passed in. The first element met then extends strMember, because
								// GetAttributeType2 returns true for any node that has an
								// attribute collection.
								if (tagBuf == null)
								{
									strReturnType = null;
									if (true == GetAttributeType2(xnNext, ref strMember, ref strReturnType))
									{
										break;
									}
								}
								else if(GetOneAttribute(xnNext) == RemoveAbbrStr(tagBuf[tagBuf.Length -1]) && 
									xnNext.FirstChild != null && xnNext.FirstChild.LocalName == "simpleType")
								{
									//最終ノード
									WsdlParameter wp = SetWsdlData(xnLst,xnNext.FirstChild,strMember);
									if(wp != null)
									{
										wsdlParaLst.Add(wp);
									}
									
									// After the leaf is recorded, GetNextType rewrites strMember
									// to the next member's path and returns that member's type. A
									// null result triggers the climbing recursion below.
									strReturnType = GetNextType(xnLst,strName,wsdlParaLst,typeList,ref strMember);
									break;
								}
							}
							// 最初の比較対象ノードの次、最初の比較対象ノードの次のノードから繰り返し
							xnType = xnNext;
						}				
					}
				}
				else if("simpleType" == xnType.LocalName && strReturnType == null)
				{
					//最終ノード
					WsdlParameter wp = SetWsdlData(xnLst,xnType,strMember);
					// Reaching this branch means the node found by name is a simpleType and no
					// type was read from it, so its restriction facets describe the current member
					// directly.
					if(wp != null)
					{
						wsdlParaLst.Add(wp);
					}
					
					strReturnType = GetNextType(xnLst,strName,wsdlParaLst,typeList,ref strMember);
				}

				//typeが見つからなかった場合にReWsdlMethodのリカーシブコール
				if(strReturnType == null)
				{
					// The recursive call passes a null name, which makes it climb strMember's
					// ancestors looking for a level from which a next member can be resolved. It
					// returns null when every ancestor is used up or the member is already
					// recorded.
					strReturnType = ReWsdlMethod(xnLst,strReturnType,ref strMember,ref wsdlParaLst, ref nCurCnt, ref typeList);
				}
				
				string strCur = "";
				// Qualifying complex members are remembered in typeList as the raw member path,
				// the type name and the cleaned last segment, so GetNextType can later look up a
				// parent by its type name.
				if(ChkMemberType(RemoveArrayStr(RemoveAbbrStr(strMember)),strReturnType,ref strCur))
				{
					typeList.Add(new TypeLstParameter(strMember,strReturnType,strCur));
				}

				return strReturnType;
			}
			catch(Exception ex)
			{
				throw new SdkException("ReWsdlmethod", ex);
			}
		}

		/// <summary>
		/// typeListへ格納するパラメータ判定します。
		/// </summary>
		/// <param name="strMember">Wsdl要素名</param>
		/// <param name="strType">タイプ</param>
		/// <param name="strLstMember">格納値</param>
		/// <returns></returns>
		private bool ChkMemberType(string strMember,string strType, ref string strLstMember)
		{
			try
			{
				// Rejects empty input, type names starting with "Str" or "Enum", and "TypeBool".
				// It also rejects a member whose last segment already equals the type name;
				// otherwise strLstMember receives that last segment. For example, member
				// "TypeOp/A" with type "TypeA" stores "A".
				if(strMember == "" || strMember == null ||
					strType == ""|| strType == null)
				{
					return false;		//格納しないパターン
				}

				if(3 <= strType.Length && strType.Substring(0,3) == "Str")
				{
					return false;		//格納しないパターン
				}
				else if(4 <= strType.Length && strType.Substring(0,4) == "Enum")
				{
					return false;		//格納しないパターン
				}
				else if(strType == "TypeBool")
				{
					return false;		//格納しないパターン
				}
		
				string[] cMemberSplit = strMember.Split('/');

				if(cMemberSplit == null)
				{
					return false;
				}
				
				if(0 <= cMemberSplit.Length - 1)
				{
					if(cMemberSplit[cMemberSplit.Length - 1] == strType)
					{
						return false;		//格納しないパターン
					}

					strLstMember = cMemberSplit[cMemberSplit.Length - 1];
				}

				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("ChkMemberType", ex);
			}		
		}

		#region GetAttributeType
		/// <summary>
		/// XML要素の"name"属性値(文字列)を取得します。
		/// 指定した文字列と比較し、一致したとき、最初に見つかった"type"属性値を返します。
		/// </summary>
		/// <param name="xn">XMLノード</param>
		/// <param name="strName">指定文字列</param>
		/// <param name="strReturn">最初に見つかった"type"属性値</param>
		/// <returns>true/false</returns>
		private bool GetAttributeType(XmlNode xn, string strName, ref string strReturn)
		{
			try
			{
				// Attributes are read in their written order and the scan stops at maxOccurs, so a
				// name or type written after maxOccurs is not seen. The ":n" suffix is removed
				// from strName before comparing, so "B:3" matches name="B".
				bool RetCheck = false;		// 返却用フラグ
		
				XmlAttributeCollection xac = xn.Attributes;
				if(xac == null)
				{
					return false;
				}

				for(int loop = 0; loop < xac.Count; loop ++)
				{
					string t1 = xac.Item(loop).Name;
					string t2 = xac.Item(loop).Value;
					if(t1 == "name")
					{
						if(RemoveArrayStr(strName) == t2)
						{			
							RetCheck = true;
						}
					}
                    else if (t1 == "type")
                    {
                        strReturn = t2;
                    }
                    else if (t1 == "maxOccurs")
                    {
                        break;
                    }
				}

				return RetCheck;
			}
			catch(Exception ex)
			{
				throw new SdkException("GetAttributeType", ex);
			}
		}		
		#endregion

		#region GetAttributeType2
		/// <summary>
		/// WSDLから要素、属性名、属性値を取得する
		/// </summary>
		/// <param name="xn">XMLノード</param>
		/// <param name="strMember">指定文字列</param>
		/// <param name="strReturn">最初に見つかった"type"属性値</param>
		/// <returns>true/false</returns>
		private bool GetAttributeType2(XmlNode xn, ref string strMember, ref string strReturn)
		{
			try
			{
				XmlAttributeCollection xac = xn.Attributes;
				if(xac == null)
				{
					return false;
				}
				for(int loop = 0; loop < xac.Count; loop ++)
				{
					string type = xac.Item(loop).Name;
					string member = xac.Item(loop).Value;
					if(type == "name")		// name属性
					{
						strMember = strMember + "/" + member;
					}	
					else if(type == "type")	// type属性
					{
						strReturn = member;
					}
					else if(type == "minOccurs")	// 配列的なデータかの判定をしやすいように要素名に*を付けておく
					{
						strMember = strMember.Insert(strMember.LastIndexOf('/')+1,"*");
					}
					else if(type == "maxOccurs")	// 配列的なデータかの判定をしやすいように要素名に:を付けておく
					{
						strMember = strMember + ":" + member;
						break;
					}
				}
				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("GetAttributeType2", ex);
			}
		}
		#endregion
		
		#region GetNextXmlNode
		/// <summary>
		/// 子ノードがあれば、子ノードを、なければ、次の兄弟ノードを返します。
		/// 子にも兄弟にも要素がなければ、親にたどり次の兄弟ノードを返します。
		/// </summary>
		/// <param name="xn">ノード</param>
		/// <returns>親の兄弟ノード</returns>
		private XmlNode GetNextXmlNode(XmlNode xn)
		{
			try
			{
				// Returns the pre-order successor of xn: its first child, else its next sibling,
				// else the next sibling of the nearest ancestor that has one, and null once the
				// document is exhausted. Text, whitespace and comment nodes are visited as well as
				// elements, and a null argument throws, which the catch below wraps.
				XmlNode xnBase = xn;
				//子ノード情報
				XmlNode xnNext = xn.FirstChild;
				//子ノード情報がない場合
				if(xnNext == null)
				{
					// 兄弟ノード情報
					xnNext = xnBase.NextSibling;
					// 兄弟ノード情報がない場合
					if(xnNext == null)
					{
						// 兄弟ノード情報がない場合、親をたどり、
						// 次の兄弟ノード情報を取得。
						// 親もない場合、終了
						do
						{
							// Climbs one ancestor per pass; reaching a node with no parent ends
							// the walk with null.
							xnNext = xnBase.ParentNode;
							if(xnNext == null)
							{
								return null;
							}

							xnNext = xnNext.NextSibling;
							
							if(xnNext != null)
							{
								xnBase = xnNext;
								break;
							}

							xnBase = xnBase.ParentNode;
						}while(xnBase != null);

						if(xnBase == null)
						{
							return null;
						}

						return xnNext;
					}
				}

				return xnNext;
			}
			catch(Exception ex)
			{
				throw new SdkException("GetNextXmlNode",ex);
			}
		}
		#endregion

		#region GetNextType

		/// <summary>
		/// パース対象のデータから
		/// 指定した「要素名」のタイプを検索する
		/// </summary>
		/// <param name="xnLst">パース対象のデータ</param>
		/// <param name="strName">検索する要素名</param>
		/// <param name="wsdlParaLst">wsdlParaLst</param>
		/// <param name="typeList">typeList</param>
		/// <param name="strMember">WsdlメンバVar</param>
		/// <returns>strRetBuf(タイプ名)</returns>
		private string GetNextType(XmlNodeList xnLst, string strName, ArrayList wsdlParaLst, ArrayList typeList,ref string strMember)
		{
			try
			{
				// Finds the member that follows a just-recorded leaf. It tries the parent segment
				// (cut 0) and then each higher ancestor (cut 1, 2, ...): it locates that
				// ancestor's definition in xnLst, walks forward to the element for the current
				// child, and takes an element after it as the new member. On success strMember
				// becomes the ancestor path plus the new segment and the element's type is
				// returned; null means nothing followed at any level.
				string strRetBuf = null;
				string strCut = "";
				int cut = 0;
				string[] tags = strMember.Split('/');
				string lstType = null;
				string lstMember = null;

				// The first typeList entry whose recorded member path occurs inside strMember
				// supplies a member name and type name. When the segment being searched equals
				// that member name, the definition is looked up by the type name instead.
				foreach(TypeLstParameter getSet in typeList)
				{
					if(0 <= strMember.IndexOf(getSet.StrMember))
					{
						lstMember = getSet.StrLstMember;
						lstType = getSet.StrType;	
						break;
					}
				}
				
				while(true)
				{
					//ノードの最後までいった場合
					if(0 > tags.Length - 2 - cut)
					{
						// cut counts the levels climbed; the loop ends once tags[Length-2-cut]
						// would lie before the first segment.
						break;
					}
					
					//今までで定義したものがある場合
					if(lstType != null)
					{
						//今までで定義したものが現在地だった場合はType名から探す
						if(RemoveArrayStr(RemoveAbbrStr(tags[tags.Length - 2 - cut])) == RemoveArrayStr(RemoveAbbrStr(lstMember)))
						{
							strCut = RemoveArrayStr(RemoveAbbrStr(lstType));
						}
						else
						{
							strCut = RemoveArrayStr(RemoveAbbrStr(tags[tags.Length - 2 - cut]));
						}
					}
					else
					{
						strCut = RemoveArrayStr(RemoveAbbrStr(tags[tags.Length - 2 - cut]));
					}

					bool done = true;
					bool find = false;
					XmlNode xnCur = null;
		 			// Candidates are scanned from the end of xnLst back to index 1, so index 0 is
		 			// never tested, and each candidate is matched on its first attribute value.
		 			for(int loop0 = xnLst.Count-1; loop0 > 0; loop0 --)
					{
						xnCur = xnLst.Item(loop0);
						if(xnCur == null)
						{
							//全てのノードを見てもなかった場合
							return null;
						}

						//複数hitする場合 上に近い方を取る。
						if(GetOneAttribute(xnCur) == strCut)
						{
							find = false;
							// From a matching definition the walk goes forward in document order,
							// looking for an element named like the current child; the node right
							// after that element decides the outcome.
							while(true)
							{
								//次のノードへ
								XmlNode xnNext = GetNextXmlNode(xnCur);
								
								//次のノードがなかった場合
								if(xnNext == null)
								{
									return null;
								}

								if(xnNext.LocalName == "element")
								{
									if(RemoveArrayStr(RemoveAbbrStr(tags[tags.Length - 1 - cut])) == GetOneAttribute(xnNext))
									{
										//要素名が一致。"}"次のノード
										xnCur = GetNextXmlNode(xnNext);

										if(xnCur != null)
										{
											// An element right after the matched child is taken as
											// the next member. strMemberCur is rebuilt from
											// tags[0] through tags[Length-2-cut] and
											// GetAttributeType2 appends the new segment: with tags
											// Op, A, B and cut 0 the base is "Op/A", and a
											// following element named C yields "Op/A/C".
											if(xnCur.LocalName == "element")
											{
												//要素名が一致。"}"次のノード
												string strMemberCur = "";
												for(int loop2 = 0; loop2 < (tags.Length - cut - 1); loop2++)
												{
													if(strMemberCur == "")
													{
														strMemberCur = tags[loop2];
													}
													else
													{
														strMemberCur = strMemberCur + "/" + tags[loop2];
													}
												}

												if(true == GetAttributeType2(xnCur, ref strMemberCur, ref strRetBuf))
												{
													strMember = strMemberCur;
													return strRetBuf;
												}
											}
											else if(xnCur.LocalName == "complexType")
											{
												// A complexType right after the matched child ends
												// the search at this level, and the outer loop
												// climbs one level.
												done = false;
												break;
											}
											else
											{
												// Any other node, for example a whitespace text node
												// kept by PreserveWhitespace, sets find so that the
												// next element met in the walk is taken as the
												// following member instead.
												find = true;
											}
										}
									}
									else
									{
										//要素名が一致していないが、
										//見つかった要素名を探して続きを探す。
										if(find)
										{
											string strMemberBack = "";
											for(int loop1 = 0; loop1 < (tags.Length - cut - 1); loop1++)
											{
												if(strMemberBack == "")
												{
													strMemberBack = tags[loop1];
												}
												else
												{
													strMemberBack = strMemberBack + "/" + tags[loop1];
												}
											}

											if(true == GetAttributeType2(xnNext, ref strMemberBack, ref strRetBuf))
											{
												bool getMember = false;
												// The candidate is rejected when wsdlParaLst already
												// holds its path (index 0 is not checked). A
												// rejected candidate sets loop0 to 0, which ends the
												// for loop so the search climbs a level.
												for(int loop2 = wsdlParaLst.Count-1; loop2 > 0; loop2 -- )
												{
													if(((WsdlParameter)wsdlParaLst[loop2]).StrMember == strMemberBack)
													{
														getMember = true;
														break;		
													}
												}
											
												if(getMember == false)
												{
													strMember = strMemberBack;
													return strRetBuf;
												}
												else
												{
													loop0 = 0;
													break;
												}
											}
										}
										
									}
								}
								else if(xnNext.LocalName == "complexType")
								{
									// Meeting a complexType before the matching child also ends
									// the search at this level.
									done = false;
									break;
								}
								xnCur = xnNext;
							}
						}

						if(done == false)
						{
							break;
						}
					}
				
				
					cut ++;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw new SdkException("GetNextType", ex);
			}
		}
		#endregion
		#region SetWsdlData
		/// <summary>
		/// wsdl解析データをから要素、属性名、属性値を取得し
		/// WsdlParameter型へ格納する処理を行います。
		/// </summary>
		/// <param name="xnLst">貴重データ</param>
		/// <param name="xn">指定するノード</param>
		/// <param name="strCurMember">ノード階層</param>
		/// <returns>WsdlParameter</returns>
		private WsdlParameter SetWsdlData(XmlNodeList xnLst, XmlNode xn, string strCurMember)
		{
			try
			{
				// Collects the restriction facets of one simple type into a WsdlParameter for the
				// member path strCurMember. Starting with xn itself and continuing in document
				// order, it records the restriction base, enumeration values, pattern, min/max and
				// length. Non-facet nodes are stepped over until a facet has been seen; after that
				// the first non-facet node ends the scan, so the facets must follow one another in
				// document order.
				WsdlParameter wp = new WsdlParameter();		//カレント格納用

				wp.StrMember = strCurMember;

				XmlNode xnCur = xn;
				bool enumStart = false;
				bool firstFlg = true;
				XmlNode xnCur2 = null;
				
				// 引数で指定したノードへ
				while(true)
				{
					if(firstFlg)
					{
						xnCur2 = xnCur;
						firstFlg = false;
					}
					else
					{
						// 次のノードへ
						xnCur2 = GetNextXmlNode(xnCur);
					}

					//属性（base）
					if("restriction" == xnCur2.LocalName)
					{
						enumStart = true;

						// The "xs:" prefix is removed from the base, so base="xs:int" is stored as
						// "int", the name that Compare and OverflowCheck switch on. A base shorter
						// than three characters makes Substring throw.
						string strBuf = GetOneAttribute(xnCur2).Replace("xs:","");
						if(strBuf.Substring(0,3) == "Str")
						{
							// A base starting with "Str" names another type in xnLst. That
							// definition is searched from the end (index 0 excluded) and its
							// facets are collected recursively. When this restriction's first
							// attribute is base, the Fixlen, Min and Max gathered from the nodes
							// under this restriction are copied over the inherited ones, while
							// pattern and enumeration values come from the base type.
							for(int loop = xnLst.Count-1; loop > 0; loop --)
							{	 
								XmlNode xnLstCur = xnLst.Item(loop);
								if(GetOneAttribute(xnLstCur) == strBuf)
								{
									WsdlParameter wp2 = SetWsdlData(xnLst, xnLstCur, strCurMember);  
									if (IsOneAttributeBase(xnCur2))
									{
										WsdlParameter wp3 = SetWsdlData(xnLst, GetNextXmlNode(xnCur2), strCurMember);
										wp2.Fixlen = wp3.Fixlen;
										wp2.Min = wp3.Min;
										wp2.Max = wp3.Max;
									}
									return wp2;
								}
							}
						}
						// For any other base, or a "Str" base with no matching definition, the
						// stripped base name becomes the value type.
						wp.StrValueType = strBuf;
					}
					//属性（enumeration）
					else if("enumeration" == xnCur2.LocalName)
					{
						// An enumeration under a string, boolean or enum base turns the type into
						// "enum". Under any other base the type name is kept, for example "int",
						// and NumEnumflg makes Compare check the value against the list instead of
						// min and max.
						if(wp.StrValueType == "string" || wp.StrValueType == "boolean" || wp.StrValueType == "enum")
						{
							wp.StrValueType = "enum";
						}
						else
						{
							wp.NumEnumflg = true;
						}
						enumStart = true;

						//リストに格納
						wp.ArEnumBoolLst.Add(GetOneAttribute(xnCur2));
						
					}
					//属性（pattern）
					else if("pattern" == xnCur2.LocalName)
					{
						enumStart = true;

						string strBuf = GetOneAttribute(xnCur2);
						// Patterns that are exactly "true" or "false" are stored as allowed values
						// instead of a regular expression. Any other pattern replaces StrPattern,
						// so only the last one written is kept.
						if( strBuf == "true" || strBuf == "false")
						{		
							//リストに格納
							wp.ArEnumBoolLst.Add(strBuf);

						}
						else
						{
							wp.StrPattern = strBuf;
						}
					
					}
					//属性（minLength,minInclusive）
					else if("minLength" == xnCur2.LocalName || "minInclusive" == xnCur2.LocalName)
					{
						enumStart = true;
						// Length facets and inclusive value facets share Min and Max as strings;
						// Compare reads them as length bounds for the string type and as decimal
						// bounds for other types.
						wp.Min	= GetOneAttribute(xnCur2);
					}
					//属性（maxLength,maxInclusive）
					else if("maxLength" == xnCur2.LocalName || "maxInclusive" == xnCur2.LocalName)
					{
						enumStart = true;
						wp.Max	= GetOneAttribute(xnCur2);
					}
					//属性（length）
					else if("length" == xnCur2.LocalName)
					{
						enumStart = true;
						// Convert.ToInt64 throws on a non-numeric length value, and the catch
						// below wraps that as SdkException.
						wp.Fixlen = Convert.ToInt64(GetOneAttribute(xnCur2));
					}
					//枠条件下、続きのノードがなかった場合
					else
					{
						if(enumStart == true)
						{
							break;
						}
					}
					//カレントを1つ下のノードへ
					xnCur = xnCur2;
				}

				return wp;
			}
			catch(Exception ex)
			{
				throw new SdkException("SetWsdlData", ex);
			}
		}

		#endregion
		#region IsOneAttributeBase
		/// <summary>
		/// 最初の属性が"base"属性かのチェック
		/// </summary>
		/// <param name="xn">判定するノード</param>
		/// <returns>チェック結果</returns>
		private bool IsOneAttributeBase(XmlNode xn)
		{
			try
			{
				// Only the first attribute is examined: the loop body either returns or breaks on
				// its first pass.
				if(xn == null)
				{
					return false;
				}
				XmlAttributeCollection xac = xn.Attributes;
				if(xac == null)
				{
					return false;
				}
				for(int loop = 0; loop < xac.Count; loop ++)
				{
					string tmpStr = xac.Item(loop).Name;

					if(tmpStr == "base")
					{
						return true;
					}
					break;
				}
				return false;
			}
			catch(Exception ex)
			{
				throw new SdkException("IsOneAttributeBase",ex);
			}
		}
		#endregion
		#region GetOneAttribute
		/// <summary>
		/// ノードから属性値を取得します。
		/// </summary>
		/// <param name="xn">属性値を取得したいノード</param>
		/// <returns>取得した属性値</returns>
		private string GetOneAttribute(XmlNode xn)
		{
			try
			{
				// Returns the value of the first attribute whatever its name, "" for a node with
				// an empty attribute collection, and null for a null node or one without an
				// attribute collection, such as a text node. Callers compare this value with
				// names, so the attribute written first in the WSDL decides what is compared.
				if(xn == null)
				{
					return null;
				}
				string ret = "";
				XmlAttributeCollection xac = xn.Attributes;
				if(xac == null)
				{
					return null;
				}

				for(int loop = 0; loop < xac.Count; loop ++)
				{
					ret = xac.Item(loop).Value;
					break;
				}

				return ret;
			}
			catch(Exception ex)
			{
				throw new SdkException("GetOneAttribute", ex);
			}
		}
		#endregion
		#region GetOperationNameNodeList
		/// <summary>
		/// ドキュメントからオペレーション名をもつノードのリストを取得します。
		/// </summary>
		/// <param name="xdd">OpenAPIデータ</param>
		/// <param name="OperationName">オペレーション名</param>
		/// <returns>取得したXmlNodeList</returns>
		private XmlNodeList GetOperationNameNodeList(XmlDocument xdd, string OperationName)
		{
			try
			{
				//子ノード
				XmlNode xn = xdd.FirstChild;
				// Walks the document in order and stops at the first node with any attribute whose
				// value equals OperationName. The walk has no end check: if nothing matches,
				// GetNextXmlNode returns null, reading its Attributes throws, and the caller
				// receives an SdkException.
				if(xn == null)
				{
					return null;
				}

				while(true)
				{
					//操作メソッド名が見つかった場合
					XmlNode xnCur = GetNextXmlNode(xn);
					XmlAttributeCollection xac = xnCur.Attributes;

					if(xac != null)
					{
						for(int loop = 0; loop < xac.Count; loop ++)
						{
							string tmpStr = xac.Item(loop).Name;
							string tmpStr2 = xac.Item(loop).Value;

							if(tmpStr2 == OperationName)
							{
								// ChildNodes holds the matching node together with all of its
								// siblings, which is the search space used by ReWsdlMethod,
								// GetNextType and SetWsdlData.
								return xnCur.ParentNode.ChildNodes;
							}
						}
					}
					// 次のノードに移る
					xn = xnCur;
				}
			}
			catch(Exception ex)
			{
				throw new SdkException("GetOperationNameNode", ex);
			}
		}
		
		/// <summary>
		/// ドキュメントからオペレーション名をもつノードを取得します。
		/// 子ノードからのみ検索を行います。
		/// </summary>
		/// <param name="xd">OpenAPIドキュメント</param>
		/// <param name="operationName">オペレーション名</param>
		/// <returns>取得したXmlNode</returns>
		private XmlNode GetOperationNameNode(XmlDocument xd, string operationName)
		{	//OperationName名のあるノードを探す処理
			try
			{
				//子ノード
				XmlNode lxn = xd.FirstChild;
				// Returns the first node after the document's FirstChild whose LocalName equals
				// operationName, or null when the walk reaches the end; FirstChild itself is never
				// tested.
				if (lxn == null)
				{
					return null;
				}

				while(true)
				{
					// 次のノードに移る
					XmlNode lxnCur = GetNextXmlNode(lxn);
					if(lxnCur == null)
					{
						//全てのノードを見てもなかった場合
						break;
					}

					//ノード名がOperation名だった場合
					if(lxnCur.LocalName == operationName)
					{
						return lxnCur;
					}
					lxn = lxnCur;
				}
				return null;	
			}
			catch(Exception ex)
			{
				throw new SdkException("GetOperationNameNode", ex);
			}
		}
		#endregion
		#endregion
		#endregion
		#region リクエスト電文⇒ArrayList(以下、リカーシブコール)
		/// <summary>
		/// リクエスト電文の全パラメータを取ってArrayListへ格納します。
		/// </summary>
		/// <param name="param">パラメータ</param>
		/// <param name="OperationName">オペレーション名</param>
		/// <param name="arMessageLst">ArrayList格納値</param>
		/// <returns>true/false</returns>
		private bool MessageToLst(XmlDocument param, string OperationName, ref ArrayList arMessageLst)
		{
			try
			{
				// Starting at the operation element, every later node in document order is visited
				// up to the end of the document. Each node with empty InnerXml, that is a text
				// node or an element with no content, becomes a candidate leaf. CheckData calls
				// this only after CheckOpenAPIVersion has found the operation node, so xn is set
				// here.
				ArrayList AR = new ArrayList();						//出力Array
				XmlNode xn = GetOperationNameNode(param,OperationName);	//各メソッド

				while(true)
				{
					// 次のノードに移る
					XmlNode xnAfter = GetNextXmlNode(xn);
					if(xnAfter == null)
					{
						break;
					}

					if(xnAfter.InnerXml == "")					//ノードの中に値が入っていない(葉っぱの場合)
					{
						MsgParameter msgCur = CreateMsgParameter(xnAfter,OperationName);
						if(msgCur != null)
						{
							AR.Add(msgCur);
						}
					}
					xn = xnAfter;
				}
			
				arMessageLst = AR;
				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("MessageToLst", ex);
			}
		}
		
		/// <summary>
		/// MsgParameter型を作成します。
		/// </summary>
		/// <param name="xn">データを取得するノード</param>
		/// <param name="OperationName">オペレーション名</param>
		/// <returns>結果</returns>
		private MsgParameter CreateMsgParameter(XmlNode xn, string OperationName)
		{
			try
			{
				// For a text node the path starts at its parent element; for an empty element it
				// starts at the element itself and the value is "". Segments are collected upward
				// to the operation element and then written out in reverse after the operation
				// name. In <Op><A><B>5</B><B>7</B></A></Op> the text "7" yields path "Op/A/B:1"
				// with value "7", and "5" yields "Op/A/B:0".
				string strIRep = xn.InnerText;				//実体
				ArrayList tmpArLst = new ArrayList();		//tagLst

				XmlNode xnCur = xn;				//現在ノード

				if(xnCur.InnerText != "")
				{
					//ここでは初回処理を扱いたくない
					xnCur = xnCur.ParentNode;
				}

				while(true)
				{
					// Climbing stops at the first ancestor whose LocalName equals the operation
					// name. A node outside that element climbs past the document node, whose
					// ParentNode is null, and the next LocalName read throws.
					if(xnCur.LocalName == OperationName)
					{//OperationNameのノードは登録しない
						break;
					}
					else
					{
						int nNexusCnt = 0;
						string strExtend = "";

						// A sibling index is added only when an immediately adjacent sibling has
						// the same name, so a single B stays "B" rather than "B:0".
						if(CheckEqualLocalNameNode(xnCur, ref nNexusCnt)== 1)
						{//兄弟が同じ名前
							strExtend = ":" + Convert.ToInt32(nNexusCnt).ToString();
						}

						tmpArLst.Add(xnCur.LocalName + strExtend);
						xnCur = xnCur.ParentNode;	//1つ上の親へ
					}
				}
			
				//ノードが本当にあったかの確認
				string tagLst = OperationName ;		//tagLst
				for(int loop0=tmpArLst.Count-1; loop0 >= 0; loop0--)
				{
					tagLst += "/" + (string)tmpArLst[loop0];
				}

				//初回処理を扱ってないためオペレーション名と同じなら捨てる。
				if(tagLst != OperationName )
				{
					return new MsgParameter(tagLst,strIRep);
				}
				else
				{
					// A path equal to the bare operation name means the candidate was the
					// operation element itself, which produces no entry.
					return null;
				}	
			}
			catch(Exception ex)
			{
				throw new SdkException("CreateMsgParameter", ex);
			}
		}

		#region CheckEqualLocalNameNode
		/// <summary>
		/// 兄弟ノードという意味。
		/// </summary>
		/// <param name="xn">判定対象とするノード</param>
		/// <param name="number">兄弟ノードの数</param>
		/// <returns>true/false</returns>
		private int CheckEqualLocalNameNode(XmlNode xn, ref int number)
		{
			try
			{
				// Returns 1, with number set to the node's position among same-named siblings,
				// when either immediate neighbour has the same LocalName, and returns 0 otherwise.
				// Only neighbours are checked, so a B between two C siblings counts as single even
				// if another B appears further away.
				if (xn.NextSibling != null)	//次ノードがあれば確認
				{
					if(xn.NextSibling.LocalName == xn.LocalName)
					{//次ノードのノード名が対象と同じなら
						if(false == GetPreCnt(xn, ref number))
						{
							return -1;
						}
						return 1;
					}
					else if(xn.PreviousSibling != null)	//前ノードがあれば確認
					{
						//前ノードのノード名がTargetと同じならば
						if(xn.PreviousSibling.LocalName == xn.LocalName)
						{
							if(false == GetPreCnt(xn, ref number))
							{
								return -1;
							}
							return 1;
						}
					}
				}
				else if(xn.PreviousSibling != null)	//前ノードがあれば確認
				{
					//前ノードのノード名がTargetと同じならば
					if(xn.PreviousSibling.LocalName == xn.LocalName)
					{
						if(false == GetPreCnt(xn, ref number))
						{
							return -1;
						}
						return 1;
					}
				}

				//兄弟がいない場合
				return 0;
			}
			catch(Exception ex)
			{
				throw new SdkException("CheckEqualLocalNameNode",ex);
			}
		}

		/// <summary>
		/// 指定ノードの前ノード確認
		/// </summary>
		/// <param name="xn">対象とするノード</param>
		/// <param name="number">前ノードの数</param>
		/// <returns>true/false</returns>
		private bool GetPreCnt(XmlNode xn, ref int number)
		{
			try
			{
				// Counts the unbroken run of same-named siblings directly before xn, so the first
				// of a run gets 0 and a differently named sibling ends the count; siblings B, B, B
				// get 0, 1 and 2.
				XmlNode xncur = xn;
				int cWk = 0;			//数え上げ杖

				while(true)
				{
					if(xncur.PreviousSibling != null && xncur.PreviousSibling.LocalName == xn.LocalName)
					{//前のノードが対象と同じなら
						cWk ++;
					}
					else
					{//対象と違うノードだった場合
						number = cWk;
						break;
					}
					xncur = xncur.PreviousSibling;	//1つ前のノードへ
				}
				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("GetPreCnt",ex);
			}
		}
		#endregion
		#endregion
		#region InValid判定処理
		
		#region 必須項目リスト作成
		/// <summary>
		/// 必須項目リストを作成します。
		/// </summary>
		/// <param name="arMessageLst">リクエスト電文格納用各種リスト</param>
		/// <param name="arWsdlLst">OpenAPIドキュメント格納用各種リスト</param>
		/// <param name="alRequiredLst">格納した必須項目リスト</param>
		/// <returns>true/false</returns>
		private bool CreateRequiredLst(ArrayList arMessageLst, ArrayList arWsdlLst, ref ArrayList alRequiredLst)
		{
			try
			{
				// Builds the list of request paths that must be present. It first gathers in
				// ar_Check the paths present in the request together with their parent paths, and
				// in ar_Array the leaves whose last segment carries a sibling index. It then
				// derives required paths from the WSDL entries, and finally adds required paths
				// under each indexed leaf.
				ArrayList ar_Array = new ArrayList();				//配列判定内蔵Array
				ArrayList ar_Check = new ArrayList();

				//Messageデータへのループ
				foreach(MsgParameter msg in arMessageLst)
				{	//Array判定
					string str_msg = "";			//数値部エレメント抜出し置き換え用
					// str_msg is the last segment including its leading "/", so a ":" there means
					// the leaf itself is a repeated element; "Op/A/B:1" is added to ar_Array,
					// "Op/A:1/B" is not.
					int j_cur = msg.StrMember.LastIndexOf('/');			//メッセージ電文での数字部のループ回数
					if(0 <= j_cur)
						str_msg = msg.StrMember.Substring(j_cur,msg.StrMember.Length-j_cur);		//数値部エレメント抜出し置き換え

					if(0 <= str_msg.IndexOf(":"))
					{
						ar_Array.Add(msg.StrMember);
					}


					// Request paths always contain "/", since CreateMsgParameter drops the bare
					// operation name, so Cur is the parent path.
					string Cur = msg.StrMember.Substring(0,msg.StrMember.LastIndexOf('/'));

					bool isAdd = false;
					
					foreach( string inAr in ar_Check)
					{
						if(inAr == Cur)
						{
							isAdd = true;
							break;
						}
					}

					if(!isAdd)
					{
						// A parent seen for the first time is recorded, and so is its own parent
						// when that is new as well. The leaf path is added without a lookup when
						// the parent was new and the grandparent was not yet listed; in the other
						// cases it is added only if ar_Check lacks it.
						ar_Check.Add(Cur);
		
						//一階層上の検索メッセージに値が入っていない時、その値を格納。
						if(0 <= Cur.LastIndexOf('/'))  
						{
							Cur = Cur.Substring(0,Cur.LastIndexOf('/'));

							//一階層上の親データが指定データと同じか判定
							isAdd = false;
							if(0 < ar_Check.Count)
							{
								for(int loop1 = ar_Check.Count-1;loop1 >= 0;loop1--)
								{
									if((string)ar_Check[loop1] == Cur)
									{
										isAdd = true;
										break;
									}
								}

								//指定データと違った親データの場合のみ登録
								if(!isAdd)
								{
									ar_Check.Add(Cur);
									isAdd = false;
								}
							}
						}
					}

					//親データが相違判定
					if(isAdd)
					{
						isAdd = false;

						foreach(string inAr2 in ar_Check)
						{
							if(inAr2 == msg.StrMember)
							{
								isAdd = true;
								break;
							}
						}
					}
					
					//同じデータが未登録の場合
					if(!isAdd)
					{	//現在のデータ未登録だった場合登録
						ar_Check.Add(msg.StrMember);
					}
				}
			
				ArrayList ar_lstCur2 = new ArrayList();		//必須項目作成用Array
				//必須項目リストの作成
				for(int j = 0; j < arWsdlLst.Count; j++)
				{	//Wsdl情報のループ

					WsdlParameter Wp = (WsdlParameter)arWsdlLst[j];
					
					// The last "*" decides how a WSDL entry is treated. With no "*" anywhere the
					// member is mandatory and its request form is the WSDL path without its first
					// four characters, so "TypeOp/A/B" becomes "Op/A/B". With the "*" on the leaf
					// segment itself, right after the last "/", the entry is optional and adds
					// nothing.
					int i_cut = Wp.StrMember.LastIndexOf('*');			//WSDLデータでの数字部のループ回数
					if(0 <= i_cut)
					{
						//ループ回数が"/"以下の場合、"Type"だけ一致で判定。

						if(i_cut < Wp.StrMember.LastIndexOf('/') && i_cut - 1 != Wp.StrMember.LastIndexOf('/'))
						{
							//最底辺のWSDLメンバー名を抜出
							string strBtm = Wp.StrMember.Substring(0,Wp.StrMember.LastIndexOf('/'));

							foreach(string inAr in ar_Check)
							{	//最底辺のメンバー名とメッセージパラを比較して一致していたら必須項目として登録

								if(RemoveArrayStr(RemoveAbbrStr(strBtm)) == RemoveArrayStr("Type" + inAr))
								{ 
									alRequiredLst.Add( 
										inAr + Wp.StrMember.Substring(Wp.StrMember.LastIndexOf('/'),Wp.StrMember.Length - Wp.StrMember.LastIndexOf('/')));
									ar_lstCur2.Add( 
										strBtm + Wp.StrMember.Substring(Wp.StrMember.LastIndexOf('/'),Wp.StrMember.Length - Wp.StrMember.LastIndexOf('/')));
								}
							}
						}
					}
					else
					{
						alRequiredLst.Add( Wp.StrMember.Remove(0,4));
						// ar_lstCur2 runs parallel to alRequiredLst, holding the WSDL path behind
						// each required entry or "" for mandatory ones, and is read by the same
						// index below. alRequiredLst arrives empty from InValidLst, which keeps
						// the two lists aligned.
						ar_lstCur2.Add("");
					}
				}			

				//配列とフラグ立て用
				ArrayList ar2		 = new ArrayList();
				
				//配列の必須確認
				foreach(string loopStr in ar_Array)
				{	
					// chkFlg is set once per indexed leaf. When a WSDL path behind a required
					// entry has a "*" segment deeper than the leaf's own depth, the rest of the
					// required list is skipped for that leaf.
					bool chkFlg = true;

					string[] strSplitAr = loopStr.Split('/');
					string cur = loopStr.Substring(0,loopStr.LastIndexOf(":"));
					loopStr.Substring(loopStr.LastIndexOf(":") + 1,loopStr.Length - loopStr.LastIndexOf(":")-1);

					for(int loop2 = 0; loop2 < alRequiredLst.Count; loop2++)
					{
						string alStr = (string)alRequiredLst[loop2];
						string[] alBackBaseAr = ((string)ar_lstCur2[loop2]).Split('/');
					
						for(int loopCheck = strSplitAr.Length; loopCheck < alBackBaseAr.Length; loopCheck ++)
						{
							if(0 <= alBackBaseAr[loopCheck].IndexOf("*"))
							{
								chkFlg = false;
								break;
							}
						}
						
						if(chkFlg == false)
						{
							break;
						}

						// A required entry that contains the leaf's path without its index (cur)
						// produces a path for this indexed occurrence. That path is the leaf path,
						// plus the required entry's last segment when that segment starts beyond
						// the length of cur. Consecutive duplicates are skipped by comparing with
						// the last entry of ar2.
						if(0 <= alStr.IndexOf(cur))
						{
							string addStr = loopStr;
							string test;
							if(cur.Length < alStr.LastIndexOf("/"))
							{
								test = alStr.Substring(alStr.LastIndexOf("/"),alStr.Length - alStr.LastIndexOf("/"));
								addStr += test;
							}

							//最後に載せたものと同じノードなら追加しない
							if(0 <= ar2.Count - 1)
							{
								if(Convert.ToString(ar2[ar2.Count - 1]) != addStr)
								{
									ar2.Add(addStr);
								}
							}
							else
							{
								ar2.Add(addStr);
							}
						}
					}
				}

				//配列に必須項目を埋め込む
				foreach(string arAdd in ar2)
				{
					// Entries from ar2 are added only when not already required, so this step adds
					// no duplicates.
					bool isAdd = false;
					foreach(string arCheck in alRequiredLst)
					{
						if(arAdd == arCheck)
						{
							isAdd = true;
						}
					}
					if(isAdd == false)
					{
						alRequiredLst.Add(arAdd);
					}
				}
					
				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("CreateRequiredLst",ex);
			}
		}
		#endregion

		#region Invalidリスト作成
		/// <summary>
		/// Invalidリストを作成します。
		/// </summary>
		/// <param name="arMessageLst">リクエスト電文格納用各種リスト</param>
		/// <param name="arWsdlLst">OpenAPIドキュメント格納用各種リスト</param>
		/// <param name="alErrorLst">Invalidリスト</param>
		/// <returns>true/false</returns>
		private bool InValidLst(ArrayList arMessageLst, ArrayList arWsdlLst, ref ArrayList alErrorLst)
		{
			try
			{
				// Classifies every request entry. An entry found in the WSDL is checked by Compare
				// and kept only if it fails, an entry with no WSDL counterpart becomes
				// NonWsdlElement, and each required path matched by no request entry becomes
				// NonXmlElement. The combined errors are then ordered by path, and entries whose
				// path reappears inside the next entry's path are dropped.
				ArrayList arErrorLst = new ArrayList();					//未対象リスト
					
				ArrayList alRequiredLst = new ArrayList();				//必須項目リスト

				//必須項目リストの作成
				if(false == CreateRequiredLst(arMessageLst,arWsdlLst, ref alRequiredLst))
				{
					return false;
				}
				
				int loop2 = 0;		//現在地を格納しておくVar

				//パラメータリスト内のデータのループ
				foreach(MsgParameter msgCur in arMessageLst)
				{
					//必須項目リストの対象からはずす
					foreach(string alStr in alRequiredLst)
					{//必須項目リスト内のデータのループ
						//外す処理
						if(msgCur.StrMember == alStr)
						{//必須項目リストとのデータの比較
							// Removing from alRequiredLst inside its own foreach is followed at
							// once by break, so the enumerator is not advanced after the change.
							// Only the first match is removed. The index-free comparison applies
							// only to required entries without ":", so "Op/A:1/B" in the request
							// satisfies a required "Op/A/B".
							alRequiredLst.Remove(alStr);
							break;
						}
						else if(alStr.IndexOf(":") < 0)
						{
							if(RemoveArrayStr(msgCur.StrMember) == alStr)
							{	//配列を無視して一致していた場合次回検索用に削除
								//この場合、エラーは出さない
								alRequiredLst.Remove(alStr);
								break;
							}
						}
					}

					
					bool nonHit = false;
					bool getHit = false;

									
					// The WSDL search resumes at loop2, the previous hit, and wraps once around
					// the list, so each entry is tested at most once and, when request entries
					// follow WSDL order, each search starts near its match.
					for(int loop0 = loop2; ;)
					{
						WsdlParameter wsdlCur = (WsdlParameter)arWsdlLst[loop0];
						
						//メッセージリストの1つと、wsdlの複数を確認していく処理
						if("Type" + RemoveArrayStr(msgCur.StrMember) == RemoveArrayStr(RemoveAbbrStr(wsdlCur.StrMember)))
						{
							getHit = true;
							// Compare sets eCodeCur on every false return, so this initial value
							// is never the one reported.
							ErrorCodeList eCodeCur = ErrorCodeList.DataVersionError;
							
							//ここに判定処理
							if( false == Compare(msgCur,wsdlCur , ref eCodeCur) )
							{
								//リストに格納
								msgCur.ErrorCode = eCodeCur;
								// Compare may already have rewritten msgCur.StrMember, for example
								// by appending ":0" to segments that the WSDL marks with
								// maxOccurs, so the error carries the adjusted path.
								arErrorLst.Add(msgCur);		//エラーリストにﾊﾟﾗﾒｰﾀを入れ
							}

							loop2 = loop0;		// 現在地を保存
							break;
						}
						else if(++loop0 >= arWsdlLst.Count)
						{//WSDLデータ配列パラメータ数を超えた場合は、先頭から検索し直す
							nonHit = true;
							loop0 = 0;
						}	
						//全てヒットしなかった場合の脱出条件
						if ((nonHit && loop2 <= loop0))
							break;
					}
			
					//エレメントがWSDLにない場合
					if(getHit == false)
					{
						msgCur.ErrorCode = ErrorCodeList.NonWsdlElement;
						arErrorLst.Add(msgCur);
					}
				}




				// The sort keys hold both the unmatched required paths and the error paths,
				// ordered by ArrayList.Sort with the default comparer; each key then pulls in
				// every error entry with exactly that path.
				ArrayList arSortLst = new ArrayList(alRequiredLst);
				foreach(MsgParameter error in arErrorLst)
				{
					arSortLst.Add(error.StrMember);
				}
				// Every required path not removed above was absent from the request and is
				// reported as NonXmlElement.
				foreach(string nonXml in alRequiredLst)
				{
					arErrorLst.Add(new MsgParameter(nonXml,ErrorCodeList.NonXmlElement));
				}
		
				arSortLst.Sort();
				foreach(string getCur in arSortLst)
				{//ソートリストからメッセージ電文ループ
					foreach(MsgParameter erCur in arErrorLst)
					{//全エラーリストから書き出し用リストへ
						if(getCur == erCur.StrMember)
						{
							alErrorLst.Add(erCur);
						}
					}				
				}

				//データ数の削減
				//例
				//INVALID /tns:ScanRequest/tns:Timestamp/DateTime parameter does not exist. 
				//INVALID /tns:ScanRequest/tns:Timestamp/DateTime/Year date year is out of the allowed range.  
				//の場合の2行目が重複するため代表の1行だけ残し、それ以外を削る処理。
				for(int loop4 = 0; loop4 < alErrorLst.Count -1; )
				{
					// Neighbours are compared after sorting. When the next entry's path contains
					// this one followed by "/", this entry is removed and the same index is
					// examined again, so X, X/Y, X/Y/Z reduces to X/Y/Z.
					MsgParameter mpBack = (MsgParameter)alErrorLst[loop4 + 1];
					MsgParameter mpBase = (MsgParameter)alErrorLst[loop4];

					if(0 <= mpBack.StrMember.IndexOf(mpBase.StrMember + "/"))
					{
						alErrorLst.RemoveAt(loop4);
					}
					else
					{
						loop4 ++;
					}
				}

				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("InValidLst", ex);
			}
		}
		#endregion

        #region
        /// <summary>
        /// "*" を抜いた文字列を返します。
        /// </summary>
        /// <param name="strMember"></param>
        /// <returns></returns>
        private string RemoveAbbrStr(string strMember)
        {
            try
            {
                return strMember.Replace("*", "");
            }
            catch (Exception ex)
            {
                throw new SdkException("RemoveAbbrStr", ex);
            }
        }
        #endregion

        #region
        /// <summary>
        /// ":" 以下を抜いた文字列を返します。
        /// </summary>
        /// <param name="strMember"></param>
        /// <returns></returns>
        private string RemoveArrayStr(string strMember)
        {
            try
            {
                // Deletes each ":" together with the text after it up to the next "/" or the end,
                // one occurrence per pass, so "Op/A:2/B:0" becomes "Op/A/B". A namespace prefix is
                // cut the same way: "tns:Name" becomes "tns".
                string retStr = strMember;
                int cutStr;

                while (true)
                {
                    //配列のサイズを除いたメンバーとタイプ名で比較
                    cutStr = retStr.IndexOf(":");
                    if (cutStr >= 0)
                    {
                        int d = retStr.IndexOf("/", cutStr);
                        if (d < 0) d = retStr.Length;
                        retStr = retStr.Remove(cutStr, d - cutStr);
                    }
                    else
                    {
                        break;
                    }
                }
                return retStr;
            }
            catch (Exception ex)
            {
                throw new SdkException("RemoveArrayStr", ex);
			}
		}
		#endregion
		#region ArraySizeCheck
		/// <summary>
		/// 配列チェック処理です。
		/// </summary>
		/// <param name="wsdlMember">WSDLメンバId</param>
		/// <param name="msgMember">MADメンバId</param>
		/// <param name="strReturn">書き換え:MSD</param>
		/// <returns>true/false</returns>
		private bool ArraySizeCheck(string wsdlMember,string msgMember, ref string strReturn)
		{
			try
			{
				// Paths are compared segment by segment at equal positions, reading the WSDL's
				// ":n" as the maxOccurs bound and the request's ":n" as a zero-based sibling
				// index. An index must be strictly below the bound: with maxOccurs 3 the indices 0
				// to 2 pass and "B:3" fails. A request index on a segment whose WSDL counterpart
				// has no bound also fails.
				bool hit = true;
				bool Change = false;
		
				//配列判定
				if( 0 <= msgMember.IndexOf(':') || 0 <= wsdlMember.IndexOf(':'))
				{
					//WSDLとMADを値で分割
					string[] arWs = wsdlMember.Split('/');
					string[] arMsg = msgMember.Split('/');
					
					for(int loop = 0; loop < arWs.Length; loop ++)
					{
						//どちらか対象を含んでいたら
						if(0 <= arWs[loop].IndexOf(':'))
						{
							// A WSDL-bounded segment that occurs only once in the request gets
							// ":0", so later comparisons see the same shape. The rebuilt path is
							// returned through strReturn even when a later segment fails.
							if( 0 > arMsg[loop].IndexOf(':'))
							{//対象を含んでない場合は、:0をつける。

								//MSDを書き換え
								arMsg[loop] += ":0";
								Change = true;
								continue;
							}
							else
							{//各サイズを比較する処理
								int iCutWs = arWs[loop].IndexOf(":");
								int iCutMsg = arMsg[loop].IndexOf(":");
								// Both suffixes are parsed with Convert.ToInt32, so a non-numeric
								// bound such as "unbounded" throws and ends in SdkException.
								if( Convert.ToInt32(arMsg[loop].Substring(iCutMsg + 1,arMsg[loop].Length - iCutMsg -1)) 
									< Convert.ToInt32(arWs[loop].Substring(iCutWs + 1,arWs[loop].Length - iCutWs - 1)))
								{
									continue;
								}
								else
								{
									//out of range
									hit = false;
									break;
								}
							}
						}
						else if ( 0 <= arMsg[loop].IndexOf(':'))
						{
							//out of range
							hit = false;
							break;
						}
					}

					//Changeがある場合はSter作成
					if(Change)
					{
						string WorkStr = "";
						foreach(string addStr in arMsg)
						{
							if(WorkStr == "")
							{
								WorkStr = addStr;
							}
							else
							{
								WorkStr = WorkStr + "/" + addStr;
							}
						}
						//WorkStrを返す
						strReturn = WorkStr;
					}
				}

				return hit;
			}
			catch(Exception ex)
			{
				throw new SdkException("ArraySizeCheck",ex);
			}
		}
		#endregion
		#region Compare
		/// <summary>
		/// リクエスト電文とWSDLのデータを比較
		/// 比較するもの---数値は値の範囲、正規文字列、文字列の枠
		/// OK-NG判定を出します。
		/// </summary>
		/// <param name="mp">リクエスト電文データ</param>
		/// <param name="wp">WSDLデータ</param>
		/// <param name="errorCode">エラーコード</param>
		/// <returns>true/false</returns>
		private bool Compare(MsgParameter mp, WsdlParameter wp,ref ErrorCodeList errorCode)
		{
			try
			{
				// The array shape is checked before the value, so an out-of-range index is
				// reported as ArrayError even when the value would also fail. Any ":0" rewrite
				// from ArraySizeCheck is applied to mp in both outcomes.
				string strReturn = "";
				if(false == ArraySizeCheck(wp.StrMember, mp.StrMember, ref strReturn))
				{
					if(strReturn != "")
					{
						mp.StrMember = strReturn;
					}
					errorCode = ErrorCodeList.ArrayError;
					return false;
				}
				else
				{
					if(strReturn != "")
					{
						mp.StrMember = strReturn;
					}
					// StrValueType is the restriction base without "xs:", or "enum" after an
					// enumeration on a string-like base; every other name, numeric or not, falls
					// to the default branch.
					switch(wp.StrValueType)
					{
						case "string":				//文字列正当性、"Len"を比較	
							// Length is checked before the pattern, so a value that is both too
							// long and wrongly formed reports LengthError.
							if(false == StrMinMaxCheck(mp.StrValue.Length,wp.Min,wp.Max,wp.Fixlen))
							{
								errorCode = ErrorCodeList.LengthError;
								return false;
							}
							if(false == StringCheck(mp.StrValue,wp.StrPattern))
							{
								errorCode = ErrorCodeList.InvalidChar;
								return false;
							}						

							break;
						case "enum":				//列挙型
						case "boolean":				//プーリアンOK
							if(false == EnumBoolCheck(mp.StrValue,wp.ArEnumBoolLst))
							{
								errorCode = ErrorCodeList.NoExist;
								return false;
							}

							break;
						default:
							// In the default branch an empty value is rejected first, then
							// OverflowCheck applies the XML Schema range of the base type, and
							// only then the WSDL's own bounds or, for numeric enumerations, the
							// list of allowed values.
							if(mp.StrValue == "" || mp.StrValue == null)
							{
								errorCode = ErrorCodeList.NumericFormatError;
								return false;
							}
							if(false == OverflowCheck(wp.StrValueType, mp.StrValue))
							{
								errorCode = ErrorCodeList.Overflow;
								return false;
							}

							if(false == wp.NumEnumflg)
							{
								if(false == IsMinDecimal( mp.StrValue, wp.Min))
								{
									errorCode = ErrorCodeList.MinError;
									return false;
								}
								if(false == IsMaxDecimal( mp.StrValue, wp.Max))
								{
									errorCode = ErrorCodeList.MaxError;
									return false;
								}
							}
							else
							//Enumを含む場合ここへ判定処理
							{
								if(false == EnumBoolCheck(mp.StrValue,wp.ArEnumBoolLst))
								{
									errorCode = ErrorCodeList.NoExist;
									return false;
								}
							}

							break;
					}
				}

				return true;
			}
			catch(Exception ex)
			{
				throw new SdkException("Compare", ex);
			}
		}
        #endregion

        #region "Overflow"
        /// <summary>
        /// 指定された型で、指定された値がMAX/MIN値をオーバーしないか判定します。
        /// </summary>
        /// <param name="type">指定された型</param>
        /// <param name="strValue">指定された値</param>
        /// <returns>オーバー：false</returns>
        private bool OverflowCheck(string type, string strValue)
        {
            try
            {
                // Each integer type is checked by parsing as decimal and comparing with its range,
                // so "300" fails unsignedByte (0 to 255) and "-1" fails unsignedInt. Type names
                // not listed pass unchecked.
                switch (type)
                {
                    case "unsignedShort":
                        if (false == IsType_UnsignedShort(strValue))
                        {
                            return false;
                        }
                        break;

                    case "short":
                        if (false == IsType_Short(strValue))
                        {
                            return false;
                        }
                        break;

                    case "unsignedLong":
                        if (false == IsType_UnsignedLong(strValue))
                        {
                            return false;
                        }
                        break;

                    case "long":
                        if (false == IsType_Long(strValue))
                        {
                            return false;
                        }
                        break;

                    case "unsignedByte":
                        if (false == IsType_UnsignedByte(strValue))
                        {
                            return false;
                        }
                        break;

                    case "byte":
                        if (false == IsType_Byte(strValue))
                        {
                            return false;
                        }
                        break;

                    case "float":
                        if (false == IsType_Float(strValue))
                        {
                            return false;
                        }
                        break;

                    case "decimal":
                        if (false == IsType_Decimal(strValue))
                        {
                            return false;
                        }
                        break;

                    case "int":
                        if (false == IsMinMaxDecimal(strValue, "-2147483648", "2147483647"))
                        {
                            return false;
                        }
                        break;

                    case "unsignedInt":
                        if (false == IsMinMaxDecimal(strValue, "0", "4294967295"))
                        {
                            return false;
                        }
                        break;

                    case "double":
                        // xs:double is written in the invariant form and may be INF, -INF or NaN
                        double dValue;
                        if (false == double.TryParse(strValue, NumberStyles.Float, NumberFormatInfo.InvariantInfo, out dValue)
                            && strValue.Trim() != "INF" && strValue.Trim() != "-INF")
                        {
                            return false;
                        }
                        break;

                    default:
                        break;
                }

                return true;
            }
            catch
            {
                // Any exception, including the SdkException raised by the helpers for text that is
                // not a number, becomes false, so Compare reports Overflow for "abc" under an int
                // type.
                return false;
            }
        }
        #endregion

        #region IsMinMaxDecimal
        /// <summary>
        /// 正規化された文字列の判定
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <param name="strWSDLMinValue">min</param>
        /// <param name="strWSDLMaxValue">max</param>
        /// <returns>true/false</returns>
        private bool IsMinMaxDecimal(string strValue, string strWSDLMinValue, string strWSDLMaxValue)
        {
            try
            {
                // Both bounds are inclusive, and a null or empty bound places no limit on its
                // side.
                if (false == IsMinDecimal(strValue,strWSDLMinValue))
                {
                    return false;
                }

                return IsMaxDecimal(strValue, strWSDLMaxValue);
            }
            catch (Exception ex)
            {
                throw new SdkException("IsMinMaxDecimal", ex); ;
            }
        }
        #endregion
        #region IsMinDecimal
        /// <summary>
        /// 正規化された文字列が最小値よりも大きいか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <param name="strWSDLMinValue">min</param>
        /// <returns>true/false</returns>
        private bool IsMinDecimal(string strValue, string strWSDLMinValue)
        {
            try
            {
                decimal MSDValue = 0;			//min変換用Var
                decimal WSDLMinValue = 0;		//@value変換用Var

                // The value is converted only when a bound is given; with no bound both sides stay
                // 0 and the check passes. The value is read by Convert.ToDecimal with the current
                // culture, while the bound is parsed with invariant formatting and
                // NumberStyles.Any. A value equal to the bound passes.
                if (strWSDLMinValue != "" && strWSDLMinValue != null)
                {
                    MSDValue = Convert.ToDecimal(strValue);
                    WSDLMinValue = decimal.Parse(strWSDLMinValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo);
                }

                //最小値比較
                if (MSDValue < WSDLMinValue)
                { return false; }
                return true;
            }
            catch (Exception ex)
            {
                throw new SdkException("IsMinDecimal", ex);
            }
        }
        #endregion

        #region IsMaxDecimal
        private bool IsMaxDecimal(string strValue, string strWSDLMaxValue)
        {
            // Works like IsMinDecimal: passes when the value is not above strWSDLMaxValue, or when
            // no maximum is given.
            try
            {
                decimal MSDValue = 0;			//min変換用Var
                decimal WSDLMaxValue = 0;		//value変換用Var

                if (strWSDLMaxValue != "" && strWSDLMaxValue != null)
                {
                    MSDValue = Convert.ToDecimal(strValue);
                    WSDLMaxValue = decimal.Parse(strWSDLMaxValue, NumberStyles.Any, NumberFormatInfo.InvariantInfo);
                }

                //最大値比較
                if (MSDValue > WSDLMaxValue)
                { return false; }

                return true;
            }
            catch (Exception ex)
            {
                throw new SdkException("IsMaxDecimal", ex);
            }
        }
        #endregion

        #region IsType
        /// <summary>
        /// 正規化された文字列がbyte型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_Byte(string strValue)
        {
            try
            {
                // The bare Convert.ToDecimal call rejects non-numeric text by throwing before the
                // range test; the other integer helpers below follow the same pattern with their
                // own ranges.
                Convert.ToDecimal(strValue);

                return IsMinMaxDecimal(strValue, "-128", "127");
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_Byte", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がunsignedByte型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_UnsignedByte(string strValue)
        {
            try
            {
                Convert.ToDecimal(strValue);

                return IsMinMaxDecimal(strValue, "0", "255");
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_UnsignedByte", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がshort型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_Short(string strValue)
        {
            try
            {
                Convert.ToDecimal(strValue);

                return IsMinMaxDecimal(strValue, "-32768", "32767");
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_Short", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がunsingedShort型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_UnsignedShort(string strValue)
        {
            try
            {
                Convert.ToDecimal(strValue);

                return IsMinMaxDecimal(strValue, "0", "65535");
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_UnsignedShort", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がlong型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_Long(string strValue)
        {
            try
            {
                Convert.ToDecimal(strValue);

                // The trailing space after the minimum is accepted, because the bound is parsed
                // with NumberStyles.Any, which allows trailing white space.
                return IsMinMaxDecimal(strValue, "-9223372036854775808 ", "9223372036854775807");
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_Long", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がunsignedLong型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_UnsignedLong(string strValue)
        {
            try
            {
                Convert.ToDecimal(strValue);

                // decimal holds 18446744073709551615 exactly, so the whole unsignedLong range is
                // compared without rounding.
                return IsMinMaxDecimal(strValue, "0", "18446744073709551615");
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_UnsignedLong", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がFloat型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_Float(string strValue)
        {
            try
            {
                // Only convertibility is tested; no separate range comparison is made for float.
                Convert.ToSingle(strValue);

                return true;
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_Float", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がDouble型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_Double(string strValue)
        {
            try
            {
                Convert.ToDouble(strValue);

                return true;
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_Double", ex);
            }
        }


        /// <summary>
        /// 正規化された文字列がDecimal型に適合しているか確認する
        /// </summary>
        /// <param name="strValue">実体</param>
        /// <returns>true/false</returns>
        private bool IsType_Decimal(string strValue)
        {
            try
            {
                // Passes whenever Convert.ToDecimal accepts the text under the current culture; a
                // failure throws instead of returning false.
                Convert.ToDecimal(strValue);

                return true;
            }
            catch (Exception ex)
            {
                throw new SdkException("IsType_Decimal", ex);
            }
        }
        #endregion

        #region StringCheck
        /// <summary>
		/// リクエスト電文の文字列がWSDLのパターンと一致しているか確認する
		/// </summary>
        /// <param name="mp">リクエスト電文のデータ</param>
        /// <param name="wp">WSDLのデータ</param>
		/// <returns>true/false</returns>
		private bool StringCheck(string mp, string wp)
		{
			try
			{
				// A member without a pattern facet passes. The pattern is wrapped in ^ and $ so
				// the whole value must match, as in XML Schema, and the pattern text is otherwise
				// used unchanged as a .NET regular expression.
				if(wp == null)
				{
					return true;
				}
				return Regex.Match(mp,"^" + wp + "$" ).Success;
			}
			catch(Exception ex)
			{
				throw new SdkException("StringCheck", ex);
            }
        }
        #endregion

        #region StrMinMaxCheck
        /// <summary>
        /// 指定された文字列の長さ($Len)が、
        /// ">="$min":"<="$max":"$Len"です。
        /// </summary>
        /// <param name="mp">指定文字列</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <param name="fix">文字数</param>
        /// <returns>true/false</returns>
        private bool StrMinMaxCheck(long mp, string min, string max, long fix)
        {
            try
            {
                // A nonzero fixed length overrides minLength and maxLength entirely, so with fix 4
                // a three-character value fails whatever the bounds. Otherwise missing bounds
                // default to 0 and int.MaxValue. Lengths are string.Length values, counted in
                // UTF-16 code units.
                int WSDLMinValue = 0;	//WSDL Min
                int WSDLMaxValue = int.MaxValue;	//WSDL Max

                if (fix != 0)
                {
                    if (mp != fix)
                        return false;
                    else
                        return true;
                }
                else
                {
                    if (min != "" && min != null)
                    {
                        WSDLMinValue = Convert.ToInt32(min);
                    }

                    if (max != "" && max != null)
                    {
                        WSDLMaxValue = Convert.ToInt32(max);
                    }
                }
                if (mp < WSDLMinValue)
                { return false; }

                if (mp > WSDLMaxValue)
                { return false; }

                return true;
            }
            catch (Exception ex)
            {
                throw new SdkException("StrMinMaxCheck", ex);
            }
        }
			#endregion


		#region EnumBoolCheck
		/// <summary>
		/// Enumの比較チェック
		/// </summary>
		/// <param name="mp"></param>
		/// <param name="wpLst"></param>
		/// <returns>true/false</returns>
		private bool EnumBoolCheck(string mp,ArrayList wpLst)
		{
			try
			{
				// Membership is an exact, case-sensitive string comparison, so "True" does not
				// match an allowed "true", and an empty list accepts nothing.
				foreach(string sw in wpLst)
				{
					if(sw == mp)
						return true;
				}

				return false;
			}
			catch(Exception ex)
			{
				throw new SdkException("EnumBoolCheck", ex);
			}
		}
        #endregion
		#endregion
    }
}
