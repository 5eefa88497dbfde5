/*
 * Entry point that runs the process as a Windows service hosting a single RaldaVio instance.
 */
using System.ServiceProcess;

namespace DRADEVIO.RaldaVio
{
    internal static class RaldaVioMain
    {
        /// <summary>
        /// メソッド
        /// </summary>
        // 処理名  ：main処理
        // 処理説明：main処理
        #region main処理
        private static void Main()
        #endregion
        #region コード
        {
            // Run blocks until the service stops.
            ServiceBase.Run(new ServiceBase[] { new RaldaVio() });
        }
        #endregion
    }
}
