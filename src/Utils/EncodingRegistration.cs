using System.Runtime.CompilerServices;
using System.Text;

namespace Jalmevo.Client.Api.Utils
{
    /// <summary>
    /// Регистрирует кодовые страницы 1251 и 866 (в .NET они не встроены) один раз при загрузке сборки
    /// </summary>
    internal static class EncodingRegistration
    {
        /// <summary>
        /// Runs once, before any other code in this module, so no caller has to register the
        /// provider itself.
        /// </summary>
        [ModuleInitializer]
        internal static void Register()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        }
    }
}
