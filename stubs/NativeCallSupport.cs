// Stand-in for the string table of the runtime that protected the shipped build. The real table
// hides the program's own resource names behind numbers; nothing here decodes them: Get returns
// an empty string, so the resource lookups that use it find nothing.
namespace NativeCallSupport
{
    internal static class Strings
    {
        internal static void Initialize()
        {
        }

        internal static string Get(int number)
        {
            return string.Empty;
        }
    }
}
