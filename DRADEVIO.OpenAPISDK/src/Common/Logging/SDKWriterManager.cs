/*
 * Caches one SDKWriter per folder path string, so callers asking for the same path share one
 * writer and its background thread. Null paths are rejected with ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.Common.Logging
{
	/// <summary>
	/// SDKWriter管理クライスです。
	/// </summary>
	internal static class SDKWriterManager
	{
        /// <summary>
        /// SDKWriterオブジェクト
        /// </summary>
		private static Dictionary<string, SDKWriter> s_Writers;

        /// <summary>
        /// 静的コンストラクタ
        /// </summary>
		static SDKWriterManager()
		{
			s_Writers = new Dictionary<string, SDKWriter>();
		}

		/// <summary>
		/// 指定されたログフォルダのSDKWriterを取得します。
		/// </summary>
        /// <param name="path">フォルダのパス</param>
        /// <param name="maxSize">最大値</param>
        /// <returns>パスのSDKWriter</returns>
		public static SDKWriter GetSDKWriter(string path, long maxSize)
		{
			if (path == null)
			{
				throw new ArgumentNullException("path");
			}

			// 生成済みのパスであればそのSDKWriterを返す
			if (s_Writers.ContainsKey(path))
			{
				// The key is the exact string, so a relative and an absolute spelling of one
				// folder get separate writers. maxSize only takes effect on the first call for a
				// given path.
				return (s_Writers[path]);
			}

			// SDKWriterを生成して登録する
            SDKWriter writer = CreateSDKWriter(path, maxSize);
			s_Writers.Add(path, writer);
			return writer;
		}

		/// <summary>
		/// SDKWriter作成する（Unittest用メソッド）
		/// </summary>
        /// <param name="path">フォルダのパス</param>
        /// <param name="maxSize">最大値</param>
        /// <returns>パスのSDKWriter</returns>
        internal static SDKWriter CreateSDKWriter(string path, long maxSize)
		{
			if (path == null)
			{
				throw new ArgumentNullException("path");
			}
            // This builds a new writer every time, without reading or updating s_Writers.
            return new SDKWriter(path, maxSize);
		}
	}
}
