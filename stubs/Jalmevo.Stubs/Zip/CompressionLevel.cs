// Stand-in for the maker's Jalmevo.Zip library (not to be had): the compression levels that the SDK's
// ZipFile (src/Jalmevo.Api.Client/Utils/Zip/ZipFile.cs) maps onto System.IO.Compression.
namespace Jalmevo.Zip
{
    public enum CompressionLevel
    {
        /// <summary>Уровень по умолчанию (первый, чтобы незаданный уровень не отключал сжатие).</summary>
        Default,
        NoCompression,
        BestSpeed,
        BestCompression
    }
}
