// Stand-in for the maker's Jalmevo.TTC.Reglament.Crypto library (not to be had): the interface of its
// signing and decryption object. Only the members the SDK calls.
using System.Security.Cryptography.X509Certificates;

namespace Jalmevo.TTC.Reglament.Crypto.Interface
{
    public interface IEncryption
    {
        byte[] DecryptDocument(byte[] message);

        byte[] TokenDecryptDocument(string pin, byte[] message);

        byte[] SignDocument(byte[] content, X509Certificate2 certificate);

        byte[] SignDocumentHash(byte[] hash, X509Certificate2 certificate);

        bool CheckSign(byte[] data, byte[] signature);

        bool CheckSignHash(byte[] hash, byte[] signature);
    }
}
