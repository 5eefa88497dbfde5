using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.Common.FinishUpAccountNS;

namespace DRADEVIO.OpenAPISDK.SequenceSetupLibrary.IF.AccountMapSettingNS
{
    /// <summary>
    /// Holds the finishing credit setting.
    /// </summary>
    public class FinishUpCreditSetting
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="FinishUpCreditSetting" /> class.
        /// </summary>
        public FinishUpCreditSetting(decimal onePointStaple, decimal multiPointStaple, decimal punch, decimal bookletFold, decimal otherFold)
        {
            // The costs are stored as given, with no range or sign check.
            this.m_OnePointStaple = onePointStaple;
            this.m_MultiPointStaple = multiPointStaple;
            this.m_Punch = punch;
            this.m_BookletFold = bookletFold;
            this.m_OtherFold = otherFold;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FinishUpCreditSetting" /> class.
        /// </summary>
        public FinishUpCreditSetting()
            : this(decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero, decimal.Zero)
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Create <see cref="FinishUpAccount" /> instance.
        /// </summary>
        /// <returns><see cref="FinishUpAccount" /> instance.</returns>
        public FinishUpAccount ToFinishUpAccount()
        {
            FinishUpAccount finishUpAccount = new FinishUpAccount();
            // All five costs are always sent, as "0" when they were never set.
            finishUpAccount.Staple = new Staple();
            finishUpAccount.Staple.OnePoint = this.m_OnePointStaple.ToString(System.Globalization.CultureInfo.InvariantCulture);
            finishUpAccount.Staple.MultiPoint = this.m_MultiPointStaple.ToString(System.Globalization.CultureInfo.InvariantCulture);
            finishUpAccount.Punch = this.m_Punch.ToString(System.Globalization.CultureInfo.InvariantCulture);
            finishUpAccount.Fold = new Fold();
            finishUpAccount.Fold.Booklet = this.m_BookletFold.ToString(System.Globalization.CultureInfo.InvariantCulture);
            finishUpAccount.Fold.Other = this.m_OtherFold.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return finishUpAccount;
        }

        /// <summary>
        /// Parse XML as an instance of the <see cref="FinishUpAccount" />.
        /// </summary>
        /// <param name="source">The <see cref="FinishUpAccount" />.</param>
        public void Parse(FinishUpAccount source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }
            // Staple
            if (source.Staple != null)
            {
                // When Staple is present, both of its values must be given and numeric. A null
                // child makes decimal.Parse throw ArgumentNullException.
                this.m_OnePointStaple = decimal.Parse(source.Staple.OnePoint, System.Globalization.CultureInfo.InvariantCulture);
                this.m_MultiPointStaple = decimal.Parse(source.Staple.MultiPoint, System.Globalization.CultureInfo.InvariantCulture);
            }
            // Punch
            if (source.Punch != null)
            {
                // An absent punch cost keeps the current value.
                this.m_Punch = decimal.Parse(source.Punch, System.Globalization.CultureInfo.InvariantCulture);
            }
            // Fold
            if (source.Fold != null)
            {
                // The same rule as Staple applies: when Fold is present, Booklet and Other must
                // both be parsable.
                this.m_BookletFold = decimal.Parse(source.Fold.Booklet, System.Globalization.CultureInfo.InvariantCulture);
                this.m_OtherFold = decimal.Parse(source.Fold.Other, System.Globalization.CultureInfo.InvariantCulture);
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the OnePointStaple.
        /// </summary>
        public decimal OnePointStaple
        {
            get { return this.m_OnePointStaple; }
            set { this.m_OnePointStaple = value; }
        }
        /// <summary>
        /// Gets or sets the MultiPointStaple.
        /// </summary>
        public decimal MultiPointStaple
        {
            get { return this.m_MultiPointStaple; }
            set { this.m_MultiPointStaple = value; }
        }
        /// <summary>
        /// Gets or sets the Punch.
        /// </summary>
        public decimal Punch
        {
            get { return this.m_Punch; }
            set { this.m_Punch = value; }
        }
        /// <summary>
        /// Gets or sets the BookletFold.
        /// </summary>
        public decimal BookletFold
        {
            get { return this.m_BookletFold; }
            set { this.m_BookletFold = value; }
        }
        /// <summary>
        /// Gets or sets the OtherFold.
        /// </summary>
        public decimal OtherFold
        {
            get { return this.m_OtherFold; }
            set { this.m_OtherFold = value; }
        }
        #endregion

        #region Fields
        private decimal m_OnePointStaple;
        private decimal m_MultiPointStaple;
        private decimal m_Punch;
        private decimal m_BookletFold;
        private decimal m_OtherFold;
        #endregion
    }
}
