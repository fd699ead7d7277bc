using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static TestSupport.Ayuda;
using static TestSupport.Dialogos;

namespace LANDAREN.Tests
{
    /// <summary>
    /// The main window through the real Principal: offline start, reading the configuration, and sending setpoints
    /// back, against the instrument stand-in.
    /// </summary>
    public class PrincipalTests
    {
        /// <summary>
        /// The live-readings entry is looked up by name in the first top-level menu's drop-down.
        /// </summary>
        static ToolStripItem Lecturas(Principal p)
        {
            return ((ToolStripMenuItem)p.MainMenuStrip.Items[0]).DropDownItems["toolStripMenuItem_Estatica"];
        }

        [Fact]
        public void Starts_offline_on_a_default_four_relay_block_with_live_readings_locked()
        {
            string[] recursos = typeof(Principal).Assembly.GetManifestResourceNames();
            Assert.Contains("LANDAREN.Principal.resources", recursos);
            Assert.Contains("LANDAREN.Setpoints.resources", recursos);

            using (Principal p = new Principal())
            {
                p.Show();
                // The default block is 214 '0' bytes.
                Assert.Equal(Enumerable.Repeat((byte)'0', 214), Principal.arrayConf);
                Assert.Equal("4:", Principal.tarjesinst);
                Assert.Equal("1", Principal.opcion_4RE);
                Assert.Equal("0", Principal.modo);
                Assert.False(Principal.Conectado);
                // The first menu holds eight entries. Live readings stays disabled until a
                // connection is made.
                Assert.Equal(8, ((ToolStripMenuItem)p.MainMenuStrip.Items[0]).DropDownItems.Count);
                Assert.False(Lecturas(p).Enabled);
                Assert.Equal("DESCONECTADO", Control<Label>(p, "label_Estado").Text);
            }
        }

        static void Leer(Principal p, string protocolo)
        {
            // Resetting the block before connecting makes any non-zero byte afterwards a value the
            // instrument sent.
            Principal.arrayConf = Enumerable.Repeat((byte)'0', 214).ToArray();
            Control<ComboBox>(p, "comboBox_Protocolo").SelectedItem = protocolo;
            // false leaves dialogs other than message boxes open during the connect.
            Assert.Empty(Respondiendo(DialogResult.OK, () => Control<Button>(p, "button_Conectar").PerformClick(), false));
            Assert.True(Principal.Conectado, protocolo);
            Assert.True(Lecturas(p).Enabled);
            Assert.Equal("CONECTADO", Control<Label>(p, "label_Estado").Text);
            Assert.Equal("0", Principal.modo);
        }

        /// <summary>Sends relay 1 on with the given process value from Setpoints, open as the user has it.</summary>
        static void Enviar(string valor)
        {
            // Setpoints opens on the Principal.arrayConf just read, as it does from the menu.
            using (Setpoints f = new Setpoints())
            {
                f.Show();
                Control<RadioButton>(f, "radioButton_R1CCON").Checked = true;
                Control<MaskedTextBox>(f, "maskedTextBox_ValProcR1").Text = valor;
                // Sending must give exactly one box: the instrument's answer.
                Assert.Single(Respondiendo(DialogResult.OK, () => Control<Button>(f, "button_EnviaConf_Setpoints").PerformClick(), false));
                f.Close();
            }
        }

        [Fact]
        public void Reads_the_configuration_over_each_protocol_and_what_each_sends_comes_back()
        {
            using (var s = TestSupport.StandIn.Start("LANDAREN"))
            using (Principal p = new Principal())
            {
                p.Show();
                Control<ComboBox>(p, "comboBox_Puerto").Text = s.PortName;
                // ISO 1745 comes again at the end, so the value sent during the Modbus TCP round
                // is read back. At i = 1 the send from i = 0, "+01234", is read back as "01234".
                // At i = 3 it is "03234".
                string[] protocolos = { "ISO 1745", "Modbus RTU", "Modbus TCP", "ISO 1745" };
                for (int i = 0; i < protocolos.Length; i++)
                {
                    Leer(p, protocolos[i]);
                    if (i > 0)
                    {
                        // Byte 148 reads back as '1' after the earlier send.
                        Assert.Equal((byte)'1', Principal.arrayConf[148]);
                        Assert.Equal("0" + i + "234", Encoding.ASCII.GetString(Principal.arrayConf, 87, 5));
                    }
                    // The last round only reads, because there is no later read to check a send.
                    if (i < 3)
                        Enviar("+0" + (i + 1) + "234");
                }
            }
        }

        [Fact]
        public void A_failed_read_says_so_and_keeps_the_block_offline()
        {
            using (Principal p = new Principal())
            {
                p.Show();
                byte[] antes = Principal.arrayConf;
                Control<ComboBox>(p, "comboBox_Protocolo").SelectedItem = "Modbus TCP";
                // The failure shows a single box captioned "ERROR".
                Assert.Equal(new[] { "ERROR" }, Respondiendo(DialogResult.OK, () => Control<Button>(p, "button_Conectar").PerformClick(), false));
                Assert.False(Principal.Conectado);
                Assert.False(Lecturas(p).Enabled);
                // Assert.Same shows that the failed read left the same array object in place.
                Assert.Same(antes, Principal.arrayConf);
            }
        }
    }
}
