using System;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Unlike its neighbours this type does not derive from ComObjectSafety. TtnEgais, Date and
    /// TIME are nullable, and null means the value was not given.
    /// </summary>
    public class TorgData
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Номер
        /// </summary>
        public string Num { get; set; }

        /// <summary>
        /// Сквозной номер ТТН по нормативно-справочной информации ЕГАИС
        /// </summary>
        public long? TtnEgais { get; set; }

        /// <summary>
        /// Дата
        /// </summary>
        public DateTime? Date { get; set; }

        /// <summary>
        /// Время
        /// </summary>
        public DateTime? TIME { get; set; }

    }
}
