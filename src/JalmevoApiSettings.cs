namespace Jalmevo.Client.Api
{
    internal class JalmevoApiSettings
    {
        public JalmevoApiSettings()
        {
            // 1*60*1000 = 60000 ms, i.e. one minute. The value is only a default and can be set
            // after construction.
            ServiceRequestTimeout = 1*60*1000;
        }

        /// <summary>
        /// Строка подключения. Можно указывать как URL сервиса, так и файл для <see cref="DocFlowServiceAdaptorFactory"/>
        /// </summary>
        public System.Uri ServiceUrl { get; set; }

        /// <summary>
        /// VendorIdentifier разработчика ПО.
        /// </summary>
        public string VendorIdentifier { get; set; }

        /// <summary>
        /// Идентификатор клиента в СЭД.
        /// </summary>
        public string EdxClientId { get; set; }

        /// <summary>
        /// Таймаут в миллисекундах для запросов к сервису.
        /// </summary>
        public int ServiceRequestTimeout { get; set; }

        /// <summary>
        /// Работать через прокси-сервер системных настроек Internet Explorer или нет.
        /// </summary>
        public bool UseDefaultProxy { get; set; }

        /// <summary>
        /// Ожидаемая версия API
        /// </summary>
        public string ExpectedApiVersion { get; set; }

        /// <summary>
        /// Строка с настройками, задаваемыми пользовтелем
        /// </summary>
        public string UserSettingsString { get; set; }
    }
}
