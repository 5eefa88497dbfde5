/*
 * Converts the data folder named by the first command-line argument and maps the outcome to the
 * exit code: 0 on success, -1 with no arguments, -2 when the backup failed and -3 when conversion
 * failed. Both exception types keep the original exception as inner exception and use its full
 * ToString text as message.
 */
using System;
using DRADEVIO.Convert.Properties;

namespace DRADEVIO.Convert
{
    internal enum EnumResult
    {
        ok = 0,
        invalidArgument = -1,
        faildBackup = -2,
        faildConvert = -3,
    }

    /// <summary>
    /// エントリポイントクラス
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// エントリ
        /// </summary>
        /// <param name="args">引数文字列。</param>
        /// <returns>処理結果</returns>
        public static int Main(string[] args)
        {
            // Only args[0] is used; any further arguments are ignored.
            if (args.Length == 0)
            {
                return (int)EnumResult.invalidArgument;
            }

            // Only the two wrapped failures are mapped to codes. Other exceptions leave Main
            // uncaught, including the one the constructor throws when the settings file is
            // missing.
            try
            {
                // SMConvertorインスタンス生成
                SMConvertor smConvertor = new SMConvertor();

                // 変換実行
                smConvertor.Invoke(args[0]);
            }
            catch (BackupFailedException)
            {
                return (int)EnumResult.faildBackup;
            }
            catch (ConvertFailedException)
            {
                return (int)EnumResult.faildConvert;
            }

            return (int)EnumResult.ok;
        }
    }

    /// <summary>
    /// Backup失敗例外
    /// </summary>
    public class BackupFailedException : ApplicationException
    {
        /// <summary/>
        public BackupFailedException(Exception e)
            :
            base(e.ToString(), e)
        { }
    }

    /// <summary>
    /// 変換失敗例外
    /// </summary>
    public class ConvertFailedException : ApplicationException
    {
        /// <summary/>
        public ConvertFailedException(Exception e)
            :
            base(e.ToString(), e)
        { }
    }
}
