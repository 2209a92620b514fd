using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZigBee_Console.Tests
{
    public class ConnectionTests
    {
        [Fact]
        public void OpeningThePortInitialisesTheEsiAndShowsTheNetwork()
        {
            using (Esi esi = new Esi("--formed", "--channel", "20", "--pan", "1A62"))
            {
                MainScreen ms = esi.Open();
                Assert.Contains(esi.Port, Ui.Get<ComboBox>(ms, "comPortsDropDown").Items.Cast<string>());
                Assert.True(Ui.WaitUntil(() => Ui.Get<ToolStripStatusLabel>(ms, "ciChannel").Text.Contains("20")));
                Assert.Contains("1A62", Ui.Get<ToolStripStatusLabel>(ms, "ciPANID").Text);
                Assert.Contains("5AD1E50000000001", Ui.Get<ToolStripStatusLabel>(ms, "ciEUI64").Text);
                Assert.NotNull(esi.WaitReceived("FF 10 1F"));   // time zone written after the firmware check passed
                Assert.NotNull(esi.WaitReceived("FF 40 00"));   // device-table refresh
                Assert.Equal("Close", Ui.Get<Button>(ms, "openSerialButton").Text);
            }
        }
    }
}
