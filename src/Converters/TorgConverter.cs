/*
 * Declares an empty internal converter type with no members.
 */
namespace Jalmevo.Client.Api.Converters
{
    internal class TorgConverter
    {
    }
}
