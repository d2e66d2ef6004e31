namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Организационно правовая форма участника
    /// </summary>
    public enum LegalFormType
    {
        /// <summary>
        /// Юридическое лицо
        /// </summary>
        Ul,

        /// <summary>
        /// Индивидуальный предприниматель (физическое лицо: в XML сведения ФЛ)
        /// </summary>
        Ip,

        /// <summary>
        /// Юридическое лицо (написание конвертеров товарной накладной)
        /// </summary>
        UL = Ul,

        /// <summary>
        /// Физическое лицо (написание конвертеров товарной накладной: всё, что не ЮЛ, то же, что <see cref="Ip"/>)
        /// </summary>
        FL = Ip
    }
}
