/*
 * Edits four setpoints held in the configuration byte array. The constructor decodes each
 * setpoint's value, on/off flag, comp, HI/LO mode, RET/HIST action, RET/HIST value and alarm
 * colour through TractaConf into static string fields, then mirrors them onto the controls. From
 * there the radio button handlers keep those fields in step with the user's choices, and
 * TextChanged and Validated handlers filter and reformat the numeric boxes. Guardar_Cambios writes
 * everything back through TractaConf, and the save button, the send button and the closing prompt
 * all go through it. A text snapshot of the controls taken at Load decides whether closing asks to
 * save.
 */
using System;
using System.Windows.Forms;

namespace DALROVEX
{
    public partial class Setpoints : Form
    {
        /// <summary>
        /// These fields are static, so every Setpoints instance shares them, and the constructor
        /// overwrites all of them each time the form is built. ValorSPn hold display-formatted text
        /// after construction and unformatted text after Guardar_Cambios. The other fields hold
        /// text codes: ONOFF "0"/"1", Comp "0" Neto/"1" Bruto, Modo "0" HI/"1" LO, ACT "0" HIST/"1"
        /// RET, Color "0" to "3".
        /// </summary>
        static string ValorSP1;
        static string ValorSP2;
        static string ValorSP3;
        static string ValorSP4;
        static string SP1ONOFF;
        static string SP2ONOFF;
        static string SP3ONOFF;
        static string SP4ONOFF;
        static string SP1Comp;
        static string SP2Comp;
        static string SP3Comp;
        static string SP4Comp;
        static string SP1Modo;
        static string SP2Modo;
        static string SP3Modo;
        static string SP4Modo;
        static string ACTSP1;
        static string ACTSP2;
        static string ACTSP3;
        static string ACTSP4;
        static string ValorRHSP1;
        static string ValorRHSP2;
        static string ValorRHSP3;
        static string ValorRHSP4;
        static string ColorSP1;
        static string ColorSP2;
        static string ColorSP3;
        static string ColorSP4;

        /// <summary>
        /// Decimal count passed to the display and hysteresis formatters. It is read once from
        /// configs[145] in the constructor.
        /// </summary>
        static int decDisp;

