/*
 * Writes SDK log lines for seven message kinds through static methods that all follow one pattern.
 * Each drops the call when the logging info is null, checks the switch for its own kind, and masks
 * the text unless the configured level is All. It then hands the logger an SDKLogData tagged with
 * its kind, carrying the library name, address and message. SetReplaceType turns the configured
 * level into the kind of masking, and nothing is kept between calls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Logging
{
    public class SDKTrace
    {
        /// <summary>
        /// Every member is static, so an instance plays no part in writing logs.
        /// </summary>
        public SDKTrace() { }

        /// <summary>
        /// OpenAPIMessageログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void OpenAPIMessage(string message, MFPLogInfo logInfo)
        {
            // A null logInfo silently drops the message.
            if (logInfo != null)
            {
                // The switch compares the configured level numerically, so this is true for that
                // level and every higher one.
                if (logInfo.SDKLogSwitch.OpenAPIMessage)
                {
                    // At All the message is written unmasked; otherwise the level picks the
                    // masking kind.
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        // Replace's result takes the place of the message, so only the masked text
                        // reaches DefaultDetails; the library name and address go into the entry
                        // unmasked.
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }
                    
                    // The line is tagged with the letter of the kind of message being written.
                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.OpenAPIMessage, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Fatalログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void Fatal(string message, MFPLogInfo logInfo)
        {
            // Fatal, Error, Warn, Info, Debug and Trace repeat the OpenAPIMessage steps; only the
            // switch flag they test and the level they pass to SDKLogData differ.
            if (logInfo != null)
            {
                if (logInfo.SDKLogSwitch.Fatal)
                {
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        // The masking kind follows the configured logInfo.LogLevel, not the Fatal
                        // level of this message, so the same Fatal text can be masked differently
                        // under different settings.
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }

                    // SDKLogData turns the Fatal level into the F tag in the second column.
                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.Fatal, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Errorログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void Error(string message, MFPLogInfo logInfo)
        {
            if (logInfo != null)
            {
                // Each method reads only its own switch flag, so turning one kind off leaves the
                // others writing.
                if (logInfo.SDKLogSwitch.Error)
                {
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }

                    // Tagged E in the written line.
                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.Error, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Warnログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void Warn(string message, MFPLogInfo logInfo)
        {
            if (logInfo != null)
            {
                if (logInfo.SDKLogSwitch.Warn)
                {
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }

                    // Tagged W in the written line.
                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.Warn, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Infoログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void Info(string message, MFPLogInfo logInfo)
        {
            if (logInfo != null)
            {
                if (logInfo.SDKLogSwitch.Info)
                {
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }

                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.Info, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Debugログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void Debug(string message, MFPLogInfo logInfo)
        {
            if (logInfo != null)
            {
                if (logInfo.SDKLogSwitch.Debug)
                {
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }

                    // Tagged D in the written line.
                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.Debug, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Traceログを書き出す
        /// </summary>
        /// <param name="message"></param>
        public static void Trace(string message, MFPLogInfo logInfo)
        {
            if (logInfo != null)
            {
                if (logInfo.SDKLogSwitch.Trace)
                {
                    if (logInfo.LogLevel < (int)Common.Logging.LoggingAbstract.Level.All)
                    {
                        message = logInfo.Logger.StringManager.Replace(message, SetReplaceType(logInfo.LogLevel));
                    }

                    // Tagged T in the written line.
                    logInfo.Logger.WriteLine(
                        new SDKLogData((int)Common.Logging.LoggingAbstract.Level.Trace, logInfo.LibraryName, logInfo.Address, new DefaultDetails(message)));
                }
            }
        }

        /// <summary>
        /// Same mapping as Logger.ConvertLevel: up to Trace masks confidential text, Native masks
        /// private text, anything else none.
        /// </summary>
        private static Common.StringReplace.ReplaceType SetReplaceType(int level)
        {
            // Callers reach this only when the level is below All, so a level above Trace that is
            // not Native keeps this Null value.
            Common.StringReplace.ReplaceType type = Common.StringReplace.ReplaceType.Null;
            // The test is numeric on the Level values, so a configured level of Trace itself
            // passes it, and so does every level numbered lower, and both get confidential
            // masking.
            if(level <= (int)Common.Logging.LoggingAbstract.Level.Trace)
            {
                type = Common.StringReplace.ReplaceType.ConfidentialInformation;
            }
            else if (level == (int)Common.Logging.LoggingAbstract.Level.Native)
            {
                // Only the exact Native level gets private masking; no range is checked here.
                type = Common.StringReplace.ReplaceType.PrivateInformation;
            }

            return type;
        }

    }
}
