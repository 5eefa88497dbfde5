/*
 * Fetches a device's description over HTTP or HTTPS and returns it either as a deserialized
 * description object or as a raw XmlDocument, together with a ResultStatus. Both
 * GetDeviceDescription overloads build the request URI from the setting's UriPath, or from its
 * IPAddress after IPv6Normalize. They take the proxy address and proxy credentials from the
 * setting and pass them to the base layer's GetDeviceCapabilityByHttp. Each then wraps the
 * returned document's element in a "root" element when it is not already named so, and reports "1"
 * on success or "2" with an error code on failure. The class keeps no state, so calls are
 * independent of one another.
 */
using System;
using System.Xml;
using System.Net;

using DRADEVIO.OpenAPISDK.BaseLayer.Discovery;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionSettingNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using System.Net.Sockets;
using DeviceDescriptionBase = DRADEVIO.OpenAPISDK.BaseLayer.Discovery.DeviceDescription;

namespace DRADEVIO.OpenAPISDK.SequenceCommonLibrary
{
	/// <summary>
	/// Worker that DeviceDescriptionManager calls; the manager adds argument checks, logging and
	/// exception conversion around these methods.
	/// </summary>
	internal class DeviceDescription
	{
		public DeviceDescription()
		{
		}

		////////////////////
		//Method
		////////////////////
        public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref IF.DeviceDescriptionNS.DeviceDescription deviceDescription)
		{
			// Filled in below as ResultStatusInfo "1" on success, or "2" with an Error.Code: "1"
			// when wrapping or deserializing throws, "2" when the fetch returns no document.
			ResultStatus result = new ResultStatus();

            string proxyAddress = "";
            string uriPath = "";
            string userName = "";
            string password = "";
            // Stays null unless the fetch returns a document; that null case is reported through
            // the status rather than thrown.
            XmlDocument xmlDoc = null;

            if (deviceDescriptionSetting.UriPath == null)
            {
                if (deviceDescriptionSetting.UseSSL)
                {
                    uriPath = "https://" + this.IPv6Normalize(deviceDescriptionSetting.IPAddress) + "/OpenAPI/DeviceDescription/";
                }
                else
                {
                    uriPath = "http://" + this.IPv6Normalize(deviceDescriptionSetting.IPAddress) + "/OpenAPI/DeviceDescription/";
                }
            }
            else
            {
                uriPath = deviceDescriptionSetting.UriPath;
            }

            // The proxy address is passed only when the proxy is enabled, while credentials are
            // taken whenever present; with no proxy setting all three values stay empty strings.
            if (deviceDescriptionSetting.ProxySetting != null)
            {
                if (deviceDescriptionSetting.ProxySetting.Enable)
                {
                    proxyAddress = deviceDescriptionSetting.ProxySetting.ProxyAddress;
                }

                if (deviceDescriptionSetting.ProxySetting.Credentials != null)
                {
                    userName = deviceDescriptionSetting.ProxySetting.Credentials.UserName;
                    password = deviceDescriptionSetting.ProxySetting.Credentials.Password;
                }
            }

            // SystemDefault is zero, so OR-ing the selected flags into it leaves exactly those
            // flags, e.g. Tls12 and Tls13 selected give Tls12 | Tls13.
            SecurityProtocolType securityProtocolType = SecurityProtocolType.SystemDefault;

            // Each member of the SDK's protocol enum that is set in the setting is mapped to the
            // matching SecurityProtocolType flag; a member with no case below adds nothing.
            foreach (var val in Enum.GetValues(typeof(CommonLibrary.Facade.SslProtocolType)))
            {
                if (deviceDescriptionSetting.SslProtocolType.HasFlag((CommonLibrary.Facade.SslProtocolType)val))
                {
                    switch ((CommonLibrary.Facade.SslProtocolType)val)
                    {
                        case OpenAPISDK.CommonLibrary.Facade.SslProtocolType.Default:
                            securityProtocolType |= SecurityProtocolType.SystemDefault;
                            break;

                        case OpenAPISDK.CommonLibrary.Facade.SslProtocolType.Ssl3:
                            securityProtocolType |= SecurityProtocolType.Ssl3;
                            break;

                        case OpenAPISDK.CommonLibrary.Facade.SslProtocolType.Tls:
                            securityProtocolType |= SecurityProtocolType.Tls;
                            break;

                        case OpenAPISDK.CommonLibrary.Facade.SslProtocolType.Tls11:
                            securityProtocolType |= SecurityProtocolType.Tls11;
                            break;

                        case OpenAPISDK.CommonLibrary.Facade.SslProtocolType.Tls12:
                            securityProtocolType |= SecurityProtocolType.Tls12;
                            break;

                        case OpenAPISDK.CommonLibrary.Facade.SslProtocolType.Tls13:
                            securityProtocolType |= SecurityProtocolType.Tls13;
                            break;
                    }

                }
            }

            // Only the HTTPS call passes the certificate file path and the protocol flags built
            // above; the HTTP call uses the base layer's shorter overload without them.
            if (deviceDescriptionSetting.UseSSL)
            {
                xmlDoc = DeviceDescriptionBase.GetDeviceCapabilityByHttp(proxyAddress, uriPath, Convert.ToInt32(deviceDescriptionSetting.Timeout), DeviceDescriptionBase.DEFAULT_USERAGENT, userName, password, deviceDescriptionSetting.CertificateFilePath, securityProtocolType);
            }
            else
            {
                xmlDoc = DeviceDescriptionBase.GetDeviceCapabilityByHttp(proxyAddress, uriPath, Convert.ToInt32(deviceDescriptionSetting.Timeout), DeviceDescriptionBase.DEFAULT_USERAGENT, userName, password);
            }

            if (xmlDoc != null)
            {
                try
                {
                    IF.DeviceDescriptionNS.DeviceDescription resultDeviceDescription = new IF.DeviceDescriptionNS.DeviceDescription();

                    // A document with no element leaves element null, so element.Name throws and
                    // the catch below reports Error.Code "1".
                    XmlElement element = xmlDoc.DocumentElement;
                    // XmlDocument allows a single document element; AppendChild moves the old
                    // element out of the document into the new root, which frees the slot for the
                    // root to be appended. For example, <device/> becomes <root><device/></root>.
                    if (!element.Name.Equals("root"))
                    {
                        // <root>~~</root>を返却する為、
                        // rootエレメントが存在しない場合はここで追加する。
                        XmlElement newElement = xmlDoc.CreateElement("root");
                        newElement.AppendChild(element);
                        xmlDoc.AppendChild(newElement);
                    }

                    // deviceDescription is assigned only here, so on any failure the caller's
                    // object is left as it was passed in.
                    deviceDescription = resultDeviceDescription.XmlDeserialize(xmlDoc.OuterXml);
                    result.ResultStatusInfo = "1";
                }
                catch
                {
                    // Any exception from wrapping or deserializing is swallowed here and reported
                    // through the status instead of propagating.
                    result.ResultStatusInfo = "2";
                    result.Error = new Error();
                    result.Error.Code = "1";
                }
            }
            else
            {
                result.ResultStatusInfo = "2";
                result.Error = new Error();
                result.Error.Code = "2";
            }

			return result;
		}

