namespace Jalmevo.Client.Api.COM
{
    using System.Runtime.InteropServices;

    /// <summary>
    ///     Объектная обертка ComCorrectedItem, для того, чтобы избежать ошибки interop с исключительными
    ///     ситуациями внутри внешней библиотеки.
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ComCorrectedItem : ComObjectSafety, IComCorrectedItem
    {
        /// <summary>
        /// Инициализирует новый экземпляр класса <see cref="ComCorrectedItem"/>.
        /// </summary>
        public ComCorrectedItem()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComCorrectedItem"/> class.
        /// </summary>
        /// <param name="initVal">Исходное значение</param>
        /// <param name="corVal">Корректируемое значение</param>
        /// <param name="diff">Разница значений</param>
        public ComCorrectedItem(decimal initVal, decimal corVal, decimal diff)
        {
            // Invariant culture keeps the decimal separator a '.' whatever the thread culture is,
            // so 1234.5m is always written as "1234.5" and never as "1234,5".
            this.InitialValue = initVal.ToString(System.Globalization.CultureInfo.InvariantCulture);
            this.CorrectedValue = corVal.ToString(System.Globalization.CultureInfo.InvariantCulture);

            // Only one total is set and the other stays null. Equal values fall through to
            // TotalIncrease. The diff is stored exactly as passed: it is not recomputed from the
            // two values, and its sign is not changed.
            if (initVal > corVal)
            {
                this.TotalDecrease = diff.ToString(System.Globalization.CultureInfo.InvariantCulture);
                return;
            }

            this.TotalIncrease = diff.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        ///     Инициализация ComCorrectedItem
        /// </summary>
        /// <param name="initVal">Исходное значение</param>
        /// <param name="corVal">Корректируемое значение</param>
        public ComCorrectedItem(string initVal, string corVal)
        {
            // The strings are stored unparsed and unchecked. Both totals stay null.
            this.InitialValue = initVal;
            this.CorrectedValue = corVal;
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref="ComCorrectedItem" /> class.
        /// </summary>
        /// <param name="initVal">Исходное значение</param>
        /// <param name="corVal">Корректируемое значение</param>
        /// <param name="increase">Увелечение слагаемого</param>
        /// <param name="decrease">Уменьшение слагаемого</param>
        public ComCorrectedItem(string initVal, string corVal, string increase, string decrease)
        {
            // All four strings are stored as given. Nothing checks that the increase or decrease
            // agrees with the two values.
            this.InitialValue = initVal;
            this.CorrectedValue = corVal;
            this.TotalIncrease = increase;
            this.TotalDecrease = decrease;
        }

        /// <summary>
        /// Параметр oldValue корректируемого документа.
        /// </summary>
        public string InitialValue { get; set; }

        /// <summary>
        /// Параметр newValue корректируемого документа.
        /// </summary>
        public string CorrectedValue { get; set; }

        /// <summary>
        ///     Изменение слагаемого (увеличение)
        /// </summary>
        public string TotalIncrease { get; set; }

        /// <summary>
        ///     Изменение слагаемого (уменьшение)
        /// </summary>
        public string TotalDecrease { get; set; }
    }
}
