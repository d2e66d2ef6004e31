// Stand-in for the Jalmevo operator's HTTP API server (not to be had): it serves, on 127.0.0.1, the routes
// the SDK calls, keeps its state in memory and computes each answer from what was sent to it.
// Start: dotnet run --project stubs/Jalmevo.Server -- --urls http://127.0.0.1:5080
namespace Jalmevo.Server
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            ServerApp.Build(args).Run();
        }
    }
}
