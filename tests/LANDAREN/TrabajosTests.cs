using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MELRINEX;
using TestSupport;
using Xunit;
using static LANDAREN.Tests.FormasTests;
using static TestSupport.Ayuda;

namespace LANDAREN.Tests
{
    /// <summary>
    /// Jobs 2-9 as the program runs them: Principal connected to the instrument stand-in, the form
    /// opened on the block it read, values set, Send pressed, and the instrument's block read back.
    /// </summary>
    public class TrabajosTests
    {
        /// <summary>Principal shown and connected to the stand-in over the protocol, as a user does.</summary>
        static Principal Conectar(StandIn s, string protocolo)
        {
            // The connection is made through Principal's own Conectar method rather than its
            // button, and must succeed before the form is opened.
            Principal p = new Principal();
            p.Show();
            Control<ComboBox>(p, "comboBox_Protocolo").SelectedItem = protocolo;
            Control<ComboBox>(p, "comboBox_Puerto").Text = s.PortName;
            p.Conectar();
            Assert.True(Principal.Conectado, "no conecta por " + protocolo);
            return p;
        }

        static void Cerrar(Form f)
        {
            // Answering No to any prompt Close raises lets the form close without saving. Dispose
            // then releases it.
            Respondiendo(DialogResult.No, f.Close);
            f.Dispose();
        }

        /// <summary>Presses the form's send button and checks the instrument's own answer box.</summary>
        static void Enviar(Form f, string boton)
        {
            List<string> cajas = Respondiendo(DialogResult.OK, Control<Button>(f, boton).PerformClick);
            // Boxes are compared only up to their first '|'. There must be exactly one, and it
            // must match Item2 of the stored answer text.
            Assert.Equal(new[] { Clase_Var_Static.La_repuesta_se_ha_cargado_correctamente.Item2 }, cajas.Select(c => c.Remove(c.IndexOf('|'))));
        }

        /// <summary>The instrument's block as the program reads it (data byte k at [k + 4]).</summary>
        static string Instrumento(int desde, int n)
        {
            // Connectar reads the block from the instrument over the current settings. This is
            // independent of Principal.arrayConf, so it shows what the instrument actually holds.
            byte[] conf = new Clase_Comunicacions().Connectar();
            return Encoding.ASCII.GetString(conf, desde, n);
        }

        /// <summary>Runs the job on the connected Principal with the form F open over it.</summary>
        static void Trabajo<F>(string protocolo, Action<F> accion, Action comprobar) where F : Form, new()
        {
            using (StandIn s = StandIn.Start("LANDAREN"))
            {
                Principal p = Conectar(s, protocolo);
                F f = new F();
                f.Show();
                accion(f);
                // The check runs while Principal is still connected, before either window closes.
                comprobar();
                Cerrar(f);
                Cerrar(p);
            }
        }

        [Fact]
        public void Entrada_sends_input_type_and_bidirectional_counter_settings()
        {
            Trabajo<Entrada>("Modbus RTU", f =>
            {
                // The block's default input type shows as the 10-300 V option.
                Assert.True(Control<RadioButton>(f, "radioButton_10300V").Checked);
                Control<RadioButton>(f, "radioButton_PNP").Checked = true;
                Control<RadioButton>(f, "radioButton_Mupdown").Checked = true;
                Control<RadioButton>(f, "radioButton_Phas").Checked = true;
                Enviar(f, "button_EnviaConf_Entrada");
            }, () =>
            {
                string b = Instrumento(4, 5);
                Assert.Equal('3', b[0]);        // PNP
                Assert.Equal('2', b[2]);        // bidirectional counter
                Assert.Equal('2', b[4]);        // phase
            });
        }

        [Fact]
        public void Display_sends_decimals_offset_factor_and_totaliser()
        {
            Trabajo<Display>("ISO 1745", f =>
            {
                Control<NumericUpDown>(f, "numericUpDown_DecDispConta").Value = 2;
                // The offset "123.45" is sent as "12345" at 49, that is 36 + 13 in the string read
                // back.
                Control<MaskedTextBox>(f, "maskedTextBox_OffsCont").Text = "123.45";
                Control<NumericUpDown>(f, "numericUpDown_DecFact").Value = 1;
                // The factor "0002.5" is sent as "00025" at 62.
                Control<MaskedTextBox>(f, "maskedTextBox_FactorCont").Text = "0002.5";
                Control<RadioButton>(f, "radioButton_FacProcDiv").Checked = true;
                Control<RadioButton>(f, "radioButton_TotONCont").Checked = true;
                Enviar(f, "button_EnviaConf_Display");
            }, () =>
            {
                string b = Instrumento(36, 33);
                Assert.Equal("12", b.Substring(0, 2));            // totaliser on, 2 decimals
                Assert.Equal("12345", b.Substring(13, 5));        // offset at 49
                Assert.Equal("00025", b.Substring(26, 5));        // factor at 62
                Assert.Equal("11", b.Substring(31, 2));           // 1 decimal, divide
            });
        }

