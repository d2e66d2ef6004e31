/*
 * Carries print form bytes to COM callers; HasContent is true whenever the content is non-null,
 * including an empty array.
 */
using System.Runtime.InteropServices;

using Jalmevo.Client.Api.COM;

namespace Jalmevo.Client.Api
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComDefaultInterface(typeof(IPrintResult))]
    public class PrintResult : ComObjectSafety, IPrintResult
    {
        public PrintResult(byte[] content)
        {
            PrintFormContent = content;
        }

        public bool HasContent => PrintFormContent != null;

        public byte[] PrintFormContent { get; private set; }
    }
}
