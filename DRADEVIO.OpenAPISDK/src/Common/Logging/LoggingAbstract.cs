using System;
using System.Net;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// 抽象ログ出力クラス
	/// </summary>
	public abstract class LoggingAbstract
	{
        #region 定数宣言

        /// <summary>
        /// XML宣言のタグ
        /// </summary>
		public static string XML_DECLARATION = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";

        /// <summary>
        /// 取得情報のデフォフォルト値
        /// </summary>
        public const string UNKNOWN_HOST = "UnkownHost";

        #endregion


        #region 列挙型宣言

        /// <summary>
        /// ログ出力のタイプを指定する列挙型です。
        /// </summary> 
        public enum Level
        {
            /// <summary>
            /// 運用ログを出力します
            /// </summary>
            Operational = 0,

            /// <summary>
            /// ログを出力しません
            /// </summary>
            NoLog = 1,

            /// <summary>
            /// OpenAPIメッセージの依頼を出力します
            /// </summary>            
            OpenAPIMessage = 2,
			
            /// <summary>
            /// FATALエラー
            /// </summary>
            Fatal = 3,

            /// <summary>
            /// ERROR
            /// </summary>
            Error = 4,

            /// <summary>
            /// 警告
            /// </summary>
            Warn = 5,

            /// <summary>
            /// 情報
            /// </summary>
            Info = 6,

            /// <summary>
            /// デバッグ用
            /// </summary>
            Debug = 7,

            /// <summary>
            /// 一連の動作
            /// </summary>
            Trace = 8,

            /// <summary>
            /// 機種情報のみ記録する(デバック時用.)
            /// </summary>
            LOG_9 = 9,

			/// <summary>
			/// xmlの見やすくフォーマットしないで出力する
			/// </summary>
			LOG_100 = 100,

            /// <summary>
            /// ログを出力しません(NoLogの別名)
            /// </summary>
            No = NoLog,

            /// <summary>
            /// 機種情報のみ記録する(LOG_9の別名)
            /// </summary>
            Native = LOG_9,

            /// <summary>
            /// すべて出力する(LOG_100の別名)
            /// </summary>
            All = LOG_100
        }

        /// <summary>
        /// ログレベルの呼び名
        /// </summary>
        public static class LogLevel
        {
            /// <summary>
            /// 呼び名とLevelの対応
            /// </summary>
            public static class Level
            {
                /// <summary>
                /// メソッドの出入り(Trace)
                /// </summary>
                public const LoggingAbstract.Level MTD_LEVEL = LoggingAbstract.Level.Trace;

                /// <summary>
                /// 情報(Info)
                /// </summary>
                public const LoggingAbstract.Level INFO_LEVEL = LoggingAbstract.Level.Info;
            }
        }

        #endregion 


        #region メンバー変数宣言

		/// <summary>
		/// ファイルに出力するログのレベル
		/// </summary>
		protected Level    m_Level;

        #endregion


        #region 抽象メソッド

		/// <summary>
		/// OpenAPIメッセージを常にログに出力する
		/// </summary>
		public abstract void OpenAPIMessage( string ipaddr, string comment, string msgname, 
			WebHeaderCollection header, string body, string mime );
		/// <summary>
		/// FATALレベルのログを常にログに出力する
		/// </summary>
		public abstract void Fatal( string ipaddr, string comment, Exception exception );

		/// <summary>
		/// ERRORレベルのログを常にログに出力する
		/// </summary>
		public abstract void Error( string ipaddr, string comment, Exception exception );

		/// <summary>
		/// WARNレベルのログを常にログに出力する
		/// </summary>
		public abstract void Warn( string ipaddr, string comment, Exception exception );

		/// <summary>
		/// INFOレベルのログを常にログに出力する
		/// </summary>
		public abstract void Info( string ipaddr, string comment, Exception exception );

		/// <summary>
		/// DEBUGレベルのログを常にログに出力する
		/// </summary>
		public abstract void Debug( string ipaddr, string comment, Exception exception );

		/// <summary>
		/// TRACEレベルのログメッセージをログに出力する
		/// </summary>
		public abstract void Trace( string ipaddr, string comment, Exception exception );

        #endregion

        #region 仮想メソッド

		/// <summary>
		/// コンストラクタ。
		/// </summary>
		public LoggingAbstract() 
		{
			// ログを出力レベルをエラーに設定
			m_Level = Level.Error;
		}

        #endregion


        #region 通常のメソッド

		/// <summary>
		/// 運用ログをログに出力する
		/// </summary>		  
		/// <param name="exception">メソッド実行により発生した例外</param>
		public virtual void Operational( string ipaddr, string messageName, Exception exception )
		{
		}

		/// <summary>
		/// 運用ログをログに出力する
		/// </summary>		 
		/// <param name="comment">出力するコメント</param>
		public virtual void Operational( string ipaddr, string comment )
		{
		}

		/// <summary>
		/// FATALレベルのログを出力する(例外なし)
		/// </summary>
		public void Fatal( string ipaddr, string comment )
		{
			Fatal( ipaddr, comment, null );
		}

		/// <summary>
		/// ERRORレベルのログを出力する(例外なし)
		/// </summary>
		public void Error( string ipaddr, string comment )
		{
			Error( ipaddr, comment, null );
		}

		/// <summary>
		/// WARNレベルのログを出力する(例外なし)
		/// </summary>
		public void Warn( string ipaddr, string comment )
		{
			Warn( ipaddr, comment, null );
		}

		/// <summary>
		/// INFOレベルのログを出力する(例外なし)
		/// </summary>
		public void Info( string ipaddr, string comment )
		{
			Info( ipaddr, comment, null );
		}

		/// <summary>
		/// DEBUGレベルのログを出力する(例外なし)
		/// </summary>
		public void Debug( string ipaddr, string comment )
		{
			Debug( ipaddr, comment, null );
		}

		/// <summary>
		/// TRACEレベルのログを出力する(例外なし)
		/// </summary>
		public void Trace( string ipaddr, string comment )
		{
			Trace( ipaddr, comment, null );
		}

        #endregion


        #region プロパティ

		/// <summary>
		/// ログを出力レベル
		/// </summary>
		public Level level
		{
			get
			{
				// Setting this property does not update the replace type that LoggingToFile chose
				// at construction.
				return( m_Level );
			}
			set
			{
				m_Level = value;
			}
		}

        #endregion
    }
}
