/*
 * Saves setpoints through the real Setpoints form while offline, for each mode family, and checks
 * the bytes the save leaves in Principal.arrayConf. Abrir installs a prepared block and card code
 * in Principal's statics, shows the form, and lets the test set its controls. It then presses the
 * save button and requires the save to raise Modifs_Application. Blocks come from Configuracion,
 * and results are read back with Leer; both are imported from FormasTests. Fields are written with
 * Poner, which copies ASCII text into the block at an offset.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static LANDAREN.Tests.FormasTests;
using static TestSupport.Ayuda;

namespace LANDAREN.Tests
{
    /// <summary>
    /// Setpoints save, per mode family, through the real form as Principal opens it on Principal.arrayConf.
    /// </summary>
    public class SetpointsTests
    {
        static void Poner(byte[] conf, int desde, string texto)
        {
            // The text's ASCII bytes overwrite the block from desde onwards. The caller must make
            // sure they fit.
            Encoding.ASCII.GetBytes(texto).CopyTo(conf, desde);
        }

        static void Abrir(byte[] conf, string tarjeta, Action<Setpoints> accion)
        {
            // The form reads these statics when it is built, so they are set before the new
            // Setpoints.
            Principal.arrayConf = conf;
            Principal.tarjesinst = tarjeta;
            // Offline, which is why the send button is expected to be hidden.
            Principal.Conectado = false;
            Principal.Modifs_Application = false;
            using (Setpoints f = new Setpoints())
            {
                f.Show();
                accion(f);
                Control<Button>(f, "button_Guarda_Setpoints").PerformClick();
                // A save must mark the application as changed. The flag is cleared again so it
                // does not carry over into the next case.
                Assert.True(Principal.Modifs_Application);
                Principal.Modifs_Application = false;
                f.Close();
            }
        }

        [Fact]
        public void Counter_mode_saves_total_process_pulse_mode_activation_and_colour()
        {
            byte[] conf = Configuracion('0');
            conf[148] = (byte)'1';
            Abrir(conf, "4:", f =>
            {
                Assert.False(Control<Button>(f, "button_EnviaConf_Setpoints").Visible);
                Control<RadioButton>(f, "radioButton_R1CCTot").Checked = true;
                // The high part "+0012" and the low part "3456" are stored together as eight
                // digits at 84: "00123456".
                Control<MaskedTextBox>(f, "maskedTextBox_TotHR1").Text = "+0012";
                Control<MaskedTextBox>(f, "maskedTextBox_TotLR1").Text = "3456";
                Control<RadioButton>(f, "radioButton_R1Pulse").Checked = true;
                Control<MaskedTextBox>(f, "maskedTextBox_ValPulseR1").Text = "15";
                Control<RadioButton>(f, "radioButton_R1M3").Checked = true;
                Control<RadioButton>(f, "radioButton_R1LO").Checked = true;
                Control<RadioButton>(f, "radioButton_R1ROJ").Checked = true;

                Control<RadioButton>(f, "radioButton_R4CCON").Checked = true;
                // "-01234" is stored in five bytes at 111, with the sign and first digit as one
                // code: ";1234".
                Control<MaskedTextBox>(f, "maskedTextBox_ValProcR4").Text = "-01234";
                Control<RadioButton>(f, "radioButton_R4CCTRACK").Checked = true;
                // With tracking chosen, relay 4's process option and its activation-mode group are
                // hidden.
                Assert.False(Control<RadioButton>(f, "radioButton_R4CCProc").Visible);
                Assert.False(Control<GroupBox>(f, "groupBox_ModoActR4").Visible);
            });

            Assert.Equal("00123456", Leer(84, 8));
            Assert.Equal("15", Leer(136, 2));
            Assert.Equal((byte)'1', Principal.arrayConf[148]);
            Assert.Equal((byte)'1', Principal.arrayConf[160]);
            Assert.Equal((byte)'2', Principal.arrayConf[164]);
            Assert.Equal((byte)'1', Principal.arrayConf[152]);
            Assert.Equal((byte)'1', Principal.arrayConf[144]);
            Assert.Equal((byte)'2', Principal.arrayConf[168]);
            // Relay 4: process value with a sign code (-0 is 0x3B) at its fourth byte, tracking.
            Assert.Equal(new byte[] { 0x3B, (byte)'1', (byte)'2', (byte)'3', (byte)'4' }, Principal.arrayConf.Skip(111).Take(5).ToArray());
            Assert.Equal((byte)'2', Principal.arrayConf[151]);
        }

        [Fact]
        public void Frequency_mode_opens_a_relay_on_totaliser_and_saves_hysteresis_and_delay()
        {
            byte[] conf = Configuracion('2');
            conf[148] = (byte)'1';
            conf[160] = (byte)'1';
            Poner(conf, 84, "01234567");
            conf[149] = (byte)'1';
            conf[157] = (byte)'1';
            conf[145] = (byte)'1';
            Poner(conf, 138, "25");
            conf[150] = (byte)'1';
            Abrir(conf, "4:", f =>
            {
                // Opening the form splits the prefilled "01234567" into "+0123" and "4567". The
                // first byte '0' is shown as "+0".
                Assert.Equal("+0123", Control<MaskedTextBox>(f, "maskedTextBox_TotHR1FT").Text);
                Assert.Equal("4567", Control<MaskedTextBox>(f, "maskedTextBox_TotLR1FT").Text);
                Assert.True(Control<GroupBox>(f, "groupBox_ModoActR1FT").Visible);
                // Only the low part changes, so the stored total becomes "01239999".
                Control<MaskedTextBox>(f, "maskedTextBox_TotLR1FT").Text = "9999";
                Control<RadioButton>(f, "radioButton_R1FTM5").Checked = true;

                Control<MaskedTextBox>(f, "maskedTextBox_TempHistR2FT").Text = "00250";
                Control<RadioButton>(f, "radioButton_R2FTLO2").Checked = true;
                Control<RadioButton>(f, "radioButton_TempFTR3").Checked = true;
                // "12" is stored padded to five digits, "00012", at 126.
                Control<MaskedTextBox>(f, "maskedTextBox_TempHistR3FT").Text = "12";
                Control<RadioButton>(f, "radioButton_R4FTM2").Checked = true;
            });

            Assert.Equal("01239999", Leer(84, 8));
            Assert.Equal((byte)'4', Principal.arrayConf[164]);
            Assert.Equal("00250", Leer(121, 5));
            Assert.Equal((byte)'1', Principal.arrayConf[157]);
            Assert.Equal((byte)'2', Principal.arrayConf[153]);
            Assert.Equal("00012", Leer(126, 5));
            Assert.Equal((byte)'0', Principal.arrayConf[158]);
            Assert.Equal((byte)'1', Principal.arrayConf[167]);
            // Bytes 138 and 139 keep the "25" they were given, because no control in this case
            // changes them.
            Assert.Equal("25", Leer(138, 2));
        }

        [Fact]
        public void Two_relay_board_leaves_relays_3_and_4_untouched()
        {
            // The '9' bytes at 150 and 151 act as markers. On the two-relay card "05" they must
            // come through the save untouched.
            byte[] conf = Configuracion('3');
            conf[150] = (byte)'9';
            conf[151] = (byte)'9';
            Abrir(conf, "05", f =>
            {
                // On this card relay 3's controls are not created at all, not just hidden.
                Assert.Empty(f.Controls.Find("radioButton_R3FTON", true));
                Control<RadioButton>(f, "radioButton_R2FTON").Checked = true;
            });

            Assert.Equal((byte)'1', Principal.arrayConf[149]);
            Assert.Equal("99", Leer(150, 2));
        }
    }
}
