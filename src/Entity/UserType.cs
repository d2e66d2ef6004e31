using Jalmevo.Client.Api.COM;
namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// There is no constructor, so Ceo, Accountant and SubscriptionDoc stay null until assigned.
    /// </summary>
    public class UserType : ComObjectSafety 
    {
        /// <summary>
        /// Информация о генеральном директоре
        /// </summary>
        public PersonData Ceo { get; set; }

        /// <summary>
        /// Информация об Главном бухгалтере
        /// </summary>
        public PersonData Accountant { get; set; }

        /// <summary>
        /// Подписанный документ
        /// </summary>
        public PersonData SubscriptionDoc { get; set; }
    }
}
