/*
 * Holds the program version and the window title built from it.
 */
namespace StewPerry
{
    public static class Constants
    {
        public const string ProgramVersion = "1.0";
        public const string FullTitle = "FENVIDEX's Stew Perry Contest Log " + ProgramVersion;
    }
}
