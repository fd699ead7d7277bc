/*
 * Lets the user edit four setpoints held in the configuration byte array shared through
 * Principal.arrayConf. The constructor reads each setpoint's value, on/off flag, HI/LO mode,
 * RET/HIST choice with its value, and color code through TractaConf getters, then checks the
 * matching radio buttons. Their CheckedChanged handlers copy each choice into the static string
 * fields and enable or disable the dependent group boxes. Guardar_Cambios passes the typed text
 * through TreuDecimal and writes every field back with TractaConf's put methods, and the send
 * button also passes Principal.arrayConf to envia_Configuracio. A control-state snapshot from
 * Estado_Controles_Form is taken on Load and after each save, and closing compares it with a fresh
 * one to decide whether to offer a save.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;

namespace MICRAE100
{
    public partial class Setpoints : Form
    {


        /// <summary>
        /// These fields are static, so every Setpoints instance shares them, and each new form
        /// overwrites them in its constructor. ValorSP1 to ValorSP4 are only set when saving or
        /// sending, from the TreuDecimal output of the setpoint boxes.
        /// </summary>
        static string ValorSP1,ValorSP2,ValorSP3,ValorSP4;
        /// <summary>
        /// "0" means off and "1" means on. The constructor sets them from the getters, and the
        /// ON/OFF handlers set them again.
        /// </summary>
        static string SP1ONOFF,SP2ONOFF,SP3ONOFF,SP4ONOFF;
        /// <summary>
        /// "0" is written by the HI handlers and "1" by the LO handlers.
        /// </summary>
        static string SP1Modo,SP2Modo,SP3Modo,SP4Modo;
        /// <summary>
        /// "0" is written by the RET handlers and "1" by the HIST handlers. The constructor treats
        /// only "1" as HIST.
        /// </summary>
        static string ACTSP1,ACTSP2,ACTSP3,ACTSP4;
        /// <summary>
        /// These hold the text read at offsets 78, 83, 88 and 93. They are replaced only when
        /// saving or sending, so the RET and HIST handlers refill their boxes from the last read or
        /// saved value, not from what was typed.
        /// </summary>
        static string ValorRHSP1,ValorRHSP2,ValorRHSP3,ValorRHSP4;
        /// <summary>
        /// Codes "0" to "3" map to the NC, Rojo, Verde and Naranja buttons of each setpoint.
        /// </summary>
        static string ColorSP1,ColorSP2,ColorSP3,ColorSP4;
        /// <summary>
        /// Set from configs[26]. Values 0 to 4 choose a mask. Any other value leaves the masks as
        /// the designer set them.
        /// </summary>
        static int puntdec;

        /// <summary>
        /// A field initializer, so it captures whatever array Principal.arrayConf refers to when
        /// the form is constructed. Arrays are reference types, so this is the same array, not a
        /// copy.
        /// </summary>
        byte[] configs = Principal.arrayConf;

        String Estado_Controles1 = "";
        String Estado_Controles2 = "";
        
        /// <summary>
        /// All loading happens here, before Load fires. This keeps the handler-driven changes made
        /// while filling the controls out of the baseline snapshot.
        /// </summary>
        public Setpoints()
        {


            /* Inicialitzem controls del formulari */
            InitializeComponent();

            /* Si no estem conectats deshabilitem el botó per enviar */
            if (Principal.Conectado == false)
            {
                // Only the send button is hidden. Saving into the configuration with
                // button_Guarda_setp still works offline.
                this.button_Envia_Setpoints.Hide();
            }




            // One TractaConf instance serves every getter call below.
            TractaConf treu_SP = new TractaConf();


            // The byte is read as a character and then parsed. For example, byte value 0x32 is the
            // character '2', giving puntdec 2. A byte that is not a digit character makes
            // Int32.Parse throw, and the form is not created.
            puntdec = Int32.Parse(((Char)configs[26]).ToString());

            // Index 2 and index 3 are the third and fourth pages added to tabControl_setpoints in
            // InitializeComponent, which are tabPage_SP3 and tabPage_SP4, despite these variable
            // names.
            TabPage tabPage_MIC2MODBUS = this.tabControl_setpoints.TabPages[2];
            TabPage tabPage_MICR_PROFIBUS = this.tabControl_setpoints.TabPages[3];

            // For the four listed codes, setpoints 3 and 4 are disabled as whole pages. Any other
            // code, including an unlisted one, leaves all four pages enabled.
            switch (Principal.tarjesinst)
            {
                case "05":
                    tabPage_MIC2MODBUS.Enabled = false;
                    tabPage_MICR_PROFIBUS.Enabled = false;
                    break;
                case "09":
                    tabPage_MIC2MODBUS.Enabled = false;
                    tabPage_MICR_PROFIBUS.Enabled = false;
                    break;
                case "45":
                    tabPage_MIC2MODBUS.Enabled = false;
                    tabPage_MICR_PROFIBUS.Enabled = false;
                    break;
                case "49":
                    tabPage_MIC2MODBUS.Enabled = false;
                    tabPage_MICR_PROFIBUS.Enabled = false;
                    break;
                default:
                    break;
            }






            // Every mask allows five digits plus a leading '#' position. '#' accepts a digit,
            // space or sign, and '0' requires a digit. puntdec only moves the decimal point. For
            // example, 2 gives "#000.00": three whole digits and two decimals.
            switch (puntdec)
            {
                case 0:
                    maskedTextBoxSP1.Mask = "#00000";
                    maskedTextBoxSP2.Mask = "#00000";
                    maskedTextBoxSP3.Mask = "#00000";
                    maskedTextBoxSP4.Mask = "#00000";
                    break;
                case 1:
                    maskedTextBoxSP1.Mask = "#0000.0";
                    maskedTextBoxSP2.Mask = "#0000.0";
                    maskedTextBoxSP3.Mask = "#0000.0";
                    maskedTextBoxSP4.Mask = "#0000.0";
                    break;
                case 2:
                    maskedTextBoxSP1.Mask = "#000.00";
                    maskedTextBoxSP2.Mask = "#000.00";
                    maskedTextBoxSP3.Mask = "#000.00";
                    maskedTextBoxSP4.Mask = "#000.00";
                    break;
                case 3:
                    maskedTextBoxSP1.Mask = "#00.000";
                    maskedTextBoxSP2.Mask = "#00.000";
                    maskedTextBoxSP3.Mask = "#00.000";
                    maskedTextBoxSP4.Mask = "#00.000";
                    break;
                case 4:
                    maskedTextBoxSP1.Mask = "#0.0000";
                    maskedTextBoxSP2.Mask = "#0.0000";
                    maskedTextBoxSP3.Mask = "#0.0000";
                    maskedTextBoxSP4.Mask = "#0.0000";
                    break;
                default:
                    break;
            }


            Utils Treu_dec = new Utils();
            

            //SETPOINT 1
            String val_SP1;
            // The setpoint values sit five bytes apart, at offsets 58, 63, 68 and 73. The RET/HIST
            // values follow at 78, 83, 88 and 93. put5bytes writes back to the same offsets when
            // saving.
            val_SP1 = treu_SP.get5bytes(configs, 58);



            // Each getter result is compared below only against the literal codes "0", "1", "2"
            // and "3".
            SP1ONOFF = treu_SP.getONOFFSP1(configs);
            SP1Modo = treu_SP.getHILOSP1(configs);
            ACTSP1 = treu_SP.getRETHYSP1(configs);
            ValorRHSP1 = treu_SP.get5bytes(configs, 78);
            ColorSP1 = treu_SP.getColorAlSP1(configs);
           
            //SETPOINT 2

            string val_SP2;
            val_SP2 = treu_SP.get5bytes(configs, 63);


            SP2ONOFF = treu_SP.getONOFFSP2(configs);
            SP2Modo = treu_SP.getHILOSP2(configs);
            ACTSP2 = treu_SP.getRETHYSP2(configs);
            ValorRHSP2 = treu_SP.get5bytes(configs, 83);
            ColorSP2 = treu_SP.getColorAlSP2(configs);

            //SETPOINT 3

            String val_SP3;
            val_SP3 = treu_SP.get5bytes(configs, 68);

            SP3ONOFF = treu_SP.getONOFFSP3(configs);
            SP3Modo = treu_SP.getHILOSP3(configs);
            ACTSP3 = treu_SP.getRETHYSP3(configs);
            ValorRHSP3 = treu_SP.get5bytes(configs, 88);
            ColorSP3 = treu_SP.getColorAlSP3(configs);

            //SETPOINT 4

            String val_SP4;
            val_SP4 = treu_SP.get5bytes(configs, 73);

            SP4ONOFF = treu_SP.getONOFFSP4(configs);
            SP4Modo = treu_SP.getHILOSP4(configs);
            ACTSP4 = treu_SP.getRETHYSP4(configs);
            ValorRHSP4 = treu_SP.get5bytes(configs, 93);
            ColorSP4 = treu_SP.getColorAlSP4(configs);


            // Filling the controls checks one radio button of each group. That fires
            // its CheckedChanged handler, so the statics above are rewritten from the controls and
            // the dependent groups are enabled or disabled to match. The statics must therefore be
            // loaded before this point.
            maskedTextBoxSP1.Text = val_SP1;
            // Any code other than "0" counts as ON. Every button starts unchecked, so this
            // assignment always raises a CheckedChanged event.
            if (SP1ONOFF == "0") { radioButton_SP1OFF.Checked = true; }
            else { radioButton_SP1ON.Checked = true; }

            // "0" selects HI. Any other code selects LO.
            if (SP1Modo == "0") { radioButton_HISP1.Checked = true; }
            else { radioButton_LOSP1.Checked = true; }

            // Only "1" selects HIST, and anything else selects RET. Checking either button runs
            // its handler, which is what sets the mask and text of maskedTextBox_RETHISSP1.
            // Nothing here writes that box directly.
            if (ACTSP1 == "1") { radioButton_HISTSP1.Checked = true; }
            else { radioButton_RETSP1.Checked = true; }

            // An unmatched code checks no color button, so ColorSP1 keeps the raw value read and
            // is written back unchanged on save.
            switch (ColorSP1)
            {
                case "0": radioButton_NCSP1.Checked = true; break;
                case "1": radioButton_RojoSP1.Checked = true; break;
                case "2": radioButton_VerdeSP1.Checked = true; break;
                case "3": radioButton_NaranjaSP1.Checked = true; break;
                default: break;
            }

            // Setpoint 2 repeats the same mapping with its own controls and fields.
            maskedTextBoxSP2.Text = val_SP2;
            if (SP2ONOFF == "0") { radioButton_SP2OFF.Checked = true; }
            else { radioButton_SP2ON.Checked = true; }

            if (SP2Modo == "0") { radioButton_HISP2.Checked = true; }
            else { radioButton_LOSP2.Checked = true; }

            if (ACTSP2 == "1") { radioButton_HISTSP2.Checked = true; }
            else { radioButton_RETSP2.Checked = true; }

            switch (ColorSP2)
            {
                case "0": radioButton_NCSP2.Checked = true; break;
                case "1": radioButton_RojoSP2.Checked = true; break;
                case "2": radioButton_VerdeSP2.Checked = true; break;
                case "3": radioButton_NaranjaSP2.Checked = true; break;
                default: break;
            }

            // Setpoint 3 repeats the same mapping. When its page is disabled for certain card
            // codes, the values are still loaded and saved.
            maskedTextBoxSP3.Text = val_SP3;
            if (SP3ONOFF == "0") { radioButton_SP3OFF.Checked = true; }
            else { radioButton_SP3ON.Checked = true; }

            if (SP3Modo == "0") { radioButton_HISP3.Checked = true; }
            else { radioButton_LOSP3.Checked = true; }

            if (ACTSP3 == "1") { radioButton_HISTSP3.Checked = true; }
            else { radioButton_RETSP3.Checked = true; }

            switch (ColorSP3)
            {
                case "0": radioButton_NCSP3.Checked = true; break;
                case "1": radioButton_RojoSP3.Checked = true; break;
                case "2": radioButton_VerdeSP3.Checked = true; break;
                case "3": radioButton_NaranjaSP3.Checked = true; break;
                default: break;
            }

            // Setpoint 4 repeats the same mapping as setpoints 1 to 3.
            maskedTextBoxSP4.Text = val_SP4;
            if (SP4ONOFF == "0") { radioButton_SP4OFF.Checked = true; }
            else { radioButton_SP4ON.Checked = true; }

            if (SP4Modo == "0") { radioButton_HISP4.Checked = true; }
            else {radioButton_LOSP4.Checked = true;} ;

            if (ACTSP4 == "1") { radioButton_HISTSP4.Checked = true; }
            else { radioButton_RETSP4.Checked = true; }

            switch (ColorSP4)
            {
                case "0": radioButton_NCSP4.Checked = true; break;
                case "1": radioButton_RojoSP4.Checked = true; break;
                case "2": radioButton_VerdeSP4.Checked = true; break;
                case "3": radioButton_NaranjaSP4.Checked = true; break;
                default: break;
            }
        }



        /// <summary>
        /// CheckedChanged fires both when a button is checked and when it is unchecked, and this
        /// handler does not read Checked. Whichever handler of the ON/OFF pair runs last decides
        /// SP1ONOFF and the enabled state of the groups.
        /// </summary>
        private void radioButton_SP1OFF_CheckedChanged(object sender, EventArgs e)
        {
            
            SP1ONOFF = "0";
            // This disables the HI/LO, RET/HIST and color groups of page SP1. maskedTextBoxSP1
            // stays editable.
            groupBox3.Enabled = false;
            groupBox4.Enabled = false;
            groupBox5.Enabled = false;

  
        
        }

        private void radioButton_SP1ON_CheckedChanged(object sender, EventArgs e)
        {
            
            SP1ONOFF = "1";
            groupBox3.Enabled = true;
            groupBox4.Enabled = true;
            groupBox5.Enabled = true;
                       
                        
        }

        /// <summary>
        /// Like every two-button pair here, this runs on both check and uncheck, so the final
        /// SP1Modo comes from the handler that runs last.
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
        /// Writing "0" marks RET. The mask becomes "00.0", and the text is cut down to its last
        /// three characters.
        /// </summary>
        private void radioButton_RETSP1_CheckedChanged(object sender, EventArgs e)
        {
            
            ACTSP1 = "0";

            maskedTextBox_RETHISSP1.Mask = "00.0";
            // Return mode edits only the last three digits of the six-character get5bytes value,
            // under the mask "00.0". For example "+00123" becomes "123". This assumes ValorRHSP1
            // holds at least three characters, or Remove throws.
            String tem_valRHSP1 = ValorRHSP1.Remove(0, 3); 
           
            maskedTextBox_RETHISSP1.Text = tem_valRHSP1;

        }

        /// <summary>
        /// HIST reuses the setpoint mask for the current puntdec. If puntdec is outside 0 to 4, the
        /// mask is not reset and may still be "00.0" from an earlier RET selection.
        /// </summary>
        private void radioButton_HISTSP1_CheckedChanged(object sender, EventArgs e)
        {
            
            ACTSP1 = "1";

            switch (puntdec)
            {
                case 0:
                    maskedTextBox_RETHISSP1.Mask = "#00000";
                    break;
                case 1:
                    maskedTextBox_RETHISSP1.Mask = "#0000.0";
                    break;
                case 2:
                    maskedTextBox_RETHISSP1.Mask = "#000.00";
                    break;
                case 3:
                    maskedTextBox_RETHISSP1.Mask = "#00.000";
                    break;
                case 4:
                    maskedTextBox_RETHISSP1.Mask = "#0.0000";
                    break;
                default:
                    break;
            }


            //TV mask con valor actual de R o H 

            maskedTextBox_RETHISSP1.Text = ValorRHSP1;
            
        }

        /// <summary>
        /// Each of the four color handlers writes its fixed code on check and on uncheck alike.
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
        /// This works the same way as the setpoint 1 ON/OFF pair. groupBox11 holds the colors,
        /// groupBox12 holds RET/HIST, and groupBox13 holds HI/LO.
        /// </summary>
        private void radioButton_SP2ON_CheckedChanged(object sender, EventArgs e)
        {

            SP2ONOFF = "1";
            groupBox11.Enabled = true;
            groupBox12.Enabled = true;
            groupBox13.Enabled = true;


        }

        private void radioButton_SP2OFF_CheckedChanged(object sender, EventArgs e)
        {

            SP2ONOFF = "0";
            groupBox11.Enabled = false;
            groupBox12.Enabled = false;
            groupBox13.Enabled = false;


        }

        private void radioButton_HISP2_CheckedChanged(object sender, EventArgs e)
        {

            SP2Modo = "0";


        }

        private void radioButton_LOSP2_CheckedChanged(object sender, EventArgs e)
        {

            SP2Modo = "1";

        }

        /// <summary>
        /// This follows the setpoint 1 RET handler: the "00.0" mask and the value with its first
        /// three characters removed.
        /// </summary>
        private void radioButton_RETSP2_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP2 = "0";

            maskedTextBox_RETHISSP2.Mask = "00.0";
            String tem_valRHSP2 = ValorRHSP2.Remove(0, 3);

            maskedTextBox_RETHISSP2.Text = tem_valRHSP2;

        }

        /// <summary>
        /// This follows the setpoint 1 HIST handler and shows the full stored ValorRHSP2 under the
        /// puntdec mask.
        /// </summary>
        private void radioButton_HISTSP2_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP2 = "1";

            switch (puntdec)
            {
                case 0:
                    maskedTextBox_RETHISSP2.Mask = "#00000";
                    break;
                case 1:
                    maskedTextBox_RETHISSP2.Mask = "#0000.0";
                    break;
                case 2:
                    maskedTextBox_RETHISSP2.Mask = "#000.00";
                    break;
                case 3:
                    maskedTextBox_RETHISSP2.Mask = "#00.000";
                    break;
                case 4:
                    maskedTextBox_RETHISSP2.Mask = "#0.0000";
                    break;
                default:
                    break;
            }

            maskedTextBox_RETHISSP2.Text = ValorRHSP2;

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
        /// For setpoint 3, groupBox16 holds the colors, groupBox17 holds RET/HIST, and groupBox18
        /// holds HI/LO.
        /// </summary>
        private void radioButton_SP3ON_CheckedChanged(object sender, EventArgs e)
        {

            SP3ONOFF = "1";
            groupBox16.Enabled = true;
            groupBox17.Enabled = true;
            groupBox18.Enabled = true;


        }

        private void radioButton_SP3OFF_CheckedChanged(object sender, EventArgs e)
        {

            SP3ONOFF = "0";
            groupBox16.Enabled = false;
            groupBox17.Enabled = false;
            groupBox18.Enabled = false;


        }

        private void radioButton_HISP3_CheckedChanged(object sender, EventArgs e)
        {

            SP3Modo = "0";


        }

        private void radioButton_LOSP3_CheckedChanged(object sender, EventArgs e)
        {

            SP3Modo = "1";

        }

        /// <summary>
        /// Like the other RET handlers, this throws if ValorRHSP3 is shorter than three characters.
        /// </summary>
        private void radioButton_RETSP3_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "0";

            maskedTextBox_RETHISSP3.Mask = "00.0";
            String tem_valRHSP3 = ValorRHSP3.Remove(0, 3);

            maskedTextBox_RETHISSP3.Text = tem_valRHSP3;

        }

        private void radioButton_HISTSP3_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP3 = "1";

            switch (puntdec)
            {
                case 0:
                    maskedTextBox_RETHISSP3.Mask = "#00000";
                    break;
                case 1:
                    maskedTextBox_RETHISSP3.Mask = "#0000.0";
                    break;
                case 2:
                    maskedTextBox_RETHISSP3.Mask = "#000.00";
                    break;
                case 3:
                    maskedTextBox_RETHISSP3.Mask = "#00.000";
                    break;
                case 4:
                    maskedTextBox_RETHISSP3.Mask = "#0.0000";
                    break;
                default:
                    break;
            }

            maskedTextBox_RETHISSP3.Text = ValorRHSP3;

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
        /// For setpoint 4, groupBox21 holds the colors, groupBox22 holds RET/HIST, and groupBox23
        /// holds HI/LO.
        /// </summary>
        private void radioButton_SP4ON_CheckedChanged(object sender, EventArgs e)
        {

            SP4ONOFF = "1";
            groupBox21.Enabled = true;
            groupBox22.Enabled = true;
            groupBox23.Enabled = true;


        }

        private void radioButton_SP4OFF_CheckedChanged(object sender, EventArgs e)
        {

            SP4ONOFF = "0";
            groupBox21.Enabled = false;
            groupBox22.Enabled = false;
            groupBox23.Enabled = false;


        }

        private void radioButton_HISP4_CheckedChanged(object sender, EventArgs e)
        {

            SP4Modo = "0";


        }

        private void radioButton_LOSP4_CheckedChanged(object sender, EventArgs e)
        {

            SP4Modo = "1";

        }

        /// <summary>
        /// ValorRHSP4 must already hold at least three characters when this runs.
        /// </summary>
        private void radioButton_RETSP4_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "0";

            maskedTextBox_RETHISSP4.Mask = "00.0";
            String tem_valRHSP4 = ValorRHSP4.Remove(0, 3);

            maskedTextBox_RETHISSP4.Text = tem_valRHSP4;

        }

        private void radioButton_HISTSP4_CheckedChanged(object sender, EventArgs e)
        {

            ACTSP4 = "1";

            switch (puntdec)
            {
                case 0:
                    maskedTextBox_RETHISSP4.Mask = "#00000";
                    break;
                case 1:
                    maskedTextBox_RETHISSP4.Mask = "#0000.0";
                    break;
                case 2:
                    maskedTextBox_RETHISSP4.Mask = "#000.00";
                    break;
                case 3:
                    maskedTextBox_RETHISSP4.Mask = "#00.000";
                    break;
                case 4:
                    maskedTextBox_RETHISSP4.Mask = "#0.0000";
                    break;
                default:
                    break;
            }
            maskedTextBox_RETHISSP4.Text = ValorRHSP4;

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
        /// Guardar_Cambios catches its own errors, so the snapshot reset and the second conversion
        /// and write below run even when it failed. The write is done twice: once inside
        /// Guardar_Cambios and once here before sending.
        /// </summary>
        private void button_Envia_Setpoints_Click(object sender, EventArgs e)
        {

            Guardar_Cambios();
            Estado_Controles_Form estat_contr_form = new Estado_Controles_Form();
            // Resetting the baseline here means a close right after sending does not prompt to
            // save.
            Estado_Controles1 = estat_contr_form.Controles_Varios(this);

            TractaConf Ecr_SP = new TractaConf();
            Clase_Comunicacions send_SP = new Clase_Comunicacions();

            Utils Treu_dec = new Utils();
            
            try
            {
                // Each setpoint box text passes through TreuDecimal before being written at its
                // offset.
                ValorSP1 = Treu_dec.TreuDecimal(maskedTextBoxSP1.Text);
                ValorSP2 = Treu_dec.TreuDecimal(maskedTextBoxSP2.Text);
                ValorSP3 = Treu_dec.TreuDecimal(maskedTextBoxSP3.Text);
                ValorSP4 = Treu_dec.TreuDecimal(maskedTextBoxSP4.Text);

                ValorRHSP1 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP1.Text);
                // A three-character result, as a box under the RET mask gives, gets "+00"
                // prepended. For example, "123" becomes "+00123". This restores the part that the
                // RET handler removed with Remove(0, 3).
                if (ValorRHSP1.Length == 3) { ValorRHSP1 = ValorRHSP1.Insert(0, "+00"); }
                ValorRHSP2 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP2.Text);
                if (ValorRHSP2.Length == 3) { ValorRHSP2 = ValorRHSP2.Insert(0, "+00"); }
                ValorRHSP3 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP3.Text);
                if (ValorRHSP3.Length == 3) { ValorRHSP3 = ValorRHSP3.Insert(0, "+00"); }
                ValorRHSP4 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP4.Text);
                if (ValorRHSP4.Length == 3) { ValorRHSP4 = ValorRHSP4.Insert(0, "+00"); }


                // These are the same offsets the constructor read from, so values go back to the
                // places they came from.
                Ecr_SP.put5bytes(ValorSP1, 58);
                Ecr_SP.put5bytes(ValorSP2, 63);
                Ecr_SP.put5bytes(ValorSP3, 68);
                Ecr_SP.put5bytes(ValorSP4, 73);

                Ecr_SP.putONOFFSP1(SP1ONOFF);
                Ecr_SP.putONOFFSP2(SP2ONOFF);
                Ecr_SP.putONOFFSP3(SP3ONOFF);
                Ecr_SP.putONOFFSP4(SP4ONOFF);

                Ecr_SP.putHILOSP1(SP1Modo);
                Ecr_SP.putHILOSP2(SP2Modo);
                Ecr_SP.putHILOSP3(SP3Modo);
                Ecr_SP.putHILOSP4(SP4Modo);

                Ecr_SP.putRETHYSP1(ACTSP1);
                Ecr_SP.putRETHYSP2(ACTSP2);
                Ecr_SP.putRETHYSP3(ACTSP3);
                Ecr_SP.putRETHYSP4(ACTSP4);

                Ecr_SP.put5bytes(ValorRHSP1, 78);
                Ecr_SP.put5bytes(ValorRHSP2, 83);
                Ecr_SP.put5bytes(ValorRHSP3, 88);
                Ecr_SP.put5bytes(ValorRHSP4, 93);

                Ecr_SP.putColorAlSP1(ColorSP1);
                Ecr_SP.putColorAlSP2(ColorSP2);
                Ecr_SP.putColorAlSP3(ColorSP3);
                Ecr_SP.putColorAlSP4(ColorSP4);

                // The whole configuration array is passed, not just the setpoint bytes.
                send_SP.envia_Configuracio(Principal.arrayConf);

                
                // This blocks the UI thread for 10 ms after the send call returns.
                Thread.Sleep(10);
            }
            catch
            {

                // Any exception in the block ends up here with a fixed message. Puts that ran
                // before the throw have already been applied, and nothing is sent if the throw
                // came before envia_Configuracio.
                MessageBox.Show("ERROR", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            
        }


        ///funció per evitar que en un Multilinetextbox el return seleccioni un botho


        
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Enter moves focus forward, like Tab, unless the form has an AcceptButton or the
            // active control is a multiline text box. Returning true marks the key as handled, so
            // the control never sees it.
            if (keyData == Keys.Return)
            {
                // Default is to not process, let TextBox handle return
                if (this.AcceptButton == null)
                {
                    TextBoxBase t = this.ActiveControl as TextBoxBase;
                    if (t == null || !t.Multiline)
                    {
                        // The arguments move forward, consider only tab stops, search nested
                        // containers, and wrap from the last control to the first.
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }






        /// <summary>
        /// Saves into the configuration without sending. Taking a new baseline afterwards stops the
        /// closing prompt until further edits are made.
        /// </summary>
        private void button_Guarda_setp_Click(object sender, EventArgs e)
        {

            Guardar_Cambios();
            Estado_Controles_Form estat_contr_form = new Estado_Controles_Form();
            Estado_Controles1 = estat_contr_form.Controles_Varios(this);
  
        }

        private void Setpoints_Load(object sender, EventArgs e)
        {
            // The baseline snapshot is taken on Load, after the constructor has already filled the
            // controls. Changes made while filling them therefore do not count as edits.
            Estado_Controles_Form estat_contr_form = new Estado_Controles_Form();
            Estado_Controles1 = estat_contr_form.Controles_Varios(this);
        }

        /// <summary>
        /// This shares the conversion and put sequence of button_Envia_Setpoints_Click, but it does
        /// not send anything.
        /// </summary>
        private void Guardar_Cambios()
        {

            TractaConf Ecr_SP = new TractaConf();
            Utils Treu_dec = new Utils();

            try
            {


                ValorSP1 = Treu_dec.TreuDecimal(maskedTextBoxSP1.Text);
                ValorSP2 = Treu_dec.TreuDecimal(maskedTextBoxSP2.Text);
                ValorSP3 = Treu_dec.TreuDecimal(maskedTextBoxSP3.Text);
                ValorSP4 = Treu_dec.TreuDecimal(maskedTextBoxSP4.Text);

                ValorRHSP1 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP1.Text);
                // For the reason behind the "+00" padding, see the note in the send handler: a
                // three-character result, as a box under the RET mask gives, is padded to six
                // characters, so "123" becomes "+00123".
                if (ValorRHSP1.Length == 3) { ValorRHSP1 = ValorRHSP1.Insert(0, "+00"); }
                ValorRHSP2 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP2.Text);
                if (ValorRHSP2.Length == 3) { ValorRHSP2 = ValorRHSP2.Insert(0, "+00"); }
                ValorRHSP3 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP3.Text);
                if (ValorRHSP3.Length == 3) { ValorRHSP3 = ValorRHSP3.Insert(0, "+00"); }
                ValorRHSP4 = Treu_dec.TreuDecimal(maskedTextBox_RETHISSP4.Text);
                if (ValorRHSP4.Length == 3) { ValorRHSP4 = ValorRHSP4.Insert(0, "+00"); }




                // If a put throws partway through, the earlier puts remain applied and
                // Modifs_Application is not set.
                Ecr_SP.put5bytes(ValorSP1, 58);
                Ecr_SP.put5bytes(ValorSP2, 63);
                Ecr_SP.put5bytes(ValorSP3, 68);
                Ecr_SP.put5bytes(ValorSP4, 73);

                Ecr_SP.putONOFFSP1(SP1ONOFF);
                Ecr_SP.putONOFFSP2(SP2ONOFF);
                Ecr_SP.putONOFFSP3(SP3ONOFF);
                Ecr_SP.putONOFFSP4(SP4ONOFF);

                Ecr_SP.putHILOSP1(SP1Modo);
                Ecr_SP.putHILOSP2(SP2Modo);
                Ecr_SP.putHILOSP3(SP3Modo);
                Ecr_SP.putHILOSP4(SP4Modo);

                Ecr_SP.putRETHYSP1(ACTSP1);
                Ecr_SP.putRETHYSP2(ACTSP2);
                Ecr_SP.putRETHYSP3(ACTSP3);
                Ecr_SP.putRETHYSP4(ACTSP4);

                Ecr_SP.put5bytes(ValorRHSP1, 78);
                Ecr_SP.put5bytes(ValorRHSP2, 83);
                Ecr_SP.put5bytes(ValorRHSP3, 88);
                Ecr_SP.put5bytes(ValorRHSP4, 93);



                Ecr_SP.putColorAlSP1(ColorSP1);
                Ecr_SP.putColorAlSP2(ColorSP2);
                Ecr_SP.putColorAlSP3(ColorSP3);
                Ecr_SP.putColorAlSP4(ColorSP4);

                // This is reached only when every conversion and put has succeeded.
                Principal.Modifs_Application = true;
            }

            catch
            {
                // The message follows Principal.Idioma. For any language other than "es", "fr" or
                // "en", the error is swallowed without a message.
                switch (Principal.Idioma)
                {
                    case "es": MessageBox.Show("Error en entrada de datos", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    case "fr": MessageBox.Show("Erreur dans saisie de données", "ERREUR", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    case "en": MessageBox.Show("Data entry error", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                    
                    default:
                        break;
                }

            }


        }

        /// <summary>
        /// Takes a new snapshot and compares it by string value with the baseline from Load or from
        /// the last save. Equal snapshots mean the form closes without asking.
        /// </summary>
        private void Setpoints_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form estat_contr_form = new Estado_Controles_Form();
            Estado_Controles2 = estat_contr_form.Controles_Varios(this);

                if (Estado_Controles2 != Estado_Controles1)
                {

                    // A prompt appears only for "es", "fr" or "en". Any other language closes
                    // without asking and without saving.
                    switch (Principal.Idioma)
                    {

                        case "es":
                            if (MessageBox.Show("¿Guardar configuración ?", "Salir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // Cancel is set to true and then back to false around the save, so
                                // the form closes whether the user answers Yes or No, even if
                                // Guardar_Cambios reported an error.
                                e.Cancel = true;
                                Guardar_Cambios();
                                e.Cancel = false;
                            }
                            else e.Cancel = false;
                            break;
                        case "fr":
                            if (MessageBox.Show("Garder configuration ?", "Sortir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                e.Cancel = true;
                                Guardar_Cambios();
                                e.Cancel = false;
                            }
                            else e.Cancel = false;
                            break;
                        case "en":
                            if (MessageBox.Show("Save configuration ?", "Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                e.Cancel = true;
                                Guardar_Cambios();
                                e.Cancel = false;
                            }
                            else e.Cancel = false;
                            break;
                        default:
                            break;
                    }
                }
        }      
    }               
}
