using System.Windows.Forms;
using Xunit;
using static MELRINEX.Tests.FormsTests;
using static TestSupport.Ayuda;
using static TestSupport.Dialogos;

namespace MELRINEX.Tests
{
    /// <summary>
    /// Setpoint saving through the real form: the controls as the loaders fill them, an edit, the
    /// Guardar button, the bytes in Principal.arrayConf.
    /// </summary>
    public class SetpointsTests
    {
        /// <summary>A Principal for Idioma and the factory block, then the form on the given block.</summary>
        static void Con_Setpoints(string modo, System.Action<Setpoints> accion)
        {
            using (new Principal())
            {
                Principal.tarjesinst = "4:";
                Principal.Conectado = false;
                Poner(5, modo);
                Poner(26, "0"); // display decimals
                Poner(27, "0"); // total decimals
                Poner(122, "1111"); // SP1-4 on
                Poner(134, "0100"); // SP1 process, SP2 total, SP3-4 process
                Poner(58, "00001000");
                Poner(66, "00123456");
                Poner(110, "5110"); // pulse SP1 read as "1.5", SP2 as "0.1"
                Poner(118, "0000"); // pulse output
                Poner(126, "1000"); // SP1 LO
                Poner(130, "1000"); // SP1 delay, SP2-4 hysteresis
                Poner(90, "00125");
                Poner(95, "01234");
                Poner(138, "0000");
                Setpoints f = new Setpoints();
                f.Show();
                try { accion(f); }
                finally { f.Dispose(); }
            }
        }

        [Fact]
        public void Counter_pages_save_value_total_activation_and_keep_the_pulse_digits()
        {
            Con_Setpoints("0", f =>
            {
                Control<MaskedTextBox>(f, "maskedTextBox_ValProcR1").Text = "-12345";
                Control<RadioButton>(f, "radioButton_R1M3").Checked = true;
                Control<RadioButton>(f, "radioButton_R1VERD").Checked = true;
                Control<MaskedTextBox>(f, "maskedTextBox_TotLR2").Text = "7890";
                Control<RadioButton>(f, "radioButton_R2Latch").Checked = true;
                Principal.Modifs_Application = false;
                Control<Button>(f, "button_Guarda_Setpoints").PerformClick();

                Assert.Equal(0x2F, Principal.arrayConf[61]); // "-1"
                Assert.Equal("2345", Leer(62, 4));
                Assert.Equal("00127890", Leer(66, 8));
                Assert.Equal("2", Leer(138, 1)); // M3
                Assert.Equal("2", Leer(142, 1)); // green
                Assert.Equal("01", Leer(118, 2)); // SP1 pulse, SP2 latch
                Assert.Equal("51", Leer(110, 2)); // read and saved unchanged
                Assert.Equal("1000", Leer(126, 4)); // HI/LO untouched on the CC pages
                Assert.True(Principal.Modifs_Application);
                // Saved: closing asks nothing, and the empty pulse boxes out of reach raise no error.
                Assert.Empty(Respondiendo(DialogResult.No, () => f.Close()));
            });
        }

        [Fact]
        public void Frequency_pages_save_hi_lo_delay_and_hysteresis_not_activation()
        {
            Con_Setpoints("2", f =>
            {
                Assert.Equal("12.5", Control<MaskedTextBox>(f, "maskedTextBox_TempHistR1").Text);
                Control<MaskedTextBox>(f, "maskedTextBox_ValProcR1FT").Text = "+04321";
                Control<RadioButton>(f, "radioButton_ActR1FTHI").Checked = true;
                Control<MaskedTextBox>(f, "maskedTextBox_TempHistR1").Text = "03.4";
                Control<MaskedTextBox>(f, "maskedTextBox_TempHistR3").Text = "00077";
                Control<Button>(f, "button_Guarda_Setpoints").PerformClick();

                Assert.Equal("04321", Leer(61, 5));
                Assert.Equal("0000", Leer(126, 4)); // SP1 now HI
                Assert.Equal("1100", Leer(130, 4)); // SP2 is a total: delay only
                Assert.Equal("00034", Leer(90, 5)); // delay "00" + 3 digits
                Assert.Equal("00234", Leer(95, 5));
                Assert.Equal("00077", Leer(100, 5)); // hysteresis: 5 digits
                Assert.Equal("0000", Leer(138, 4)); // activation untouched on the FT pages
                Assert.Equal("00123456", Leer(66, 8)); // SP2 total unchanged

                // As a total, SP1 shows and saves its delay through the same "00.0".
                Poner(134, "1");
                using (Setpoints g = new Setpoints())
                {
                    g.Show();
                    MaskedTextBox retardo = Control<MaskedTextBox>(g, "maskedTextBox_TempHistR1");
                    Assert.Equal("03.4", retardo.Text);
                    retardo.Text = "02.5";
                    Control<Button>(g, "button_Guarda_Setpoints").PerformClick();
                }
                Assert.Equal("00025", Leer(90, 5));
            });
        }

        [Fact]
        public void An_incomplete_value_is_refused_and_the_previous_text_restored()
        {
            Con_Setpoints("0", f =>
            {
                Control<TabControl>(f, "tabControl_ContCron").SelectedIndex = 1;
                MaskedTextBox caja = Control<MaskedTextBox>(f, "maskedTextBox_TotLR2");
                var tipo = typeof(Setpoints);
                var flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                tipo.GetMethod("maskedTextBox_TotLR2_MouseDown", flags).Invoke(f, new object[] { caja, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
                caja.Text = "12";
                var cajas = Respondiendo(DialogResult.OK,
                    () => tipo.GetMethod("maskedTextBox_TotLR2_Validated", flags).Invoke(f, new object[] { caja, System.EventArgs.Empty }));
                Assert.Single(cajas);
                Assert.Equal("3456", caja.Text);
            });
        }
    }
}
