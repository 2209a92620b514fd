/*
 * Opens MainScreen once for each of the three mode strings. It checks what every mode shares: four
 * top-level menus, the port button and list, and the Quick_Demo and ZigBee_Network tabs without
 * weltatroDeveloper. It then checks the two items that differ by mode.
 */
using System.Windows.Forms;
using Xunit;

namespace ZigBee_Console.Tests
{
    public class StartupTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test case, so Ui.Init runs before each of the
        /// three modes.
        /// </summary>
        public StartupTests() { Ui.Init(); }

        [Theory]
        [InlineData("STANDARD_MODE")]
        [InlineData("LITE_MODE")]
        [InlineData("DEMO_MODE")]
        public void MainScreenOpensInEachModeWithItsRestrictions(string mode)
        {
            using (MainScreen ms = new MainScreen(mode))
            {
                ms.Show();
                Ui.Pump(100);
                MenuStrip menu = Ui.Get<MenuStrip>(ms, "mainMenuStrip");
                Assert.Same(menu, ms.MainMenuStrip);
                Assert.Equal(new[] { "&File", "&View", "&Tools", "&Help" }.Length, menu.Items.Count);
                Assert.True(Ui.Get<Button>(ms, "openSerialButton").Visible);
                Assert.True(Ui.Get<ComboBox>(ms, "comPortsDropDown").Visible);
                TabControl tabs = Ui.Get<TabControl>(ms, "tabControl");
                Assert.True(tabs.TabPages.ContainsKey("Quick_Demo"));
                Assert.True(tabs.TabPages.ContainsKey("ZigBee_Network"));
                Assert.False(tabs.TabPages.ContainsKey("weltatroDeveloper"));
                // Only STANDARD_MODE is unrestricted: there the application log item is enabled
                // and the outgoing box visible, while LITE_MODE and DEMO_MODE turn both off.
                bool restricted = mode != "STANDARD_MODE";
                Assert.Equal(!restricted, Ui.Get<ToolStripMenuItem>(ms, "applicationLogToolStripMenuItem").Enabled);
                Assert.Equal(!restricted, Ui.Get<RichTextBox>(ms, "OutgoingDataTextBox").Visible);
                ms.Close();
            }
        }
    }
}