        public Setpoints()
        {
            InitializeComponent();
            // This is checked only once, at construction, so the send button's visibility does not
            // follow later changes to Principal.Conectado.
            if (Principal.Conectado == false) button_Envia_Setpoints.Hide();

            // The field initializer for configs runs before this body, so the array is already set
            // here. The byte is cast to one character and parsed, so a byte of 0x33 ('3') gives
            // decDisp = 3. A non-digit byte makes int.Parse throw, and the form is not created.
            decDisp = int.Parse(((char)configs[145]).ToString());

            TractaConf Tc = new TractaConf();

            // Indexes 2 and 3 are the third and fourth pages as the layout code adds them, that is
            // SP3 and SP4.
            TabPage Tabpage3 = tabControl_setpoints.TabPages[2];
            TabPage Tabpage4 = tabControl_setpoints.TabPages[3];

            // The four listed codes disable the SP3 and SP4 pages, and any other value leaves all
            // four pages enabled. Disabled pages keep their values, and Guardar_Cambios still
            // writes SP3 and SP4.
            switch (Principal.tarjesinst)
            {
                case "05":
                    Tabpage3.Enabled = false;
                    Tabpage4.Enabled = false;
                    break;
                case "09":
                    Tabpage3.Enabled = false;
                    Tabpage4.Enabled = false;
                    break;
                case "45":
                    Tabpage3.Enabled = false;
                    Tabpage4.Enabled = false;
                    break;
                case "49":
                    Tabpage3.Enabled = false;
                    Tabpage4.Enabled = false;
                    break;
            }

            Utils ut = new Utils();

            // Setpoint values sit at offsets 161, 166, 171 and 176, one 5-byte field each, and
            // RET/HIST values sit at 181, 186, 191 and 196. Guardar_Cambios writes to the same
            // offsets, so both lists must change together.
            string stringSP1 = Tc.get5bytes(configs, 161);
            ValorSP1 = ut.FormataPantallaString(stringSP1, decDisp);
            SP1ONOFF = Tc.getONOFFSP1(configs);
            SP1Comp = Tc.getCOMPSP1(configs);
            SP1Modo = Tc.getHILOSP1(configs);
            ACTSP1 = Tc.getACTSP1(configs);
            ValorRHSP1 = Tc.getValorRETHISSPn(configs, 181);
            ColorSP1 = Tc.getColorAlSP1(configs);

            string stringSP2 = Tc.get5bytes(configs, 166);
            ValorSP2 = ut.FormataPantallaString(stringSP2, decDisp);
            SP2ONOFF = Tc.getONOFFSP2(configs);
            SP2Comp = Tc.getCOMPSP2(configs);
            SP2Modo = Tc.getHILOSP2(configs);
            ACTSP2 = Tc.getACTSP2(configs);
            ValorRHSP2 = Tc.getValorRETHISSPn(configs, 186);
            ColorSP2 = Tc.getColorAlSP2(configs);

            string stringSP3 = Tc.get5bytes(configs, 171);
            ValorSP3 = ut.FormataPantallaString(stringSP3, decDisp);
            SP3ONOFF = Tc.getONOFFSP3(configs);
            SP3Comp = Tc.getCOMPSP3(configs);
            SP3Modo = Tc.getHILOSP3(configs);
            ACTSP3 = Tc.getACTSP3(configs);
            ValorRHSP3 = Tc.getValorRETHISSPn(configs, 191);
            ColorSP3 = Tc.getColorAlSP3(configs);

            string stringSP4 = Tc.get5bytes(configs, 176);
            ValorSP4 = ut.FormataPantallaString(stringSP4, decDisp);
            SP4ONOFF = Tc.getONOFFSP4(configs);
            SP4Comp = Tc.getCOMPSP4(configs);
            SP4Modo = Tc.getHILOSP4(configs);
            ACTSP4 = Tc.getACTSP4(configs);
            ValorRHSP4 = Tc.getValorRETHISSPn(configs, 196);
            ColorSP4 = Tc.getColorAlSP4(configs);

            // Setting Text raises textBoxValorSP1_TextChanged, which runs the formatted value
            // through Filtro_Display. Checking the radios below raises their CheckedChanged
            // handlers, which write their codes back into these same fields; for ON/OFF they also
            // enable or disable the option groups.
            textBoxValorSP1.Text = ValorSP1;

            // Any value other than "0" counts as ON. Comp, Modo and ACT use the same test, so an
            // unexpected code always lands on the second button.
            if (SP1ONOFF == "0")
            {
                radioButton_SP1OFF.Checked = true;
            }
            else
            {
                radioButton_SP1ON.Checked = true;
            }

            if (SP1Comp == "0")
            {
                radioButton_NetoSP1.Checked = true;
            }
            else
            {
                radioButton_BrutoSP1.Checked = true;
            }

            if (SP1Modo == "0")
            {
                radioButton_HISP1.Checked = true;
            }
            else
            {
                radioButton_LOSP1.Checked = true;
            }

            if (ACTSP1 == "0")
            {
                radioButton_HISTSP1.Checked = true;
            }
            else
            {
                radioButton_RETSP1.Checked = true;
            }
            // By this point exactly one of RET and HIST is checked, so exactly one formatter runs.
            // RET uses FormataPantallaString_Ret, which takes no decimal count; HIST uses
            // FormataPantallaString_Hys with decDisp.
            if (radioButton_RETSP1.Checked == true) textBox_ValRETHISP1.Text = ut.FormataPantallaString_Ret(ValorRHSP1);
            if (radioButton_HISTSP1.Checked == true) textBox_ValRETHISP1.Text = ut.FormataPantallaString_Hys(ValorRHSP1, decDisp);

            // A code outside "0" to "3" leaves no colour button checked. ColorSP1 then keeps the
            // unknown code, and Guardar_Cambios writes it back unchanged.
            switch (ColorSP1)
            {
                case "0":
                    radioButton_NCSP1.Checked = true;
                    break;
                case "1":
                    radioButton_RojoSP1.Checked = true;
                    break;
                case "2":
                    radioButton_VerdeSP1.Checked = true;
                    break;
                case "3":
                    radioButton_NaranjaSP1.Checked = true;
                    break;
                default:
                    break;
            }

            // SP2 uses the same mappings as SP1, applied to its own controls.
            textBoxValorSP2.Text = ValorSP2;

            if (SP2ONOFF == "0")
            {
                radioButton_SP2OFF.Checked = true;
            }
            else
            {
                radioButton_SP2ON.Checked = true;
            }

            if (SP2Comp == "0")
            {
                radioButton_NetoSP2.Checked = true;
            }
            else
            {
                radioButton_BrutoSP2.Checked = true;
            }

            if (SP2Modo == "0")
            {
                radioButton_HISP2.Checked = true;
            }
            else
            {
                radioButton_LOSP2.Checked = true;
            }

            if (ACTSP2 == "0")
            {
                radioButton_HISTSP2.Checked = true;
            }
            else
            {
                radioButton_RETSP2.Checked = true;
            }
            if (radioButton_RETSP2.Checked == true) textBox_ValRETHISP2.Text = ut.FormataPantallaString_Ret(ValorRHSP2);
            if (radioButton_HISTSP2.Checked == true) textBox_ValRETHISP2.Text = ut.FormataPantallaString_Hys(ValorRHSP2, decDisp);

            switch (ColorSP2)
            {
                case "0":
                    radioButton_NCSP2.Checked = true;
                    break;
                case "1":
                    radioButton_RojoSP2.Checked = true;
                    break;
                case "2":
                    radioButton_VerdeSP2.Checked = true;
                    break;
                case "3":
                    radioButton_NaranjaSP2.Checked = true;
                    break;
                default:
                    break;
            }

            // SP3 uses the same mappings, applied to its own controls.
            textBoxValorSP3.Text = ValorSP3;


            if (SP3ONOFF == "0")
            {
                radioButton_SP3OFF.Checked = true;
            }
            else
            {
                radioButton_SP3ON.Checked = true;
            }

            if (SP3Comp == "0")
            {
                radioButton_NetoSP3.Checked = true;
            }
            else
            {
                radioButton_BrutoSP3.Checked = true;
            }

            if (SP3Modo == "0")
            {
                radioButton_HISP3.Checked = true;
            }
            else
            {
                radioButton_LOSP3.Checked = true;
            }

            if (ACTSP3 == "0")
            {
                radioButton_HISTSP3.Checked = true;
            }
            else
            {
                radioButton_RETSP3.Checked = true;
            }
            if (radioButton_RETSP3.Checked == true) textBox_ValRETHISP3.Text = ut.FormataPantallaString_Ret(ValorRHSP3);
            if (radioButton_HISTSP3.Checked == true) textBox_ValRETHISP3.Text = ut.FormataPantallaString_Hys(ValorRHSP3, decDisp);

            switch (ColorSP3)
            {
                case "0":
                    radioButton_NCSP3.Checked = true;
                    break;
                case "1":
                    radioButton_RojoSP3.Checked = true;
                    break;
                case "2":
                    radioButton_VerdeSP3.Checked = true;
                    break;
                case "3":
                    radioButton_NaranjaSP3.Checked = true;
                    break;
                default:
                    break;
            }

            // SP4 uses the same mappings, applied to its own controls.
            textBoxValorSP4.Text = ValorSP4;

            if (SP4ONOFF == "0")
            {
                radioButton_SP4OFF.Checked = true;
            }
            else
            {
                radioButton_SP4ON.Checked = true;
            }

            if (SP4Comp == "0")
            {
                radioButton_NetoSP4.Checked = true;
            }
            else
            {
                radioButton_BrutoSP4.Checked = true;
            }

            if (SP4Modo == "0")
            {
                radioButton_HISP4.Checked = true;
            }
            else
            {
                radioButton_LOSP4.Checked = true;
            }

            if (ACTSP4 == "0")
            {
                radioButton_HISTSP4.Checked = true;
            }
            else
            {
                radioButton_RETSP4.Checked = true;
            }
            if (radioButton_RETSP4.Checked == true) textBox_ValRETHISP4.Text = ut.FormataPantallaString_Ret(ValorRHSP4);
            if (radioButton_HISTSP4.Checked == true) textBox_ValRETHISP4.Text = ut.FormataPantallaString_Hys(ValorRHSP4, decDisp);

            switch (ColorSP4)
            {
                case "0":
                    radioButton_NCSP4.Checked = true;
                    break;
                case "1":
                    radioButton_RojoSP4.Checked = true;
                    break;
                case "2":
                    radioButton_VerdeSP4.Checked = true;
                    break;
                case "3":
                    radioButton_NaranjaSP4.Checked = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// CheckedChanged fires both when a button becomes checked and when it is unchecked, and
        /// this handler never reads Checked. The field therefore ends with the code of whichever
        /// group member's handler runs last. OFF disables groupBox2 to groupBox5 (comp, HI/LO,
        /// RET/HIST, colour) but leaves the value box editable.
        /// </summary>
        private void radioButton_SP1OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP1ONOFF = "0";
            groupBox2.Enabled = false;
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
            groupBox5.Enabled = false;
        }

        /// <summary>
        /// Re-enables the four option groups. Their earlier choices are still there, because
        /// disabling a group does not clear its buttons.
        /// </summary>
        private void radioButton_SP1ON_CheckedChanged(object sender, EventArgs e)
        {
            SP1ONOFF = "1";
            groupBox2.Enabled = true;
            groupBox3.Enabled = true;
            groupBox4.Enabled = true;
            groupBox5.Enabled = true;
        }

        /// <summary>
        /// Neto stores "0" and Bruto stores "1". Guardar_Cambios writes the value through
        /// putCOMPSP1.
        /// </summary>
        private void radioButton_NetoSP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Comp = "0";

        }

