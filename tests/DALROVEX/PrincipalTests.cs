using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestSupport.Ayuda;

namespace DALROVEX.Tests
{
    /// <summary>
    /// The main window's jobs through the real Principal: open a .dtl, language, exit prompt,
    /// connect.
    /// </summary>
    public class PrincipalTests
    {
        /// <summary>Answers the boxes and closes the other dialogs as Dialogos.Respondiendo does, sparing Principal.</summary>
        static List<string> Respondiendo(DialogResult respuesta, Action accion)
        {
            // Passing typeof(Principal) as the spared type keeps the window under test out of the
            // helper's closing pass. Other modal dialogs the action opens are closed once no
            // message box is open.
            return TestSupport.Dialogos.Respondiendo(respuesta, accion, respetado: typeof(Principal));
        }

        [Fact]
        public void Opens_a_dtl_written_by_the_sheet_and_refuses_another_models()
        {
            using (Principal p = new Principal())
            {
                byte[] conf = Principal.Configuracion_Defecto();
                // Two bytes differ from the default block. Equality with arrayConf after loading
                // can then only hold if the block really came from the file.
                conf[161] = (byte)':';
                conf[145] = (byte)'2';
                // The first line holds the model "Micra-M". The last line is the block as
                // BitConverter hex pairs joined by dashes.
                string ruta = Escribir_Dtl("Micra-M", conf);
                // The flag is raised first, so the assertion after loading shows that opening a
                // file clears it.
                Principal.Modifs_Application = true;
                p.Abrir_Fichero(ruta);
                Assert.Equal(conf, Principal.arrayConf);
                Assert.Equal(ruta, Principal.Fichero_Config);
                // The leading space is part of the serial line Escribir_Dtl writes, and it is kept
                // as read.
                Assert.Equal(" 1234", Fichero_Configuración.Num_Serie);
                Assert.False(Principal.Conectado);
                Assert.False(Principal.Modifs_Application);

                // This file carries another model line, "Micra-D", with an otherwise valid block.
                string otro = Escribir_Dtl("Micra-D", Principal.Configuracion_Defecto());
                p.Show();
                // Exactly one box, "Error de Fichero", is expected. The asserts after it show that
                // the refused file replaced neither the block nor the file name loaded before.
                List<string> cajas = Respondiendo(DialogResult.OK, () => p.Abrir_Fichero(otro));
                Assert.Equal(new[] { "Error de Fichero" }, cajas);
                Assert.Equal(conf, Principal.arrayConf);
                Assert.Equal(ruta, Principal.Fichero_Config);
                File.Delete(ruta);
                File.Delete(otro);
            }
        }

        [Fact]
        public void Language_change_retranslates_the_window_and_saves_it_to_the_config()
        {
            // The embedded resource is checked first, so a missing translation table fails here
            // and not as a wrong button text further on.
            Assert.Contains("DALROVEX.Principal.resources", typeof(Principal).Assembly.GetManifestResourceNames());
            using (Principal p = new Principal())
            {
                try
                {
                    // The window starts in Spanish. This depends on Idioma being "es" when the
                    // test begins.
                    Assert.Equal("Conectar", p.button_Conectar.Text);
                    p.francesToolStripMenuItem.PerformClick();
                    Assert.Equal("fr", Principal.Idioma);
                    Assert.Equal("fr", Thread.CurrentThread.CurrentUICulture.Name);
                    Assert.Equal("Connecter", p.button_Conectar.Text);
                    Assert.Equal("Fichier", p.abrirToolStripMenuItem.OwnerItem.Text);
                    Assert.Equal("DÉCONNECTÉ", p.label_Estado.Text);
                    // The exe configuration is opened again from disk, so this shows the choice
                    // was saved and not only held in memory.
                    Assert.Equal("fr", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["Idioma"].Value);
                    p.inglesToolStripMenuItem.PerformClick();
                    Assert.Equal("Connect", p.button_Conectar.Text);
                    Assert.Equal("en", Principal.Idioma);
                }
                finally
                {
                    // Spanish is restored in the finally block because later tests share the
                    // thread's UI culture and the saved setting, and they expect the Spanish
                    // texts.
                    p.Cambiar_Idioma("es");
                }
            }
        }

