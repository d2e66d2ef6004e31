using System;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Правила формирования имени файла подписи
    /// </summary>
    internal interface ISignFilenameProvider
    {
        /// <summary>
        /// Возвращает имя файла подписи по переданному документу.
        /// </summary>
        /// <param name="document"></param>
        /// <returns></returns>
        string GetSignFilename(IDocument document);
    }

    /// <summary>
    /// Возвращает случайное имя.
    /// </summary>
    internal class DefaultSignFilenameProvider : ISignFilenameProvider
    {
        public string GetSignFilename(IDocument document)
        {
            // A new name on every call, even for the same document: 36 GUID characters plus
            // ".p7s", 40 in total.
            return $"{Guid.NewGuid()}.p7s";
        }
    }
}
