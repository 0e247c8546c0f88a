// Stand-in for the start-up hook of the runtime that protected the shipped build: it does nothing.
namespace Startup
{
    internal static class Bootstrapper
    {
        internal static void Initialize()
        {
        }
    }
}
