/*
 * Drives the application's sub-forms through their real controls and checks the ASCII
 * configuration bytes they leave in Principal.arrayConf, read back through Bytes. Every test first
 * resets Principal's static state with Offline, because the forms read it when they are built and
 * later tests would otherwise see earlier writes. Con_Dialogos lets a test continue past modal
 * windows by answering each one from a UI timer, and Enviar uses it to collect the instrument's
 * reply texts. The App.config test restores its settings in a finally block. The instrument tests
 * connect a real Principal over ISO 1745 or Modbus RTU, send, then reconnect so the bytes are read
 * back from the instrument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestSupport.Ayuda;

namespace DALROVEX.Tests
{
    /// <summary>
    /// The sub-forms' jobs through the real forms: resources in three languages, input and
    /// setpoints saved and sent to the stand-in, the text filters, station ID / IP kept in
    /// App.config, and the configuration sheet (.doc, .dtl, print preview).
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Resets every static the forms read when they are built. The culture and Principal.Idioma
        /// are set together so resource lookup and the application agree on language. arrayConf
        /// gets a fresh default so earlier writes don't leak in. Conectado is cleared so nothing is
        /// sent, and Modifs_Application is cleared so a test can prove that a save sets it.
        /// </summary>
        internal static void Offline(string idioma)
        {
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(idioma);
            Principal.Idioma = idioma;
            Principal.arrayConf = Principal.Configuracion_Defecto();
            Principal.Conectado = false;
            Principal.tarjesinst = "";
            Principal.Modifs_Application = false;
        }

        /// <summary>
        /// Reads n bytes starting at index desde as ASCII, so Bytes(4, 7) covers indexes 4 to 10;
        /// it throws if the range runs past the end of the array.
        /// </summary>
        internal static string Bytes(int desde, int n)
        {
            return Encoding.ASCII.GetString(Principal.arrayConf, desde, n);
        }

        /// <summary>
        /// Runs the action while a timer hands every modal window it opens (message boxes, file
        /// and print dialogs) to 'responder', once each, as a user would answer them.
        /// </summary>
        internal static void Con_Dialogos(Action<Form> responder, Action accion)
        {
            // The timer keeps ticking every 250 ms while a dialog stays open, so this set makes
            // sure each window is answered only once.
            HashSet<Form> vistos = new HashSet<Form>();
            // A Windows Forms timer ticks through the UI message loop, which a modal ShowDialog
            // keeps pumping, so it still fires while accion is blocked inside a dialog.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 250 };
            t.Tick += (s, e) =>
            {
                // The last visible modal form in OpenForms is the most recently opened one, which
                // is the innermost dialog.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Visible && o.Modal);
                // BeginInvoke posts the answer so it runs after the Tick handler has returned, not
                // inside it.
                if (f != null && vistos.Add(f))
                    f.BeginInvoke((Action)(() => responder(f)));
            };
            t.Start();
            // The timer is stopped even if accion throws, so no leftover timer answers dialogs in
            // a later test.
            try { accion(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>
        /// Yields all descendants depth-first, each control before its own children.
        /// </summary>
        static IEnumerable<Control> Todos(Control c)
        {
            foreach (Control h in c.Controls)
            {
                yield return h;
                foreach (Control n in Todos(h)) yield return n;
            }
        }

        [Fact]
        public void Every_form_loads_its_resources_in_es_en_fr_with_nothing_overlapping()
        {
            Assembly asm = typeof(Principal).Assembly;
            string[] formularios = { "Dinamica", "Entrada", "Fichero_Configuración", "ID_IP", "Setpoints" };
            foreach (string nombre in formularios)
                Assert.Contains("DALROVEX." + nombre + ".resources", asm.GetManifestResourceNames());

            ComponentResourceManager rm = new ComponentResourceManager(typeof(Setpoints));
            Assert.Equal("Guardar", rm.GetString("button_Guarda_setp.Text", new CultureInfo("es")));
            Assert.Equal("Save", rm.GetString("button_Guarda_setp.Text", new CultureInfo("en")));
            Assert.Equal("Enregistrer", rm.GetString("button_Guarda_setp.Text", new CultureInfo("fr")));

            // ID_IP lays out differently by protocol (the IP fields are hidden under ISO 1745), so
            // the protocol is fixed before the forms are built.
            Clase_Comunicacions.Protocolo = "Modbus TCP";
            foreach (string idioma in new[] { "es", "en", "fr" })
            {
                Offline(idioma);
                Form[] abiertos = { new Entrada(), new Setpoints(), new ID_IP(), new Dinamica(), new Fichero_Configuración() };
                foreach (Form f in abiertos)
                {
                    Assert.False(string.IsNullOrEmpty(f.Text), f.Name);
                    // timer_Visualitzacio is private, so reflection is used to stop it before the
                    // form is shown and inspected.
                    if (f is Dinamica)
                        ((System.Windows.Forms.Timer)typeof(Dinamica).GetField("timer_Visualitzacio", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Stop();
                    // Shown, so that Visible tells what the user sees (the sheet, shown, would ask first).
                    if (!(f is Fichero_Configuración)) f.Show();
                    foreach (Control padre in new Control[] { f }.Concat(Todos(f)).Where(c => !(c is TabControl || c is SplitContainer || c is UpDownBase)))
                    {
                        // Only the selected page is visible, and the overlap check compares
                        // visible controls only, so each page is selected before its children are
                        // checked.
                        if (padre is TabPage pagina) ((TabControl)pagina.Parent).SelectedTab = pagina;
                        Control[] hijos = padre.Controls.Cast<Control>().ToArray();
                        foreach (Control h in hijos)
                        {
                            Rectangle r = h.Bounds;
                            // A docked control passes without the containment check, because
                            // docking sets its bounds.
                            Assert.True(padre.ClientRectangle.Contains(r) || h.Dock != DockStyle.None,
                                idioma + " " + f.Name + "." + h.Name + " " + r + " outside " + padre.ClientRectangle);
                            // Each visible pair is compared from both sides, so an overlap fails
                            // at whichever of the two controls comes first.
                            foreach (Control otro in hijos.Where(o => o != h && o.Visible && h.Visible))
                                Assert.False(r.IntersectsWith(otro.Bounds), idioma + " " + f.Name + ": " + h.Name + " overlaps " + otro.Name);
                            // Radio buttons and group boxes get an extra 18 px on top of the
                            // measured text. For example, text measuring 60 px in a RadioButton
                            // needs a Width of at least 78.
                            if ((h is ButtonBase || h is Label || h is GroupBox) && h.Text.Length > 0)
                                Assert.True(TextRenderer.MeasureText(h.Text, h.Font).Width + (h is RadioButton || h is GroupBox ? 18 : 0) <= h.Width,
                                    idioma + " " + f.Name + "." + h.Name + " text '" + h.Text + "' wider than " + h.Width);
                        }
                    }
                    // Each language builds fresh forms, so the new UI culture is applied when
                    // their resources load.
                    f.Dispose();
                }
            }
            // Restores Spanish, which the other tests also start from.
            Offline("es");
        }

        [Fact]
        public void Entrada_saves_a_thermocouple_input_with_its_offset_filtered()
        {
            Offline("es");
            using (Entrada f = new Entrada())
            {
                f.Show();
                // Tab index 2 is selected first so that the thermocouple controls on it are shown
                // when they are clicked.
                Campo<TabControl>(f, "tabControlEntrada").SelectedIndex = 2;
                Campo<RadioButton>(f, "radioTC").PerformClick();
                Campo<RadioButton>(f, "radioTcK").PerformClick();
                Campo<RadioButton>(f, "radiores01").PerformClick();
                Campo<RadioButton>(f, "radioFarenheit").PerformClick();
                TextBox offset = Campo<TextBox>(f, "textBox_offset");
                // Setting Text runs the box's filter straight away, so the next line already sees
                // the filtered value.
                offset.Text = "x-2.y5";
                Assert.Equal("-2.5", offset.Text);         // the filter drops what is not a number
                // Runs the validation handlers before saving, as leaving the field would for a
                // user.
                f.ValidateChildren();
                Campo<Button>(f, "button_Guarda_Entr").PerformClick();

                Assert.Equal("-2.5", offset.Text);
                // input temperature, °F, process untouched, thermocouple, load cell untouched, 0.1°, type K
                Assert.Equal("2101011", Bytes(4, 7));
                // The offset is stored at indexes 132 to 134, three characters for -2.5.
                Assert.Equal(";25", Bytes(132, 3));
                Assert.True(Principal.Modifs_Application);

                Campo<RadioButton>(f, "radioPt100").PerformClick();
                Campo<Button>(f, "button_Guarda_Entr").PerformClick();
                // Indexes 4 and 7 are read together: the input kind and the thermocouple flag.
                Assert.Equal("20", Bytes(4, 1) + Bytes(7, 1));   // Pt100: temperature, no thermocouple
                Campo<TabControl>(f, "tabControlEntrada").SelectedIndex = 0;
                // radio10V is reached directly rather than through Campo because it is accessible
                // from the test.
                f.radio10V.PerformClick();
                Assert.True(f.radio10V.Checked);
                Campo<Button>(f, "button_Guarda_Entr").PerformClick();
                Assert.Equal("0", Bytes(4, 1));
                f.Close();
            }
        }

        [Fact]
        public void Setpoints_saves_value_mode_delay_and_colour_filtered()
        {
            Offline("es");
            Principal.arrayConf[145] = (byte)'2';
            using (Setpoints f = new Setpoints())
            {
                f.Show();
                Campo<RadioButton>(f, "radioButton_SP1ON").PerformClick();
                Campo<RadioButton>(f, "radioButton_LOSP1").PerformClick();
                Campo<RadioButton>(f, "radioButton_RETSP1").PerformClick();
                Campo<RadioButton>(f, "radioButton_NaranjaSP1").PerformClick();
                TextBox valor = Campo<TextBox>(f, "textBoxValorSP1");
                TextBox retardo = Campo<TextBox>(f, "textBox_ValRETHISP1");
                valor.Text = "-1a2-.3.4";
                retardo.Text = "-2x.5";
                Assert.Equal("-12.34", valor.Text);        // letters, a second sign and a second point dropped
                Assert.Equal("2.5", retardo.Text);         // a delay has no sign
                f.ValidateChildren();
                Campo<Button>(f, "button_Guarda_setp").PerformClick();

                // On save the boxes are rewritten padded: the value as sign plus three integer
                // digits, the delay as four integer digits and one decimal.
                Assert.Equal("-012.34", valor.Text);
                Assert.Equal("0002.5", retardo.Text);
                Assert.Equal("1", Bytes(149, 1));          // SP1 on
                Assert.Equal("1", Bytes(153, 1));          // LO
                Assert.Equal("1", Bytes(157, 1));          // delay
                Assert.Equal(";1234", Bytes(161, 5));      // -12.34 at 2 decimals
                Assert.Equal("00025", Bytes(181, 5));      // 2.5 s
                Assert.Equal("3", Bytes(205, 1));          // orange
                Assert.Equal("00000", Bytes(166, 5));      // SP2 as loaded
                Assert.True(Principal.Modifs_Application);
                f.Close();
            }
        }

        //The file on disk: Mono's ConfigurationManager.AppSettings keeps what it read at start even
        //after RefreshSection.
        static string Ajuste(string clave)
        {
            // Opens the exe configuration from disk on every call; a missing key makes
            // Settings[clave] null, and reading Value then throws.
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[clave].Value;
        }

        static void Guardar_Ajuste(string clave, string valor)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings[clave].Value = valor;
            config.Save(ConfigurationSaveMode.Modified);
            // Modified saves only changed entries, and RefreshSection makes later AppSettings
            // reads in this process reload the section.
            ConfigurationManager.RefreshSection("appSettings");
        }

        [Fact]
        public void ID_IP_keeps_the_IP_address_and_the_station_ID_in_App_config()
        {
            Offline("es");
            try
            {
                Clase_Comunicacions.Protocolo = "Modbus TCP";
                using (ID_IP f = new ID_IP())
                {
                    f.Show();
                    // The first octet comes from the IP setting, which the finally block always
                    // leaves at 127.0.0.1.
                    Assert.Equal(127, Campo<NumericUpDown>(f, "numericUpDown_IP1").Value);
                    Campo<NumericUpDown>(f, "numericUpDown_ID_IP4").Value = 2;
                    Campo<Button>(f, "Button_OK").PerformClick();
                    // OK hides the form, and the new address is then checked in Client.server and
                    // in both App.config keys.
                    Assert.False(f.Visible);
                }
                Assert.Equal("127.0.0.2", Client.server);
                Assert.Equal("127.0.0.2", Ajuste("IP"));
                Assert.Equal("2", Ajuste("IP4"));

                Clase_Comunicacions.Protocolo = "ISO 1745";
                using (ID_IP f = new ID_IP())
                {
                    f.Show();
                    NumericUpDown id = Campo<NumericUpDown>(f, "numericUpDown_ID_IP4");
                    // The ID control reads the ID setting, which starts at 1.
                    Assert.Equal(1, id.Value);
                    Assert.False(Campo<NumericUpDown>(f, "numericUpDown_IP1").Visible);
                    id.Value = 7;
                    Campo<Button>(f, "Button_OK").PerformClick();
                }
                Assert.Equal(7, Clase_Comunicacions.ID);
                // ID 7 is held as the two ASCII digits '0' and '7'.
                Assert.Equal(new[] { (byte)'0', (byte)'7' }, new[] { Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO });
                Assert.Equal("7", Ajuste("ID"));
            }
            finally
            {
                Guardar_Ajuste("ID", "1");
                Guardar_Ajuste("IP", "127.0.0.1");
                Guardar_Ajuste("IP4", "1");
                Client.server = "127.0.0.1";
                Clase_Comunicacions.ID = 1;
                new Clase_Comunicacions().TractaID();
            }
        }

        [Fact]
        public void Sheet_in_english_saves_doc_and_dtl_that_Principal_opens_and_reaches_print_preview()
        {
            Offline("en");
            // Byte 145 '0', byte 150 '1' and 01234 at index 166 produce the "Setpoint 2: ON /
            // Value: +01234 / Mode: HI" text checked below.
            Principal.arrayConf[145] = (byte)'0';
            Principal.arrayConf[150] = (byte)'1';
            Encoding.ASCII.GetBytes("01234").CopyTo(Principal.arrayConf, 166);
            // The bytes are copied before saving so that reopening the saved file can be compared
            // with them.
            byte[] conf = (byte[])Principal.arrayConf.Clone();
            string dir = Path.Combine(Path.GetTempPath(), "dalrovex-hoja-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string ruta = Path.Combine(dir, "equipo.dtl");
            List<string> vistos = new List<string>();
            Principal.Modifs_Application = true;
            try
            {
                Fichero_Configuración hoja = null;
                Por_La_Tarde(() => hoja = new Fichero_Configuración());
                using (hoja)
                {
                    string texto = Campo<RichTextBox>(hoja, "RTB").Text;
                    Assert.Contains("Company Name:", texto);
                    Assert.Matches(@"Date: \d\d-\d\d-\d{4}  1[56]:\d\d", texto);
                    Assert.Contains("Setpoint 2: ON\nValue: +01234\nMode: HI", texto);

                    Con_Dialogos(f =>
                    {
                        vistos.Add(f.GetType().Name + ":" + f.Text);
                        if (f.GetType().Name == "MessageBoxForm") f.DialogResult = f.Text == "Information" ? DialogResult.No : DialogResult.OK;
                        else if (f is PrintPreviewDialog) f.Close();
                        else
                        {
                            // In the file dialog, the first editable combo box takes the path, and
                            // the accept button confirms it.
                            ComboBox nombre = Todos(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                            if (nombre != null) nombre.Text = ruta;
                            f.AcceptButton.PerformClick();
                        }
                    }, () =>
                    {
                        hoja.Show();
                        // Waits up to 20 × 100 ms = 2 s for the first dialog after Show to be
                        // answered before pressing the buttons.
                        for (int i = 0; i < 20 && vistos.Count == 0; i++) { Application.DoEvents(); Thread.Sleep(100); }
                        Campo<Button>(hoja, "Guardar").PerformClick();
                        Campo<Button>(hoja, "button1").PerformClick();
                    });
                    hoja.Close();
                }
                Assert.Equal("MessageBoxForm:Information", vistos[0]);
                Assert.Contains(vistos, v => v.StartsWith("PrintPreviewDialog"));
                // One save writes both files, with the chosen base name, into the directory.
                Assert.Equal(new[] { "equipo.doc", "equipo.dtl" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
                Assert.StartsWith(@"{\rtf", File.ReadAllText(Path.Combine(dir, "equipo.doc")));
                Assert.False(Principal.Modifs_Application);

                // A fresh Principal opens the .dtl and must reproduce the configuration bytes
                // exactly and record the path.
                using (Principal p = new Principal())
                {
                    p.Abrir_Fichero(ruta);
                    Assert.Equal(conf, Principal.arrayConf);
                    Assert.Equal(ruta, Principal.Fichero_Config);
                }
            }
            finally
            {
                // Deletes the directory and everything in it, then restores Spanish defaults for
                // the other tests.
                Directory.Delete(dir, true);
                Offline("es");
            }
        }
            /// <summary>Connects the real Principal to the stand-in over the protocol, as the user does.</summary>
        static void Conectar(Principal p, TestSupport.StandIn s, string protocolo)
        {
            p.comboBox_Puerto.Text = s.PortName;
            p.comboBox_Protocolo.SelectedItem = protocolo;
            // Connects through the combo box values, as the user's choices would, and the
            // assertion requires the connection to succeed.
            p.Conectar();
            Assert.True(Principal.Conectado, protocolo);
        }

        /// <summary>Presses a send button, answers the instrument's reply box and returns its message.</summary>
        static List<string> Enviar(Button enviar)
        {
            List<string> cajas = new List<string>();
            // The reply text is read from MessageBoxForm's private msgbox_text field through
            // reflection. Every box is answered OK, and all their texts are returned in order.
            FieldInfo texto = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Con_Dialogos(f => { cajas.Add((string)texto.GetValue(f)); f.DialogResult = DialogResult.OK; }, () => enviar.PerformClick());
            return cajas;
        }

        [Fact]
        public void Entrada_sends_the_input_to_the_instrument_over_ISO_1745()
        {
            using (TestSupport.StandIn s = TestSupport.StandIn.Start("DALROVEX"))
            using (Principal p = new Principal())
            {
                p.Show();
                Conectar(p, s, "ISO 1745");
                using (Entrada f = new Entrada())
                {
                    f.Show();
                    // Tab index 1 holds the 150 mV range.
                    Campo<TabControl>(f, "tabControlEntrada").SelectedIndex = 1;
                    Campo<RadioButton>(f, "radio150mV").PerformClick();
                    Assert.Equal(new[] { MELRINEX.Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1 },
                        Enviar(Campo<Button>(f, "buttonEnviaEntrada")));
                    f.Close();
                }
                // After sending, the local bytes already hold the new input.
                Assert.Equal("1", Bytes(4, 1));
                Assert.Equal("2", Bytes(8, 1));

                // Reconnecting reloads the configuration from the instrument, so the same bytes
                // now show what the instrument kept.
                Conectar(p, s, "ISO 1745");
                Assert.Equal("1", Bytes(4, 1));            // load cell, read back from the instrument
                Assert.Equal("2", Bytes(8, 1));            // 150 mV
            }
        }

        [Fact]
        public void Setpoints_sends_the_setpoints_to_the_instrument_over_Modbus_RTU()
        {
            using (TestSupport.StandIn s = TestSupport.StandIn.Start("DALROVEX"))
            using (Principal p = new Principal())
            {
                p.Show();
                Conectar(p, s, "Modbus RTU");
                using (Setpoints f = new Setpoints())
                {
                    f.Show();
                    // Tab index 3 holds SP4.
                    Campo<TabControl>(f, "tabControl_setpoints").SelectedIndex = 3;
                    Campo<RadioButton>(f, "radioButton_SP4ON").PerformClick();
                    Campo<TextBox>(f, "textBoxValorSP4").Text = "-345";
                    f.ValidateChildren();
                    Assert.Equal(new[] { MELRINEX.Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1 },
                        Enviar(Campo<Button>(f, "button_Envia_Setpoints")));
                    f.Close();
                }
                // Reconnecting reads the setpoints back from the instrument.
                Conectar(p, s, "Modbus RTU");
                Assert.Equal("1", Bytes(152, 1));          // SP4 on, read back from the instrument
                Assert.Equal(";0345", Bytes(176, 5));      // -345

                using (Setpoints f = new Setpoints())
                {
                    f.Show();
                    // An empty SP1 value makes the send fail with the data-entry error, and that
                    // error is the only box that appears.
                    Campo<TextBox>(f, "textBoxValorSP1").Text = "";
                    Assert.Equal(new[] { MELRINEX.Clase_Var_Static.Error_en_entrada_de_Datos.Item1 },
                        Enviar(Campo<Button>(f, "button_Envia_Setpoints")));   // nothing is sent after the error
                    // Closing this form opens a dialog, which is answered No.
                    Con_Dialogos(d => d.DialogResult = DialogResult.No, f.Close);
                }
                // An exception reply to the write (address, 0x90, code, CRC) is a failed write.
                Assert.False(new MELRINEX.Clase_Control_Repuesta().Control_Repuesta_Escritura_Modbus("01-90-02-CD-C1"));
            }
        }
    }
}
