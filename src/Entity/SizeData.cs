using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Id and Height are ints that read 0 when unset, while Width and Depth are strings that stay
    /// null. The three dimensions therefore do not share a type.
    /// </summary>
    public class SizeData : ComObjectSafety 
    {


        /// <summary>
        /// Идентификатор (код)
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Название размера
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Полное название размера
        /// </summary>
        public string NameFull { get; set; }

        /// <summary>
        /// Габарит по высоте
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Габарит по ширине
        /// </summary>
        public string Width { get; set; }

        /// <summary>
        /// Габарит по глубине
        /// </summary>
        public string Depth { get; set; }
    }
}
