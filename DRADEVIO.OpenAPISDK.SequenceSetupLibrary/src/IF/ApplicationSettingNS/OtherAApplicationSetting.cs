/*
 * Setting for the OtherA application type that manages only its FunctionVersion. Constructors set
 * the version from OtherAFunctionVersionType, and GetFunctionVersionType maps it back using the
 * same four versions: 1.0, 1.1, 3.5 and 4.0. Parse ignores its argument, including null, and
 * ToDetailSetting returns an empty DetailSetting, so no field of this class reaches the device
 * record. Setting an unlisted type throws and keeps the earlier version.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.DetailSettingNS;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
	/// <summary>
	/// OtherApplicationSetting領域設定情報
	/// </summary>
	public class OtherAApplicationSetting : ApplicationSetting
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public OtherAApplicationSetting()
		{
			// The default version is 1.0 with an empty Special.
			SetFunctionVersionType(OtherAFunctionVersionType.v1_0);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード識別子</param>
		/// <param name="functionVersionType">OtherAApplicationのFunctionVersion種類</param>
        public OtherAApplicationSetting(string name, string id, string node, OtherAFunctionVersionType functionVersionType)
            : base(name, id, node)
		{
			// The base constructor takes name, id and node; only the version is set here.
			SetFunctionVersionType(functionVersionType);
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="no">No.</param>
		/// <param name="name">アプリケーション名</param>
		/// <param name="id">アプリケーションID</param>
		/// <param name="node">アプリケーションノード</param>
		/// <param name="functionVersionType">OtherAApplicationのFunctionVersion種類</param>
		public OtherAApplicationSetting(int no, string name, string id, string node, OtherAFunctionVersionType functionVersionType)
            : base(no, name, id, node)
		{
			// Same as the constructor without no, except that no is passed to the base.
			SetFunctionVersionType(functionVersionType);
		}

		/// <summary>
		/// OtherAApplicationのFunctionVersion種類を取得する
		/// </summary>
		/// <returns>FunctionVersionの種類。ApplicationTypeがOtherApplicationでない場合、FunctionVersionTypeが未対応である場合、Undefine。</returns>
		public OtherAFunctionVersionType GetFunctionVersionType()
		{
			// The Minor allowed depends on Major. For example, "3" with "0" or "1" with "5" gives
			// Undefine, as does Major "2" or any other application type.
			if (this.FunctionVersion.GetApplicationType() == ApplicationType.OtherA)
			{
				if (this.FunctionVersion.Major == "1")
				{
					if (this.FunctionVersion.Minor == "0")
						return OtherAFunctionVersionType.v1_0;
					else if (this.FunctionVersion.Minor == "1")
						return OtherAFunctionVersionType.v1_1;
				}
				else if (this.FunctionVersion.Major == "3")
				{
					if (this.FunctionVersion.Minor == "5")
						return OtherAFunctionVersionType.v3_5;
				}
				else if (this.FunctionVersion.Major == "4")
				{
					if (this.FunctionVersion.Minor == "0")
						return OtherAFunctionVersionType.v4_0;
				}
			}
			return OtherAFunctionVersionType.Undefine;
		}

		/// <summary>
		/// OtherAApplicationのFunctionVersion種類を設定する
		/// </summary>
		/// <param name="type">FunctionVersionの種類</param>
		public void SetFunctionVersionType(OtherAFunctionVersionType type)
		{
			// Resets Special to "", overwriting any earlier value.
			SetFunctionVersionType(type, "");
		}

		/// <summary>
		/// OtherAApplicationのFunctionVersion種類を設定する
		/// </summary>
		/// <param name="type">FunctionVersionの種類</param>
		/// <param name="special">FunctionVersion特記事項</param>
		public void SetFunctionVersionType(OtherAFunctionVersionType type, string special)
		{
			// Each case assigns a new FunctionVersion instance. Undefine or any other value
			// reaches default and throws, so FunctionVersion stays unchanged.
			switch (type)
			{
				case OtherAFunctionVersionType.v1_0:
					this.FunctionVersion = new FunctionVersion(ApplicationType.OtherA, "1", "0");
					break;
				case OtherAFunctionVersionType.v1_1:
					this.FunctionVersion = new FunctionVersion(ApplicationType.OtherA, "1", "1");
					break;
				case OtherAFunctionVersionType.v3_5:
					this.FunctionVersion = new FunctionVersion(ApplicationType.OtherA, "3", "5");
					break;
				case OtherAFunctionVersionType.v4_0:
					this.FunctionVersion = new FunctionVersion(ApplicationType.OtherA, "4", "0");
					break;
                default:
					throw new SDKLibraryNotSupportedException("Specified type is not supported.");
			}
			// Applied to the instance just created by the switch.
			this.FunctionVersion.Special = special;
		}

		/// <summary>
		/// DetailSettingから取り出したApplicationSettingを各項目への分割しプロパティに格納する。
		/// </summary>
		/// <param name="source">IDevice.GetAppField()で取り出すDetailSetting</param>
		public override void Parse(DetailSetting source)
		{
			// 処理未定義
		}

		/// <summary>
		/// ApplicationSettingをDetailSettingへ変換する。
		/// </summary>
		/// <returns>IDevice.SetAppField()の引数に指定する用のDetailSetting。</returns>
		public override DetailSetting ToDetailSetting()
		{
			// A new, empty DetailSetting on each call. No value held by this object is copied into
			// it.
			return new DetailSetting();
        }
	}
}
