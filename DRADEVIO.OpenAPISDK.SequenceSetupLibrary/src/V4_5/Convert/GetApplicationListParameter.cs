/*
 * Turns the message-layer get-application-list response into the SDK response by copying
 * ApplicationRegistrationList and GeneralApplicationRegistrationList through CopyTo, with false as
 * its first argument. No request conversion is defined here.
 */
using System;
namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.V4_5.Convert
{
    /// <summary>
    /// ConvertLayer作成クラス
    /// </summary>
    internal class GetApplicationListParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private GetApplicationListParameter()
        {
        }

        #region "処理"

        /// <summary>
        /// メソッド：AppResExtGetApplicationListからResGetApplicationListの作成
        /// </summary>
        /// <param name="input">引数</param>
        /// <returns>結果</returns>
        public static DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList 
				ToResSdkIF(DRADEVIO.OpenAPISDK.MessageSetup5_2Library.IF.AppResExtGetApplicationListNS.AppResExtGetApplicationList input)
        {
            //Header以外の要素を設定

            string[,] arrNA = new string[,]
            {
                { 
										 "AppResExtGetApplicationList.ApplicationRegistrationList"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetApplicationList.ApplicationRegistrationList"  // 引数の項目名
										}
				, { 
										 "AppResExtGetApplicationList.GeneralApplicationRegistrationList"  // ﾒｯｾｰｼﾞの項目名
										, "ResGetApplicationList.GeneralApplicationRegistrationList"  // 引数の項目名
										}
            };
            DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList output = new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ResGetApplicationListNS.ResGetApplicationList();

            CopyValue val = new CopyValue();
            // Each list property is named once in the table, so CopyTo receives it as a single
            // path pair, not one entry per element.
            val.CopyTo(false, arrNA, input, output);


            return output;
        }
        #endregion
    }
}
