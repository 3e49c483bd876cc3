/*
 * Writes one key=value line into a StringBuilder, ending with the platform newline.
 */
using System.Text;

namespace MBEditor
{
    public static class StringBuilderExtention
    {
        public static void AddRename(this StringBuilder sb, string key, string value)
        {
            sb.AppendLine(key + "=" + value);
        }
    }
}
