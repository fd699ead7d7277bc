using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LANDAREN.Tests
{
    /// <summary>
    /// The main window through the real Principal.
    /// </summary>
    public class PrincipalTests
    {
        [Fact]
        public void Starts_offline_on_a_default_four_relay_block_with_live_readings_locked()
        {
            string[] recursos = typeof(Principal).Assembly.GetManifestResourceNames();
            Assert.Contains("LANDAREN.Principal.resources", recursos);
            Assert.Contains("LANDAREN.Setpoints.resources", recursos);

            using (Principal p = new Principal())
            {
                p.Show();
                Assert.Equal(Enumerable.Repeat((byte)'0', 214), Principal.arrayConf);
                Assert.Equal("4:", Principal.tarjesinst);
                Assert.Equal("1", Principal.opcion_4RE);
                Assert.Equal("0", Principal.modo);
                Assert.False(Principal.Conectado);
                ToolStripMenuItem configuracion = (ToolStripMenuItem)p.MainMenuStrip.Items[0];
                Assert.Equal(8, configuracion.DropDownItems.Count);
                Assert.False(configuracion.DropDownItems["toolStripMenuItem_Estatica"].Enabled);
                Assert.Equal("DESCONECTADO", p.Controls.Find("label_Estado", true).Single().Text);
            }
        }
    }
}
