namespace Jalmevo.Client.Api.COM
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    ///     Реализация IObjectSafety. Объекты SDK читают локальные файлы и подписывают ключом пользователя, поэтому не объявляют
    ///     себя безопасными для недоверенных вызывающих и данных (INTERFACESAFE_FOR_UNTRUSTED_CALLER, INTERFACESAFE_FOR_UNTRUSTED_DATA):
    ///     скрипт страницы может их использовать только там, где это разрешают настройки зоны браузера
    /// </summary>
    [Serializable]
    [ComVisible(true)]
    public abstract class ComObjectSafety : IObjectSafety
    {
        private const int UnspecifiedErrorCode = unchecked((int)0x80004005);

        /// <summary>
        ///     Параметры скриптовой безопасности для COM объектов
        /// </summary>
        [Flags]
        public enum ObjectSafetyOptions
        {
            /// <summary>
            ///     Интерфейс безопасен для работы с недоверяемыми (ненадежными) источниками.
            /// </summary>
            INTERFACESAFE_FOR_UNTRUSTED_CALLER = 0x00000001,

            /// <summary>
            ///     Данные,передаваемые интерфейсу,являются полностью safe. Объекты,реализующие метод GetInterfaceSafetyOptions
            ///     также могут снять ограничения на использование недоверенных данных.
            /// </summary>
            INTERFACESAFE_FOR_UNTRUSTED_DATA = 0x00000002,

            /// <summary>
            ///     Объект способен поддерживать интерфейс IDispatchEx
            /// </summary>
            INTERFACE_USES_DISPEX = 0x00000004,

            /// <summary>
            ///     Объект способен поддерживать интерфейс IIntfrSecurityManager
            /// </summary>
            INTERFACE_USES_SECURITY_MANAGER = 0x00000008
        }

        int IObjectSafety.GetInterfaceSafetyOptions(ref Guid riid, out Int32 pdwSupportedOptions,
                                                    out Int32 pdwEnabledOptions)
        {
            pdwSupportedOptions = 0;
            pdwEnabledOptions = 0;

            return 0; //ok
        }

        int IObjectSafety.SetInterfaceSafetyOptions(ref Guid riid, Int32 dwOptionSetMask, Int32 dwEnabledOptions)
        {
            return (dwOptionSetMask & dwEnabledOptions) == 0 ? 0 /*ok*/ : UnspecifiedErrorCode;
        }
    }
}
