// Stand-in for the maker's Jalmevo.Api.ClientShared library (data shared by the Jalmevo API server and this SDK):
// marks a reglament command or result that belongs to a session of the server; the SDK copies the command's Key
// into its result.
namespace Jalmevo.Api.ClientShared
{
    public interface ISessioned
    {
        string Key { get; set; }
    }
}
