/*
 * COM view of a received file: name and receipt time as strings, with its signature set from a
 * file path or from raw bytes.
 */
using System.Runtime.InteropServices;

namespace Jalmevo.Client.Api.COM
{
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IComReceivedFileInfo
    {
        void SetReceivedFileSignature(string _filePath);

        void SetReceivedFileSignatureBody(byte[] _signatureRawData);

        string ReceivedFileName { get; set; }
        string ReceivedDateTime { get; set; }
    }
}
