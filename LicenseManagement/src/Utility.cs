/*
 * Derives a machine install ID by hashing CPU, board and network-adapter identifiers with SHA-1
 * and returning the 20-byte digest as 40 uppercase hex characters. Unix reads procfs, sysfs and
 * the .NET network interfaces; other platforms query WMI. Any exception yields an empty string,
 * which LMSConnector treats like a missing stored ID.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Management;
using System.Security.Cryptography;
using System.Net.NetworkInformation;

namespace LicenseManagement
{
	public class Utility
	{
		public static string GenerateInstallID()
		{
			//REQ-UT-6810
			var cpuId = string.Empty;
			var boardId = string.Empty;
			var macAddress = string.Empty;
			var sb = new StringBuilder();
			
			try{
				if(Environment.OSVersion.Platform == PlatformID.Unix){
				// No WMI here: the same facts from Linux (first CPU's model, board product, MAC of the
				// first adapter with an IP address, written as WMI writes it).
				cpuId = File.ReadLines("/proc/cpuinfo").Where(l => l.StartsWith("model name")).Select(l => l.Split(':')[1].Trim()).FirstOrDefault() ?? "";
				boardId = File.Exists("/sys/class/dmi/id/board_name") ? File.ReadAllText("/sys/class/dmi/id/board_name").Trim() : "";
				macAddress = NetworkInterface.GetAllNetworkInterfaces().Where(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetIPProperties().UnicastAddresses.Count > 0)
					.Select(n => string.Join(":", n.GetPhysicalAddress().GetAddressBytes().Select(b => b.ToString("X2")))).FirstOrDefault() ?? "";
				}else{
				//REQ-UT-6812
				//REQ-UT-6814
				var managementClass1 = new ManagementClass("Win32_Processor");
			
				foreach (var managementObject in managementClass1.GetInstances()) {
					// Only the processor whose DeviceID is "CPU0" counts; if none matches, the CPU
					// part stays empty.
					if((string)managementObject["DeviceID"] == "CPU0"){
						cpuId = (string)managementObject["ProcessorId"];
						break;
					}
				}

				//REQ-UT-6816
				//REQ-UT-6818
				var managementClass2 = new ManagementClass("Win32_BaseBoard");

				foreach (var managementBaseObject in managementClass2.GetInstances()) {
					// Only the first board instance is read.
					boardId = (string)managementBaseObject["Product"];
					break;
				}

				//REQ-UT-6820
				//REQ-UT-6822
				var managementClass3 = new ManagementClass("Win32_NetworkAdapterConfiguration");

				foreach (var managementObject in managementClass3.GetInstances()) {
					// The first adapter configuration with an IP address list supplies the MAC.
					if(((string[])managementObject["IPAddress"]) != null){
						macAddress = (string)managementObject["MACAddress"];
						break;
					}
				}
				}

				// 6828
				var ssource = System.Text.Encoding.UTF8.GetBytes(cpuId + boardId + macAddress);
				var sha1 = new SHA1CryptoServiceProvider();

				foreach (var b in sha1.ComputeHash(ssource)) {
					// Each byte becomes two uppercase hex digits, so 10 becomes "0A".
					sb.Append(b.ToString("X2"));
				}
			}catch{}
			
			return sb.ToString();
		}
	}
}
