using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.ColorTypeAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the credits per color type.
    /// </summary>
    public class ColorTypeCreditSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ColorTypeCreditSetting" /> class.
        /// </summary>
        public ColorTypeCreditSetting()
        {
            // All four parts are created here, so ToColorTypeAccount and Parse can use them
            // without null checks.
            this.m_FullColor = new PrintSideCreditSetting();
            this.m_Black = new PrintSideCreditSetting();
            this.m_MonoColor = new PrintSideCreditSetting();
            this.m_NoImage = new PrintSideCreditSetting();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Deep copy method.
        /// </summary>
        /// <returns>Instance of <see cref="ColorTypeCreditSetting"/>.</returns>
        public ColorTypeCreditSetting Clone()
        {
            ColorTypeCreditSetting colorTypeCreditSetting = new ColorTypeCreditSetting();
            // Clone skips a null part, so the copy keeps its own fresh default for that part
            // instead of null.
            if (this.m_FullColor != null)
            {
                colorTypeCreditSetting.FullColor = this.m_FullColor.Clone();
            }
            if (this.m_Black != null)
            {
                colorTypeCreditSetting.Black = this.m_Black.Clone();
            }
            if (this.m_MonoColor != null)
            {
                colorTypeCreditSetting.MonoColor = this.m_MonoColor.Clone();
            }
            if (this.m_NoImage != null)
            {
                colorTypeCreditSetting.NoImage = this.m_NoImage.Clone();
            }
            return colorTypeCreditSetting;
        }

        /// <summary>
        /// Create <see cref="ColorTypeAccount" /> instance.
        /// </summary>
        /// <returns><see cref="ColorTypeAccount" /> instance.</returns>
        public ColorTypeAccount ToColorTypeAccount()
        {
            // Every part is dereferenced here, so setting any of the four properties to null makes
            // this method throw NullReferenceException.
            ColorTypeAccount colorTypeAccount = new ColorTypeAccount()
            {
                FullColor = this.m_FullColor.ToPrintSideAccount(),
                Black = this.m_Black.ToPrintSideAccount(),
                MonoColor = this.m_MonoColor.ToPrintSideAccount(),
                NoImage = this.m_NoImage.ToPrintSideAccount()
            };
            return colorTypeAccount;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="ColorTypeAccount" />.
        /// </summary>
        /// <param name="source">The <see cref="ColorTypeAccount" />.</param>
        public void Parse(ColorTypeAccount source)
        {
            // A null source is rejected before any part is changed.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Each source member is handed on as it is, including null; how a null member is
            // handled is left to PrintSideCreditSetting.Parse.
            this.m_FullColor.Parse(source.FullColor);
            this.m_Black.Parse(source.Black);
            this.m_MonoColor.Parse(source.MonoColor);
            this.m_NoImage.Parse(source.NoImage);
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the FullColor.
        /// </summary>
        public PrintSideCreditSetting FullColor
        {
            get { return this.m_FullColor; }
            set { this.m_FullColor = value; }
        }
        /// <summary>
        /// Gets or sets the Black.
        /// </summary>
        public PrintSideCreditSetting Black
        {
            get { return this.m_Black; }
            set { this.m_Black = value; }
        }
        /// <summary>
        /// Gets or sets the MonoColor.
        /// </summary>
        public PrintSideCreditSetting MonoColor
        {
            get { return this.m_MonoColor; }
            set { this.m_MonoColor = value; }
        }
        /// <summary>
        /// Gets or sets the NoImage.
        /// </summary>
        public PrintSideCreditSetting NoImage
        {
            get { return this.m_NoImage; }
            set { this.m_NoImage = value; }
        }
        #endregion

        #region Fields
        private PrintSideCreditSetting m_FullColor;
        private PrintSideCreditSetting m_Black;
        private PrintSideCreditSetting m_MonoColor;
        private PrintSideCreditSetting m_NoImage;
        #endregion
    }
}