        [Fact]
        public void Exit_with_changes_asks_and_yes_opens_the_sheet_instead_of_leaving()
        {
            Principal p = new Principal();
            p.Show();
            // With no pending changes, closing asks nothing: the list of boxes is empty and the
            // window is disposed.
            Assert.Empty(Respondiendo(DialogResult.No, () => p.Close()));
            Assert.True(p.IsDisposed);

            p = new Principal();
            p.Show();
            // Pending changes make closing show the "Salir" prompt.
            Principal.Modifs_Application = true;
            Form hoja = null;
            // The sheet can open and be closed again by the helper while Close is still running.
            // The Idle handler therefore records the first Fichero_Configuración seen, and the
            // check is done after the action returns.
            Application.Idle += Mirar;
            void Mirar(object s, EventArgs e) { hoja = hoja ?? Application.OpenForms.OfType<Fichero_Configuración>().FirstOrDefault(); }
            // Yes to the exit prompt (and to the sheet's own edit question): the sheet opens, the window stays.
            List<string> cajas = Respondiendo(DialogResult.Yes, () => p.Close());
            Application.Idle -= Mirar;
            // Only the first caption is checked, because Yes also answers the sheet's own question
            // and more boxes may follow.
            Assert.Equal("Salir", cajas[0]);
            Assert.NotNull(hoja);
            // Answering Yes cancels the close, so the window is still alive.
            Assert.False(p.IsDisposed);

            // Answering No now gives the single "Salir" box and lets the window close.
            Assert.Equal(new[] { "Salir" }, Respondiendo(DialogResult.No, () => p.Close()));
            Assert.True(p.IsDisposed);
        }

        [Fact]
        public void Connects_over_ISO_1745_Modbus_RTU_and_Modbus_TCP_and_reads_the_block()
        {
            using (var s = TestSupport.StandIn.Start("DALROVEX"))
            using (Principal p = new Principal())
            {
                // The serial wait is taken from the open forms, as when the user presses Conectar.
                p.Show();
                p.comboBox_Puerto.Text = s.PortName;
                foreach (string protocolo in new[] { "ISO 1745", "Modbus RTU", "Modbus TCP" })
                {
                    // The block, the connection flag and the file name are reset before each
                    // protocol, so the asserts below can only pass through this connect.
                    Principal.arrayConf = new byte[0];
                    Principal.Conectado = false;
                    Principal.Fichero_Config = "hoja1.dtl";
                    p.comboBox_Protocolo.SelectedItem = protocolo;
                    Assert.Empty(Respondiendo(DialogResult.OK, () => p.button_Conectar.PerformClick()));
                    Assert.True(Principal.Conectado, protocolo);
                    Assert.Equal("46", Principal.tarjesinst);
                    Assert.Equal("", Principal.Fichero_Config); // the block is the instrument's, not the file's
                    Assert.True(Principal.arrayConf.Length >= 230);
                    // Bytes 4 to 229 (the 226 after the first four) must all lie in '0' (0x30) to
                    // ';' (0x3B): the ten digits plus ':' and ';'.
                    Assert.True(Principal.arrayConf.Skip(4).Take(226).All(b => b >= '0' && b <= ';'), protocolo);
                    Assert.Equal("CONECTADO", p.label_Estado.Text);
                    Assert.True(p.dinamicaToolStripMenuItem.Enabled);
                }
            }
        }

        [Fact]
        public void Another_model_on_the_line_is_refused_and_the_block_kept()
        {
            using (var s = TestSupport.StandIn.Start("MICRAE100"))
            using (Principal p = new Principal())
            {
                p.Show();
                p.comboBox_Puerto.Text = s.PortName;
                // The reference is kept so that Assert.Same shows the array object was not
                // replaced, which is stronger than equal contents.
                byte[] antes = Principal.arrayConf;
                Assert.Equal(new[] { "Error de Conexión" }, Respondiendo(DialogResult.OK, () => p.button_Conectar.PerformClick()));
                Assert.False(Principal.Conectado);
                Assert.Same(antes, Principal.arrayConf);
                Assert.False(p.dinamicaToolStripMenuItem.Enabled);
            }
        }

