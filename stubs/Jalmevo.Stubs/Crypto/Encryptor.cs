// Stand-in for TISystemsTTCCryptoAXLib, the COM interop of the maker's crypto module (not to be had; COM
// activation does not exist off Windows). Its Version is this stand-in's own version: the version of the
// module it replaces, set in Jalmevo.Stubs.csproj.
using System.Reflection;

namespace TISystemsTTCCryptoAXLib
{
    public interface Encryptor
    {
        string Version { get; }
    }

    public class EncryptorClass : Encryptor
    {
        public string Version => typeof(EncryptorClass).Assembly.GetName().Version.ToString();
    }
}
