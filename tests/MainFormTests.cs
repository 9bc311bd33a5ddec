/*
 * Drives MainForm through its real controls, found by their designer names. The full catalogue
 * lists four groups, and typing a device ID narrows them. Picking a group fills the command view,
 * and an unknown ID empties both lists. Setting Text and SelectedItem in code fires the same
 * handlers as user input.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RendaTo.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void TypingDeviceId_ListsItsGroups_PickingGroup_ListsItsCommands()
        {
            ConfigFolder.UseShipped();
            using (MainForm form = new MainForm())
            {
                // Show raises Load, which reads Config from the shipped working folder and fills
                // the groups.
                form.Show();
                TextBox deviceId = (TextBox)form.Controls.Find("textBoxDeviceId", true)[0];
                ListBox groups = (ListBox)form.Controls.Find("listBoxCommandGroups", true)[0];
                ListView commands = (ListView)form.Controls.Find("listViewCommands", true)[0];

                Assert.Equal(Product.Name, form.Text);
                Assert.Equal(new[] { "Weighing", "Filter", "Calibration", "Network" }, groups.Items.Cast<String>());

                deviceId.Text = DeviceName.LDB151_FIL_ID;
                Assert.Equal(new[] { "Weighing", "Filter" }, groups.Items.Cast<String>());

                groups.SelectedItem = "Weighing";
                Assert.Equal(new[] { "GN", "CB3" }, commands.Items.Cast<ListViewItem>().Select(i => i.Text));
                // Eight subitems per row, one for each column.
                Assert.Equal(8, commands.Items[0].SubItems.Count);

                deviceId.Text = "9999";
                Assert.Empty(groups.Items);
                Assert.Empty(commands.Items);
            }
        }
    }
}
