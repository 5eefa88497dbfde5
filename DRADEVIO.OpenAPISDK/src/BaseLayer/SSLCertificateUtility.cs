using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;
using DRADEVIO.OpenAPISDK.Common.Logging;

namespace DRADEVIO.OpenAPISDK.BaseLayer
{
	/// <summary>
	/// Reads certificate files given as PEM text: tells a PEM file from a binary one (PKCS#12)
	/// and turns its RSA private key (PKCS#1 "RSA PRIVATE KEY" or PKCS#8 "PRIVATE KEY") into a
	/// key that can be set as X509Certificate2.PrivateKey.
	/// </summary>
	public class SSLCertificateUtility
	{
		private const string PEM_BEGIN = "-----BEGIN ";
		private const string PKCS1_KEY = "RSA PRIVATE KEY";
		private const string PKCS8_KEY = "PRIVATE KEY";

		/// <summary>
		/// CTor Access control(Not used)
		/// </summary>
		private SSLCertificateUtility()
		{
		}

		/// <summary>
		/// Whether the file is PEM text
		/// </summary>
		/// <param name="path">certificate file</param>
		/// <returns>true: PEM</returns>
		public static bool IsPemFile(string path)
		{
			return File.ReadAllText(path, Encoding.ASCII).Contains(PEM_BEGIN);
		}

		/// <summary>
		/// Create the private key written in a PEM file
		/// </summary>
		/// <param name="path">PEM file(certificate and private key)</param>
		/// <param name="log">Log object(null: no log)</param>
		/// <returns>RSA private key</returns>
		public static AsymmetricAlgorithm GeneratePrivateKey(string path, LoggingAbstract log)
		{
			if(log!=null) { log.Trace(LoggingAbstract.UNKNOWN_HOST,"-> public static AsymmetricAlgorithm GeneratePrivateKey(string path, LoggingAbstract log)"); }
			try
			{
				string pem = File.ReadAllText(path, Encoding.ASCII);
				byte[] der = GetPemBlock(pem, PKCS1_KEY);
				if (der == null)
				{
					// PKCS#8: SEQUENCE { version, AlgorithmIdentifier, OCTET STRING { PKCS#1 key } }
					byte[] pkcs8 = GetPemBlock(pem, PKCS8_KEY);
					if (pkcs8 == null)
					{
						throw new CryptographicException("No private key in " + path);
					}
					int pos = 0;
					ReadHeader(pkcs8, ref pos, 0x30);
					int skip = ReadHeader(pkcs8, ref pos, 0x02);
					pos += skip;
					skip = ReadHeader(pkcs8, ref pos, 0x30);
					pos += skip;
					int len = ReadHeader(pkcs8, ref pos, 0x04);
					der = new byte[len];
					Array.Copy(pkcs8, pos, der, 0, len);
				}

				// PKCS#1: SEQUENCE { version, n, e, d, p, q, dp, dq, qinv }
				int index = 0;
				ReadHeader(der, ref index, 0x30);
				ReadInteger(der, ref index);
				RSAParameters param = new RSAParameters();
				param.Modulus = ReadInteger(der, ref index);
				param.Exponent = ReadInteger(der, ref index);
				int size = param.Modulus.Length;
				param.D = Pad(ReadInteger(der, ref index), size);
				param.P = Pad(ReadInteger(der, ref index), (size + 1) / 2);
				param.Q = Pad(ReadInteger(der, ref index), (size + 1) / 2);
				param.DP = Pad(ReadInteger(der, ref index), (size + 1) / 2);
				param.DQ = Pad(ReadInteger(der, ref index), (size + 1) / 2);
				param.InverseQ = Pad(ReadInteger(der, ref index), (size + 1) / 2);

				CspParameters csp = new CspParameters();
				csp.Flags = CspProviderFlags.UseMachineKeyStore;
				RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(csp);
				rsa.ImportParameters(param);
				return rsa;
			}
			catch (Exception e)
			{
				if(log!=null) { log.Fatal(LoggingAbstract.UNKNOWN_HOST,"SSLCertificateUtility.GeneratePrivateKey() catch Exception",e); }
				throw;
			}
			finally
			{
				if(log!=null) { log.Trace(LoggingAbstract.UNKNOWN_HOST,"<- public static AsymmetricAlgorithm GeneratePrivateKey(string path, LoggingAbstract log)"); }
			}
		}

		/// <summary>
		/// Base64 contents of the PEM block with the given label (null: not found)
		/// </summary>
		private static byte[] GetPemBlock(string pem, string label)
		{
			string begin = PEM_BEGIN + label + "-----";
			string end = "-----END " + label + "-----";
			int start = pem.IndexOf(begin);
			if (start < 0)
			{
				return null;
			}
			start += begin.Length;
			int stop = pem.IndexOf(end, start);
			return Convert.FromBase64String(pem.Substring(start, stop - start).Trim());
		}

		/// <summary>
		/// Reads tag and length of a DER element and returns the length
		/// </summary>
		private static int ReadHeader(byte[] der, ref int pos, byte tag)
		{
			if (der[pos++] != tag)
			{
				throw new CryptographicException("Unexpected DER tag");
			}
			int len = der[pos++];
			if ((len & 0x80) != 0)
			{
				int count = len & 0x7f;
				len = 0;
				for (int i = 0; i < count; i++)
				{
					len = (len << 8) | der[pos++];
				}
			}
			return len;
		}

		/// <summary>
		/// Reads an INTEGER without its leading zero byte
		/// </summary>
		private static byte[] ReadInteger(byte[] der, ref int pos)
		{
			int len = ReadHeader(der, ref pos, 0x02);
			int skip = 0;
			while (skip < len - 1 && der[pos + skip] == 0)
			{
				skip++;
			}
			byte[] value = new byte[len - skip];
			Array.Copy(der, pos + skip, value, 0, value.Length);
			pos += len;
			return value;
		}

		/// <summary>
		/// Left-pads a big-endian number with zeros to the given size
		/// </summary>
		private static byte[] Pad(byte[] value, int size)
		{
			if (value.Length >= size)
			{
				return value;
			}
			byte[] padded = new byte[size];
			Array.Copy(value, 0, padded, size - value.Length, value.Length);
			return padded;
		}
	}
}