        [Fact]
        public void AnaOut_sends_the_process_scale_with_signs()
        {
            Trabajo<AnaOut>("Modbus TCP", f =>
            {
                Control<MaskedTextBox>(f, "maskedTextBox_ValProcAnaHI").Text = "+12345";
                Control<MaskedTextBox>(f, "maskedTextBox_ValProcAnaLO").Text = "-00100";
                Enviar(f, "button_EnviaConf_ANA");
            }, () =>
            {
                // The 17 bytes from 173 hold the output mode first, then HI at 177 and LO at 185.
                string b = Instrumento(173, 17);
                Assert.Equal("0", b.Substring(0, 1));             // follows the process value
                Assert.Equal("12345", b.Substring(4, 5));         // HI: sign code '1' = "+1"
                Assert.Equal(";0100", b.Substring(12, 5));        // LO: sign code ';' = "-0"
            });
        }

        [Fact]
        public void Colores_sends_colours_brightness_and_eco()
        {
            Trabajo<Colores>("Modbus RTU", f =>
            {
                Control<RadioButton>(f, "radioButton_RunVer").Checked = true;
                Control<RadioButton>(f, "radioButton_ProRoj").Checked = true;
                Control<RadioButton>(f, "radioButton_TotNar").Checked = true;
                Control<RadioButton>(f, "radioButton_BrilloBaj").Checked = true;
                Control<RadioButton>(f, "radioButton_EcoON").Checked = true;
                Control<MaskedTextBox>(f, "maskedTextBox_Eco").Text = "15";
                // The bytes read back from 76 are "21011015".
                Enviar(f, "button_Envia_Conf_Color");
            }, () => Assert.Equal("21011015", Instrumento(76, 8)));    // run green, program red, total orange, eco on, low, 15 min
        }

        [Fact]
        public void FunLogicas_sends_codes_and_keeps_the_alarm_colour_of_SP2()
        {
            Trabajo<FunLogicas>("ISO 1745", f =>
            {
                // Each function is stored as one character, '0' plus the selected index plus one.
                // Index 20 gives '0' + 21, and index 9 gives '0' + 10, which is ':'.
                Control<ComboBox>(f, "comboBox_Flo1").SelectedIndex = 20;
                Control<ComboBox>(f, "comboBox_Flo2").SelectedIndex = 9;
                Control<ComboBox>(f, "comboBox_Flo3").SelectedIndex = 14;
                // The byte is set after the form has opened. The send then carries the value in
                // arrayConf, and the read-back shows the form did not overwrite it.
                Principal.arrayConf[169] = (byte)'2';      // SP2 red, as Setpoints saved it
                Enviar(f, "button_Envia_Funlog");
            }, () =>
            {
                Assert.Equal("2", Instrumento(169, 1));
                Assert.Equal(new string(new[] { (char)('0' + 21), (char)('0' + 10), (char)('0' + 15) }), Instrumento(197, 3));
            });
        }

        [Fact]
        public void Comunicaciones_shows_the_instruments_settings_and_sends_the_block_unchanged()
        {
            string antes = null;
            Trabajo<Comunicaciones>("Modbus RTU", f =>
            {
                // The 196 data bytes are captured before sending, so the instrument's copy can be
                // compared with them afterwards.
                antes = Encoding.ASCII.GetString(Principal.arrayConf, 4, 196);
                Assert.Equal("1200", Control<ComboBox>(f, "comboBox_Bauds").Text);
                // The baud list offers exactly these five rates, in this order.
                Assert.Equal(new[] { "1200", "2400", "4800", "9600", "19200" }, Control<ComboBox>(f, "comboBox_Bauds").Items.Cast<string>());
                Assert.Equal(0, Control<NumericUpDown>(f, "numericUpDown_ID").Value);
                Assert.True(Control<RadioButton>(f, "radioButton_ASCII").Checked);
                Assert.True(Control<RadioButton>(f, "radioButton_Dly0").Checked);
                Assert.Equal("0.0.0.0", string.Join(".", Enumerable.Range(1, 4).Select(i => Control<TextBox>(f, "textBox_IPByte" + i).Text)));
                Enviar(f, "button_EnviaConf_COM");
            }, () => Assert.Equal(antes, Instrumento(4, 196)));
        }

