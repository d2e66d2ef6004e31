namespace Jalmevo.Client.Api
{
    using Jalmevo.Client.Api.COM;

    /// <summary>
    /// TokenDecryptMessage uses null to signal a wrong pin, so callers must check for null and not
    /// treat it as an empty message. The signing methods take the thumbprint on every call, because
    /// the interface holds no signer state.
    /// </summary>
    public interface IComJalmevoApiHelper
    {
        /// <summary>
        /// Распаковка сообщения из внутреннего формата.
        /// </summary>
        /// <param name="message">
        /// Исходное сообщение во внутреннем формате
        /// </param>
        /// <returns>
        /// Сообщение в PKCS#7
        /// </returns>
        byte[] DecryptMessage(byte[] message);

        /// <summary>
        /// Распаковка сообщения из внутреннего формата
        /// </summary>
        /// <param name="pin">Pin-код доступа к контейнеру</param>
        /// <param name="message">
        /// Исходное сообщение во внутреннем формате
        /// </param>
        /// <returns>
        /// Сообщение в PKCS#7 или null, если указанного pin-код неверен
        /// </returns>
        byte[] TokenDecryptMessage(string pin, byte[] message);

        /// <summary>
        /// Подписывает файл
        /// </summary>
        /// <param name="_filePath">Полный путь к файлу</param>
        /// <param name="_thumbprint">Хеш подписывающего сертификата</param>
        IComSignature SignFile(string _filePath, string _thumbprint);

        /// <summary>
        /// Подписывает данные
        /// </summary>
        /// <param name="_content">Данные для подписи</param>
        /// <param name="_thumbprint">Хеш подписывающего сертификата</param>
        IComSignature Sign(byte[] _content, string _thumbprint);
    }
}
