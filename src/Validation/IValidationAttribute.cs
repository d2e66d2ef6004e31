namespace Jalmevo.Client.Api.Validation
{
    /// <summary>
    /// Атрибут проверки значения свойства (см. <see cref="PropertyValidator"/>)
    /// </summary>
    interface IValidationAttribute
    {
        /// <summary>
        /// Проверяет значение свойства
        /// </summary>
        /// <param name="value">Значение свойства</param>
        /// <returns>true, если значение допустимо</returns>
        bool IsValid(object value);

        /// <summary>
        /// Сообщение об ошибке проверки
        /// </summary>
        string ErrorMessage { get; }
    }
}
