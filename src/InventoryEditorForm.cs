/*
 * Shows a window listing every item in the hero's party roster, and renames the selected item to
 * the text typed below the list when the button is clicked.
 */
using System.Windows.Forms;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

namespace MBEditor
{
    public class InventoryEditorForm : Form
    {
        /// <summary>
        /// Each new form overwrites this, so outside code reaches only the latest one.
        /// </summary>
        public static InventoryEditorForm instance;

        public InventoryEditorForm(Hero hero)
        {
            instance = this;
            Text = "Inventory Editor";
            var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
            foreach (var element in hero.PartyBelongedTo.ItemRoster)
            {
                list.Items.Add(element.EquipmentElement.Item);
            }
            var name = new TextBox { Dock = DockStyle.Bottom };
            var rename = new Button { Text = "Rename", Dock = DockStyle.Bottom };
            rename.Click += (sender, e) =>
            {
                if (list.SelectedItem is ItemObject item)
                {
                    item.RenameItem(name.Text);
                    // Reassigning the same item to its slot makes the ListBox redraw it with the
                    // new name.
                    list.Items[list.SelectedIndex] = item;
                }
            };
            Controls.AddRange(new Control[] { list, name, rename });
        }
    }
}
