namespace Jalmevo.Client.Api.Entity.Knd1115131
{
    /// <summary>
    /// Вид идентификатора транспортной упаковки
    /// </summary>
    public enum BoxType
    {
        /// <summary>Контрольный идентификационный знак (КИЗ)</summary>
        Kiz,

        /// <summary>Уникальный номер упаковки (НомУпак)</summary>
        Box
    }
}
