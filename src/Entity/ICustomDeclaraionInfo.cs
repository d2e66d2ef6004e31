using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Сведения о таможенной декларации (COM)
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ICustomDeclaraionInfo
    {
        /// <summary>
        /// Цифровой код страны происхождения товара
        /// </summary>
        string Code { get; set; }

        /// <summary>
        /// Номер таможенной декларации
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// Признак «Группа не определена»
        /// </summary>
        bool DefCode { get; set; }
    }
}
