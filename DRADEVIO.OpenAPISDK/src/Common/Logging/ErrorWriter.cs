/*
 * Writes fallback error text straight to log files in a folder under the application base
 * directory, apart from the SDKWriter that Logger normally uses. Every write asks
 * CreateLogFileName for a fresh timestamped name, so entries usually land in separate files.
 * Failures anywhere are reported only through Trace and never thrown. One shared lock serializes
 * the file writes and guards the OutPut switch.
 */
using System;
using System.Text;
using System.IO;
using System.Diagnostics;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	public static class ErrorWriter
	{
		static ErrorWriter()
		{
			// DirectoryPath ends with a separator because CreateLogFileName appends the file name
			// by plain concatenation, so any value set later needs the same trailing separator.
			DirectoryPath = AppDomain.CurrentDomain.BaseDirectory + "OpenAPISDKError" + Path.DirectorySeparatorChar;
			s_Output = true;
			s_LockObject = new Object();
		}

		private static void Write(string message)
		{
			try
			{
				string filepath = CreateLogFileName();
				// A null name means the directory could not be created, and the message is dropped
				// without a trace entry.
				if(filepath == null)
				{
					return;
				}
				lock(s_LockObject)
				{
					// Because of FileMode.Append, two writes that get the same name within one
					// ten-thousandth of a second share a file instead of overwriting each other.
					using(StreamWriter writer = new StreamWriter(new FileStream(filepath,FileMode.Append,FileAccess.Write, FileShare.ReadWrite),Encoding.Default))
					{
						writer.WriteLine(message);
						writer.Flush();
					}
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("File Write Error:" + ex.Message);
			}
		}

		public static void WriteLine(string message)
		{
			try
			{
				if(s_Output)
				{
					Write(message);
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("File Write Error:" + ex.Message);
			}
		}

		public static void WriteLine(string ipAddress, string messageName, Exception exception)
		{
			try
			{
				if(s_Output)
				{
					StringBuilder sb = new StringBuilder();
					if(ipAddress != null)
					{
						sb.Append("[IPAddress]");
						sb.AppendLine(ipAddress);
					}
					if(messageName != null)
					{
						sb.Append("[MessageName]");
						sb.AppendLine(messageName);
					}
					// A null exception throws here, and the catch below sends only that error to
					// Trace, so nothing reaches the file.
					sb.AppendLine(exception.GetType().ToString());
					sb.Append("[Message]");
					sb.AppendLine(exception.Message);
					if(exception.InnerException != null)
					{
						sb.Append("[Detail]");
						sb.Append(exception.InnerException.GetType().ToString());
						sb.Append(":");
						sb.AppendLine(exception.InnerException.Message);
					}
					sb.AppendLine(exception.StackTrace);
					Write(sb.ToString());
				}
			}
			catch(Exception ex)
			{
				System.Diagnostics.Trace.WriteLine("File Write Error:" + ex.Message);
			}
		}

		public static void WriteLine(Exception ex)
		{
			WriteLine(null, null, ex);
		}

		private static string CreateLogFileName()
		{
			if(!Directory.Exists(DirectoryPath))
			{
				try
				{
					Directory.CreateDirectory(DirectoryPath);
				}
				catch
				{
					return null;
				}
			}
			return DirectoryPath + System.DateTime.Now.ToString("yyyyMMdd_HHmmssffff") + ".log";
		}

		public static string DirectoryPath;

		public static bool OutPut
		{
			get
			{
				lock(s_LockObject)
				{
					return s_Output;
				}
			}
			set
			{
				lock(s_LockObject)
				{
					s_Output = value;
				}
			}
		}
		private static bool s_Output;
		private static Object s_LockObject;
	}
}
