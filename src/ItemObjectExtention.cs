using TaleWorlds.Core;

namespace MBEditor
{
    public static class ItemObjectExtention
    {
        public static void RenameItem(this ItemObject item, string name)
        {
        }
    }
}
