/*
 * Renames an ItemObject by using reflection to set its Name property to a TextObject made from the
 * string.
 */
using TaleWorlds.Core;
using TaleWorlds.Localization;

namespace MBEditor
{
    public static class ItemObjectExtention
    {
        public static void RenameItem(this ItemObject item, string name)
        {
            typeof(ItemObject).GetProperty("Name").SetValue(item, new TextObject(name));
        }
    }
}
