using System;
using DRADEVIO.CommonControl.Access;

namespace DRADEVIO.SortManager.Controls
{
    /// <summary>
    /// ライセンスチェッククラス。LicenseManagementが記録したインストール情報とライセンスキーを
    /// LisenceCommonから読み、ライセンス登録済みか、お試し期間中かを確認する。
    /// </summary>
    public class LisenceControl
    {
        #region 定数
        private const int TRIAL_DAYS = 30;                                                        /// <summary>お試し期間（日）</summary>
        #endregion

        #region メソッド
        /// <summary>
        /// ライセンスチェック
        /// </summary>
        /// <exception cref="InvalidLisenceException">ライセンス未登録でお試し期間も開始されていない、またはインストール日時が不正</exception>
        /// <exception cref="OutOfDateTrialException">ライセンス未登録でお試し期間が終了した</exception>
        public void ValidateLisence()
        {
            LisenceCommon lc = new LisenceCommon();

            // Registered: LicenseManagement stores the key(s) and then the install code once the
            // licence server has accepted every key. The FAX product needs the upgrade key too.
            if (lc.InstallCode == lc.GetApplicationId()
                && !string.IsNullOrEmpty(lc.GetLicenseKey(false))
                && (lc.GetApplicationProduct() != EnumApplicationProduct.FAX || !string.IsNullOrEmpty(lc.GetLicenseKey(true))))
            {
                return;
            }

            // Not registered: the trial runs from the install date LicenseManagement recorded.
            DateTime? installDate = lc.InstallDate;
            if (!installDate.HasValue)
            {
                throw new InvalidLisenceException("ライセンスが登録されていません。");
            }
            DateTime now = DateTime.Now;
            if (now < installDate.Value)
            {
                throw new InvalidLisenceException("インストール日時が不正です。");
            }
            if (now >= installDate.Value.AddDays(TRIAL_DAYS))
            {
                throw new OutOfDateTrialException("お試し期間が終了しました。");
            }
        }
        #endregion
    }
}
