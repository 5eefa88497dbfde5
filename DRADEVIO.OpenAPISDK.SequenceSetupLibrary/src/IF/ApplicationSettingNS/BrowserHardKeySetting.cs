/*
 * Holds an operation type for each hardware key of the browser, with the three registration keys
 * kept in one array. It converts them to and from the string-valued BrowserHardKeySetting of the
 * Common namespace, which shares this class's name. ToBrowserHardKeySetting writes every key as
 * its enum's integer string, and Parse reads back only the keys present in the source. Keys never
 * set hold the enum's zero value.
 */
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.ApplicationSettingNS
{
    public class BrowserHardKeySetting
    {
        /// <summary>
        /// Enum fields start at the value 0 whether or not BrowserHardKeyOperationType names it,
        /// and ToBrowserHardKeySetting writes that value as "0".
        /// </summary>
        private BrowserHardKeyOperationType m_Start;
        private BrowserHardKeyOperationType m_Stop;
        private BrowserHardKeyOperationType m_Copy;
        private BrowserHardKeyOperationType m_FaxScan;
        private BrowserHardKeyOperationType m_Box;
        private BrowserHardKeyOperationType m_Program;
        /// <summary>
        /// Registration keys 1 to 3 map to indexes 0 to 2.
        /// </summary>
        private BrowserHardKeyOperationType[] m_Registration;
        private BrowserHardKeyOperationType m_Guide;
        private BrowserHardKeyOperationType m_VoiceGuide;
        private BrowserHardKeyOperationType m_Universal;
        private BrowserHardKeyOperationType m_EnlargeDisplay;
        private BrowserHardKeyOperationType m_Preview;
        private BrowserHardKeyOperationType m_Interrupt;


        public BrowserHardKeySetting()
        {
            // The array must keep at least three slots, because both conversion methods index 0 to
            // 2 directly.
            this.m_Registration = new BrowserHardKeyOperationType[3];
        }

        public DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting ToBrowserHardKeySetting()
        {
            // Every key is written, even one never set, so the output omits none. Example: a key
            // holding enum value 2 is written as "2". A Registration array shorter than three
            // throws IndexOutOfRangeException, and extra slots are ignored.
            return new DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting()
            {
                Start = ((int)m_Start).ToString(),
                Stop = ((int)m_Stop).ToString(),
                Copy = ((int)m_Copy).ToString(),
                FaxScan = ((int)m_FaxScan).ToString(),
                Box = ((int)m_Box).ToString(),
                Program = ((int)m_Program).ToString(),
                Registration1 = ((int)m_Registration[0]).ToString(),
                Registration2 = ((int)m_Registration[1]).ToString(),
                Registration3 = ((int)m_Registration[2]).ToString(),
                Guide = ((int)m_Guide).ToString(),
                VoiceGuide = ((int)m_VoiceGuide).ToString(),
                Universal = ((int)m_Universal).ToString(),
                EnlargeDisplay = ((int)m_EnlargeDisplay).ToString(),
                Preview = ((int)m_Preview).ToString(),
                Interrupt = ((int)m_Interrupt).ToString()
            };
        }

        public void Parse(DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.BrowserHardKeySettingNS.BrowserHardKeySetting source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each key is updated only when its string is non-null, so absent keys keep their
            // current values. int.Parse throws FormatException on a non-numeric value and leaves
            // the keys before it already updated. The cast accepts any integer without checking it
            // against the enum.
            if (source.Start != null)
            {
                this.m_Start = (BrowserHardKeyOperationType)(int.Parse(source.Start));
            }
            if (source.Stop != null)
            {
                this.m_Stop = (BrowserHardKeyOperationType)(int.Parse(source.Stop));
            }
            if (source.Copy != null)
            {
                this.m_Copy = (BrowserHardKeyOperationType)(int.Parse(source.Copy));
            }
            if (source.FaxScan != null)
            {
                this.m_FaxScan = (BrowserHardKeyOperationType)(int.Parse(source.FaxScan));
            }
            if (source.Box != null)
            {
                this.m_Box = (BrowserHardKeyOperationType)(int.Parse(source.Box));
            }
            if (source.Program != null)
            {
                // This assignment goes through the Program property instead of the field; that
                // setter only stores the value, so the result is the same.
                this.Program = (BrowserHardKeyOperationType)(int.Parse(source.Program));
            }
            if (source.Registration1 != null)
            {
                // Writes into the current array, so an array supplied through Registration is
                // changed in place.
                this.m_Registration[0] = (BrowserHardKeyOperationType)(int.Parse(source.Registration1));
            }
            if (source.Registration2 != null)
            {
                this.m_Registration[1] = (BrowserHardKeyOperationType)(int.Parse(source.Registration2));
            }
            if (source.Registration3 != null)
            {
                this.m_Registration[2] = (BrowserHardKeyOperationType)(int.Parse(source.Registration3));
            }
            if (source.Guide != null)
            {
                this.m_Guide = (BrowserHardKeyOperationType)(int.Parse(source.Guide));
            }
            if (source.VoiceGuide != null)
            {
                this.m_VoiceGuide = (BrowserHardKeyOperationType)(int.Parse(source.VoiceGuide));
            }
            if (source.Universal != null)
            {
                this.m_Universal = (BrowserHardKeyOperationType)(int.Parse(source.Universal));
            }
            if (source.EnlargeDisplay != null)
            {
                this.m_EnlargeDisplay = (BrowserHardKeyOperationType)(int.Parse(source.EnlargeDisplay));
            }
            if (source.Preview != null)
            {
                this.m_Preview = (BrowserHardKeyOperationType)(int.Parse(source.Preview));
            }
            if (source.Interrupt != null)
            {
                this.m_Interrupt = (BrowserHardKeyOperationType)(int.Parse(source.Interrupt));
            }
        }


        public BrowserHardKeyOperationType Start
        {
            get { return this.m_Start; }
            set { this.m_Start = value; }
        }

        public BrowserHardKeyOperationType Stop
        {
            get { return this.m_Stop; }
            set { this.m_Stop = value; }
        }

        public BrowserHardKeyOperationType Copy
        {
            get { return this.m_Copy; }
            set { this.m_Copy = value; }
        }

        public BrowserHardKeyOperationType FaxScan
        {
            get { return this.m_FaxScan; }
            set { this.m_FaxScan = value; }
        }

        public BrowserHardKeyOperationType Box
        {
            get { return this.m_Box; }
            set { this.m_Box = value; }
        }

        public BrowserHardKeyOperationType Program
        {
            get { return this.m_Program; }
            set { this.m_Program = value; }
        }

        /// <summary>
        /// Returns the live array, so a caller that changes its elements changes this setting. A
        /// replacement array needs three slots for the conversions to work.
        /// </summary>
        public BrowserHardKeyOperationType[] Registration
        {
            get { return this.m_Registration; }
            set { this.m_Registration = value; }
        }

        public BrowserHardKeyOperationType Guide
        {
            get { return this.m_Guide; }
            set { this.m_Guide = value; }
        }

        public BrowserHardKeyOperationType VoiceGuide
        {
            get { return this.m_VoiceGuide; }
            set { this.m_VoiceGuide = value; }
        }

        public BrowserHardKeyOperationType Universal
        {
            get { return this.m_Universal; }
            set { this.m_Universal = value; }
        }

        public BrowserHardKeyOperationType EnlargeDisplay
        {
            get { return this.m_EnlargeDisplay; }
            set { this.m_EnlargeDisplay = value; }
        }

        public BrowserHardKeyOperationType Preview
        {
            get { return this.m_Preview; }
            set { this.m_Preview = value; }
        }

        public BrowserHardKeyOperationType Interrupt
        {
            get { return this.m_Interrupt; }
            set { this.m_Interrupt = value; }
        }
    }
}
