namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Соглашение (договор) об обмене электронными документами.
    /// </summary>
    public interface IAgreement
    {
        /// <summary>
        /// Номер договора
        /// </summary>
        string Name { get; set; }
    }
}
