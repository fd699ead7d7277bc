/*
 * Drives the configuration forms offline inside a live Principal, checking what each one writes to
 * the static buffer Principal.arrayConf. Each test plants bytes with Poner, shows a form, finds
 * its controls by name with Campo, sets or clicks them, and reads the stored bytes back with
 * Texto. Modal boxes are answered through Respondiendo, and the list it returns is compared with
 * the dialog texts the test expects. Some statics outlive a test: the thread culture, the station
 * ID in the exe configuration and Principal's language. Tests that change these put them back, and
 * some do it in finally blocks.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static MICRAE100.Tests.Ayuda;
using static TestSupport.Ayuda;

namespace MICRAE100.Tests
{
    /// <summary>
    /// The configuration forms' jobs offline, as Principal opens them, and the rules they rest on.
    /// </summary>
    public class FormulariosTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so Empezar runs before each test and
        /// Dispose, through Parar, runs after it.
        /// </summary>
        public FormulariosTests() { Empezar(); }

        public void Dispose() { Parar(); }

        /// <summary>
        /// Writes the ASCII bytes of valor into arrayConf starting at offset desde, so a test can
        /// set config fields before a form reads them. Characters outside ASCII become '?'. A value
        /// running past the end of the array makes CopyTo throw.
        /// </summary>
        static void Poner(int desde, string valor)
        {
            Encoding.ASCII.GetBytes(valor).CopyTo(Principal.arrayConf, desde);
        }

        [Fact]
        public void Entrada_saves_input_type_and_range()
        {
            using (new Principal())
            using (Entrada f = new Entrada())
            {
                f.Show();
                // Choosing a current type and then a voltage type makes the voltage range buttons
                // appear.
                Campo<RadioButton>(f, "radioButton_ADC").Checked = true;
                Campo<RadioButton>(f, "radioButton_VDC").Checked = true;
                Assert.True(Campo<RadioButton>(f, "radioButton_2DC").Visible); // after a current type, the voltage ranges show
                // Back on DC current with 100mV chosen, the save stores type and range as the two
                // bytes at offset 4, giving "23".
                Campo<RadioButton>(f, "radioButton_ADC").Checked = true;
                Campo<RadioButton>(f, "radioButton_100mV").Checked = true;
                Campo<Button>(f, "button_Guarda_Entrada").PerformClick();
                Assert.Equal("23", Texto(4, 2));
                // Leaving DC current and coming back resets the shown range to 5A, and saving
                // stores "20" instead of keeping the old range.
                Campo<RadioButton>(f, "radioButton_VDC").Checked = true;
                Campo<RadioButton>(f, "radioButton_ADC").Checked = true;
                Assert.True(Campo<RadioButton>(f, "radioButton_5A").Checked);  // the range saved is the one shown
                Campo<Button>(f, "button_Guarda_Entrada").PerformClick();
                Assert.Equal("20", Texto(4, 2));
                Assert.True(Principal.Modifs_Application);
                // Everything was saved, so closing shows no box, and the No answer is never used.
                Assert.Empty(Respondiendo(DialogResult.No, () => f.Close()));
            }
        }

        [Fact]
        public void Setpoints_saves_each_field_and_keeps_the_delay_on_a_round_trip()
        {
            // This test sets the culture without restoring it, so the comma in "12,3" and
            // "+1234,5" comes from es-ES.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            using (new Principal())
            {
                Poner(26, "1");             // one decimal
                Poner(54, "0");             // SP1 in delay mode
                // With one decimal, the five delay digits 00123 show as 12,3 in the SP1 field.
                Poner(78, "00123");         // delay 12,3 s
                using (Setpoints f = new Setpoints())
                {
                    f.Show();
                    Assert.Equal("12,3", Campo<MaskedTextBox>(f, "maskedTextBox_RETHISSP1").Text);
                    Campo<MaskedTextBox>(f, "maskedTextBoxSP1").Text = "+1234,5";
                    Campo<RadioButton>(f, "radioButton_SP1ON").Checked = true;
                    Campo<RadioButton>(f, "radioButton_LOSP1").Checked = true;
                    Campo<RadioButton>(f, "radioButton_VerdeSP1").Checked = true;
                    Campo<RadioButton>(f, "radioButton_HISTSP2").Checked = true;
                    Campo<MaskedTextBox>(f, "maskedTextBox_RETHISSP2").Text = "-0005,0";
                    Campo<Button>(f, "button_Guarda_setp").PerformClick();
                    f.Close();
                }
                // The sign and decimal comma of "+1234,5" are dropped, and the five digits 12345
                // are stored at offset 58.
                Assert.Equal("12345", Texto(58, 5));
                Assert.Equal("1", Texto(46, 1));
                Assert.Equal("1", Texto(50, 1));
                Assert.Equal("2", Texto(98, 1));
                // The SP1 delay was never edited, so the save writes it back unchanged.
                Assert.Equal("00123", Texto(78, 5));
                Assert.Equal("1", Texto(55, 1));
                Assert.Equal(";0050", Texto(83, 5));
                Assert.True(Principal.Modifs_Application);
            }
        }

        [Fact]
        public void Setpoint_values_follow_the_cultures_decimal_separator_and_an_incomplete_value_is_refused()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                using (new Principal())
                {
                    // Two decimals are planted, so the SP1 mask holds three integer and two
                    // decimal digits.
                    Poner(26, "2");
                    using (Setpoints f = new Setpoints())
                    {
                        f.Show();
                        MaskedTextBox sp1 = Campo<MaskedTextBox>(f, "maskedTextBoxSP1");
                        // Under en-US the decimal separator is '.', and "+012.34" is stored as the
                        // digits 01234.
                        sp1.Text = "+012.34";
                        Campo<Button>(f, "button_Guarda_setp").PerformClick();
                        Assert.Equal("01234", Texto(58, 5));

                        // The flag is cleared first so the next assert proves a refused save does
                        // not set it.
                        Principal.Modifs_Application = false;
                        // "+12" leaves the mask incomplete, so saving shows the data-entry error
                        // and nothing is written.
                        sp1.Text = "+12";
                        Assert.Equal(new[] { "ERROR: Error en entrada de datos" },
                            Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_Guarda_setp").PerformClick()));
                        Assert.False(Principal.Modifs_Application);
                        // The change was never saved, so closing asks about saving, and No
                        // discards it.
                        Respondiendo(DialogResult.No, () => f.Close());
                    }
                }
            }
            finally
            {
                // Puts back the es-ES culture that the other tests' decimal commas assume.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            }
        }

        [Fact]
        public void A_wrong_access_code_keeps_Colores_and_bloqpara_locked()
        {
            using (new Principal())
            {
                Poner(42, "4321");
                using (Colores f = new Colores())
                {
                    f.Show();
                    // "1234" uses the same digits as the stored code 4321 but in the wrong order,
                    // so it is refused and the box is cleared.
                    Campo<TextBox>(f, "textBox_Codi").Text = "1234";
                    Assert.Equal(new[] { "ERROR: CODIGO INCORRECTO" },
                        Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_CodiOK").PerformClick()));
                    Assert.False(Campo<GroupBox>(f, "groupBox_Colores").Enabled);
                    Assert.Equal("", Campo<TextBox>(f, "textBox_Codi").Text);
                    f.Close();
                }
                using (bloqpara f = new bloqpara())
                {
                    f.Show();
                    // "432" is a prefix of 4321, and it is still refused, so only the whole code
                    // unlocks the form.
                    Campo<TextBox>(f, "textBox_Codigo").Text = "432";
                    Assert.Equal(new[] { "ERROR: CODIGO INCORRECTO" },
                        Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button_Codigo").PerformClick()));
                    Assert.False(Campo<GroupBox>(f, "groupBox_PARCIAL").Enabled);
                    Assert.False(Campo<GroupBox>(f, "groupBox_TOTAL").Enabled);
                    f.Close();
                }
            }
        }

        [Fact]
        public void Colores_saves_run_and_prog_colours_after_the_access_code()
        {
            using (new Principal())
            {
                Poner(42, "4321");
                using (Colores f = new Colores())
                {
                    f.Show();
                    // The user types his instrument's code, as stored in its configuration.
                    Campo<TextBox>(f, "textBox_Codi").Text = new TractaConf().getCodigo(Principal.arrayConf);
                    Campo<Button>(f, "button_CodiOK").PerformClick();
                    Assert.True(Campo<GroupBox>(f, "groupBox_Colores").Enabled);
                    Campo<RadioButton>(f, "radioButton_RunVer").Checked = true;
                    Campo<RadioButton>(f, "radioButton_ProNar").Checked = true;
                    Campo<Button>(f, "button_Guarda_col").PerformClick();
                    f.Close();
                }
                // Green run is stored as '1' at offset 39 and orange prog as '2' at offset 38, so
                // the two bytes read "21".
                Assert.Equal("21", Texto(38, 2));
                Assert.True(Principal.Modifs_Application);
            }
        }

        [Fact]
        public void Bloqpara_saves_the_lock_bits_and_reads_them_back()
        {
            using (new Principal())
            {
                Poner(42, "4321");
                using (bloqpara f = new bloqpara())
                {
                    f.Show();
                    Campo<TextBox>(f, "textBox_Codigo").Text = new TractaConf().getCodigo(Principal.arrayConf);
                    Campo<Button>(f, "button_Codigo").PerformClick();
                    Assert.True(Campo<GroupBox>(f, "groupBox_PARCIAL").Enabled);
                    Campo<CheckBox>(f, "checkBox_SP2").Checked = true;
                    Campo<CheckBox>(f, "checkBox_DISPLAY").Checked = true;
                    Campo<CheckBox>(f, "checkBox_SALANA").Checked = true;
                    Campo<CheckBox>(f, "checkBox_FLOG").Checked = true;
                    Campo<Button>(f, "button_Guardar_bloqpara").PerformClick();
                    // A lock ticked after the save is asked about on closing; No leaves it unsaved.
                    Campo<CheckBox>(f, "checkBox_SP1").Checked = true;
                    Assert.Equal(new[] { "Salir: ¿Guardar configuración ?" }, Respondiendo(DialogResult.No, () => f.Close()));
                }
                // Each lock byte is ASCII '0' (0x30) plus one bit per ticked box. SP1 was ticked
                // after the save and declined on close, so its bit is absent.
                Assert.Equal(0x30 + 0x22, Principal.arrayConf[40]);   // SP2, DISPLAY
                Assert.Equal(0x30 + 0x0C, Principal.arrayConf[41]);   // FLOG, SALANA
                Assert.True(Principal.Modifs_Application);
                // The form is built but never shown, so the box states it reports come from
                // construction reading arrayConf.
                using (bloqpara f = new bloqpara())
                {
                    string[] marcadas = { "checkBox_SP2", "checkBox_DISPLAY", "checkBox_SALANA", "checkBox_FLOG" };
                    foreach (string n in new[] { "checkBox_SP1", "checkBox_SP2", "checkBox_SP3", "checkBox_SP4", "checkBox_ENTRADA", "checkBox_DISPLAY",
                                                 "checkBox_PDSETP", "checkBox_SALRS", "checkBox_FLOG", "checkBox_SALANA", "checkBox_Total" })
                        Assert.True(marcadas.Contains(n) == Campo<CheckBox>(f, n).Checked, n);
                }
            }
        }

        [Fact]
        public void ID_changes_the_station_address_and_keeps_it_in_the_config()
        {
            using (new Principal())
            {
                try
                {
                    using (ID f = new ID())
                    {
                        f.Show();
                        // The form opens with the current station ID, 1 at the start of this test.
                        Assert.Equal("1", Campo<TextBox>(f, "textBoxID").Text);
                        // A value with a letter is refused, the form stays open, and
                        // Clase_Comunicacions.ID keeps 1.
                        Campo<TextBox>(f, "textBoxID").Text = "2x";
                        Campo<Button>(f, "Button_OK").PerformClick();
                        Assert.True(f.Visible);                         // letters are not an ID: the form stays open
                        Assert.Equal(1, Clase_Comunicacions.ID);
                        Campo<TextBox>(f, "textBoxID").Text = "27";
                        Campo<Button>(f, "Button_OK").PerformClick();
                    }
                    Assert.Equal(27, Clase_Comunicacions.ID);
                    // The accepted ID is also kept as two ASCII digits, tens then units, so 27
                    // gives '2' and '7'.
                    Assert.Equal(new byte[] { (byte)'2', (byte)'7' }, new[] { Clase_Comunicacions.ID_HI, Clase_Comunicacions.ID_LO });
                    // The ID is written to the exe's appSettings, which outlive the test, so the
                    // finally block saves 1 again through the same form.
                    Assert.Equal("27", ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings["ID"].Value);
                }
                finally
                {
                    using (ID f = new ID())
                    {
                        f.Show();
                        Campo<TextBox>(f, "textBoxID").Text = "1";
                        Campo<Button>(f, "Button_OK").PerformClick();
                    }
                }
            }
        }

        [Fact]
        public void The_sheet_is_in_the_current_language_saves_doc_and_dtl_and_reaches_the_print_preview()
        {
            // Created without using because the language must be switched back to "es" before
            // disposal in finally.
            Principal p = new Principal();
            try
            {
                p.Cambiar_Idioma("en");
                // Type '2' at offset 4 is printed on the sheet as "Ampmeter DC", the same code
                // that DC current with the 5A range saves as "20" in the Entrada test.
                Poner(4, "2");
                Poner(39, "2");             // run colour orange
                Principal.Modifs_Application = true;
                // A unique temporary base name, so the .doc and .dtl written here never clash with
                // other runs.
                string ruta = Path.Combine(Path.GetTempPath(), "micrae100-" + Guid.NewGuid().ToString("N"));
                Fichero_Configuración f = null;
                // The date line's hour must be 15 or 16 for the regex below, which depends on
                // building the sheet inside Por_La_Tarde.
                Por_La_Tarde(() => f = new Fichero_Configuración());
                using (f)
                {
                    Assert.Equal("Configuration sheet", f.Text);
                    RichTextBox rtb = Campo<RichTextBox>(f, "RTB");
                    Assert.Contains("Type: Ampmeter DC", rtb.Text);
                    Assert.Contains("Run Mode: Orange", rtb.Text);
                    Assert.Matches(@"Date: \d\d-\d\d-\d{4}  1[56]:\d\d", rtb.Text);
                    Assert.Equal(new[] { "Information: Modifie the marked spaces?" },
                        Respondiendo(DialogResult.Yes, () => { f.Show(); Application.DoEvents(); }));
                    Assert.False(rtb.ReadOnly);
                    // The path is handed to the save dialog. Saving writes both the .doc and a
                    // .dtl beside it, and clears Modifs_Application.
                    Assert.Empty(Respondiendo(DialogResult.OK, () => Campo<Button>(f, "Guardar").PerformClick(), ruta + ".doc"));
                    Assert.Contains("PrintPreviewDialog", Respondiendo(DialogResult.OK, () => Campo<Button>(f, "button1").PerformClick()));
                    f.Close();
                }
                Assert.True(File.Exists(ruta + ".doc"));
                Assert.False(Principal.Modifs_Application);
                string[] dtl = File.ReadAllLines(ruta + ".dtl");
                Assert.Equal("Micra-E", dtl[0]);
                // The sixth .dtl line holds the whole buffer as dash-separated hex pairs, as
                // BitConverter.ToString formats it.
                Assert.Equal(BitConverter.ToString(Principal.arrayConf), dtl[5]);

                // The saved file opens again in Principal.
                byte[] guardada = (byte[])Principal.arrayConf.Clone();
                // The type byte is changed so that loading the .dtl has to restore it for the
                // arrays to match.
                Poner(4, "0");
                p.Abrir_Fichero(ruta + ".dtl");
                Assert.Equal(guardada, Principal.arrayConf);
                File.Delete(ruta + ".doc");
                File.Delete(ruta + ".dtl");
            }
            finally
            {
                p.Cambiar_Idioma("es");
                p.Dispose();
            }
        }
    }
}
