using System.Runtime.InteropServices;
using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Сведения об операторе электронного документооборота
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class EdxOperator : ComObjectSafety
    {
        /// <summary>
        /// Наименование оператора
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// ИНН оператора
        /// </summary>
        public string Inn { get; set; }

        /// <summary>
        /// Идентификатор оператора электронного документооборота
        /// </summary>
        public string Identifier { get; set; }
    }
}
