/*
 * Holds the action assigned to each hardware key while a browser application runs: one
 * BrowserHardKeyOperationType per key, plus a four-element array for the registration keys. It
 * converts these to and from the interface-layer BrowserHardKeySetting. On export each enum value
 * is written as its integer value in decimal text; on import each string that is present is parsed
 * as an integer and cast back to the enum. The registration array is flattened to Registration1 to
 * Registration4 and read back into the same positions, so index order is the contract between the
 * two directions. BrowserLauncherApplicationInfo owns an instance and calls both conversions from
 * its DetailSetting methods.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.Facade
{
    /// <summary>
    ///ブラウザアプリケーションのハードキーの動作を扱うクラスです。
    /// </summary>
    public class BrowserHardKeySetting
    {
        private BrowserHardKeyOperationType m_Start;
        private BrowserHardKeyOperationType m_Stop;
        private BrowserHardKeyOperationType m_Copy;
        private BrowserHardKeyOperationType m_FaxScan;
        private BrowserHardKeyOperationType m_Box;
        private BrowserHardKeyOperationType m_Program;
        /// <summary>
        /// Indexes 0 to 3 map to Registration1 to Registration4. Both conversions access the array
        /// by fixed index, so an array shorter than four assigned through Registration makes them
        /// throw IndexOutOfRangeException.
        /// </summary>
        private BrowserHardKeyOperationType[] m_Registration;//length must be 4 
        private BrowserHardKeyOperationType m_Guide;
        private BrowserHardKeyOperationType m_VoiceGuide;
        private BrowserHardKeyOperationType m_Universal;
        private BrowserHardKeyOperationType m_EnlargeDisplay;
        private BrowserHardKeyOperationType m_Preview;
        private BrowserHardKeyOperationType m_Interrupt;
        /// <summary>
        /// 現在のインスタンスを初期化します。
        /// </summary>
       public BrowserHardKeySetting()
        {
            // Every key, including all four registration slots, starts at PreviousOperation, so
            // exporting an untouched instance yields the same number for all sixteen interface
            // keys.
            this.m_Registration=new BrowserHardKeyOperationType[4];
            this.m_Registration[0] = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Registration[1] = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Registration[2] = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Registration[3] = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Start = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Stop = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Box = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Copy = BrowserHardKeyOperationType.PreviousOperation;
            this.m_EnlargeDisplay = BrowserHardKeyOperationType.PreviousOperation;
            this.m_FaxScan = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Guide = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Interrupt = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Preview = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Program = BrowserHardKeyOperationType.PreviousOperation;
            this.m_Universal = BrowserHardKeyOperationType.PreviousOperation;
            this.m_VoiceGuide = BrowserHardKeyOperationType.PreviousOperation;
        }
        /// <summary>
        ///ブラウザアプリケーションのハードキーの動作情報をBrowserHardKeySettingに変換します。
        /// </summary>
        /// <returns></returns>
        public IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting ToBrowserHardKeySetting()
        {
            // A new interface object is built on every call, so later changes to this instance do
            // not reach objects exported earlier.
            IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting browserHardKeySetting = new IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting();

            // Casting to int before ToString writes the numeric value rather than the member name;
            // for example, a member whose underlying value is 1 is written as "1".
            browserHardKeySetting.Start = ((int)this.m_Start).ToString();
            browserHardKeySetting.Stop = ((int)this.m_Stop).ToString();
            browserHardKeySetting.Copy = ((int)this.m_Copy).ToString();
            browserHardKeySetting.FaxScan = ((int)this.m_FaxScan).ToString();
            browserHardKeySetting.Box = ((int)this.m_Box).ToString();
            browserHardKeySetting.Program = ((int)this.m_Program).ToString();
            // Registration keys are written out by array position.
            browserHardKeySetting.Registration1 = ((int)m_Registration[0]).ToString();
            browserHardKeySetting.Registration2 = ((int)m_Registration[1]).ToString();
            browserHardKeySetting.Registration3 = ((int)m_Registration[2]).ToString();
            browserHardKeySetting.Registration4 = ((int)m_Registration[3]).ToString();
            browserHardKeySetting.Guide = ((int)this.m_Guide).ToString();
            browserHardKeySetting.VoiceGuide = ((int)this.m_VoiceGuide).ToString();
            browserHardKeySetting.Universal = ((int)this.m_Universal).ToString();
            browserHardKeySetting.EnlargeDisplay = ((int)this.m_EnlargeDisplay).ToString();
            browserHardKeySetting.Preview = ((int)this.m_Preview).ToString();
            browserHardKeySetting.Interrupt = ((int)this.m_Interrupt).ToString();
            return browserHardKeySetting;
        }
        /// <summary>
        /// ブラウザアプリケーションのハードキーの動作をBrowserHardKeySettingから変換します。
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        public void ToBrowserHardKeySetting(IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting source)
        {
            if (source == null)
            {
                new SDKLibraryArgumentNullException("source");
            }
            // Each key is updated only when its string is present, and null keeps the previous
            // action. int.Parse throws FormatException for non-integer text and OverflowException
            // for values outside Int32. The enum cast accepts any integer, even one with no
            // matching member, so "99" would be stored as it is.
            if (source.Start != null)
            {
                m_Start = (BrowserHardKeyOperationType)int.Parse(source.Start);
            }
            if (source.Stop != null)
            {
                m_Stop = (BrowserHardKeyOperationType)int.Parse(source.Stop);
            }
            if (source.Copy != null)
            {
                m_Copy = (BrowserHardKeyOperationType)int.Parse(source.Copy);
            }
            if (source.FaxScan != null)
            {
                m_FaxScan = (BrowserHardKeyOperationType)int.Parse(source.FaxScan);
            }
            if (source.Box != null)
            {
                m_Box = (BrowserHardKeyOperationType)int.Parse(source.Box);
            }
            if (source.Program != null)
            {
                // This line assigns through the Program property rather than the field, but that
                // setter only writes m_Program, so the effect matches the other keys.
                this.Program = (BrowserHardKeyOperationType)int.Parse(source.Program);
            }
            if (source.Registration1 != null)
            {
                // Registration1 to Registration4 fill slots 0 to 3, mirroring the export order.
                m_Registration[0] = (BrowserHardKeyOperationType)int.Parse(source.Registration1);
            }
            if (source.Registration2 != null)
            {
                m_Registration[1] = (BrowserHardKeyOperationType)int.Parse(source.Registration2);
            }
            if (source.Registration3 != null)
            {
                m_Registration[2] = (BrowserHardKeyOperationType)int.Parse(source.Registration3);
            }
            if (source.Registration4 != null)
            {
                m_Registration[3] = (BrowserHardKeyOperationType)int.Parse(source.Registration4);
            }
            if (source.Guide != null)
            {
                m_Guide = (BrowserHardKeyOperationType)int.Parse(source.Guide);
            }
            if (source.VoiceGuide != null)
            {
                m_VoiceGuide = (BrowserHardKeyOperationType)int.Parse(source.VoiceGuide);
            }
            if (source.Universal != null)
            {
                m_Universal = (BrowserHardKeyOperationType)int.Parse(source.Universal);
            }
            if (source.EnlargeDisplay != null)
            {
                m_EnlargeDisplay = (BrowserHardKeyOperationType)int.Parse(source.EnlargeDisplay);
            }
            if (source.Preview != null)
            {
                m_Preview = (BrowserHardKeyOperationType)int.Parse(source.Preview);
            }
            if (source.Interrupt != null)
            {
                m_Interrupt = (BrowserHardKeyOperationType)int.Parse(source.Interrupt);
            }
        }


        /// <summary>
        /// スタートキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Start
        {
            get { return m_Start; }
            set { m_Start = value; }
        }

        /// <summary>
        /// ストップキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Stop
        {
            get { return m_Stop; }
            set { m_Stop = value; }
        }

        /// <summary>
        /// コピーキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Copy
        {
            get { return m_Copy; }
            set { m_Copy = value; }
        }
        /// <summary>
        /// ファクス／スキャンキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType FaxScan
        {
            get { return m_FaxScan; }
            set { m_FaxScan = value; }
        }

        /// <summary>
        /// ボックスキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Box
        {
            get { return m_Box; }
            set { m_Box = value; }
        }

        /// <summary>
        /// プログラムキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Program
        {
            get { return m_Program; }
            set { m_Program = value; }
        }

        /// <summary>
        /// 登録キーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType[] Registration
        {
            // The getter returns the internal array itself, so writing to an element of the
            // returned array changes this instance's settings. The setter stores the caller's
            // array without copying it.
            get { return m_Registration; }
            set { m_Registration = value; }
        }

        /// <summary>
        ///ガイドキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Guide
        {
            get { return m_Guide; }
            set { m_Guide = value; }
        }

        /// <summary>
        /// 音声ガイドキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType VoiceGuide
        {
            get { return m_VoiceGuide; }
            set { m_VoiceGuide = value; }
        }

        /// <summary>
        /// ユニバーサルキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Universal
        {
            get { return m_Universal; }
            set { m_Universal = value; }
        }


        /// <summary>
        /// ドキュメントキー(Universalモデルのみ)の動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType EnlargeDisplay
        {
            get { return m_EnlargeDisplay; }
            set { m_EnlargeDisplay = value; }
        }
        /// <summary>
        /// プレビューキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Preview
        {
            get { return m_Preview; }
            set { m_Preview = value; }
        }

        /// <summary>
        /// 割込みキーの動作を取得または設定します。
        /// </summary>
        public BrowserHardKeyOperationType Interrupt
        {
            get { return m_Interrupt; }
            set { m_Interrupt = value; }
        }
    }
}