        [Fact]
        public void Live_reading_shows_the_instruments_value_in_the_alarm_colour_over_each_protocol()
        {
            using (var s = TestSupport.StandIn.Start("DALROVEX"))
            using (Principal p = new Principal())
            {
                p.Show();
                p.comboBox_Puerto.Text = s.PortName;
                foreach (string protocolo in new[] { "ISO 1745", "Modbus RTU", "Modbus TCP" })
                {
                    p.comboBox_Protocolo.SelectedItem = protocolo;
                    Assert.Empty(Respondiendo(DialogResult.OK, () => p.button_Conectar.PerformClick()));
                    // SP1 (HI, 0) trips at any reading above 0 and shows green over the red run colour;
                    // SP2-SP4 (LO, 0) stay off, else their colour "0" would put the run colour back.
                    Principal.arrayConf[205] = (byte)'2';
                    // Bytes 154 to 156 are set for SP2 to SP4, and byte 145 is changed from the
                    // block just read.
                    for (int i = 154; i <= 156; i++) Principal.arrayConf[i] = (byte)'1';
                    Principal.arrayConf[145] = (byte)'2';
                    TextBox display = null;
                    string texto = null;
                    System.Drawing.Color color = System.Drawing.Color.Empty;
                    // The menu click below only returns once Dinamica closes. This timer fires on
                    // the message loop 2.5 s after starting, by which time readings have been
                    // taken. It copies the display's text and colour, then closes the form so the
                    // click can return.
                    System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 2500 };
                    t.Tick += (o, e) =>
                    {
                        Dinamica d = Application.OpenForms.OfType<Dinamica>().FirstOrDefault();
                        // A tick that comes before Dinamica is open does nothing, and the next
                        // tick tries again.
                        if (d == null) return;
                        // textBox_Display is a private designer field, so it is read through
                        // reflection.
                        display = (TextBox)typeof(Dinamica).GetField("textBox_Display", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d);
                        texto = display.Text;
                        color = display.ForeColor;
                        d.Close();
                    };
                    t.Start();
                    p.dinamicaToolStripMenuItem.PerformClick();
                    t.Stop();
                    t.Dispose();
                    // The stand-in's reading runs from 1200 to 2199 display digits.
                    int valor = int.Parse(texto.Replace(".", ""));
                    Assert.InRange(valor, 1200, 2199);
                    Assert.Equal(System.Drawing.Color.Green, color);
                    // Only Modbus readings are checked for the fixed two digits, point and two
                    // digits pattern. ISO 1745 text is only checked through its numeric range.
                    if (protocolo != "ISO 1745")
                        Assert.Matches(@"^\d\d\.\d\d$", texto);
                }
            }
        }

        [Fact]
        public void Live_reading_without_an_answer_is_empty_with_no_box_or_exception()
        {
            // Dinamica reads from a timer tick with no try/catch: a silent instrument must give "".
            Principal.arrayConf = Principal.Configuracion_Defecto();
            // A serial device that does not exist and a TCP server on loopback mean that none of
            // the three requests gets an answer.
            Clase_Comunicacions.NumPort = "/tmp/ttyDALROVEX-ninguno";
            Client.server = "127.0.0.1";
            Estatica e = new Estatica();
            List<string> lecturas = new List<string>();
            // If any path raised an error box, the list would not be empty. If any path threw, the
            // test would fail inside the action.
            Assert.Empty(Respondiendo(DialogResult.OK, () =>
            {
                lecturas.Add(e.Enviar_Comando(new byte[] { 0x01, 0x30, 0x31, 0x02, 0x30, 0x44, 0x03, 0x77 }));
                lecturas.Add(e.ModbusRTU_Request(0x8D));
                lecturas.Add(e.ModbusTCP_Request(0x8D));
            }));
            Assert.Equal(new[] { "", "", "" }, lecturas);
        }
    }
}
