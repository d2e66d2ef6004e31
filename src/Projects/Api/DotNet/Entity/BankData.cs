namespace Jalmevo.Client.Api.Entity
{
    public class BankData
    {
        public string ID;            // БИК, ИНН, КПП - Реквизиты
        public uint BIK;
        public string NAME;
        public uint INN;
        public uint KPP;
        public ulong CA;            // Счета к/с и р/с - Счета   
        public ulong RCA;
        public string SWIFT;
        public string ADDRESS;       // Местоположение банка
    }
}
