/*
 * Extends the shared COM helper with RSA decryption of a message using certificate bytes.
 */
using Jalmevo.Api.ClientShared;

namespace Jalmevo.Client.Api
{
    internal interface IJalmevoApiHelper : IComJalmevoApiHelper
    {
        byte[] DecryptMessageWithRSA(byte[] certificateBody, byte[] message);
    }
}
