namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// These are plain public fields with no validation attributes. Strings start as null and
    /// numbers as zero.
    /// </summary>
    public class BankData
    {
        public string ID;            // БИК, ИНН, КПП - Реквизиты
        public string BIK;
        public string NAME;
        public string INN;
        public uint KPP;
        public decimal CA;            // Счета к/с и р/с - Счета   
        public decimal RCA;
        public string SWIFT;
        public string ADDRESS;       // Местоположение банка
    }
}
