/*
 * Five plain string properties for a document basis, with no validation attributes; even the date
 * is held as text.
 */
namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    public class ReasonType
    {
        #region Single

        public string NameOsn { get; set; }

        public string NumberOsn { get; set; }

        public string DataOsn { get; set; }

        public string DopSvOsn { get; set; }

        public string IdOsn { get; set; }
        #endregion
    }
}
