/*
 * These tests drive the configuration forms through the static buffer Principal.arrayConf. Each
 * test builds a 214-byte buffer of ASCII '0' with a mode character at index 5 and opens a form on
 * it through Abrir. It then sets named controls and reads the buffer back. Private event handlers
 * are called by reflection through Invocar. Respondiendo answers message boxes from a timer and
 * records each one, so tests can assert what was shown. Principal's fields are static, so every
 * test assigns them before opening a form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using MELRINEX;
using Xunit;
using static TestSupport.Ayuda;

namespace LANDAREN.Tests
{
    /// <summary>
    /// The rules the forms' jobs rest on, through the real forms opened on a known
    /// Principal.arrayConf: logic-function codes, masked-value checks and the mended slips.
    /// </summary>
    public class FormasTests
    {
        /// <summary>
        /// Every position holds the digit '0' except index 5, which carries the mode;
        /// Configuracion('2') therefore puts byte '2' at index 5.
        /// </summary>
        internal static byte[] Configuracion(char modo)
        {
            byte[] conf = Enumerable.Repeat((byte)'0', 214).ToArray();
            conf[5] = (byte)modo;
            return conf;
        }

        internal static void Invocar(Form f, string metodo)
        {
            // The handler is looked up as a private instance method, and the form itself is passed
            // as sender. Handlers whose second parameter is MouseEventArgs get a single left click
            // at (5,5); all others get EventArgs.Empty.
            MethodInfo m = f.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance);
            object e = m.GetParameters()[1].ParameterType == typeof(MouseEventArgs) ? new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) : EventArgs.Empty;
            m.Invoke(f, new object[] { f, e });
        }

        /// <summary>
        /// Runs the action while a timer answers every message box with the given result, and
        /// returns each box as "caption|text".
        /// </summary>
        internal static List<string> Respondiendo(DialogResult respuesta, Action accion)
        {
            // Each record is the box's caption, a '|', then every private string field of the box
            // form joined by spaces. Tests cut a record at the first '|' to compare captions
            // alone.
            return TestSupport.Dialogos.Respondiendo(respuesta, accion, false, anotar: f => f.Text + "|" + string.Join(" ",
                f.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
        }

        /// <summary>Opens the form as Principal does, on conf, runs the action and closes it answering No.</summary>
        internal static void Abrir<F>(byte[] conf, Action<F> accion) where F : Form, new()
        {
            // The mode string is the character at index 5, just as the buffer carries it.
            Principal.arrayConf = conf;
            Principal.modo = ((char)conf[5]).ToString();
            // Cleared so that a later true can only come from the form under test.
            Principal.Modifs_Application = false;
            using (F f = new F())
            {
                f.Show();
                accion(f);
                // Closing runs under Respondiendo, so any box raised on closing is answered No and
                // cannot block the test.
                Respondiendo(DialogResult.No, f.Close);
            }
        }

        /// <summary>
        /// Reads n bytes of the buffer from index desde as ASCII; Leer(174, 8) returns the eight
        /// characters at 174 to 181.
        /// </summary>
        internal static string Leer(int desde, int n) => Encoding.ASCII.GetString(Principal.arrayConf, desde, n);

        [Fact]
        public void Every_form_opens_offline_on_its_own_resources()
        {
            string[] recursos = typeof(Principal).Assembly.GetManifestResourceNames();
            foreach (Type t in new[] { typeof(AnaOut), typeof(Colores), typeof(Comunicaciones), typeof(Display), typeof(Entrada), typeof(Estatica), typeof(FunLogicas) })
            {
                // Each form type must have its own embedded resource set named after the type.
                Assert.Contains("LANDAREN." + t.Name + ".resources", recursos);
                Principal.arrayConf = Configuracion('0');
                using (Form f = (Form)Activator.CreateInstance(t))
                {
                    f.Show();
                    Assert.NotEqual("", f.Text);
                    // The form must have a caption, and every control's bounds must lie inside the
                    // client area.
                    Assert.All(f.Controls.Cast<Control>(), c => Assert.True(f.ClientRectangle.Contains(c.Bounds), t.Name + "." + c.Name));
                    Respondiendo(DialogResult.No, f.Close);
                }
            }
        }

        [Fact]
        public void Logic_function_codes_from_10_up_load_show_and_save_whole()
        {
            byte[] conf = Configuracion('0');
            conf[169] = (byte)'3';          // SP2 alarm colour green
            // Codes are stored as '0' plus the number, so code 12 is byte 60, one past '9'.
            conf[197] = (byte)('0' + 12);
            conf[198] = (byte)('0' + 15);
            conf[199] = (byte)'9';
            conf[200] = (byte)'1';          // FechaSINO, which the form does not show
            Abrir<FunLogicas>(conf, f =>
            {
                Assert.Equal("12", Control<ComboBox>(f, "comboBox_Flo1").Text);
                // The combo's items begin at code 1, so code 12 sits at index 11.
                Assert.Equal(11, Control<ComboBox>(f, "comboBox_Flo1").SelectedIndex);
                Assert.Equal("15", Control<ComboBox>(f, "comboBox_Flo2").Text);
                Assert.Equal(34, Control<ComboBox>(f, "comboBox_Flo1").Items.Count);
                Assert.Equal(15, Control<ComboBox>(f, "comboBox_Flo3").Items.Count);
                // Index 33 is code 34, the last of the 34 items; index 0 of the third combo saves
                // as '1'.
                Control<ComboBox>(f, "comboBox_Flo1").SelectedIndex = 33;
                Control<ComboBox>(f, "comboBox_Flo3").SelectedIndex = 0;
                Control<Button>(f, "button_Guarda_Funlog").PerformClick();
            });
            // Only bytes 197 to 199 change on save. The second code stays at 15, and bytes 169 and
            // 200 must keep what the form loaded.
            Assert.Equal(new[] { (byte)('0' + 34), (byte)('0' + 15), (byte)'1' }, Principal.arrayConf.Skip(197).Take(3));
            Assert.Equal((byte)'3', Principal.arrayConf[169]);
            Assert.Equal((byte)'1', Principal.arrayConf[200]);
            Assert.True(Principal.Modifs_Application);
        }

        [Fact]
        public void An_incomplete_eco_time_is_refused_with_the_data_entry_message_and_restored()
        {
            byte[] conf = Configuracion('0');
            conf[79] = (byte)'1';
            conf[82] = (byte)'1';
            conf[83] = (byte)'5';
            Abrir<Colores>(conf, f =>
            {
                MaskedTextBox eco = Control<MaskedTextBox>(f, "maskedTextBox_Eco");
                Assert.Equal("15", eco.Text);
                // MouseDown runs before the edit so the form holds the value it restores after a
                // refused entry.
                Invocar(f, "maskedTextBox_Eco_MouseDown");
                eco.Text = "7";
                List<string> cajas = Respondiendo(DialogResult.OK, () => Invocar(f, "maskedTextBox_Eco_Validated"));
                // Exactly one box appears; its caption is Item2 of the error pair, and its text
                // contains Item1.
                Assert.Equal(new[] { Clase_Var_Static.Error_en_entrada_de_Datos.Item2 + "|" }, cajas.Select(c => c.Remove(c.IndexOf('|') + 1)));
                Assert.Contains(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, cajas[0]);
                Assert.Equal("15", eco.Text);
            });
        }
        [Fact]
        public void Communication_settings_show_baud_code_id_protocol_delay_and_ip_octets_as_stored()
        {
            byte[] conf = Configuracion('0');
            // The octets are stored in reverse order, so 202 holds the last octet. 192 + 0x30 is
            // 240, which still fits a byte.
            conf[202] = 10 + 0x30;          // IP octets stored +0x30, the first at 205
            conf[203] = 1 + 0x30;
            conf[204] = 168 + 0x30;
            conf[205] = 192 + 0x30;
            Encoding.ASCII.GetBytes("17423").CopyTo(conf, 206);     // ID 17, 19200 baud, Modbus RTU, 120 ms
            Abrir<Comunicaciones>(conf, f =>
            {
                Assert.Equal("19200", Control<ComboBox>(f, "comboBox_Bauds").Text);
                Assert.Equal(17, Control<NumericUpDown>(f, "numericUpDown_ID").Value);
                Assert.True(Control<RadioButton>(f, "radioButton_ModbusRTU").Checked);
                Assert.True(Control<RadioButton>(f, "radioButton_Dly120").Checked);
                // The four octet boxes read back in order as 192.168.1.10.
                Assert.Equal("192.168.1.10", string.Join(".", Enumerable.Range(1, 4).Select(i => Control<TextBox>(f, "textBox_IPByte" + i).Text)));
            });
        }

        /// <summary>
        /// Reproduces a user edit: MouseDown, new text, then Validated while any box is answered
        /// OK. An empty result means the value was accepted.
        /// </summary>
        static List<string> Validar(Form f, MaskedTextBox caja, string handler, string texto)
        {
            Invocar(f, handler + "_MouseDown");
            caja.Text = texto;
            return Respondiendo(DialogResult.OK, () => Invocar(f, handler + "_Validated"));
        }

        [Fact]
        public void Analogue_totaliser_sign_is_checked_on_the_high_part_and_the_value_saved_with_its_sign_code()
        {
            byte[] conf = Configuracion('0');
            conf[38] = (byte)'2';           // totaliser decimals
            conf[173] = (byte)'1';          // output follows the totaliser
            Abrir<AnaOut>(conf, f =>
            {
                MaskedTextBox altaHI = Control<MaskedTextBox>(f, "maskedTextBox_ValTotHAnaHI");
                MaskedTextBox bajaHI = Control<MaskedTextBox>(f, "maskedTextBox_ValTotLAnaHI");
                Assert.Equal("+0000", altaHI.Text);
                // A low part of 34.56, with the two decimals stored at byte 38, is accepted
                // without a box.
                Assert.Empty(Validar(f, bajaHI, "maskedTextBox_TotLAnaHI", "34.56"));
                Assert.Equal("34.56", bajaHI.Text);
                // An unsigned high part draws one box and is put back to "+0000"; the signed
                // "-0012" is then accepted.
                Assert.Single(Validar(f, altaHI, "maskedTextBox_TotHAnaHI", "01234"));
                Assert.Equal("+0000", altaHI.Text);
                Assert.Empty(Validar(f, altaHI, "maskedTextBox_TotHAnaHI", "-0012"));
                Control<Button>(f, "button_Guarda_Ana").PerformClick();
            });
            // The high digits 0012 and low digits 3456 make 00123456. Sign and first digit, "-0",
            // become the single code ';', leaving ";0123456".
            Assert.Equal(";0123456", Leer(174, 8));     // "-0" sign code ';', then the digits
            // The next eight bytes stay at '0'.
            Assert.Equal("00000000", Leer(182, 8));
        }

        [Fact]
        public void Frequency_factor_decimals_saved_are_the_loaded_ones_not_a_previous_forms()
        {
            byte[] conf = Configuracion('2');
            conf[67] = (byte)'3';
            // The first form loads decimals '3' from byte 67 and is closed without saving.
            Abrir<Display>(conf, f => { });
            conf = Configuracion('2');
            Abrir<Display>(conf, f =>
            {
                Assert.Equal("00000", Control<MaskedTextBox>(f, "maskedTextBox_FactFrec").Text);
                Control<Button>(f, "button_Guarda_Dsp").PerformClick();
            });
            // The second buffer has '0' at byte 67, so the save must write '0' and not the first
            // form's '3'.
            Assert.Equal((byte)'0', Principal.arrayConf[67]);
            Assert.True(Principal.Modifs_Application);
        }

        [Fact]
        public void Duty_mode_saves_its_typed_values_and_keeps_the_stored_scaling_type()
        {
            // The static field outlives each form instance; setting it to null makes Entrada act
            // as if opened for the first time in the process.
            typeof(Entrada).GetField("modoTacRate", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);  // as on first use
            byte[] conf = Configuracion('3');
            conf[12] = (byte)'2';           // tacho duty
            conf[13] = (byte)'1';           // scaling type stored by rate mode
            Abrir<Entrada>(conf, f =>
            {
                Control<MaskedTextBox>(f, "maskedTextBox_FrecInp").Text = "050.0";
                Control<MaskedTextBox>(f, "maskedTextBox_FrecInp2").Text = "100.0";
                Control<MaskedTextBox>(f, "maskedTextBox_Display").Text = "00100";
                Control<MaskedTextBox>(f, "maskedTextBox_Display2").Text = "01000";
                // The empty list shows that saving raised no message box.
                Assert.Empty(Respondiendo(DialogResult.OK, Control<Button>(f, "button_Guarda_Entrada").PerformClick));
            });
            Assert.Equal((byte)'1', Principal.arrayConf[13]);
            // Typed values lose their decimal point on save. "050.0" is stored as "0500" at byte
            // 16, and "100.0" as "1000" at byte 27.
            Assert.Equal("0500", Leer(16, 4));
            Assert.Equal("1000", Leer(27, 4));
            // The display values are saved as five characters unchanged, at 21 and 31, and byte 13
            // keeps the scaling type '1'.
            Assert.Equal("00100", Leer(21, 5));
            Assert.Equal("01000", Leer(31, 5));
            Assert.True(Principal.Modifs_Application);
        }
    }
}
