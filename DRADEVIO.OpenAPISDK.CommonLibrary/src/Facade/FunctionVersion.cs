/*
 * Identifies an application function and its version as an application type, major and minor
 * numbers, and a type-specific Special string. A new instance starts as Setup 1.0 with an empty
 * Special. Clone copies all four values into a fresh object, Equals compares them one by one, and
 * ToString renders a display name followed by the version.
 */
using System;
using System.Text;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    public class FunctionVersion
    {
        #region 内部プロパティ
        /// <summary> アプリケーション種別 </summary>
        private ApplicationType m_ApplicationType;
        /// <summary> バージョン情報上位桁 </summary>
        private int m_Major;
        /// <summary> バージョン情報下位桁 </summary>
        private int m_Minor;
        /// <summary> アプリケーションタイプ特有コード </summary>
        private string m_Special;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// FunctionVersionのインスタンスを初期化します。
        /// </summary>
        public FunctionVersion()
        {

            // These defaults make an unconfigured instance print as "Setup 1.0".
            m_ApplicationType = ApplicationType.Setup;
            m_Major = 1;
            m_Minor = 0;
            // Special starts empty rather than null, and Equals compares against this value when
            // Special was never set.
            m_Special = string.Empty;
        }
        #endregion

        #region 外部メソッド
        /// <summary>
        ///このクラスのインスタンスにおける複製を実行します。
        /// </summary>
        /// <returns>複製されたインスタンス。</returns>
        public FunctionVersion Clone()
        {
            // The object initializer runs after the constructor, so the Setup 1.0 defaults are
            // overwritten by this instance's values; Special refers to the same immutable string.
            // Changing the clone afterwards leaves this instance untouched.
            return new FunctionVersion()
            {
                ApplicationType = m_ApplicationType,
                Major = m_Major,
                Minor = m_Minor,
                Special = m_Special
            };
        }

        /// <summary>
        /// 指定されたインスタンスのプロパティ値が
        /// 設定されたプロパティ値に等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">指定するFunctionVersionオブジェクト。</param>
        /// <returns>プロパティ値が全て等しい場合はTrue、それ以外の場合はFalse。</returns>
        public bool Equals(FunctionVersion obj)
        {
            // This overload takes FunctionVersion, so it is chosen only when the argument's
            // compile-time type is FunctionVersion. A null argument returns false before any field
            // is read.
            if (obj == null)
            {
                return false;
            }

            // Fields are checked in the order type, major, minor, Special, and the first mismatch
            // returns false. For example, 1.0 against 1.1 passes the type and major checks and
            // fails at Minor.
            if (!obj.ApplicationType.Equals(m_ApplicationType))
            {
                return false;
            }

            if (!obj.Major.Equals(m_Major))
            {
                return false;
            }

            if (!obj.Minor.Equals(m_Minor))
            {
                return false;
            }

            // String != compares contents ordinally, so two separately built equal strings match,
            // while null matches only null and never an empty Special.
            if (obj.Special != m_Special)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 機能名とバージョン情報を文字列で返します。
        /// </summary>
        /// <returns>機能名およびバージョン情報の文字列。</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            // Each listed ApplicationType maps to a fixed display name, and several differ from
            // the member name, such as ScanTypeD shown as "Scan Type-D" and AuthenticationBrowser
            // as "Authentication Browser".
            switch (m_ApplicationType)
            {
                case ApplicationType.ScanTypeD:
                    {
                        builder.Append("Scan Type-D");
                        break;
                    }
                case ApplicationType.ScanTypeS:
                    {
                        builder.Append("Scan Type-S");
                        break;
                    }
                case ApplicationType.PullPrint:
                    {
                        builder.Append("PullPrint");
                        break;
                    }
                case ApplicationType.JobManagement:
                    {
                        builder.Append("JobManagement");
                        break;
                    }
                case ApplicationType.Authentication:
                    {
                        builder.Append("Authentication");
                        break;
                    }
                case ApplicationType.Setup:
                    {
                        builder.Append("Setup");
                        break;
                    }
                case ApplicationType.AuthenticationBrowser:
                    {
                        builder.Append("Authentication Browser");
                        break;
                    }
                case ApplicationType.ScanBrowser:
                    {
                        builder.Append("Scan Browser");
                        break;
                    }
                case ApplicationType.PullPrintBrowser:
                    {
                        builder.Append("PullPrint Browser");
                        break;
                    }
                case ApplicationType.ScreenSaver:
                    {
                        builder.Append("ScreenSaver");
                        break;
                    }
                case ApplicationType.BrowserLauncher:
                    {
                        builder.Append("BrowserLauncher");
                        break;
                    }
                case ApplicationType.OtherA:
                    {
                        builder.Append("OtherA");
                        break;
                    }
                case ApplicationType.GeneralBrowser:
                    {
                        builder.Append("GeneralBrowser");
                        break;
                    }
                case ApplicationType.Undefined:
                    {
                        builder.Append("Undefined");
                        break;
                    }
                // A value with no case appends no name, so the result starts with the space of the
                // version part, for instance " 2.3".
                default:
                    {
                        break;
                    }
            }

            // Always appended: ScanTypeS with Major 1 and Minor 0 yields "Scan Type-S 1.0".
            // Special never appears in the string.
            builder.Append(string.Format(" {0}.{1}", m_Major, m_Minor));

            return builder.ToString();
        }
        #endregion

        #region 外部プロパティ
        /// <summary>
        /// アプリケーション種別を取得または設定します。
        /// </summary>
        public ApplicationType ApplicationType
        {
            get
            {
                return m_ApplicationType;
            }
            set
            {
                m_ApplicationType = value;
            }
        }

        /// <summary>
        /// バージョン情報上位桁を取得または設定します。
        /// </summary>
        public int Major
        {
            get
            {
                return m_Major;
            }
            // No range check; negative numbers are stored and printed as given, so Major -1 with
            // Setup prints "Setup -1.0".
            set
            {
                m_Major = value;
            }
        }

        /// <summary>
        /// バージョン情報下位桁を取得または設定します。
        /// </summary>
        public int Minor
        {
            get
            {
                return m_Minor;
            }
            set
            {
                m_Minor = value;
            }
        }

        /// <summary>
        /// アプリケーションタイプ特有コードを取得または設定します。
        /// </summary>
        public string Special
        {
            get
            {
                return m_Special;
            }
            // Accepts null, which Equals then treats as different from an empty string.
            set
            {
                m_Special = value;
            }
        }
        #endregion
    }
}
