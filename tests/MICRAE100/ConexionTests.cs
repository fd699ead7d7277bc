/*
 * Drives the jobs that talk to the instrument end to end. Each test starts a device with
 * StandIn.Start, opens a real Principal and connects through a helper that picks protocol, port
 * and 9600 bauds before pressing Connect. The constructor starts Ayuda's timer that answers modal
 * dialogs, and Dispose stops it, so boxes are answered No unless Respondiendo sets another answer.
 * Forms opened after a connection send through Principal's static connection and arrayConf, and a
 * later reconnect reads the stored values back. Both ISO 1745 and Modbus RTU are used, sometimes
 * switching protocol between forms on the same device.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TestSupport;
using Xunit;
using static MICRAE100.Tests.Ayuda;
using static TestSupport.Ayuda;

namespace MICRAE100.Tests
{
    /// <summary>
    /// The jobs that talk to the instrument, through the real Principal, forms and
    /// Clase_Comunicacions against the stand-in.
    /// </summary>
    public class ConexionTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test gets its own dialog-answering timer.
        /// </summary>
        public ConexionTests() { Empezar(); }

        /// <summary>
        /// Stopping the timer also clears the per-form wait counts, so the next test's dialogs
        /// start counting from zero.
        /// </summary>
        public void Dispose() { Parar(); }

        /// <summary>
        /// A successful send shows exactly this box, recorded as "caption: text".
        /// </summary>
        const string Cargada = "REPUESTA EQUIPO: La configuración se ha cargado correctamente";

        /// <summary>Chooses the link in the main window and presses Connect, as the user does.</summary>
        static void Conectar(Principal p, string puerto, string protocolo)
        {
            // The caller's port comes from the started device, so each call can reach a different
            // serial port.
            Campo<ComboBox>(p, "comboBox_Protocolo").SelectedItem = protocolo;
            Campo<ComboBox>(p, "comboBox_Puerto").Text = puerto;
            Campo<ComboBox>(p, "comboBox_Bauds").SelectedItem = "9600";
            Campo<Button>(p, "button_Conectar").PerformClick();
        }

        [Fact]
        public void Connect_reads_model_options_and_configuration_over_both_protocols()
        {
            using (StandIn s = StandIn.Start("MICRAE100"))
            using (Principal p = new Principal())
            {
                p.Show();
                // Both protocols run on the same device and window, one after the other.
                foreach (string protocolo in new[] { "ISO 1745", "Modbus RTU" })
                {
                    // Cleared before each pass so the asserts prove the connection itself loads
                    // the configuration and empties the file name.
                    Principal.arrayConf = null;
                    Principal.Fichero_Config = "hoja1.dtl";
                    Assert.Empty(Respondiendo(DialogResult.OK, () => Conectar(p, s.PortName, protocolo)));
                    Assert.True(Principal.Conectado, protocolo);
                    Assert.Equal("", Principal.Fichero_Config); // the exit prompt names no file
                    Assert.Equal("CONECTADO", Campo<Label>(p, "label_Estado").Text);
                    Assert.True(Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Estatica").Enabled);
                    Assert.Equal("46", Principal.tarjesinst);
                    // At least 112 bytes must arrive, with "0000" at offsets 4 to 7.
                    Assert.True(Principal.arrayConf.Length >= 112);
                    Assert.Equal("0000", Texto(4, 4));
                    Assert.Equal("1234", Texto(42, 4));       // the instrument's access code
                }
            }
        }

        [Fact]
        public void Connect_refuses_another_model_and_a_wrong_ID()
        {
            using (Principal p = new Principal())
            {
                p.Show();
                // A device announcing another model must yield exactly this one message and leave
                // the window disconnected.
                using (StandIn s = StandIn.Start("DALROVEX"))
                    Assert.Equal(new[] { "Error de Conexión: El equipo connectado no es el modelo selecionado" },
                        Respondiendo(DialogResult.OK, () => Conectar(p, s.PortName, "ISO 1745")));
                Assert.False(Principal.Conectado);
                Assert.Equal("DESCONECTADO", Campo<Label>(p, "label_Estado").Text);

                // The stand-in answers station 1 only: station 2 gets no reply.
                int id = Clase_Comunicacions.ID;
                // ID is static, and TractaID is run after each change; the finally block repeats
                // both steps with the saved ID so later tests are not left on station 2.
                Clase_Comunicacions.ID = 2;
                new Clase_Comunicacions().TractaID();
                try
                {
                    using (StandIn s = StandIn.Start("MICRAE100"))
                    {
                        var cajas = Respondiendo(DialogResult.OK, () => Conectar(p, s.PortName, "Modbus RTU"));
                        // Only the fixed prefix is compared, as the message ends with details in
                        // parentheses.
                        Assert.StartsWith("ERROR: ERROR DE COMUNICACIÓN: Verificar communicación PC y equipo (", cajas.Single());
                    }
                }
                finally
                {
                    Clase_Comunicacions.ID = id;
                    new Clase_Comunicacions().TractaID();
                }
                // A failed connection also leaves the Estatica menu disabled.
                Assert.False(Principal.Conectado);
                Assert.False(Campo<ToolStripMenuItem>(p, "toolStripMenuItem_Estatica").Enabled);
            }
        }

        [Fact]
        public void Each_forms_send_button_stores_its_values_in_the_instrument()
        {
            using (StandIn s = StandIn.Start("MICRAE100"))
            using (Principal p = new Principal())
            {
                p.Show();
                // Connects without Respondiendo, so any box here gets the default No.
                Conectar(p, s.PortName, "ISO 1745");
                using (Entrada f = new Entrada())
                {
                    f.Show();
                    Campo<RadioButton>(f, "radioButton_VAC").Checked = true;
                    Campo<RadioButton>(f, "radioButton_20DC").Checked = true;
                    Assert.Equal(new[] { Cargada }, Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_EnviaConf_Entrada").PerformClick()));
                    f.Close();
                }
                using (Colores f = new Colores())
                {
                    f.Show();
                    // The user types his instrument's code, as read from it.
                    Campo<TextBox>(f, "textBox_Codi").Text = new TractaConf().getCodigo(Principal.arrayConf);
                    // The code typed into textBox_Codi is confirmed before the colour choice is
                    // changed and sent.
                    Campo<Button>(f, "button_CodiOK").PerformClick();
                    Campo<RadioButton>(f, "radioButton_RunNar").Checked = true;
                    Assert.Equal(new[] { Cargada }, Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_Envia_Conf_Color").PerformClick()));
                    f.Close();
                }
                using (bloqpara f = new bloqpara())
                {
                    f.Show();
                    Campo<TextBox>(f, "textBox_Codigo").Text = new TractaConf().getCodigo(Principal.arrayConf);
                    Campo<Button>(f, "button_Codigo").PerformClick();
                    Campo<CheckBox>(f, "checkBox_SP4").Checked = true;
                    Campo<CheckBox>(f, "checkBox_SALRS").Checked = true;
                    Assert.Equal(new[] { Cargada }, Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_Envia_Conf_BloqPara").PerformClick()));
                    // Closing bloqpara is wrapped so any question it asks is answered No.
                    Respondiendo(DialogResult.No, () => f.Close());
                }

                // Setpoints over the other protocol.
                Conectar(p, s.PortName, "Modbus RTU");
                // These setpoints go over Modbus RTU after the reconnect, while the earlier forms
                // used ISO 1745.
                using (Setpoints f = new Setpoints())
                {
                    f.Show();
                    Campo<RadioButton>(f, "radioButton_SP3ON").Checked = true;
                    Campo<MaskedTextBox>(f, "maskedTextBoxSP3").Text = "-01500";
                    Assert.Equal(new[] { Cargada }, Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_Envia_Setpoints").PerformClick()));
                    f.Close();
                }

                // Read back from the instrument.
                Principal.arrayConf = null;
                // arrayConf was just cleared, so every value below must come from reading the
                // device again; the typed "-01500", for instance, comes back as ";1500" at offset
                // 68.
                Conectar(p, s.PortName, "ISO 1745");
                Assert.Equal("12", Texto(4, 2));
                Assert.Equal("2", Texto(39, 1));
                Assert.Equal(0x30 + 0x08, Principal.arrayConf[40]);
                Assert.Equal(0x30 + 0x02, Principal.arrayConf[41]);
                Assert.Equal("1", Texto(48, 1));
                Assert.Equal(";1500", Texto(68, 5));
            }
        }

        [Fact]
        public void Estatica_shows_the_instruments_live_readings()
        {
            using (StandIn s = StandIn.Start("MICRAE100"))
            using (Principal p = new Principal())
            {
                p.Show();
                Conectar(p, s.PortName, "ISO 1745");
                // Presses one of Estatica's buttons and returns what it wrote into textBox_Valor.
                Func<Estatica, string, string> pulsar = (f, boton) =>
                {
                    Campo<Button>(f, boton).PerformClick();
                    return Campo<TextBox>(f, "textBox_Valor").Text;
                };
                using (Estatica f = new Estatica())
                {
                    f.Show();
                    // The live reading varies, so Min and Max are bounded by it: with a display of
                    // 1500, Min must fall in 1200 to 1500 and Max in 1500 to 2199.
                    int display = int.Parse(pulsar(f, "button_Display"));
                    Assert.InRange(display, 1200, 2199);
                    Assert.InRange(int.Parse(pulsar(f, "button_Min")), 1200, display);
                    Assert.InRange(int.Parse(pulsar(f, "button_Maximo")), display, 2199);
                    Assert.Equal(" 00000", pulsar(f, "button_SP2"));
                    Assert.Equal("OK", pulsar(f, "button_RstMin"));
                    // Over ISO 1745 the terminal type reads "E-3.5 ", while over Modbus RTU below
                    // it reads "E3.5".
                    Assert.Equal("E-3.5 ", pulsar(f, "button_TipoTerm"));
                    f.Close();
                }

                Conectar(p, s.PortName, "Modbus RTU");
                using (Estatica f = new Estatica())
                {
                    f.Show();
                    // Over Modbus RTU the SP1 button starts disabled.
                    Assert.False(Campo<Button>(f, "button_SP1").Enabled);
                    Assert.InRange(int.Parse(pulsar(f, "button_Display")), 1200, 2199);
                    Assert.Equal("E3.5", pulsar(f, "button_TipoTerm"));
                    f.Close();
                }
            }
        }
    }
}