        /// <summary>
        /// Presses one of the read buttons and returns the trimmed text the form writes to
        /// textBox_Valor.
        /// </summary>
        static string Leer(Estatica f, string boton)
        {
            Control<Button>(f, boton).PerformClick();
            return Control<TextBox>(f, "textBox_Valor").Text.Trim();
        }

        /// <summary>
        /// Parsing uses the invariant culture, so the point is the decimal separator whatever UI
        /// language an earlier test left set.
        /// </summary>
        static double Numero(string texto) => double.Parse(texto, CultureInfo.InvariantCulture);

        [Fact]
        public void Estatica_reads_display_offset_min_max_setpoints_and_terminal_over_each_protocol()
        {
            using (StandIn s = StandIn.Start("LANDAREN"))
            {
                // The instrument holds 2 display decimals (with the totaliser on), offset 1.50 and SP1 12.34.
                Principal p = Conectar(s, "Modbus RTU");
                // Bytes 36 and 37 as '1' and '2' mean totaliser on with two display decimals, as
                // the Display job writes them.
                Principal.arrayConf[36] = (byte)'1';
                Principal.arrayConf[37] = (byte)'2';
                Encoding.ASCII.GetBytes("00150").CopyTo(Principal.arrayConf, 49);
                Encoding.ASCII.GetBytes("01234").CopyTo(Principal.arrayConf, 87);
                // The setup is written to the instrument once, over Modbus RTU. Its answer box is
                // accepted with OK.
                Respondiendo(DialogResult.OK, () => new Clase_Comunicacions().envia_Configuracio(Principal.arrayConf));
                Cerrar(p);

                foreach (string protocolo in new[] { "ISO 1745", "Modbus RTU", "Modbus TCP" })
                {
                    // Every protocol reconnects, so each one reads the block the instrument now
                    // holds.
                    p = Conectar(s, protocolo);
                    Estatica f = new Estatica();
                    f.Show();
                    Assert.Matches(@"^-?\d+\.\d\d$", Leer(f, "button_Display"));
                    Assert.Equal(1.5, Numero(Leer(f, "button_Offset")));
                    Assert.Equal(12.34, Numero(Leer(f, "button_SP1")));
                    Assert.Equal(0, Numero(Leer(f, "button_SP4")));
                    // The terminal type text differs by protocol: "D2-20" over ISO 1745 and
                    // "D-200" otherwise.
                    Assert.Equal(protocolo == "ISO 1745" ? "D2-20" : "D-200", Leer(f, "button_TipoTerm"));
                    Cerrar(f);

                    // Only the local block is changed. The new Estatica reads the mode from
                    // Principal.arrayConf.
                    Principal.arrayConf[5] = (byte)'3';     // tacho: min and max instead of offset
                    f = new Estatica();
                    f.Show();
                    double max = Numero(Leer(f, "button_Maximo")), min = Numero(Leer(f, "button_Min"));
                    Assert.True(min <= max && min >= 12 && max < 22, protocolo + ": " + min + " / " + max);
                    // Resetting the minimum answers "OK" over ISO 1745 and "Not Available" over
                    // the other protocols.
                    Assert.Equal(protocolo == "ISO 1745" ? "OK" : "Not Available", Leer(f, "button_RstMin"));
                    Cerrar(f);
                    Cerrar(p);
                }
            }
        }

        [Fact]
        public void Estatica_resets_the_maximum_in_tacho_mode_over_ISO_1745()
        {
            using (StandIn s = StandIn.Start("LANDAREN"))
            {
                Principal p = Conectar(s, "ISO 1745");
                Principal.arrayConf[5] = (byte)'3';     // tacho: min, max and their resets
                Estatica f = new Estatica();
                f.Show();
                double lectura = Numero(Leer(f, "button_Display"));
                // Up to nine more readings are taken until one is below the maximum so far. A
                // reset can then be seen to move the maximum down to it.
                for (int i = 0; i < 9 && lectura >= Numero(Leer(f, "button_Maximo")); i++)
                    lectura = Numero(Leer(f, "button_Display"));     // a reading below the maximum so far
                Assert.Equal("OK", Leer(f, "button_RstMax"));
                // After the reset, the maximum equals the last reading.
                Assert.Equal(lectura, Numero(Leer(f, "button_Maximo")));    // the maximum starts again at the reading
                Cerrar(f);
                Cerrar(p);
            }
        }
    }
}
