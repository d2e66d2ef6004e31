using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// State-contract details. Contract date and number are required. The date is held as a string
    /// with no pattern, so its format is not checked here. PersonalAccountSeller, KodeBudget and
    /// KodeSellerGoal set only maximum lengths: 11, 20 and 20. KodeTreasurySeller allows 1 to 4
    /// characters, NameTreasurySeller up to 2000.
    /// </summary>
    public class SellerInfoAboutStatePurchase
    {
        #region Single

        /// <summary>
        /// Дата государственного контракта
        /// </summary>
        [Required("\"Дата государственного контракта\"")]
        public string DateStateContract { get; set; }

        /// <summary>
        /// Номер государственного контракта
        /// </summary>
        [Required("\"Номер государственного контракта\"")]
        [RequiredLength(MinLength = 1, MaxLength = 100, PropertyName = "Номер государственного контракта")]
        public string NumberStateContract { get; set; }

        /// <summary>
        /// Номер лицевого счета продавца
        /// </summary>
        [RequiredLength(MaxLength = 11, PropertyName = "Номер лицевого счета продавца")]
        public string PersonalAccountSeller { get; set; }

        /// <summary>
        /// Код по бюджетной классификации (продавец)
        /// </summary>
        [RequiredLength(MaxLength = 20, PropertyName = "Код по бюджетной классификации (продавец)")]
        public string KodeBudget { get; set; }

        /// <summary>
        /// Код цели (продавец)
        /// </summary>
        [RequiredLength(MaxLength = 20, PropertyName = "Код цели (продавец)")]
        public string KodeSellerGoal { get; set; }

        /// <summary>
        /// Код территориального органа Федерального казначейства продавца
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 4, PropertyName = "Код территориального органа Федерального казначейства продавца")]
        public string KodeTreasurySeller { get; set; }

        /// <summary>
        /// Наименование территориального органа Федерального казначейства продавца
        /// </summary>
        [RequiredLength(MinLength = 1, MaxLength = 2000, PropertyName = "Наименование территориального органа Федерального казначейства продавца")]
        public string NameTreasurySeller { get; set; }
        #endregion
    }
}
