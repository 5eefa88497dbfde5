namespace DRADEVIO.OpenAPISDK.BaseLayer.ParameterChk
{
    /// <summary>
    /// エラーコードリスト
    /// </summary>
    public enum ErrorCodeList
    {
        /// <summary>
        /// データバージョンエラー
        /// </summary>
        DataVersionError,
        /// <summary>
        /// WSDLバージョンエラー
        /// </summary>
        WsdlVersionError,
        /// <summary>
        /// WSDLに定義されていない要素エラー
        /// </summary>
        NonWsdlElement,
        /// <summary>
        /// XMLの文法違反
        /// </summary>
        NonXmlElement,
        /// <summary>
        /// 上限値未満
        /// </summary>
        MaxError,
        /// <summary>
        /// 下限値以上
        /// </summary>
        MinError,
        /// <summary>
        /// 数値型範囲外
        /// </summary>
        Overflow,
        /// <summary>
        /// WSDL上にないコード（列挙型で存在しないコード）
        /// </summary>
        NoExist,
        /// <summary>
        /// 文字列長エラー
        /// </summary>
        LengthError,
        /// <summary>
        /// 使用できない文字があった時
        /// </summary>
        InvalidChar,
        /// <summary>
        /// 同一パラメータが複数存在する時
        /// </summary>
        MaltiError,
        /// <summary>
        /// 配列要素数エラー
        /// </summary>
        ArrayError,
        /// <summary>
        /// 数値型文字列エラー
        /// </summary>
        NumericFormatError,
        /// <summary>
        /// WSDLの操作名（SOAPアクション）の異常
        /// </summary>
        OperationNameUnmatch,
        /// <summary>
        /// 未確認のエラー
        /// </summary>
        Unidentified
    }
}
