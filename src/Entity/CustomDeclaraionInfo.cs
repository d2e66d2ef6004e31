using System.Runtime.InteropServices;
using Jalmevo.Client.Api.Validation;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// COM clients see only the members of ICustomDeclaraionInfo, not a generated class interface.
    /// Code must be exactly three digits.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof (ICustomDeclaraionInfo))]
    public class CustomDeclaraionInfo : ICustomDeclaraionInfo
    {
        /// <summary>
        /// Цифровой код страны происхождения товара
        /// </summary>
        [Pattern(new[] { @"^[0-9]{3}$" }, PropertyName = "Цифровой код страны происхождения товара")]
        public string Code { get; set; }

        /// <summary>
        /// Номер таможенной декларации
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Признак «Группа не определена»
        /// </summary>
        public bool DefCode { get; set; }
    }
}
