/*
 * Assembles one tab-separated SDK log line from a level number, library name, address and
 * LogDetails payload. The level is turned into a one-letter code when the object is built. The
 * timestamp is taken when ToString runs, so it records the moment of formatting. Logger creates
 * one of these per entry and writes its ToString result.
 */
using System;
using System.Text;


namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    internal class SDKLogData
    {
        private string m_OutputType;
        private string m_LibraryName = null;
        private  string m_Address = null;
        private LogDetails m_LogDetails = null;

        #region コンストラクタ

        /// <summary>
        /// SDKLogDataのコンストラクタ
        /// </summary>
        /// <param name="outputType"></param>
        /// <param name="libraryName"></param>
        /// <param name="address"></param>
        /// <param name="detail"></param>
        public SDKLogData(int outputType, string libraryName, string address, LogDetails detail)
        {
            this.m_OutputType = ConvertTypeSetting(outputType);
            this.m_LibraryName = libraryName;
            this.m_Address = address;
            this.m_LogDetails = detail;
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ログの出力レベルを文字列に変換するメソッド
        /// </summary>
        /// <param name="outputType">出力タイプ</param>
        /// <returns>出力タイプに対応したTrace出力時の文字列を返します</returns>
        private string ConvertTypeSetting(int outputType)
        {
            // No, or any number not listed, leaves the type column empty. In that case two tabs
            // sit side by side after the timestamp.
            string typeValue = "";

            switch (outputType)
            {
                case (int)Common.Logging.LoggingAbstract.Level.Operational:
                    typeValue = "O";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.OpenAPIMessage:
                    typeValue = "M";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Fatal:
                    typeValue = "F";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Error:
                    typeValue = "E";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Warn:
                    typeValue = "W";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Info:
                    typeValue = "I";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Debug:
                    typeValue = "D";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Trace:
                    typeValue = "T";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.Native:
                    typeValue = "N";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.All:
                    typeValue = "A";
                    break;
                case (int)Common.Logging.LoggingAbstract.Level.No:
                default:
                    break;
            }

            return typeValue;
        }

        /// <summary>
        /// オブジェクトの現在の値を表す文字列を返します。
        /// </summary>
        /// <returns>オブジェクトの現在の値を表す文字列</returns>
        public override string ToString()
        {
            // Columns are, in order: local time as yyyy/MM/dd_HH:mm:ss:ffff, type letter, library
            // name, address and details. For an Error with comment "x", address "" and no
            // exception, the timestamp is followed by \tE\tSDKBaseLibrary\t\tx\t.
            StringBuilder logEntryString = new StringBuilder(DateTime.Now.ToString("yyyy/MM/dd_HH:mm:ss:ffff"));
            logEntryString.Append("\t");
            logEntryString.Append(this.m_OutputType);
            logEntryString.Append("\t");
            logEntryString.Append(this.m_LibraryName);
            logEntryString.Append("\t");
            logEntryString.Append(this.m_Address);
            logEntryString.Append("\t");
            // The constructor does not check detail for null, so a null payload throws here.
            logEntryString.Append(this.m_LogDetails.ToString());
            return logEntryString.ToString();
        }
        #endregion
    }
}
