/*
 * Names the log folder, which the tests delete before a run and expect to find afterward.
 */
namespace MBEditor
{
    public static class Debug
    {
        public const string LogDir = "Logs";
    }
}
