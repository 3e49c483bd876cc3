/*
 * Runs the stub game with a sword and a shield, and the timer's tick renames the shield and ends
 * the game; the test passes if the log folder exists, the list shows the new name and the form is
 * disposed.
 */
using System.IO;
using System.Windows.Forms;
using MBEditor;
using TaleWorlds.MountAndBlade;

static class Tests
{
    static int Main()
    {
        string shown = null;
        var timer = new Timer();
        timer.Tick += (sender, e) =>
        {
            // Stopping first makes the rename run only once.
            timer.Stop();
            var form = InventoryEditorForm.instance;
            var list = (ListBox)form.Controls[0];
            list.SelectedIndex = 1;
            form.Controls[1].Text = "Kite Shield";
            ((Button)form.Controls[2]).PerformClick();
            shown = list.Text;
            new SubModule().OnGameEnd(null);
        };
        timer.Start();
        // Deleting the folder first makes the later check show that this run created it.
        if (Directory.Exists(Debug.LogDir))
        {
            Directory.Delete(Debug.LogDir, true);
        }
        MBSubModuleBase.Main(new[] { "sword", "shield" });
        var passed = Directory.Exists(Debug.LogDir) && shown == "Kite Shield" && InventoryEditorForm.instance.IsDisposed;
        System.Console.WriteLine(passed ? "1 passed, 0 failed" : "0 passed, 1 failed");
        return passed ? 0 : 1;
    }
}
