namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Условия применения НДС по модели 1 счета-фактуры (ОбстФормСЧФ)
    /// </summary>
    public enum ConditionsNDS
    {
        /// <summary>1</summary>
        One,

        /// <summary>2</summary>
        Two,

        /// <summary>3</summary>
        Three
    }
}
