using System.Runtime.InteropServices;
using System.Text;
using Jalmevo.Client.Api.COM;
using Jalmevo.TTC.Container.Interfaces;

namespace Jalmevo.Client.Api.Entity
{
    /// <summary>
    /// Файл документа в контейнере: имя и содержимое
    /// </summary>
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class FileData : ComObjectSafety, IFileData
    {
        /// <summary>
        /// COM clients can only create this class through a public parameterless constructor; every
        /// property then starts null.
        /// </summary>
        public FileData()
        {
        }

        /// <summary>
        /// Создает копию файла контейнера
        /// </summary>
        /// <param name="source">Исходный файл</param>
        public FileData(IFileData source)
        {
            // A null source throws NullReferenceException here, before any property is assigned.
            Name = source.Name;
            Image = source.Image;
            Encoding = source.Encoding;
        }

        /// <summary>
        /// Имя файла
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Содержимое файла
        /// </summary>
        public byte[] Image { get; set; }

        /// <summary>
        /// Кодировка содержимого
        /// </summary>
        public Encoding Encoding { get; set; }
    }
}
