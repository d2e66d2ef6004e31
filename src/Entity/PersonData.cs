using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api.Entity
{
    public class PersonData : ComObjectSafety
    {
        /// <summary>
        /// These are public fields rather than properties, unlike the other entities in this
        /// namespace.
        /// </summary>
        public string ID;            // Фамилия, имя, отчество ответственного лица - Реквизиты 
        public string SURNAME;
        public string NAME;
        public string PATRONYMIC;
        public string PHONE;        // Телефон, адрес электронной почты ответственного лица - Контактная информация  
        public string EMAIL;
        public string OFFICIALDUTIES;   // Должность ответственного лица - Квалификация
    }
}
