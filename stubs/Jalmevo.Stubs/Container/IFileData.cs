// Stand-in for the maker's Jalmevo.TTC.Container library (not to be had): a file of a transport container
// (name plus content). Implemented by the SDK's Entity.FileData and its XSD document classes.
using System.Text;

namespace Jalmevo.TTC.Container.Interfaces
{
    public interface IFileData
    {
        string Name { get; }
        byte[] Image { get; }
        Encoding Encoding { get; }
    }
}
