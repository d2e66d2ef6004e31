namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Участник документооборота.
    /// </summary>
    public interface IParticipant
    {
        /// <summary>
        /// Идентификатор участника документооборота
        /// </summary>
        string Identifier { get; set; }

        /// <summary>
        /// ИНН участника документооборота
        /// </summary>
        string Inn { get; set; }

        /// <summary>
        /// КПП участника документооборота
        /// </summary>
        string Kpp { get; set; }

        /// <summary>
        /// Наименование участника (организация или ФИО)
        /// </summary>
        Name Name { get; }

        /// <summary>
        /// Организационно правовая форма
        /// </summary>
        LegalFormType LegalForm { get; set; }
    }
}
