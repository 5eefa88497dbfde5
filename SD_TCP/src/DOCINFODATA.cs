using System;

namespace SD_TCP
{
    /// <summary>
    /// 文書情報（GetDocumentInformation* の見出し一件分）
    /// </summary>
    public class DOCINFODATA
    {
        /// <summary>ジョブ番号</summary>
        public uint dwUserJobNo;
        /// <summary>ユーザー名</summary>
        public string szUserName;
        /// <summary>モード情報</summary>
        public byte byMode;
        /// <summary>文書名</summary>
        public string szDocName;
        /// <summary>ページ数</summary>
        public ushort wPage;
        /// <summary>部数</summary>
        public ushort wCopies;
        /// <summary>登録日時</summary>
        public string szRegTime;
        /// <summary>X解像度</summary>
        public ushort wXResolution;
        /// <summary>Y解像度</summary>
        public ushort wYResolution;
        /// <summary>カラー種別</summary>
        public ushort wColorType;
        /// <summary>ビット/ピクセル</summary>
        public ushort wBitPerPixel;
        /// <summary>混載原稿</summary>
        public byte byMixedPaperSize;
        /// <summary>用紙サイズコード</summary>
        public ushort wPaperSizeCode;
        /// <summary>不定形幅</summary>
        public ushort wAtypicalPixelW;
        /// <summary>不定形長さ</summary>
        public ushort wAtypicalPixelL;
        /// <summary>操作情報</summary>
        public byte byOperation;
        /// <summary>ファイル形式</summary>
        public ushort wFormat;
        /// <summary>文書ID</summary>
        public uint dwDocID;
        /// <summary>暗号化属性</summary>
        public byte byEncode;

        /// <summary>サーチャブルPDF</summary>
        public byte bySPDFOnOFF;
        /// <summary>サーチャブルPDF言語</summary>
        public byte byLanguage;
        /// <summary>画像補正</summary>
        public byte byRotationCorrection;
        /// <summary>アウトラインPDF</summary>
        public byte byOutlinePDF;
        /// <summary>PDF/A</summary>
        public byte byPDFA;
        /// <summary>PDF(Fast Web View)</summary>
        public byte byLinearizedPDF;
        /// <summary>OOXML文字認識</summary>
        public byte byOOXMLCharacterRecognition;
        /// <summary>OOXML文字認識言語</summary>
        public byte byOOXMLLanguage;
        /// <summary>OOXML画像補正</summary>
        public byte byOOXMLRotationCorrection;
    }
}
