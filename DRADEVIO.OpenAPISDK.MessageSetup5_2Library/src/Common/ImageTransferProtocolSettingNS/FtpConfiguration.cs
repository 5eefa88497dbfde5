/*
 * Groups the eight string fields of an FTP transfer setting: address, port, folder, user,
 * password, and the Anonymous, Proxy and Passive values. Clone copies each field into a new
 * object. Equals compares the fields in declaration order and stops at the first difference. Every
 * value, PortNo included, is kept as text, so nothing is parsed or range-checked here.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.Common.ImageTransferProtocolSettingNS
{
	// FTP設定を格納するクラス
	public class FtpConfiguration
	{
		private string m_Address;
		/// <summary>
		/// PortNo is a string, so "21" and "021" are different values to Equals.
		/// </summary>
		private string m_PortNo;
		private string m_Folder;
		private string m_User;
		/// <summary>
		/// Password is held as ordinary text and is carried into every Clone like the other fields.
		/// </summary>
		private string m_Password;
		private string m_Anonymous;
		private string m_Proxy;
		private string m_Passive;

		public string Address
		{
			get { return m_Address;}
			set { m_Address = value;}
		}

		public string PortNo
		{
			get { return m_PortNo;}
			set { m_PortNo = value;}
		}

		public string Folder
		{
			get { return m_Folder;}
			set { m_Folder = value;}
		}

		public string User
		{
			get { return m_User;}
			set { m_User = value;}
		}

		public string Password
		{
			get { return m_Password;}
			set { m_Password = value;}
		}

		public string Anonymous
		{
			get { return m_Anonymous;}
			set { m_Anonymous = value;}
		}

		public string Proxy
		{
			get { return m_Proxy;}
			set { m_Proxy = value;}
		}

		public string Passive
		{
			get { return m_Passive;}
			set { m_Passive = value;}
		}

		// コピー用関数
		public FtpConfiguration Clone(){
			// The copy is a separate object that shares the strings, so setting a property on it
			// never alters this instance.
			FtpConfiguration FtpConfiguration_t = new FtpConfiguration();

			FtpConfiguration_t.Address = this.m_Address;
			FtpConfiguration_t.PortNo = this.m_PortNo;
			FtpConfiguration_t.Folder = this.m_Folder;
			FtpConfiguration_t.User = this.m_User;
			FtpConfiguration_t.Password = this.m_Password;
			FtpConfiguration_t.Anonymous = this.m_Anonymous;
			FtpConfiguration_t.Proxy = this.m_Proxy;
			FtpConfiguration_t.Passive = this.m_Passive;

			return FtpConfiguration_t;
		}

		// 等価セフィルタ
		public bool Equals(FtpConfiguration obj){
			if(obj == null){
				return false;
			}

			// Each of the eight blocks applies one rule: null on only one side is unequal, both
			// null match, otherwise ordinal string.Equals decides.
			if(this.m_Address == null && obj.Address != null || this.m_Address != null && obj.Address == null){
				return false;
			} else if(this.m_Address != null && obj.Address != null){
				if(!obj.Address.Equals(this.m_Address)){
					return false;
				}
			}


			// Strings are compared exactly without trimming, so PortNo "21" against "21 " fails
			// here even when the addresses matched.
			if(this.m_PortNo == null && obj.PortNo != null || this.m_PortNo != null && obj.PortNo == null){
				return false;
			} else if(this.m_PortNo != null && obj.PortNo != null){
				if(!obj.PortNo.Equals(this.m_PortNo)){
					return false;
				}
			}


			if(this.m_Folder == null && obj.Folder != null || this.m_Folder != null && obj.Folder == null){
				return false;
			} else if(this.m_Folder != null && obj.Folder != null){
				if(!obj.Folder.Equals(this.m_Folder)){
					return false;
				}
			}


			if(this.m_User == null && obj.User != null || this.m_User != null && obj.User == null){
				return false;
			} else if(this.m_User != null && obj.User != null){
				if(!obj.User.Equals(this.m_User)){
					return false;
				}
			}


			// Password is compared like every other field, so two settings that differ only in
			// password are unequal.
			if(this.m_Password == null && obj.Password != null || this.m_Password != null && obj.Password == null){
				return false;
			} else if(this.m_Password != null && obj.Password != null){
				if(!obj.Password.Equals(this.m_Password)){
					return false;
				}
			}


			if(this.m_Anonymous == null && obj.Anonymous != null || this.m_Anonymous != null && obj.Anonymous == null){
				return false;
			} else if(this.m_Anonymous != null && obj.Anonymous != null){
				if(!obj.Anonymous.Equals(this.m_Anonymous)){
					return false;
				}
			}


			if(this.m_Proxy == null && obj.Proxy != null || this.m_Proxy != null && obj.Proxy == null){
				return false;
			} else if(this.m_Proxy != null && obj.Proxy != null){
				if(!obj.Proxy.Equals(this.m_Proxy)){
					return false;
				}
			}


			// Passive is checked last; reaching the final return means each of the eight fields
			// matched or was null on both sides.
			if(this.m_Passive == null && obj.Passive != null || this.m_Passive != null && obj.Passive == null){
				return false;
			} else if(this.m_Passive != null && obj.Passive != null){
				if(!obj.Passive.Equals(this.m_Passive)){
					return false;
				}
			}


			return true;
		}
	}
}
