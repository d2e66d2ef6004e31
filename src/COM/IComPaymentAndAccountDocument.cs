namespace Jalmevo.Client.Api.COM
{
    /// <summary>
    /// СвПлатДокИП, СвПлатДокЮЛ
    /// </summary>
    public interface IComPaymentAndAccountDocument
    {
        /// <summary>
        /// НомерПД
        /// </summary>
        string Number { get; set; }

        /// <summary>
        /// ДатаПД
        /// </summary>
        string Date { get; set; }
    }
}
