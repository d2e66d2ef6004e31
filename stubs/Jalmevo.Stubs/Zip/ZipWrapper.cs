// Stand-in for the maker's Jalmevo.Zip library (not to be had): the service locator through which the
// zip work is done. The SDK sets it to its own ZipFacade (JalmevoContainer's static ctor); the container
// stand-in (Jalmevo.TTC.Container.Container) reads and writes its zip through it when it is set.
using Jalmevo.Zip.Interfaces;

namespace Jalmevo.Zip
{
    public static class ZipWrapper
    {
        public static IZipFacade F { get; set; }
    }
}
