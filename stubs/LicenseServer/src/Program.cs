// Stand-in for the licence web service (DLKEnabler) that LicenseManagement (part 016) calls, written for
// this project. A SOAP 1.1 endpoint on http://127.0.0.1:<port>/ (any path) answering the four calls
// GetAppLicenseInfo, SetUsedAppLicenseKey, ValidateAppLicenseKey and DeleteUsedAppLicenseKey.
// It knows no licence key, so every call is refused: ResultCode 2, ErrDetails 3001 (no such licence).
// Start: mono LicenseServer.exe [port]   (port 8086 by default); Ctrl+C stops it.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace LicenseServer
{
	public class Program
	{
		private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";
		private const string ServiceNamespace = "http://tempuri.org/";
		private static readonly string[] Operations = { "GetAppLicenseInfo", "SetUsedAppLicenseKey", "ValidateAppLicenseKey", "DeleteUsedAppLicenseKey" };

		public static void Main(string[] args)
		{
			int port = args.Length > 0 ? int.Parse(args[0]) : 8086;
			var listener = new HttpListener();
			listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
			listener.Start();
			Console.WriteLine("LicenseServer (stand-in, refuses every key) on http://127.0.0.1:{0}/", port);
			while (true)
			{
				HttpListenerContext context = listener.GetContext();
				try
				{
					Answer(context);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
				finally
				{
					context.Response.Close();
				}
			}
		}

		/// <summary>
		/// Reads the operation from the request body and answers it with the refusal.
		/// </summary>
		private static void Answer(HttpListenerContext context)
		{
			XElement call;
			using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
			{
				call = XDocument.Parse(reader.ReadToEnd()).Root.Element(XName.Get("Body", SoapNamespace)).Elements().First();
			}
			string operation = call.Name.LocalName;
			XNamespace ns = ServiceNamespace;
			XElement body;
			if (Operations.Contains(operation) && call.Name.Namespace == ns)
			{
				Console.WriteLine("{0}({1}): refused", operation, string.Join(", ", call.Elements().Select(e => e.Value)));
				body = new XElement(ns + (operation + "Response"),
					new XElement(ns + (operation + "Result"),
						new XElement(ns + "ResultCode", 2),
						new XElement(ns + "ErrDetails", "3001")));
			}
			else
			{
				Console.WriteLine("{0}: unknown call", operation);
				context.Response.StatusCode = 500;
				body = new XElement(XName.Get("Fault", SoapNamespace),
					new XElement("faultcode", "soap:Client"),
					new XElement("faultstring", "Unknown call " + operation));
			}
			var envelope = new XElement(XName.Get("Envelope", SoapNamespace), new XAttribute(XNamespace.Xmlns + "soap", SoapNamespace),
				new XElement(XName.Get("Body", SoapNamespace), body));
			byte[] bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
			context.Response.ContentType = "text/xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
		}
	}
}