        private void radioButton_BrutoSP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Comp = "1";
        }

        /// <summary>
        /// HI maps to "0" and LO to "1", matching the constructor's test of SP1Modo.
        /// </summary>
        private void radioButton_HISP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Modo = "0";
        }

        private void radioButton_LOSP1_CheckedChanged(object sender, EventArgs e)
        {
            SP1Modo = "1";
        }

        /// <summary>
        /// RET stores "1" and HIST stores "0". Switching does not reformat the text already in
        /// textBox_ValRETHISP1; that happens in its Validated handler, while new keystrokes go
        /// through the filter for whichever mode is checked.
        /// </summary>
        private void radioButton_RETSP1_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "1";
        }

        private void radioButton_HISTSP1_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP1 = "0";
        }

        /// <summary>
        /// Colour codes are "0" NC, "1" Rojo, "2" Verde, "3" Naranja, the inverse of the
        /// constructor's switch.
        /// </summary>
        private void radioButton_NCSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "0";
        }

        private void radioButton_RojoSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "1";
        }

        private void radioButton_VerdeSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "2";
        }

        private void radioButton_NaranjaSP1_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP1 = "3";
        }

        /// <summary>
        /// SP2 mirrors SP1, with groupBox11 to groupBox14 as the colour, RET/HIST, HI/LO and comp
        /// groups.
        /// </summary>
        private void radioButton_SP2ON_CheckedChanged(object sender, EventArgs e)
        {
            SP2ONOFF = "1";
            groupBox11.Enabled = true;
            groupBox12.Enabled = true;
            groupBox13.Enabled = true;
            groupBox14.Enabled = true;
        }

        private void radioButton_SP2OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP2ONOFF = "0";
            groupBox11.Enabled = false;
            groupBox12.Enabled = false;
            groupBox13.Enabled = false;
            groupBox14.Enabled = false;
        }

        private void radioButton_NetoSP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Comp = "0";
        }

        private void radioButton_BrutoSP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Comp = "1";
        }

        private void radioButton_HISP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Modo = "0";
        }

        private void radioButton_LOSP2_CheckedChanged(object sender, EventArgs e)
        {
            SP2Modo = "1";
        }

        private void radioButton_RETSP2_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "1";
        }

        private void radioButton_HISTSP2_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP2 = "0";
        }

        private void radioButton_NCSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "0";
        }

        private void radioButton_RojoSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "1";
        }

        private void radioButton_VerdeSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "2";
        }

        private void radioButton_NaranjaSP2_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP2 = "3";
        }

        /// <summary>
        /// SP3 uses groupBox16 to groupBox19 in the same roles.
        /// </summary>
        private void radioButton_SP3ON_CheckedChanged(object sender, EventArgs e)
        {
            SP3ONOFF = "1";
            groupBox16.Enabled = true;
            groupBox17.Enabled = true;
            groupBox18.Enabled = true;
            groupBox19.Enabled = true;
        }

        private void radioButton_SP3OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP3ONOFF = "0";
            groupBox16.Enabled = false;
            groupBox17.Enabled = false;
            groupBox18.Enabled = false;
            groupBox19.Enabled = false;
        }

        private void radioButton_NetoSP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Comp = "0";
        }

        private void radioButton_BrutoSP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Comp = "1";
        }

        private void radioButton_HISP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Modo = "0";
        }

        private void radioButton_LOSP3_CheckedChanged(object sender, EventArgs e)
        {
            SP3Modo = "1";
        }

        private void radioButton_RETSP3_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP3 = "1";
        }

        private void radioButton_HISTSP3_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP3 = "0";
        }

        private void radioButton_NCSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "0";
        }

        private void radioButton_RojoSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "1";
        }

        private void radioButton_VerdeSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "2";
        }

        private void radioButton_NaranjaSP3_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP3 = "3";
        }

        /// <summary>
        /// SP4 uses groupBox21 to groupBox24 in the same roles.
        /// </summary>
        private void radioButton_SP4ON_CheckedChanged(object sender, EventArgs e)
        {
            SP4ONOFF = "1";
            groupBox21.Enabled = true;
            groupBox22.Enabled = true;
            groupBox23.Enabled = true;
            groupBox24.Enabled = true;
        }

        private void radioButton_SP4OFF_CheckedChanged(object sender, EventArgs e)
        {
            SP4ONOFF = "0";
            groupBox21.Enabled = false;
            groupBox22.Enabled = false;
            groupBox23.Enabled = false;
            groupBox24.Enabled = false;
        }

        private void radioButton_NetoSP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Comp = "0";
        }

        private void radioButton_BrutoSP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Comp = "1";
        }

        private void radioButton_HISP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Modo = "0";
        }

        private void radioButton_LOSP4_CheckedChanged(object sender, EventArgs e)
        {
            SP4Modo = "1";
        }

        private void radioButton_RETSP4_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP4 = "1";
        }

        private void radioButton_HISTSP4_CheckedChanged(object sender, EventArgs e)
        {
            ACTSP4 = "0";
        }

        private void radioButton_NCSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "0";
        }

        private void radioButton_RojoSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "1";
        }

        private void radioButton_VerdeSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "2";
        }

        private void radioButton_NaranjaSP4_CheckedChanged(object sender, EventArgs e)
        {
            ColorSP4 = "3";
        }

        /// <summary>
        /// Saves first and stops if any input fails to convert. The snapshot is then refreshed so
        /// that closing after a send does not prompt. Finally the whole Principal.arrayConf is
        /// passed to envia_Configuracio.
        /// </summary>
        private void button_Envia_Setpoints_Click(object sender, EventArgs e)
        {
            if (!Guardar_Cambios()) return;
            Estado_Controles_Form EC = new Estado_Controles_Form();
            Estado_Controles1 = EC.Controles_Varios(this);

            TractaConf Tc = new TractaConf();

            Clase_Comunicacions cc = new Clase_Comunicacions();
            Utils ut = new Utils();

            cc.envia_Configuracio(Principal.arrayConf);
            System.Threading.Thread.Sleep(10);
        }

        /// <summary>
        /// Holds the array reference that Principal.arrayConf had when this form was created. It is
        /// set before the constructor body reads it.
        /// </summary>
        byte[] configs = Principal.arrayConf;

        /// <summary>
        /// Runs after focus leaves the box and validation passes, including when Enter moves focus
        /// through ProcessCmdKey. The text makes a round trip through DesformataPantalla and
        /// FormataPantallaString so it is shown with decDisp decimals.
        /// </summary>
        private void textBoxValorSP1_Validated(object sender, EventArgs e)
        {
            string Valor = u.DesformataPantalla(textBoxValorSP1.Text);
            textBoxValorSP1.Text = u.FormataPantallaString(Valor, decDisp);
        }

        /// <summary>
        /// Same round trip for SP2.
        /// </summary>
        private void textBoxValorSP2_Validated(object sender, EventArgs e)
        {
            string Valor = u.DesformataPantalla(textBoxValorSP2.Text);
            textBoxValorSP2.Text = u.FormataPantallaString(Valor, decDisp);
        }

        /// <summary>
        /// Same round trip for SP3.
        /// </summary>
        private void textBoxValorSP3_Validated(object sender, EventArgs e)
        {
            string Valor = u.DesformataPantalla(textBoxValorSP3.Text);
            textBoxValorSP3.Text = u.FormataPantallaString(Valor, decDisp);
        }

        /// <summary>
        /// Same round trip for SP4.
        /// </summary>
        private void textBoxValorSP4_Validated(object sender, EventArgs e)
        {
            string Valor = u.DesformataPantalla(textBoxValorSP4.Text);
            textBoxValorSP4.Text = u.FormataPantallaString(Valor, decDisp);
        }

        /// <summary>
        /// Unformats with the RET/HIST variant, then reformats by whichever mode is checked now.
        /// Toggling RET/HIST and then leaving the box therefore converts the text to the new mode's
        /// format.
        /// </summary>
        private void textBox_ValRETHISP1_Validated(object sender, EventArgs e)
        {
            String Val_final = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP1.Text);
            if (radioButton_HISTSP1.Checked == true) textBox_ValRETHISP1.Text = u.FormataPantallaString_Hys(Val_final, decDisp);
            if (radioButton_RETSP1.Checked == true) textBox_ValRETHISP1.Text = u.FormataPantallaString_Ret(Val_final);
        }

        /// <summary>
        /// Same as SP1, using SP2's radios.
        /// </summary>
        private void textBox_ValRETHISP2_Validated(object sender, EventArgs e)
        {
            String Val_final = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP2.Text);
            if (radioButton_HISTSP2.Checked == true) textBox_ValRETHISP2.Text = u.FormataPantallaString_Hys(Val_final, decDisp);
            if (radioButton_RETSP2.Checked == true) textBox_ValRETHISP2.Text = u.FormataPantallaString_Ret(Val_final);
        }

        /// <summary>
        /// Same as SP1, using SP3's radios.
        /// </summary>
        private void textBox_ValRETHISP3_Validated(object sender, EventArgs e)
        {
            String Val_final = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP3.Text);
            if (radioButton_HISTSP3.Checked == true) textBox_ValRETHISP3.Text = u.FormataPantallaString_Hys(Val_final, decDisp);
            if (radioButton_RETSP3.Checked == true) textBox_ValRETHISP3.Text = u.FormataPantallaString_Ret(Val_final);
        }

        /// <summary>
        /// Same as SP1, using SP4's radios.
        /// </summary>
        private void textBox_ValRETHISP4_Validated(object sender, EventArgs e)
        {
            String Val_final = u.DesformataPantalla_Ret_Hys(textBox_ValRETHISP4.Text);
            if (radioButton_HISTSP4.Checked == true) textBox_ValRETHISP4.Text = u.FormataPantallaString_Hys(Val_final, decDisp);
            if (radioButton_RETSP4.Checked == true) textBox_ValRETHISP4.Text = u.FormataPantallaString_Ret(Val_final);
        }

        /// <summary>
        /// Turns Enter into a move to the next control. Leaving the box this way also triggers the
        /// Validated reformatting of the box being left.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            if (keyData == System.Windows.Forms.Keys.Return)
            {
                //if focused control is a multiline TextBoxBase, leave handling to it
                System.Windows.Forms.TextBoxBase tb = (this.ActiveControl as System.Windows.Forms.TextBoxBase);
                if (tb == null || !tb.Multiline)
                {
                    // if there is no AcceptButton defined
                    if (this.AcceptButton == null)
                    {
                        //move focus to the next control
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        // Returning true marks the key as handled, so no control receives this
                        // Enter.
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// This filter is shared by all TextChanged handlers: Filtro_Display for setpoint and HIST
        /// text, Filtro_Delay for RET text.
        /// </summary>
        private Filtro_TexBox Fil = new Filtro_TexBox();
        
        /// <summary>
        /// Saves without sending. On success the snapshot is refreshed, so closing no longer
        /// prompts.
        /// </summary>
        private void button_Guarda_setp_Click(object sender, EventArgs e)
        {
            if (!Guardar_Cambios()) return;
            Estado_Controles_Form EC = new Estado_Controles_Form();
            Estado_Controles1 = EC.Controles_Varios(this);
        }
        /// <summary>
        /// Used by the Validated handlers; the constructor and Guardar_Cambios each create their
        /// own Utils.
        /// </summary>
        Utils u = new Utils();

        /// <summary>
        /// Wired to Enter in the layout code and has an empty body, as do the other Enter and Click
        /// handlers below.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        private void tabPage_SP1_Click(object sender, EventArgs e)
        {

        }

        private void groupBox23_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox13_Enter(object sender, EventArgs e)
        {

        }

        private void tabPage_SP2_Click(object sender, EventArgs e)
        {

        }

        private void groupBox18_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Snapshots from Controles_Varios. The first is the baseline taken at Load and after each
        /// successful save; the second is taken while closing and compared with it.
        /// </summary>
        string Estado_Controles1 = "";
        string Estado_Controles2 = "";

        private void Setpoints_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form EC = new Estado_Controles_Form();
            Estado_Controles2 = EC.Controles_Varios(this);
            // If the two snapshot strings are equal, the form closes without asking.
            if (Estado_Controles2 != Estado_Controles1)
            {
                // The form closes with either answer, except when Guardar_Cambios reports an
                // input error.
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    e.Cancel = !Guardar_Cambios();
                }
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// The baseline is taken here, after the constructor has filled the controls, so the loaded
        /// values do not count as changes.
        /// </summary>
        private void Setpoints_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form EC = new Estado_Controles_Form();
            Estado_Controles1 = EC.Controles_Varios(this);
        }

        /// <summary>
        /// Returns false and shows an error box if any conversion or put throws. Puts that ran
        /// before the throw are not undone.
        /// </summary>
        private bool Guardar_Cambios()
        {
            TractaConf Tc = new TractaConf();
            Utils ut = new Utils();
            try
            {
                // ValorSPn now hold the unformatted values, while put5bytes below receives the box
                // text as displayed. ValorRHSPn take the RET/HIST text unchanged.
                ValorSP1 = ut.DesformataPantalla(textBoxValorSP1.Text);
                ValorSP2 = ut.DesformataPantalla(textBoxValorSP2.Text);
                ValorSP3 = ut.DesformataPantalla(textBoxValorSP3.Text);
                ValorSP4 = ut.DesformataPantalla(textBoxValorSP4.Text);
                ValorRHSP1 = textBox_ValRETHISP1.Text;
                ValorRHSP2 = textBox_ValRETHISP2.Text;
                ValorRHSP3 = textBox_ValRETHISP3.Text;
                ValorRHSP4 = textBox_ValRETHISP4.Text;

                // These are the same offsets the constructor read with get5bytes.
                Tc.put5bytes(textBoxValorSP1.Text, 161);
                Tc.put5bytes(textBoxValorSP2.Text, 166);
                Tc.put5bytes(textBoxValorSP3.Text, 171);
                Tc.put5bytes(textBoxValorSP4.Text, 176);

                // The codes are written as the radio handlers last set them, including on disabled
                // pages and for setpoints that are switched OFF.
                Tc.putONOFFSP1(SP1ONOFF);
                Tc.putONOFFSP2(SP2ONOFF);
                Tc.putONOFFSP3(SP3ONOFF);
                Tc.putONOFFSP4(SP4ONOFF);

                Tc.putCOMPSP1(SP1Comp);
                Tc.putCOMPSP2(SP2Comp);
                Tc.putCOMPSP3(SP3Comp);
                Tc.putCOMPSP4(SP4Comp);

                Tc.putHILOSP1(SP1Modo);
                Tc.putHILOSP2(SP2Modo);
                Tc.putHILOSP3(SP3Modo);
                Tc.putHILOSP4(SP4Modo);

                Tc.putACTSP1(ACTSP1);
                Tc.putACTSP2(ACTSP2);
                Tc.putACTSP3(ACTSP3);
                Tc.putACTSP4(ACTSP4);

                // The text is written as displayed, whether it is in RET or HIST format. The
                // constructor uses ACTSP1, written above, to choose the format when it reads the
                // value back.
                Tc.putValorRHSetpointn(textBox_ValRETHISP1.Text, 181);

                Tc.putValorRHSetpointn(textBox_ValRETHISP2.Text, 186);

                Tc.putValorRHSetpointn(textBox_ValRETHISP3.Text, 191);

                Tc.putValorRHSetpointn(textBox_ValRETHISP4.Text, 196);

                Tc.putColorAlSP1(ColorSP1);
                Tc.putColorAlSP2(ColorSP2);
                Tc.putColorAlSP3(ColorSP3);
                Tc.putColorAlSP4(ColorSP4);

                // Set only when every put has succeeded.
                Principal.Modifs_Application = true;
                return true;
            }
            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Reassigning Text re-enters this handler. The loop ends once the filter returns the same
        /// text, because assigning identical text raises no TextChanged. The caret is moved to the
        /// end because replacing Text resets it to the start.
        /// </summary>
        private void textBoxValorSP1_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP1.Text = Fil.Filtro_Display(textBoxValorSP1.Text);
            textBoxValorSP1.Select(textBoxValorSP1.Text.Length, 0);
        }

        /// <summary>
        /// The filter follows whichever mode is checked while typing: Filtro_Delay for RET,
        /// Filtro_Display for HIST.
        /// </summary>
        private void textBox_ValRETHISP1_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP1.Checked == true) textBox_ValRETHISP1.Text = Fil.Filtro_Delay(textBox_ValRETHISP1.Text);
            if (radioButton_HISTSP1.Checked == true) textBox_ValRETHISP1.Text = Fil.Filtro_Display(textBox_ValRETHISP1.Text);
            textBox_ValRETHISP1.Select(textBox_ValRETHISP1.Text.Length, 0);
        }

        /// <summary>
        /// Same filtering and caret handling as SP1.
        /// </summary>
        private void textBoxValorSP2_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP2.Text = Fil.Filtro_Display(textBoxValorSP2.Text);
            textBoxValorSP2.Select(textBoxValorSP2.Text.Length, 0);
        }

        /// <summary>
        /// Same mode-dependent filtering as SP1.
        /// </summary>
        private void textBox_ValRETHISP2_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP2.Checked == true) textBox_ValRETHISP2.Text = Fil.Filtro_Delay(textBox_ValRETHISP2.Text);
            if (radioButton_HISTSP2.Checked == true) textBox_ValRETHISP2.Text = Fil.Filtro_Display(textBox_ValRETHISP2.Text);
            textBox_ValRETHISP2.Select(textBox_ValRETHISP2.Text.Length, 0);
        }

        /// <summary>
        /// Same filtering and caret handling as SP1.
        /// </summary>
        private void textBoxValorSP3_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP3.Text = Fil.Filtro_Display(textBoxValorSP3.Text);
            textBoxValorSP3.Select(textBoxValorSP3.Text.Length, 0);
        }

        /// <summary>
        /// Same mode-dependent filtering as SP1.
        /// </summary>
        private void textBox_ValRETHISP3_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP3.Checked == true) textBox_ValRETHISP3.Text = Fil.Filtro_Delay(textBox_ValRETHISP3.Text);
            if (radioButton_HISTSP3.Checked == true) textBox_ValRETHISP3.Text = Fil.Filtro_Display(textBox_ValRETHISP3.Text);
            textBox_ValRETHISP3.Select(textBox_ValRETHISP3.Text.Length, 0);
        }

        /// <summary>
        /// Same filtering and caret handling as SP1.
        /// </summary>
        private void textBoxValorSP4_TextChanged(object sender, EventArgs e)
        {
            textBoxValorSP4.Text = Fil.Filtro_Display(textBoxValorSP4.Text);
            textBoxValorSP4.Select(textBoxValorSP4.Text.Length, 0);
        }

        /// <summary>
        /// Same mode-dependent filtering as SP1.
        /// </summary>
        private void textBox_ValRETHISP4_TextChanged(object sender, EventArgs e)
        {
            if (radioButton_RETSP4.Checked == true) textBox_ValRETHISP4.Text = Fil.Filtro_Delay(textBox_ValRETHISP4.Text);
            if (radioButton_HISTSP4.Checked == true) textBox_ValRETHISP4.Text = Fil.Filtro_Display(textBox_ValRETHISP4.Text);
            textBox_ValRETHISP4.Select(textBox_ValRETHISP4.Text.Length, 0);
        }
    }
}