        /// <summary>
        /// デバイス情報をXML文書として取得する
        /// </summary>
        /// <param name="deviceDescriptionSetting">デバイス情報取得情報</param>
        /// <param name="xmlDocument">デバイス情報</param>
        /// <returns></returns>
        public ResultStatus GetDeviceDescription(DeviceDescriptionSetting deviceDescriptionSetting, ref XmlDocument xmlDocument)
        {
            ResultStatus result = new ResultStatus();

            string proxyAddress = "";
            string uriPath = "";
            string userName = "";
            string password = "";

            if (deviceDescriptionSetting.UriPath == null)
            {
                uriPath = "http://" + this.IPv6Normalize(deviceDescriptionSetting.IPAddress) + "/OpenAPI/DeviceDescription/";
            }
            else
            {
                uriPath = deviceDescriptionSetting.UriPath;
            }

            if (deviceDescriptionSetting.ProxySetting != null)
            {
                if (deviceDescriptionSetting.ProxySetting.Enable)
                {
                    proxyAddress = deviceDescriptionSetting.ProxySetting.ProxyAddress;
                }

                if (deviceDescriptionSetting.ProxySetting.Credentials != null)
                {
                    userName = deviceDescriptionSetting.ProxySetting.Credentials.UserName;
                    password = deviceDescriptionSetting.ProxySetting.Credentials.Password;
                }
            }

            // xmlDocument is overwritten with the fetch result on every call, so the caller gets
            // null back when the fetch fails.
            xmlDocument = DeviceDescriptionBase.GetDeviceCapabilityByHttp
            (proxyAddress, uriPath, 3000, DeviceDescriptionBase.DEFAULT_USERAGENT, userName, password);

            if (xmlDocument == null)
            {
                result.ResultStatusInfo = "2";
                result.Error = new Error();
                result.Error.Code = "2";
            }
            else
            {
                XmlElement element = xmlDocument.DocumentElement;
                // Here an element-less document is checked explicitly and reported with Error.Code
                // "2", the same code as a failed fetch.
                if (element != null)
                {
                    if (!element.Name.Equals("root"))
                    {
                        // <root>~~</root>を返却する為、
                        // rootエレメントが存在しない場合はここで追加する。
                        XmlElement newElement = xmlDocument.CreateElement("root");
                        newElement.AppendChild(element);
                        xmlDocument.AppendChild(newElement);
                    }
                    result.ResultStatusInfo = "1";
                }
                else
                {
                    result.ResultStatusInfo = "2";
                    result.Error = new Error();
                    result.Error.Code = "2";
                }
            }

            return result;
        }


