namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Признак товара, работы, услуги, имущественного права (ПрТовРаб)
    /// </summary>
    public enum ProductFlag
    {
        /// <summary>Имущество (1)</summary>
        Things,

        /// <summary>Работа (2)</summary>
        Work,

        /// <summary>Услуга (3)</summary>
        Service,

        /// <summary>Имущественные права (4)</summary>
        PropertyRights,

        /// <summary>Иное (5)</summary>
        Other
    }
}
