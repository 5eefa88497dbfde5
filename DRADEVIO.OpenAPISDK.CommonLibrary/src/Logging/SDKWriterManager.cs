/*
 * Keeps one SDKWriter per output path in a static dictionary, so every Logger pointed at the same
 * directory writes through the same instance. GetSDKWriter creates a writer on the first request
 * for a path and returns the stored one afterwards. CloseSDKWriter and DeleteSDKLog act on every
 * stored writer, and Clear empties the dictionary.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    /// <summary>
    /// SDKWriterを一元管理する
    /// </summary>
    internal static class SDKWriterManager
    {
        /// <summary>
        /// SDKWriterのリスト
        /// </summary>
        private static Dictionary<string, SDKWriter> s_Writers;

        static SDKWriterManager()
        {
            s_Writers = new Dictionary<string, SDKWriter>();
        }

        /// <summary>
        /// SDKWriterオブジェクトを返す
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static SDKWriter GetSDKWriter(string path,long maxSize)
        {
            if (path == null)
            { 
                throw new ArgumentNullException("path");
            }
            
            // Lookup and insertion happen under one lock, so concurrent first requests for a path
            // create only one writer. A later request for an existing path ignores its maxSize.
            lock (((System.Collections.ICollection)s_Writers).SyncRoot)
            {
                //辞書に該当パスが存在するか確認
                if (s_Writers.ContainsKey(path))
                {
                    //指定パスから検索
                    return s_Writers[path];
                }

                //辞書にSDKWriterを追加
                SDKWriter writer = CreateSDKWriter(path, maxSize);
                s_Writers.Add(path, writer);

                //作成したSDKWriterを返す
                return writer;
            }
        }

        /// <summary>
        /// SDKログファイルをクローズする。
        /// </summary>
        public static void CloseSDKWriter()
        {
            foreach(SDKWriter sdkWriter in s_Writers.Values)
            {
                // Disposed writers stay in the dictionary, so a later GetSDKWriter for the same
                // path returns the disposed instance.
                sdkWriter.Dispose();
            }
        }

        /// <summary>
        /// SDKログファイルを削除する。
        /// </summary>
        public static void DeleteSDKLog()
        {
            foreach(SDKWriter sdkWriter in s_Writers.Values)
            {
                sdkWriter.DeleteSDKLog();
            }
        }

        /// <summary>
        /// 辞書をクリアするメソッド(テスト用)
        /// </summary>
        public static void Clear()
        {
            // Removes the entries without disposing the writers.
            s_Writers.Clear();
        }

        #region private method

        /// <summary>
        /// SDKWriterを作る
        /// </summary>
        /// <param name="path"></param>
        /// <param name="maxSize"></param>
        /// <returns></returns>
        internal static SDKWriter CreateSDKWriter(string path, long maxSize)
        {
            if (path == null)
            {
                throw new ArgumentNullException("path");
            }

            return new SDKWriter(path, maxSize);

        }

        #endregion //private method
    }
}
