/*
 * Tests for the application's sub-forms, run against the static Principal.arrayConf block. Each
 * test opens a Principal, writes starting bytes with Poner and shows a form with Mostrar. It then
 * sets the form's controls, presses buttons through Pulsar or Responder, and reads the result back
 * with Leer. Responder answers any message box or dialog the action opens, using a timer that
 * ticks on the UI thread. Connected tests go through Conectado, which links Principal to the
 * instrument from TestSupport.StandIn.Start. They then compare arrayConf with the block read back
 * by Bloque_Del_Equipo.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static TestSupport.Ayuda;

namespace MELRINEX.Tests
{
    /// <summary>
    /// The sub-forms' jobs through the real forms on Principal's block: set the controls, press the
    /// buttons, check the bytes in Principal.arrayConf (and, connected, in the instrument).
    /// </summary>
    public class FormsTests
    {
        /// <summary>
        /// Each character becomes one byte from offset on, so Poner(43, "01500") fills bytes 43 to
        /// 47. CopyTo throws if the text runs past the end of the block.
        /// </summary>
        internal static void Poner(int offset, string texto)
        {
            Encoding.ASCII.GetBytes(texto).CopyTo(Principal.arrayConf, offset);
        }

        /// <summary>
        /// The inverse of Poner: Leer(38, 5) returns the five characters at 38 to 42 as they are
        /// stored.
        /// </summary>
        internal static string Leer(int offset, int n)
        {
            return Encoding.ASCII.GetString(Principal.arrayConf, offset, n);
        }

        /// <summary>
        /// The form is shown without blocking and messages are pumped once, so its Load handler has
        /// run before the test reads or sets its controls.
        /// </summary>
        static F Mostrar<F>(F f) where F : Form
        {
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Runs the action while a timer answers what it opens as a user would: each message box
        /// with the given result, a file dialog with the given name, the print dialog with OK; a
        /// print preview is noted and closed. Returns the boxes' texts and "preview".
        /// </summary>
        static List<string> Responder(DialogResult respuesta, Action accion, string fichero = null)
        {
            // Collects in order the text of each message box answered, plus "preview" for each
            // print preview closed.
            var vistos = new List<string>();
            // A Windows Forms timer ticks through whatever message loop is running on this thread,
            // including the modal loop of a dialog opened by accion. So it can answer while accion
            // is blocked waiting on that dialog.
            var t = new System.Windows.Forms.Timer { Interval = 200 };
            // The message box text, the file dialog's owner and its controls are private fields of
            // the framework's internal form types, reached by reflection.
            BindingFlags bf = BindingFlags.NonPublic | BindingFlags.Instance;
            t.Tick += (s, e) =>
            {
                // Forms are taken newest first, so the topmost dialog is handled first; ToList
                // copies the collection because closing a form changes it.
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    // Skips hidden forms; the first visible one is the only form looked at in this
                    // tick.
                    if (!f.Visible) continue;
                    // Message boxes are recognised by the framework's internal type name, and
                    // their text is read from its private field.
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        vistos.Add((string)f.GetType().GetField("msgbox_text", bf).GetValue(f));
                        // Setting DialogResult on a modal form ends its modal loop, so the call
                        // that opened the box returns respuesta.
                        f.DialogResult = respuesta;
                    }
                    else if (f is PrintPreviewDialog)
                    {
                        // The preview is noted and closed, which lets the print call that opened
                        // it return.
                        vistos.Add("preview");
                        f.Close();
                    }
                    else if (f.GetType().Name == "DialogForm")
                    {
                        // A common dialog's internal form keeps the FileDialog or PrintDialog
                        // object in its owner field.
                        object dialogo = f.GetType().GetField("owner", bf).GetValue(f);
                        // A file dialog is filled the way a user would do it: the name is typed
                        // into its combo box and its open/save button is pressed. Any other common
                        // dialog, such as the print dialog, gets OK.
                        if (dialogo is FileDialog)
                        {
                            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", bf).GetValue(dialogo)).Text = fichero;
                            ((Button)typeof(FileDialog).GetField("openSaveButton", bf).GetValue(dialogo)).PerformClick();
                        }
                        else
                            f.DialogResult = DialogResult.OK;
                    }
                    // Only one form is handled per tick. Nested dialogs are therefore answered on
                    // successive 200 ms ticks, innermost first, and a tick whose topmost visible
                    // form is not a dialog does nothing.
                    break;
                }
            };
            // Started before accion, because accion blocks this thread until its dialogs close.
            t.Start();
            // The finally stops the timer even when accion throws, so it cannot answer dialogs
            // opened later by another test.
            try { accion(); }
            finally { t.Stop(); t.Dispose(); }
            // An empty list means the action opened no message box and no preview; tests assert
            // that with Assert.Empty.
            return vistos;
        }

        /// <summary>Presses the button, answering its boxes; returns their texts.</summary>
        static List<string> Pulsar(Form f, string boton, DialogResult respuesta = DialogResult.OK)
        {
            // PerformClick runs the button's Click handler synchronously inside Responder, so
            // every box it opens is answered with respuesta.
            return Responder(respuesta, () => Control<Button>(f, boton).PerformClick());
        }

        [Fact]
        public void Every_form_opens_laid_out_in_spanish_english_and_french()
        {
            // Each form must have an embedded resource named after its type, checked for every
            // language.
            string[] recursos = typeof(Principal).Assembly.GetManifestResourceNames();
            Func<Form>[] formularios =
            {
                () => new AnaOut(), () => new bloqpara(), () => new Colores(), () => new Dinamica(), () => new Display(),
                () => new Entrada(), () => new Estatica(), () => new Fichero_Configuración(), () => new FunLogicas(),
                () => new ID_IP(), () => new IP()
            };
            Clase_Comunicacions.Protocolo = "ISO 1745";
            // A Principal exists, and is disposed, around the creation of every sub-form.
            using (new Principal())
            {
                var titulos = new HashSet<string>();
                foreach (string idioma in new[] { "es", "en", "fr" })
                {
                    // Both the application's language and the UI culture are set, since the forms'
                    // resources are picked by CurrentUICulture.
                    Principal.Idioma = idioma;
                    Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(idioma);
                    foreach (Func<Form> crear in formularios)
                        using (Form f = crear())
                        {
                            Assert.Contains("MELRINEX." + f.GetType().Name + ".resources", recursos);
                            // Titles from all forms in all languages go into one set.
                            titulos.Add(f.Text);
                            // Every control's layout is checked on the unshown form, recursively
                            // through its containers.
                            Sin_Solapes(f);
                        }
                }
                // With 3 languages and 11 forms the set must hold 33 titles. So each form's title
                // differs between languages and from every other form's title.
                Assert.Equal(3 * formularios.Length, titulos.Count);
                // The language and culture are set back to Spanish for the tests that follow.
                Principal.Idioma = "es";
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("es");
            }
        }

        /// <summary>No two visible controls of one container overlap, and each lies inside it.</summary>
        static void Sin_Solapes(Control padre)
        {
            // Control.Visible is false for every child of an unshown parent, so when the parent is
            // hidden all children are taken; otherwise only the visible ones.
            List<Control> hijos = padre.Controls.Cast<Control>().Where(c => c.Visible || !padre.Visible).ToList();
            // For a TabControl the pages are checked instead; pages share the same bounds, so the
            // overlap check is skipped for them below.
            if (padre is TabControl tab)
                hijos = tab.TabPages.Cast<Control>().ToList();
            foreach (Control c in hijos)
            {
                // Containment is checked only inside nested containers; forms, tab controls and
                // split panels are not checked against their children.
                if (!(padre is Form) && !(padre is TabControl) && !(padre is SplitterPanel))
                    Assert.True(new Rectangle(Point.Empty, padre.Size).Contains(c.Bounds), padre.Name + "/" + c.Name);
                // The label named label2 on ID_IP is left out as both sides of a pair. Each pair
                // is checked twice, once from each side.
                if (!(padre is TabControl) && !(c is Label && c.Name == "label2" && padre is ID_IP))
                    foreach (Control o in hijos.Where(o => o != c && !(o is Label && o.Name == "label2" && padre is ID_IP)))
                        Assert.False(o.Bounds.IntersectsWith(c.Bounds), padre.Name + ": " + c.Name + " / " + o.Name);
                // Recurses into group boxes, panels, tab controls and split containers, so their
                // children are checked against each other too.
                if (c is GroupBox || c is Panel || c is TabControl || c is SplitContainer)
                    Sin_Solapes(c);
            }
        }
    
        [Fact]
        public void Entrada_saves_the_input_type_and_count_mode()
        {
            using (new Principal())
            {
                // Bytes 4 to 6 start at '0', so the values read back come from the save.
                Poner(4, "000");
                using (Entrada f = Mostrar(new Entrada()))
                {
                    Control<RadioButton>(f, "radioButton_PNP").Checked = true;
                    Control<RadioButton>(f, "radioButton_Mupdown").Checked = true;
                    Control<RadioButton>(f, "radioButton_Phas").Checked = true;
                    // Cleared first so the final assert shows the save itself marks the
                    // application as modified.
                    Principal.Modifs_Application = false;
                    // Saving locally opens no message box.
                    Assert.Empty(Pulsar(f, "button_Guarda_Entrada"));
                    Assert.Equal("3", Leer(4, 1));
                    Assert.Equal("2", Leer(6, 1));
                    Assert.Equal("2", Leer(8, 1));
                    Assert.True(Principal.Modifs_Application);
                }
            }
        }

        [Fact]
        public void Display_saves_offset_factor_totaliser_and_brightness_and_refuses_an_incomplete_value()
        {
            using (new Principal())
            {
                // Byte 5 at '0' makes the instrument a counter, as in the Estatica test; 25 to 26
                // start as "10" and 161 as "0".
                Poner(5, "0");
                Poner(25, "10");
                Poner(161, "0");
                Poner(43, "01500"); // factor 0150.0, as an instrument's block may hold it
                Poner(48, "1");
                using (Display f = Mostrar(new Display()))
                {
                    // The five stored digits "01500" are shown through the box's mask with a
                    // decimal point, as 0150.0.
                    Assert.Equal("0150.0", Control<MaskedTextBox>(f, "maskedTextBox_FactorCont").Text);
                    Control<NumericUpDown>(f, "numericUpDown_DecDispConta").Value = 2;
                    MaskedTextBox offset = Control<MaskedTextBox>(f, "maskedTextBox_OffsCont");
                    offset.Text = "01234";
                    Control<NumericUpDown>(f, "numericUpDown_DecTot").Value = 1;
                    Control<RadioButton>(f, "radioButton_BrilloBaj").Checked = true;
                    Assert.Empty(Pulsar(f, "button_Guarda_Dsp"));
                    // Display decimals go to byte 26 and totaliser decimals to 27. The offset (38
                    // to 42) and the factor (43 to 47) are stored as digits only, so 0150.0 goes
                    // back as "01500".
                    Assert.Equal("2", Leer(26, 1));
                    Assert.Equal("01234", Leer(38, 5));
                    Assert.Equal("01500", Leer(43, 5));
                    Assert.Equal("1", Leer(48, 1));
                    Assert.Equal("1", Leer(27, 1));
                    Assert.Equal("1", Leer(161, 1));

                    // A half-typed value is refused with the code's message and the last one comes back.
                    Validar_Incompleto(f, offset, "01234", "012");
                }

                // The frequency page saves the factor decimals it loaded, not those of a previous form.
                Poner(5, "2");
                // This frequency form is opened and disposed only to leave its state behind. The
                // next form loads byte 48 at '0' and must save that same '0'.
                using (Display f = Mostrar(new Display())) { }
                Poner(48, "0");
                using (Display f = Mostrar(new Display()))
                    Assert.Empty(Pulsar(f, "button_Guarda_Dsp"));
                Assert.Equal("0", Leer(48, 1));
            }
        }

        /// <summary>Clicks into the box, leaves it half typed and checks the refusal.</summary>
        static void Validar_Incompleto(Form f, MaskedTextBox caja, string antes, string tecleado)
        {
            // The handlers are found by naming convention: the box name plus "_MouseDown" or
            // "_Validated". GetMethod returns null if no such handler exists, and Invoke then
            // throws.
            MethodInfo raton = f.GetType().GetMethod(caja.Name + "_MouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo validado = f.GetType().GetMethod(caja.Name + "_Validated", BindingFlags.NonPublic | BindingFlags.Instance);
            // The mouse-down handler runs first, as a click into the box would, before the half
            // value is typed.
            raton.Invoke(f, new object[] { caja, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            caja.Text = tecleado;
            // Precondition: the typed text does not fill the mask.
            Assert.False(caja.MaskCompleted);
            // Validated is invoked inside Responder, and exactly one box, with the
            // Error_en_entrada_de_Datos text, must appear.
            List<string> cajas = Responder(DialogResult.OK, () => validado.Invoke(f, new object[] { caja, EventArgs.Empty }));
            Assert.Equal(new[] { Clase_Var_Static.Error_en_entrada_de_Datos.Item1 }, cajas);
            // The box's text is passed through Utils.TreuDecimal before it is compared with antes,
            // which is given as the stored characters.
            Assert.Equal(antes, new Utils().TreuDecimal(caja.Text));
        }

        [Fact]
        public void AnaOut_saves_signed_values_with_the_display_decimals()
        {
            using (new Principal())
            {
                // Byte 26 (display decimals) at 2 gives the mask #000.00: a sign position, three
                // digits, a point and two decimals.
                Poner(26, "2");
                using (AnaOut f = Mostrar(new AnaOut()))
                {
                    MaskedTextBox hi = Control<MaskedTextBox>(f, "maskedTextBox_AnaHI");
                    Assert.Equal("#000.00", hi.Mask);
                    // Six characters fill the mask: "-1" leads, then 1234, shown as -112.34.
                    hi.Text = "-11234";
                    Control<MaskedTextBox>(f, "maskedTextBox_AnaLO").Text = "+00050";
                    Assert.Empty(Pulsar(f, "button_Guarda_Ana"));
                    Assert.Equal("/1234", Leer(146, 5)); // the sign code of "-1", then the digits
                    // "+00050" is stored as "00050": with a plus sign and leading 0, the first
                    // byte is plain '0'.
                    Assert.Equal("00050", Leer(151, 5));
                    // The half value "-1" is refused, and "-11234" comes back.
                    Validar_Incompleto(f, hi, "-11234", "-1");
                }
            }
        }

        [Fact]
        public void FunLogicas_saves_the_three_functions_date_and_setpoint()
        {
            using (new Principal())
            {
                using (FunLogicas f = Mostrar(new FunLogicas()))
                {
                    ComboBox flo1 = Control<ComboBox>(f, "comboBox_Flo1");
                    // Each logic function combo offers 15 choices and the setpoint combo 4.
                    Assert.Equal(15, flo1.Items.Count);
                    Assert.Equal(4, Control<ComboBox>(f, "comboBox_SPnum").Items.Count);
                    flo1.SelectedIndex = 6;
                    Control<ComboBox>(f, "comboBox_Flo2").SelectedIndex = 11;
                    Control<ComboBox>(f, "comboBox_Flo3").SelectedIndex = 0;
                    // With these functions chosen, the date group and the setpoint number are
                    // enabled.
                    Assert.True(Control<GroupBox>(f, "groupBox_Fecha").Enabled);
                    Assert.True(Control<ComboBox>(f, "comboBox_SPnum").Enabled);
                    Control<RadioButton>(f, "radioButton_FechaSI").Checked = true;
                    Control<ComboBox>(f, "comboBox_SPnum").SelectedIndex = 2;
                    Assert.Empty(Pulsar(f, "button_Guarda_Funlog"));
                    // Each function is stored as '0' plus its index plus one: index 6 gives '7',
                    // 11 gives '0'+12, which is '<', and 0 gives '1'.
                    Assert.Equal("7<1", Leer(165, 3));
                    // Bytes 168 to 169 hold the date choice and the setpoint number.
                    Assert.Equal("13", Leer(168, 2));
                }
            }
        }
    
        /// <summary>The access code a user reads from his instrument's configuration.</summary>
        static string Codigo_Del_Equipo()
        {
            // The code comes from the current block through TractaConf.getCodigo, so it follows
            // whatever block is loaded.
            return new TractaConf().getCodigo(Principal.arrayConf);
        }

        [Fact]
        public void Wrong_codes_keep_bloqpara_colores_and_configfab_locked()
        {
            using (new Principal())
            {
                // A code sure to be wrong: "0000", or "1111" when the real one is "0000".
                string malo = Codigo_Del_Equipo() == "0000" ? "1111" : "0000";
                // Each form is tried both offline and with Principal marked as connected.
                foreach (bool conectado in new[] { false, true })
                {
                    Principal.Conectado = conectado;
                    var casos = new (Func<Form> crear, string caja, string boton, string[] cerrados)[]
                    {
                        (() => new bloqpara(), "textBox_Codigo", "button_Codigo", new[] { "groupBox_TOTAL", "groupBox_PARCIAL", "button_Envia_Conf_BloqPara" }),
                        (() => new Colores(), "textBox_Codi", "button_CodiOK", new[] { "groupBox_Colores", "button_Envia_Conf_Color" }),
                        (() => new ConfigFab(), "textBox_Codi74", "button_OK74", new[] { "groupBox_ConFab" }),
                    };
                    foreach (var caso in casos)
                        using (Form f = Mostrar(caso.crear()))
                        {
                            // ConfigFab gets "75" instead of malo; caso.crear() builds an extra
                            // form here only for this type check.
                            Control<TextBox>(f, caso.caja).Text = caso.crear() is ConfigFab ? "75" : malo;
                            // A wrong code gives exactly one box, with the Error_de_codigo text.
                            Assert.Equal(new[] { Clase_Var_Static.Error_de_codigo.Item1 }, Pulsar(f, caso.boton));
                            // The code box is emptied after the refusal.
                            Assert.Equal("", Control<TextBox>(f, caso.caja).Text);
                            // Find searches all nested children; [0] throws if a listed name is
                            // missing, so a renamed control fails the test.
                            foreach (string cerrado in caso.cerrados)
                                Assert.False(f.Controls.Find(cerrado, true)[0].Enabled, cerrado);
                        }
                }
                // Principal.Conectado is set back to offline for later tests.
                Principal.Conectado = false;
            }
        }

        [Fact]
        public void Bloqpara_with_the_access_code_saves_the_lock_bits_and_reads_them_back()
        {
            using (new Principal())
            {
                // Bytes 162 to 164 start with no lock set.
                Poner(162, "000");
                using (bloqpara f = Mostrar(new bloqpara()))
                {
                    Control<TextBox>(f, "textBox_Codigo").Text = Codigo_Del_Equipo();
                    // The right code unlocks without any box, and the partial locks become
                    // editable.
                    Assert.Empty(Pulsar(f, "button_Codigo"));
                    Assert.True(Control<GroupBox>(f, "groupBox_PARCIAL").Enabled);
                    foreach (string n in new[] { "checkBox_SP1", "checkBox_SP3", "checkBox_OFFSET", "checkBox_SALANA", "checkBox_SALRS" })
                        Control<CheckBox>(f, n).Checked = true;
                    Assert.Empty(Pulsar(f, "button_Guardar_bloqpara"));
                    // A lock ticked after the save is asked about on closing; No leaves it unsaved.
                    Control<CheckBox>(f, "checkBox_SP2").Checked = true;
                    // Closing after an unsaved change asks once, with the Guardar_configuración
                    // text; answering No closes without saving.
                    Assert.Equal(new[] { Clase_Var_Static.Guardar_configuración.Item1 }, Responder(DialogResult.No, () => f.Close()));
                }
                // Each of bytes 162 to 164 is '0' plus a sum of lock bits, so several locks share
                // one byte; in the connected test, Total gives 'o', which is '0' plus 63.
                Assert.Equal("5", Leer(162, 1)); // SP1 + SP3
                Assert.Equal(((char)('0' + 2 + 32)).ToString(), Leer(163, 1)); // SALRS + SALANA
                Assert.Equal("1", Leer(164, 1)); // OFFSET
                // A new form reads the saved bits back; SP2, ticked only after saving, stays off.
                using (bloqpara f = Mostrar(new bloqpara()))
                {
                    Assert.True(Control<CheckBox>(f, "checkBox_SALANA").Checked);
                    Assert.True(Control<CheckBox>(f, "checkBox_SP3").Checked);
                    Assert.False(Control<CheckBox>(f, "checkBox_SP2").Checked);
                    Assert.False(Control<CheckBox>(f, "checkBox_Total").Checked);
                }
            }
        }

        [Fact]
        public void Colores_with_the_access_code_saves_the_three_colours()
        {
            using (new Principal())
            {
                // Bytes 54, 55 and 56 hold the run, process and total colours. The sheet and
                // Alarma_SP4 agree that '1' is green and '2' is orange, so red, green and orange
                // here give "012".
                Poner(54, "120");
                using (Colores f = Mostrar(new Colores()))
                {
                    Control<TextBox>(f, "textBox_Codi").Text = Codigo_Del_Equipo();
                    // The right code enables the colour group without any box.
                    Assert.Empty(Pulsar(f, "button_CodiOK"));
                    Assert.True(Control<GroupBox>(f, "groupBox_Colores").Enabled);
                    Control<RadioButton>(f, "radioButton_RunRoj").Checked = true;
                    Control<RadioButton>(f, "radioButton_ProVer").Checked = true;
                    Control<RadioButton>(f, "radioButton_TotNar").Checked = true;
                    Assert.Empty(Pulsar(f, "button_Guarda_col"));
                    Assert.Equal("012", Leer(54, 3));
                }
            }
        }

        static string Ajuste(string clave)
        {
            // The exe configuration is opened afresh from disk, so the assert sees what the form
            // saved and not the cached ConfigurationManager.AppSettings.
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[clave].Value;
        }

        [Fact]
        public void ID_IP_and_IP_keep_the_station_id_and_address_in_the_config()
        {
            using (new Principal())
            {
                try
                {
                    Clase_Comunicacions.Protocolo = "ISO 1745";
                    using (ID_IP f = Mostrar(new ID_IP()))
                    {
                        // The station ID starts at 1, the value the finally block restores.
                        Assert.Equal(1, Control<NumericUpDown>(f, "numericUpDown_ID_IP4").Value);
                        Control<NumericUpDown>(f, "numericUpDown_ID_IP4").Value = 27;
                        // The boxes are answered with OK, and their texts are not checked.
                        Pulsar(f, "Button_OK");
                    }
                    Assert.Equal(27, Clase_Comunicacions.ID);
                    // ID 27 is also kept as its two ASCII digits, '2' and '7'.
                    Assert.Equal(new byte[] { (byte)'2', (byte)'7' }, new[] { Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO });
                    Assert.Equal("27", Ajuste("ID"));

                    Clase_Comunicacions.Protocolo = "Modbus TCP";
                    using (ID_IP f = Mostrar(new ID_IP()))
                    {
                        Control<NumericUpDown>(f, "numericUpDown_IP3").Value = 2;
                        Pulsar(f, "Button_OK");
                    }
                    Assert.Equal("127.0.2.1", Client.server);
                    Assert.Equal("127.0.2.1", Ajuste("IP"));
                    Assert.Equal("2", Ajuste("IP3"));

                    using (IP f = Mostrar(new IP()))
                    {
                        // The address is typed with surrounding spaces, which must be trimmed
                        // before saving.
                        Control<TextBox>(f, "textBoxIP").Text = " 127.0.3.1 ";
                        Pulsar(f, "Button_OK");
                    }
                    Assert.Equal("127.0.3.1", Client.server);
                    Assert.Equal("127.0.3.1", Ajuste("IP"));
                }
                finally
                {
                    // Restores ID, IP and IP3 in the file, refreshes appSettings so later reads
                    // see them, and resets the static ID, its digits through TractaID, and the
                    // server address.
                    Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    config.AppSettings.Settings["ID"].Value = "1";
                    config.AppSettings.Settings["IP"].Value = "127.0.0.1";
                    config.AppSettings.Settings["IP3"].Value = "0";
                    config.Save(ConfigurationSaveMode.Modified);
                    ConfigurationManager.RefreshSection("appSettings");
                    Clase_Comunicacions.ID = 1;
                    new Clase_Comunicacions().TractaID();
                    Client.server = "127.0.0.1";
                }
            }
        }

        [Fact]
        public void Fichero_sheet_in_the_language_saves_doc_and_dtl_that_open_again_and_reaches_print_preview()
        {
            // A unique temporary folder, deleted in the finally block.
            string dir = Path.Combine(Path.GetTempPath(), "melrinex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            using (Principal p = new Principal())
            {
                try
                {
                    Principal.Idioma = "en";
                    Poner(5, "2"); // a frequency meter, with one display decimal: its range line
                    Poner(26, "1");
                    Poner(54, "102");
                    // A snapshot of the block, to compare with what the saved .dtl loads back.
                    byte[] conf = (byte[])Principal.arrayConf.Clone();
                    Fichero_Configuración f = null;
                    Por_La_Tarde(() => f = new Fichero_Configuración());
                    using (f)
                    {
                        // The sheet asks whether to edit the marked fields; Yes makes it editable.
                        Assert.Equal(new[] { "Modifie the marked spaces?" }, Responder(DialogResult.Yes, () => Mostrar(f)));
                        RichTextBox hoja = Control<RichTextBox>(f, "RTB");
                        // After the Yes answer the sheet is editable.
                        Assert.False(hoja.ReadOnly);
                        Assert.Contains("Instrument Configuration File", hoja.Text);
                        Assert.Contains("Run Mode: Green", hoja.Text);
                        // The sheet's date is day-month-year with a four-digit year, two spaces,
                        // and an hour of 15 or 16.
                        Assert.Matches(@"Date: \d\d-\d\d-\d{4}  1[56]:\d\d", hoja.Text);
                        // One display decimal gives a frequency range from 9999.9 Hz down to 0.1
                        // Hz.
                        Assert.Contains("Frequency Max-Min: Max: 9999.9Hz Min: 0.1Hz", hoja.Text);

                        // Set first so the save is shown to clear the modified flag.
                        Principal.Modifs_Application = true;
                        // The save dialog gets dir/hoja, and the save writes exactly two files:
                        // hoja.doc and hoja.dtl.
                        Assert.Empty(Responder(DialogResult.OK, () => Control<Button>(f, "Guardar").PerformClick(), Path.Combine(dir, "hoja")));
                        Assert.Equal(new[] { "hoja.doc", "hoja.dtl" }, Directory.GetFiles(dir).Select(Path.GetFileName).OrderBy(n => n));
                        Assert.False(Principal.Modifs_Application);
                        // The .doc file holds RTF text.
                        Assert.StartsWith("{\\rtf", File.ReadAllText(Path.Combine(dir, "hoja.doc")));

                        // Mono's preview reports when no printer is installed; the preview window is reached either way.
                        Assert.Contains("preview", Responder(DialogResult.OK, () => Control<Button>(f, "button1").PerformClick()));
                    }
                    // The block is replaced with the factory block, so only loading the file can
                    // bring the snapshot back.
                    Principal.arrayConf = new ConfigFab().array_fabrica();
                    // Abrir_Fichero returns null when it loads the file, and the loaded block must
                    // equal the snapshot byte for byte.
                    Assert.Null(p.Abrir_Fichero(Path.Combine(dir, "hoja.dtl")));
                    Assert.Equal(conf, Principal.arrayConf);
                }
                finally
                {
                    Principal.Idioma = "es";
                    Directory.Delete(dir, true);
                }
            }
        }
    
        /// <summary>
        /// Starts the stand-in and connects the real Principal to it over the protocol, as the user
        /// does (port, protocol, Conectar), then runs the action with the instrument's block loaded.
        /// </summary>
        static void Conectado(string protocolo, Action<Principal> accion)
        {
            // Disposal runs in reverse: the Principal is disposed before the instrument from
            // TestSupport.StandIn.Start.
            using (var s = TestSupport.StandIn.Start("MELRINEX"))
            using (Principal p = new Principal())
            {
                // Principal is shown so its combos and Conectar button act as they do for a user.
                p.Show();
                Campo<ComboBox>(p, "comboBox_Puerto").Text = s.PortName;
                Campo<ComboBox>(p, "comboBox_Protocolo").SelectedItem = protocolo;
                try
                {
                    // Connecting must open no message box and leave Principal marked as connected.
                    Assert.Empty(Responder(DialogResult.OK, () => Campo<Button>(p, "button_Conectar").PerformClick()));
                    Assert.True(Principal.Conectado);
                    accion(p);
                }
                finally
                {
                    // Offline and the ISO 1745 protocol are restored even when the action fails.
                    Principal.Conectado = false;
                    Campo<ComboBox>(p, "comboBox_Protocolo").SelectedItem = "ISO 1745";
                }
            }
        }

        /// <summary>What the instrument holds now, read through the real Clase_Comunicacions.</summary>
        static string Bloque_Del_Equipo()
        {
            // Bytes 4 to 169 of the block read from the instrument: the same 166 bytes the tests
            // compare in arrayConf.
            return Encoding.ASCII.GetString(new Clase_Comunicacions().Connectar(), 4, 166);
        }

        [Fact]
        public void Each_form_sends_its_edit_to_the_instrument_over_Modbus_TCP()
        {
            // Each case gives the form, its code box (null when the form has no lock), its send
            // button, the edit, and the expected bytes at the offset.
            var casos = new (Func<Form> crear, string codigo, string boton, Action<Form> editar, int offset, string esperado)[]
            {
                (() => new Entrada(), null, "button_EnviaConf_Entrada", f => Control<RadioButton>(f, "radioButton_NPN").Checked = true, 4, "4"),
                (() => new Display(), null, "button_EnviaConf_Display", f => Control<MaskedTextBox>(f, "maskedTextBox_OffsCont").Text = "00321", 38, "00321"),
                (() => new AnaOut(), null, "button_EnviaConf_ANA", f => Control<MaskedTextBox>(f, "maskedTextBox_AnaHI").Text = "+01500", 146, "01500"),
                (() => new FunLogicas(), null, "button_Envia_Funlog", f => Control<ComboBox>(f, "comboBox_Flo3").SelectedIndex = 4, 167, "5"),
                (() => new bloqpara(), "textBox_Codigo", "button_Envia_Conf_BloqPara", f => Control<CheckBox>(f, "checkBox_Total").Checked = true, 162, "oo1"),
                (() => new Colores(), "textBox_Codi", "button_Envia_Conf_Color", f => Control<RadioButton>(f, "radioButton_TotVer").Checked = true, 56, "1"),
            };
            Conectado("Modbus TCP", p =>
            {
                // The instrument's block holds the access code "1234".
                Assert.Equal("1234", Codigo_Del_Equipo());
                foreach (var caso in casos)
                    using (Form f = Mostrar(caso.crear()))
                    {
                        if (caso.codigo != null)
                        {
                            Control<TextBox>(f, caso.codigo).Text = Codigo_Del_Equipo();
                            // The unlock button is named differently in bloqpara and in Colores.
                            Assert.Empty(Pulsar(f, f is bloqpara ? "button_Codigo" : "button_CodiOK"));
                        }
                        caso.editar(f);
                        // A send gives exactly one box, with the
                        // La_repuesta_se_ha_cargado_correctamente text.
                        Assert.Equal(new[] { Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1 }, Pulsar(f, caso.boton));
                        Assert.Equal(caso.esperado, Leer(caso.offset, caso.esperado.Length));
                        // After each send, the instrument's whole block matches arrayConf, so the
                        // edit reached it along with every other byte.
                        Assert.Equal(Encoding.ASCII.GetString(Principal.arrayConf, 4, 166), Bloque_Del_Equipo());
                    }
            });
        }

        [Fact]
        public void Entrada_sends_over_ISO_1745()
        {
            Conectado("ISO 1745", p =>
            {
                using (Entrada f = Mostrar(new Entrada()))
                {
                    Control<RadioButton>(f, "radioButton_Libre").Checked = true;
                    // Over ISO 1745 the send gives the same single success box.
                    Assert.Equal(new[] { Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item1 }, Pulsar(f, "button_EnviaConf_Entrada"));
                    Assert.Equal("6", Leer(4, 1));
                    Assert.Equal(Encoding.ASCII.GetString(Principal.arrayConf, 4, 166), Bloque_Del_Equipo());
                }
            });
        }

        /// <summary>
        /// SP4 on the process value, tripping high at 1000 with the given alarm colour (SP1-3 of
        /// the stand-in's block keep the run colour; the highest setpoint sets the colour).
        /// </summary>
        static void Alarma_SP4(string color)
        {
            Poner(54, "2"); // run colour orange
            Poner(82, "00001000"); // SP4 = 1000: sign code at +3, digits at +4..+7
            Poner(137, "0"); // SP4 compares the process value
            Poner(141, "0"); // SP4 trips high
            // Byte 145 holds SP4's alarm colour code.
            Poner(145, color);
        }

        [Fact]
        public void Estatica_reads_value_max_setpoint_terminal_type_offset_and_resets_the_max_over_ISO_1745()
        {
            Conectado("ISO 1745", p =>
            {
                Poner(5, "3"); // a tachometer: min, max and resets are offered
                Alarma_SP4("2");
                using (Estatica f = Mostrar(new Estatica()))
                {
                    TextBox valor = Control<TextBox>(f, "textBox_Valor");
                    var lecturas = new List<int>();
                    // Three readings are taken from the instrument, each parsed from the value
                    // box.
                    for (int i = 0; i < 3; i++)
                    {
                        Assert.Empty(Pulsar(f, "button_Display"));
                        lecturas.Add(int.Parse(valor.Text));
                    }
                    // Every reading lies between 1200 and 2199, above the SP4 setpoint of 1000.
                    Assert.All(lecturas, v => Assert.InRange(v, 1200, 2199));
                    Assert.Equal(Color.Green, valor.ForeColor); // above SP4
                    Pulsar(f, "button_Maximo");
                    // Maximo shows the highest of the three readings, and RstMax then shows the
                    // last one.
                    Assert.Equal(lecturas.Max(), int.Parse(valor.Text));
                    Pulsar(f, "button_RstMax");
                    Assert.Equal(lecturas.Last(), int.Parse(valor.Text));
                    Pulsar(f, "button_SP1");
                    Assert.Equal(0, int.Parse(valor.Text)); // the instrument's own SP1
                    Pulsar(f, "button_TipoTerm");
                    Assert.Equal("D-100", valor.Text.Trim());
                }
                Poner(5, "0"); // a counter: the offset is offered
                using (Estatica f = Mostrar(new Estatica()))
                {
                    Pulsar(f, "button_Offset");
                    // The offset shown must match bytes 38 to 42 of the block loaded from the
                    // instrument.
                    Assert.Equal(Leer(38, 5), Control<TextBox>(f, "textBox_Valor").Text.Trim()); // the instrument's own offset
                }
            });
        }

        [Fact]
        public void Dinamica_keeps_reading_in_the_setpoint_colour()
        {
            Conectado("ISO 1745", p =>
            {
                // Here the alarm colour code is '1', which must show red.
                Alarma_SP4("1");
                using (Dinamica f = Mostrar(new Dinamica()))
                {
                    TextBox display = Control<TextBox>(f, "textBox_Display");
                    var vistas = new HashSet<string>();
                    // Polls for up to 6 seconds, pumping messages so the form's own reads can
                    // update the box. It stops early after three different non-empty texts.
                    DateTime fin = DateTime.Now.AddSeconds(6);
                    while (DateTime.Now < fin && vistas.Count < 3)
                    {
                        Application.DoEvents();
                        if (display.Text != "") vistas.Add(display.Text);
                        Thread.Sleep(20);
                    }
                    // On failure, the message lists the texts that were seen.
                    Assert.True(vistas.Count >= 3, string.Join("|", vistas));
                    Assert.All(vistas, v => Assert.InRange(int.Parse(v), 1200, 2199));
                    Assert.Equal(Color.Red, display.ForeColor);
                    // The station ID shown is 1, the value restored in the configuration.
                    Assert.Equal("ID =1", Control<TextBox>(f, "textBoxID").Text);
                }
            });
        }
    }
}