        /// <summary>
        /// Ipv6アドレス表記正規化
        /// </summary>
        /// <param name="ipOrHostName"></param>
        /// <returns></returns>
        private String IPv6Normalize(String ipOrHostName)
        {
            String NormalizedIpOrHostName = null;
            Boolean IsFormatException = false;
            IPAddress AddressInfo = null;

            // IPAddress.Parse throws FormatException for host names and other non-address strings,
            // and those are returned unchanged, e.g. "printer.local" stays "printer.local".
            try
            {
                // 引数のアドレスがIPアドレスと解釈可能かチェックする
                AddressInfo = IPAddress.Parse(ipOrHostName);
            }
            catch (FormatException)
            {
                // IPアドレスでない場合
                NormalizedIpOrHostName = ipOrHostName;
                IsFormatException = true;
            }
            if (!IsFormatException)
            {
                // IPアドレスの場合
                if (AddressInfo.AddressFamily == AddressFamily.InterNetworkV6)
                {
                    // IPv6アドレスかつ[ ]ありの場合
                    if (ipOrHostName[0] == '[' && ipOrHostName[ipOrHostName.Length - 1] == ']')
                    {
                        NormalizedIpOrHostName = ipOrHostName;
                    }
                    // IPv6アドレスかつ[ ]なしの場合
                    else
                    {
                        NormalizedIpOrHostName = "[" + ipOrHostName + "]";
                    }
                }
                // IPv4アドレスの場合
                else if (AddressInfo.AddressFamily == AddressFamily.InterNetwork)
                {
                    NormalizedIpOrHostName = ipOrHostName;
                }
            }

            // Still null when parsing succeeds but the family is neither IPv4 nor IPv6.
            return NormalizedIpOrHostName;
        }
	}
}
