/*
 * Lets the user view and edit the input settings held in Principal.arrayConf: the input type plus
 * the options of one working mode (counter, chronometer, frequency meter or tachometer). The
 * constructor reads each setting through a TractaConf object, leaves only the tab page of the
 * stored mode, and checks the matching radio buttons and numeric selectors, whose change handlers
 * copy codes into static string and int fields. Guardar_Cambios writes those fields and the masked
 * box text back through TractaConf's put methods, and the send button also hands
 * Principal.arrayConf to Clase_Comunicacions. A text snapshot of the controls, taken on Load and
 * after each save, is compared on closing to decide whether to offer saving.
 */
using System;
using System.Windows.Forms;

namespace LANDAREN
{
    public partial class Entrada : Form
    {

	 /// <summary>
	 /// Holds the configuration bytes that every get call reads; it takes whatever
	 /// Principal.arrayConf refers to when the form is built, while the send button reads
	 /// Principal.arrayConf again at click time.
	 /// </summary>
	 private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// Static fields are shared by every Entrada instance; modo gets Principal.modo once when
        /// the type is initialized, but the constructor overwrites it with the mode read from
        /// configs, and Guardar_Cambios uses that value to pick which settings to write.
        /// </summary>
        private static string modo = Principal.modo;

        /// <summary>
        /// Each string field holds a one-character code set by a radio handler and written by
        /// Guardar_Cambios; for example tipoent runs from "0" for radioButton_10300V to "6" for
        /// radioButton_Libre, and modotac is "0" for rpm, "1" for rate and "2" for duty.
        /// </summary>
        private static string tipoent;
        private static string tipocont;
        private static string tipouni;
        private static string tipobidi;
        private static string modotac;
        private static string modoTacRate;
        private static string escalacron;
        private static string direccion;
        /// <summary>
        /// Digit counts after the decimal point; decDsp is one field for the rpm, display and
        /// frequency selectors, so whichever of their handlers ran last decides what putdecDsp
        /// stores.
        /// </summary>
        private static int decInp;
        private static int decDsp;
        /// <summary>
        /// Estado_Controles1 is the baseline snapshot taken on Load and after each save;
        /// Estado_Controles2 is taken on closing to compare with it.
        /// </summary>
        private string Estado_Controles1 = "";
        private string Estado_Controles2 = "";
       
        /// <summary>
        /// t reads fields out of the configuration bytes and writes them back; u is used only to
        /// pass masked text through TreuDecimal before it is stored.
        /// </summary>
        TractaConf t = new TractaConf();
        private Utils u = new Utils();

        public Entrada()
        {
            // InitializeComponent must run first: it creates the controls and wires the
            // CheckedChanged, ValueChanged and TextChanged handlers, so every assignment below
            // also runs the matching handler and fills the static fields.
            InitializeComponent(); 
            // Without a connection the send button is hidden, leaving only saving; this is checked
            // once, at construction.
            if (Principal.Conectado != true)
            {
                button_EnviaConf_Entrada.Hide();
            }
            // If tipoent is a code outside "0".."6" no radio button gets checked, no handler runs,
            // and tipoent keeps the raw code, which Guardar_Cambios then writes back unchanged.
            tipoent = t.getTipoEntrada(configs);
            modo = t.getModo(configs);                       
            switch (tipoent)
            {
                case "0":
                    radioButton_10300V.Checked = true;
                    break;
                case "1":
                    radioButton_Mag.Checked = true;
                    break;
                case "2":
                    radioButton_Nam.Checked = true;
                    break;
                case "3":
                    radioButton_PNP.Checked = true;
                    break;
                case "4":
                    radioButton_NPN.Checked = true;
                    break;
                case "5":
                    radioButton_TTL.Checked = true;
                    break;
                case "6":
                    radioButton_Libre.Checked = true;
                    break;
            }

            // Only the page of the stored mode stays in tabModo; the others get a null Parent,
            // which removes them from the TabControl, and no handler on this form changes modo.
            switch (modo)
            {
                case "0":  // Contador                
                    tab_Conta.Parent = tabModo;
                    tab_Crono.Parent = null;
                    tab_Frecu.Parent = null;
                    tab_Taco.Parent = null;
                    // All three counter codes are read up front, so the hidden sub-option group
                    // also holds its stored value.
                    tipocont = t.getTipoContador(configs);
                    tipouni = t.getTipoUni(configs);
                    tipobidi = t.getTipoBidi(configs);
                    modoTacRate = t.getModoTacRate(configs);
                    // The three counter cases differ only in which direction button is checked and
                    // which group is visible: up and down show the A/AB group, up-down shows the
                    // bidirectional group; both sub-selections are set in every case, so switching
                    // direction later shows an already checked option.
                    switch (tipocont)
                    {
                            case "0": //Contador puro Up
                                radioButton_Mup.Checked = true;
                                groupBox_Bidi.Visible = false;
                                groupBox_Unidir.Visible = true;
                                //UNIDIR 0
                                if (tipouni == "0")
                                {
                                    radioButton_A.Checked = true;
                                }
                                //UNIDIR 1
                                else
                                {
                                    radioButton_AB.Checked = true;
                                }                                
                                // A tipobidi outside "0".."2" checks nothing and is kept as read.
                                switch (tipobidi)
                                {
                                    //BIDIR 0
                                    case "0":
                                        radioButton_Indep.Checked = true;
                                        break;
                                    //BIDIR 1
                                    case "1":
                                        radioButton_Direc.Checked = true;
                                        break;
                                    //BIDIR 2
                                    case "2":
                                        radioButton_Phas.Checked = true;
                                        break;
                                }
                                break;
                            
                            case "1": //Contador puro Down
                                radioButton_Mdown.Checked = true;
                                groupBox_Bidi.Visible = false;
                                groupBox_Unidir.Visible = true;
                                //UNIDIR 0
                                if (tipouni == "0")
                                {
                                    radioButton_A.Checked = true;
                                }
                                //UNIDIR 1
                                else
                                {
                                    radioButton_AB.Checked = true;
                                }
                                switch (tipobidi)
                                {
                                    //BIDIR 0
                                    case "0":
                                        radioButton_Indep.Checked = true;
                                        break;
                                    //BIDIR 1
                                    case "1":
                                        radioButton_Direc.Checked = true;
                                        break;
                                    //BIDIR 2
                                    case "2":
                                        radioButton_Phas.Checked = true;
                                        break;
                                }
                                break;
                            case "2": //Bidireccional
                                radioButton_Mupdown.Checked = true;
                                groupBox_Bidi.Visible = true;
                                groupBox_Unidir.Visible = false;
                                //UNIDIR 0
                                if (tipouni == "0")
                                {
                                    radioButton_A.Checked = true;
                                }
                                //UNIDIR 1
                                else
                                {
                                    radioButton_AB.Checked = true;
                                }
                                switch (tipobidi)
                                {
                                    //BIDIR 0
                                    case "0":
                                        radioButton_Indep.Checked = true;
                                        break;
                                    //BIDIR 1
                                    case "1":
                                        radioButton_Direc.Checked = true;
                                        break;
                                    //BIDIR 2
                                    case "2":
                                        radioButton_Phas.Checked = true;
                                        break;
                                }
                                break;                            
                    }
                    break;
                case "1":  // Cronometro                
                    tab_Conta.Parent = null;    
                    tab_Crono.Parent = tabModo;
                    tab_Frecu.Parent = null;
                    tab_Taco.Parent = null;  
                    tipouni = t.getTipoUni(configs);
                    escalacron = t.getEscalacron(configs);
                    direccion = t.getDireccion(configs);

                    // Under either Modbus protocol the first scale button is relabelled "H"; for
                    // any other protocol string it keeps the text from the resources.
                    switch (Clase_Comunicacions.Protocolo)
                    {
                        case "Modbus RTU":
                            radioButton_H.Text = "H";                           
                            break;
                        case "Modbus TCP":
                            radioButton_H.Text = "H";
                            break;
                    }
                    // Any tipouni other than "0" checks A-B, whose handler then stores "1", so an
                    // unexpected code becomes "1".
                    if (tipouni == "0")
                    {
                        radioButton_CronoA.Checked = true;
                    }
                    else
                    {
                        radioButton_CronoAB.Checked = true;
                    }
                    // An escalacron outside "0".."3" checks nothing and is kept as read.
                    switch (escalacron)
                    { 
                        case "0":
                            radioButton_H.Checked = true;
                            break;
                        case "1":
                            radioButton_HM.Checked = true;
                            break;
                        case "2":
                            radioButton_MS.Checked = true;
                            break;
                        case "3":
                            radioButton_S.Checked = true;
                            break;
                    }
                    // Any code other than "0" checks the down button, whose handler stores "1".
                    if (direccion == "0")
                    {
                        radioButton_CronUp.Checked = true;
                    }
                    else
                    {
                        radioButton_CronDn.Checked = true;
                    }
                    break;
                case "2":  // Frecuencímeto                
                    tab_Conta.Parent = null;     
                    tab_Crono.Parent = null;    
                    tab_Frecu.Parent = tabModo;   
                    tab_Taco.Parent = null;                    
                    // int.Parse throws on a non-numeric field, and the constructor has no catch,
                    // so the form is not created.
                    decDsp = int.Parse(t.getdecDsp(configs));
                    // numericUpDown_FrecDec allows at most 2 and assigning a larger Value would
                    // throw, so a stored 4 is shown and kept as 2; when Value changes, FrecDec's
                    // handler copies it back into decDsp.
                    if (decDsp > 2)
                    {
                        decDsp = 2;
                        numericUpDown_FrecDec.Value = decDsp;
                    }
                    else
                    {
                        numericUpDown_FrecDec.Value = decDsp;
                    }
                    break;
                case "3":  // Tacometro                
                    tab_Conta.Parent = null;     
                    tab_Crono.Parent = null;    
                    tab_Frecu.Parent = null;    
                    tab_Taco.Parent = tabModo;
                    // Each branch checks a radio button and also calls the mode method directly;
                    // the radio's handler runs the same method whenever Checked changes, so the
                    // method may run twice, and the direct call covers a load where no change
                    // event is raised. A modotac outside "0".."2" leaves every tachometer group in
                    // its Designer state.
                    modotac = t.getModoTac(configs);                    
                    if (modotac == "0")
                    {
                        radioButton_rpm.Checked = true;
                        rpm_Mode();
                    }
                    if (modotac == "1")
                    {
                        radioButton_rate.Checked = true;
                        rate_Mode();
                    }
                    if (modotac == "2")
                    {
                        radioButton_duty.Checked = true;
                        duty_Mode();
                    }
                    break;
            }
        }
        #region Tipo Entrada
        /// <summary>
        /// Each input-type handler stores its code without looking at Checked, so it runs both when
        /// its button is checked and when it is unchecked; the code kept is the one from the
        /// handler that runs last.
        /// </summary>
        private void radioButton_10300V_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "0";
        }

        private void radioButton_Mag_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "1";
        }

        private void radioButton_Nam_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "2";
        }

        private void radioButton_PNP_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "3";
        }

        private void radioButton_NPN_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "4";
        }

        private void radioButton_TTL_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "5";
        }

        private void radioButton_Libre_CheckedChanged(object sender, EventArgs e)
        {
            tipoent = "6";
        }
        #endregion
        #region TipoContador
        /// <summary>
        /// Up and down show the A/AB group and hide the bidirectional one; up-down does the
        /// opposite.
        /// </summary>
        private void radioButton_Mup_CheckedChanged(object sender, EventArgs e)
        {
            tipocont = "0";
            groupBox_Bidi.Visible = false;
            groupBox_Unidir.Visible = true;
        }

        private void radioButton_Mdown_CheckedChanged(object sender, EventArgs e)
        {
            tipocont = "1";
            groupBox_Bidi.Visible = false;
            groupBox_Unidir.Visible = true;
        }

        private void radioButton_Mupdown_CheckedChanged(object sender, EventArgs e)
        {
            tipocont = "2";
            groupBox_Bidi.Visible = true;
            groupBox_Unidir.Visible = false;
        }
        #endregion
        #region TipoUni
        /// <summary>
        /// radioButton_CronoA and CronoAB on the chronometer tab write this same tipouni field.
        /// </summary>
        private void radioButton_A_CheckedChanged(object sender, EventArgs e)
        {
            tipouni = "0";
        }

        private void radioButton_AB_CheckedChanged(object sender, EventArgs e)
        {
            tipouni = "1";
        }
        #endregion
        #region TipoBidi
        private void radioButton_Indep_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "0";
        }

        private void radioButton_Direc_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "1";
        }

        private void radioButton_Phas_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "2";
        }
        #endregion
        #region TABLATACO
        //Mascaras de f input y f Display. Se asignan cada vez que se cambia el valor del numericupDown.
        private void maskedTextBox_FrecInp_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke runs Mask_Inp again; with the mask unchanged, Mascara leaves the box
            // alone.
            Mask_Inp();
        }

        private void maskedTextBox_FrecInp2_TextChanged(object sender, EventArgs e)
        {
            Mask_Inp();
        }

        private void numericUpDown_DecInp_ValueChanged(object sender, EventArgs e)
        {
            // A new input decimal count switches both input boxes to a new mask, e.g. 1 gives
            // "0000.0".
            Mask_Inp();
        }

        private void maskedTextBox_Display_TextChanged(object sender, EventArgs e)
        {
            Mask_Dsp();
        }

        private void maskedTextBox_Display2_TextChanged(object sender, EventArgs e)
        {
            Mask_Dsp();
        }

        private void numericUpDown_DecDsp_ValueChanged(object sender, EventArgs e)
        {
            Mask_Dsp();
        }

        private void maskedTextBox_PPR_TextChanged(object sender, EventArgs e)
        {
            // The PPR box always gets a five-digit mask with no decimal point, matching the
            // five-byte field at offset 44 that rpm_Mode reads and Guardar_Cambios writes.
            Mascara(maskedTextBox_PPR, "00000");
        }                

        

        private void numericUpDown_DecPPR_ValueChanged(object sender, EventArgs e)
        {
            // Writes into decDsp, the field the display and frequency selectors also use, so in
            // rpm mode this selector's value is what putdecDsp stores unless another of those
            // handlers ran later.
            decDsp = (int)numericUpDown_DecPPR.Value;
        }
        
        /// <summary>
        /// Direct and inverse scaling use one input/display pair, so the second pair is hidden;
        /// linear shows both.
        /// </summary>
        private void radioButton_EscDir_CheckedChanged(object sender, EventArgs e)
        {
            modoTacRate = "0";
            groupBox_Inp1Dsp1.Visible = true;
            groupBox_Inp2Dsp2.Visible = false;
        }

        private void radioButton_EscInv_CheckedChanged(object sender, EventArgs e)
        {
            modoTacRate = "1";
            groupBox_Inp1Dsp1.Visible = true;
            groupBox_Inp2Dsp2.Visible = false;
        }

        private void radioButton_EscLineal_CheckedChanged(object sender, EventArgs e)
        {
            modoTacRate = "2";
            groupBox_Inp1Dsp1.Visible = true;
            groupBox_Inp2Dsp2.Visible = true;
        }

        //Evento cuando se selecciona modoTac rpm.
        private void radioButton_rpm_CheckedChanged(object sender, EventArgs e)
        {
            // Runs on both check and uncheck, so a switch between tachometer modes runs the mode
            // methods of both buttons; the one that runs last decides modotac and the visible
            // groups.
            modotac = "0";
            rpm_Mode();            
        }

        //Evento cuando se selecciona modoTac rate hz.
        private void radioButton_rate_CheckedChanged(object sender, EventArgs e)
        {
            modotac = "1";
            rate_Mode();
        }
        //Evento cuando se selecciona modoTac duty.
        private void radioButton_duty_CheckedChanged(object sender, EventArgs e)
        {
            modotac = "2";
            duty_Mode();
        }

        //Método que se llama cada vez que se selecciona modoTac rpm.
        private void rpm_Mode()
        {
            // PPR is reloaded from configs rather than kept from the box, so leaving rpm and
            // coming back drops unsaved edits.
            maskedTextBox_PPR.Text = t.get5bytes(configs, 44);
            decDsp = int.Parse(t.getdecDsp(configs));
            // The clamp keeps the assignment below within the selector's Maximum of 2, which would
            // otherwise throw; the frequency tab clamps to 2 instead.
            if (decDsp > 2)//el decimal del display > 2 entonces lo pone a 0.
            {
                decDsp = 0;
            }
            numericUpDown_DecPPR.Value = decDsp;//Si es < 2 entonces le asigna el valor que le corresponde.
            groupBox_rpm.Visible = true;
            groupBox_Escala.Visible = false;
            groupBox_rate.Visible = false;
            groupBox_Inp1Dsp1.Visible = false;
            groupBox_Inp2Dsp2.Visible = false;
            groupBox_DecInp.Visible = false;
            groupBox_DecDsp.Visible = false;
            // Clearing the rate boxes raises their TextChanged handlers; with modotac "0" Mask_Inp
            // changes nothing, and Mask_Dsp applies the display mask for the current display
            // selector.
            maskedTextBox_FrecInp.Text = "";
            maskedTextBox_FrecInp2.Text = "";
            maskedTextBox_Display.Text = "";
            maskedTextBox_Display2.Text = "";

        }
        
        //Método que se llama cada vez que se selecciona modoTac rate.
        private void rate_Mode()
        {
            // The scaling type and values come from configs each time, so switching into rate mode
            // discards unsaved edits in these boxes; a code outside "0".."2" checks no scaling
            // button and leaves group visibility as it was.
            modoTacRate = t.getModoTacRate(configs);            
            // Emptied because rate does not use PPR; its TextChanged handler only reapplies the
            // five-digit mask.
            maskedTextBox_PPR.Text = "";
            if (modoTacRate == "0")
            {
                // Checking the scale button also runs its handler, which stores the same code and
                // sets the pair visibility again.
                radioButton_EscDir.Checked = true;
                groupBox_rpm.Visible = false;
                groupBox_Escala.Visible = true;
                groupBox_rate.Visible = true;
                groupBox_Inp1Dsp1.Visible = true;
                groupBox_Inp2Dsp2.Visible = false;
                groupBox_DecInp.Visible = true;
                groupBox_DecDsp.Visible = true;
                decInp = int.Parse(t.getdecInp(configs));
                // Setting the decimal count first lets its handler pick the input mask before the
                // stored digits are written, e.g. 2 gives "000.00"; a stored value above the
                // selector's Maximum of 2 throws.
                numericUpDown_DecInp.Value = decInp;
                // Offsets 15 and 21 hold the first input and display values in five bytes each;
                // the linear branch also uses 26 and 31 for the second pair.
                maskedTextBox_FrecInp.Text = t.get5bytes(configs, 15);
                maskedTextBox_FrecInp2.Text = "";
                maskedTextBox_Display.Text = t.get5bytes(configs, 21);
                maskedTextBox_Display2.Text = "";
                decDsp = int.Parse(t.getdecDsp(configs));
                numericUpDown_DecDsp.Value = decDsp;
            }
            if (modoTacRate == "1")
            {
                radioButton_EscInv.Checked = true;
                groupBox_rpm.Visible = false;
                groupBox_Escala.Visible = true;
                groupBox_rate.Visible = true;
                groupBox_Inp1Dsp1.Visible = true;
                groupBox_Inp2Dsp2.Visible = false;
                groupBox_DecInp.Visible = true;
                groupBox_DecDsp.Visible = true;
                decInp = int.Parse(t.getdecInp(configs));
                numericUpDown_DecInp.Value = decInp;
                maskedTextBox_FrecInp.Text = t.get5bytes(configs, 15);
                maskedTextBox_FrecInp2.Text = "";
                maskedTextBox_Display.Text = t.get5bytes(configs, 21);
                maskedTextBox_Display2.Text = "";
                decDsp = int.Parse(t.getdecDsp(configs));
                numericUpDown_DecDsp.Value = decDsp;
            }
            if (modoTacRate == "2")
            {
                radioButton_EscLineal.Checked = true;
                groupBox_rpm.Visible = false;
                groupBox_Escala.Visible = true;
                groupBox_rate.Visible = true;
                groupBox_Inp1Dsp1.Visible = true;
                groupBox_Inp2Dsp2.Visible = true;
                groupBox_DecInp.Visible = true;
                groupBox_DecDsp.Visible = true;
                decInp = int.Parse(t.getdecInp(configs));
                numericUpDown_DecInp.Value = decInp;
                maskedTextBox_FrecInp.Text = t.get5bytes(configs, 15);
                maskedTextBox_FrecInp2.Text = t.get5bytes(configs, 26);
                maskedTextBox_Display.Text = t.get5bytes(configs, 21);
                maskedTextBox_Display2.Text = t.get5bytes(configs, 31);
                decDsp = int.Parse(t.getdecDsp(configs));
                numericUpDown_DecDsp.Value = decDsp;
            }
           
        }

        //Método que se llama cada vez que se selecciona modoTac duty.
        
        private void duty_Mode()
        {
            // Duty saves the stored scaling type back with putmodoTacRate, so it is loaded here too.
            modoTacRate = t.getModoTacRate(configs);
            groupBox_rpm.Visible = false;
            groupBox_Escala.Visible = false;
            groupBox_rate.Visible = true;
            groupBox_Inp1Dsp1.Visible = true;
            groupBox_Inp2Dsp2.Visible = true;
            groupBox_DecInp.Visible = false;
            groupBox_DecDsp.Visible = true;
            // One input decimal matches the fixed "000.0" mask Mask_Inp applies when modotac is
            // "2", and the selector is hidden so it stays at 1.
            decInp = 1;
            numericUpDown_DecInp.Value = decInp;
            // The input values use four bytes here, four digits in the "000.0" mask, while the
            // display values stay at five bytes.
            maskedTextBox_FrecInp.Text = t.get4bytes(configs, 15);
            maskedTextBox_FrecInp2.Text = t.get4bytes(configs, 26);
            maskedTextBox_Display.Text = t.get5bytes(configs, 21);
            maskedTextBox_Display2.Text = t.get5bytes(configs, 31);
            decDsp = int.Parse(t.getdecDsp(configs));
            numericUpDown_DecDsp.Value = decDsp;
        }

        // Mono's MaskedTextBox drops its text whenever Mask is set, even to the same mask, so the
        // masks these TextChanged handlers reapply are set only when they change.
        private static void Mascara(MaskedTextBox caja, string mascara)
        {
            if (caja.Mask != mascara) caja.Mask = mascara;
        }

        private void Mask_Inp()
        {
            // Read from the selector on every call, so decInp follows the control even when the
            // call comes from a text change.
            decInp = (int)numericUpDown_DecInp.Value;
            // Rate picks the mask from the decimal count, always with five digits: 0 gives
            // "00000", 2 gives "000.00".
            if (modotac == "1")
            {
                switch (decInp)
                {
                    case 0: //0 decimales
                        Mascara(maskedTextBox_FrecInp, "00000");
                        Mascara(maskedTextBox_FrecInp2, "00000");
                        break;
                    case 1: //1 decimal
                        Mascara(maskedTextBox_FrecInp, "0000.0");
                        Mascara(maskedTextBox_FrecInp2, "0000.0");
                        break;
                    case 2: //2 decimales
                        Mascara(maskedTextBox_FrecInp, "000.00");
                        Mascara(maskedTextBox_FrecInp2, "000.00");
                        break;
                }
            }
            // Duty uses a fixed four-digit, one-decimal mask whatever the selector shows; in rpm
            // mode neither branch runs and the masks stay as they are.
            if (modotac == "2")
            {
                Mascara(maskedTextBox_FrecInp, "000.0");
                Mascara(maskedTextBox_FrecInp2, "000.0");
            }

        }

        private void Mask_Dsp()
        {
            // Display masks always hold five digits with the point moved left by decDsp places: 3
            // gives "00.000", 4 gives "0.0000"; the selector's Maximum of 4 keeps the value inside
            // these cases. This call also overwrites the shared decDsp field.
            decDsp = (int)numericUpDown_DecDsp.Value;
            switch (decDsp)
            {
                case 0: //0 decimales
                    Mascara(maskedTextBox_Display, "00000");
                    Mascara(maskedTextBox_Display2, "00000");
                    break;
                case 1: //1 decimal
                    Mascara(maskedTextBox_Display, "0000.0");
                    Mascara(maskedTextBox_Display2, "0000.0");
                    break;
                case 2: //2 decimales
                    Mascara(maskedTextBox_Display, "000.00");
                    Mascara(maskedTextBox_Display2, "000.00");
                    break;
                case 3: //3 decimales
                    Mascara(maskedTextBox_Display, "00.000");
                    Mascara(maskedTextBox_Display2, "00.000");
                    break;
                case 4: //4 decimales
                    Mascara(maskedTextBox_Display, "0.0000");
                    Mascara(maskedTextBox_Display2, "0.0000");
                    break;
            }
        }        
        #endregion                     
        #region TABLAFRECU
        //Evento al seleccionar los decimales para el frecuenciometro.
        private void numericUpDown_FrecDec_ValueChanged(object sender, EventArgs e)
        {
            // The constructor limits the value it loads into this selector to its Maximum of 2.
            decDsp = (int)numericUpDown_FrecDec.Value;
        }
        #endregion
        #region TablaCronometro
        /// <summary>
        /// Chronometer codes are saved only when modo is "1", even though tipouni is shared with
        /// the counter tab.
        /// </summary>
        private void radioButton_CronoA_CheckedChanged(object sender, EventArgs e)
        {
            tipouni = "0";
        }

        private void radioButton_CronoAB_CheckedChanged(object sender, EventArgs e)
        {
            tipouni = "1";
        }

        /// <summary>
        /// The four scale buttons store "0" to "3" in the order H, HM, MS, S, the same order the
        /// constructor uses to read escalacron back.
        /// </summary>
        private void radioButton_H_CheckedChanged(object sender, EventArgs e)
        {
            escalacron = "0";
        }

        private void radioButton_HM_CheckedChanged(object sender, EventArgs e)
        {
            escalacron = "1";
        }

        private void radioButton_MS_CheckedChanged(object sender, EventArgs e)
        {
            escalacron = "2";
        }

        private void radioButton_S_CheckedChanged(object sender, EventArgs e)
        {
            escalacron = "3";
        }

        /// <summary>
        /// Up stores "0" and down "1"; the constructor checks down for any stored code other than
        /// "0".
        /// </summary>
        private void radioButton_CronUp_CheckedChanged(object sender, EventArgs e)
        {
            direccion = "0";
        }

        private void radioButton_CronDn_CheckedChanged(object sender, EventArgs e)
        {
            direccion = "1";
        }
        #endregion

        private void button_EnviaConf_Entrada_Click(object sender, EventArgs e)
        {
            // Saves, takes a new baseline snapshot so closing sees no pending change, then sends
            // Principal.arrayConf.
            Guardar_Cambios();
            Estado_Controles_Form info1 = new Estado_Controles_Form();
            Estado_Controles1 = info1.Controles_Varios(this);
            Clase_Comunicacions comunicaciomodbus = new Clase_Comunicacions();
            // Runs whether or not Guardar_Cambios succeeded, since that method reports its errors
            // itself and returns nothing.
            comunicaciomodbus.envia_Configuracio(Principal.arrayConf);
        }

        private void button_Guarda_Entrada_Click(object sender, EventArgs e)
        {
            // Same as sending but without the transfer; the fresh snapshot marks the current
            // control state as saved.
            Guardar_Cambios();
            Estado_Controles_Form info1 = new Estado_Controles_Form();
            Estado_Controles1 = info1.Controles_Varios(this);
        }

        private void Guardar_Cambios()
        {
            // Writes only the settings that belong to modo; within the tachometer it branches
            // further on modotac and modoTacRate. An exception from a put call or text conversion
            // stops the writes where it happened, leaving earlier ones done, and shows
            // Error_en_entrada_de_Datos instead of setting the modified flag.
            try
            {
                switch (modo)
                {
                    // Modo Contador
                    case "0":
                        // Counter mode stores input type, direction and both sub-options, even the
                        // one whose group is hidden.
                        t.putTipoEntrada(tipoent);
                        t.putTipoContador(tipocont);
                        t.putTipoUni(tipouni);
                        t.putTipoBidi(tipobidi);
                        break;
                    // Modo Cronometro
                    case "1":
                        t.putTipoEntrada(tipoent);   
                        t.putTipoUni(tipouni);
                        t.putEscalacron(escalacron);
                        t.putDireccion(direccion);
                        break;
                    // Modo Frecuencimetro
                    case "2":
                        // Frequency mode stores only the input type and the decimal count.
                        t.putTipoEntrada(tipoent);
                        t.putdecDsp(decDsp.ToString());
                        break;
                    // Modo Tacometro.
                    case "3":
                        // Written first and in every tachometer case, so a modotac outside
                        // "0".."2" stores only that code.
                        t.putModoTac(modotac);
                        if (modotac == "0")
                        {
                            t.putTipoEntrada(tipoent);                            
                            t.putdecDsp(decDsp.ToString());
                            // The PPR text is stored as typed, since its mask has no decimal
                            // point, unlike the rate and duty boxes that go through TreuDecimal.
                            t.put5bytes(maskedTextBox_PPR.Text, 44);
                        }
                        if (modotac == "1")
                        {
                            // Direct and inverse store one input/display pair; linear also stores
                            // the second pair at 26 and 31; any other modoTacRate writes nothing
                            // further.
                            if (modoTacRate == "0" || modoTacRate == "1")
                            {
                                t.putTipoEntrada(tipoent);
                                t.putmodoTacRate(modoTacRate);
                                t.putdecInp(decInp.ToString());
                                t.putdecDsp(decDsp.ToString());
                                t.put5bytes(u.TreuDecimal(maskedTextBox_FrecInp.Text), 15);
                                t.put5bytes(u.TreuDecimal(maskedTextBox_Display.Text), 21);
                            }
                            if (modoTacRate == "2")
                            {
                                t.putTipoEntrada(tipoent);
                                t.putmodoTacRate(modoTacRate);
                                t.putdecInp(decInp.ToString());
                                t.putdecDsp(decDsp.ToString());
                                t.put5bytes(u.TreuDecimal(maskedTextBox_FrecInp.Text), 15);
                                t.put5bytes(u.TreuDecimal(maskedTextBox_FrecInp2.Text), 26);
                                t.put5bytes(u.TreuDecimal(maskedTextBox_Display.Text), 21);
                                t.put5bytes(u.TreuDecimal(maskedTextBox_Display2.Text), 31);
                            }
                        }
                        if (modotac == "2")
                        {
                            t.putTipoEntrada(tipoent);
                            // Duty also writes modoTacRate and decInp, which duty_Mode fixed at 1.
                            t.putmodoTacRate(modoTacRate);
                            t.putdecInp(decInp.ToString());
                            t.putdecDsp(decDsp.ToString());
                            // The input pair goes back as four bytes, matching get4bytes in
                            // duty_Mode.
                            t.put4bytes(u.TreuDecimal(maskedTextBox_FrecInp.Text), 15);
                            t.put4bytes(u.TreuDecimal(maskedTextBox_FrecInp2.Text), 26);
                            t.put5bytes(u.TreuDecimal(maskedTextBox_Display.Text), 21);
                            t.put5bytes(u.TreuDecimal(maskedTextBox_Display2.Text), 31);
                        }
                        break;
                }
                // Reached only when every write of the chosen branch succeeded, including when
                // modo matched no case and nothing was written.
                Principal.Modifs_Application = true;
            }
            catch
            {
                // Item1 of the tuple is the message text and Item2 the caption.
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                    Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Entrada_FormClosing(object sender, FormClosingEventArgs e)
        {

            // A fresh snapshot compared with the baseline; any difference asks whether to save.
            Estado_Controles_Form info2 = new Estado_Controles_Form();
            Estado_Controles2 = info2.Controles_Varios(this);
            if (Estado_Controles2 != Estado_Controles1)
            {
                DialogResult preguntaguardar = MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1,
                    Clase_Var_Static.Guardar_configuración.Item2,
                    MessageBoxButtons.YesNo);

                if (preguntaguardar == DialogResult.Yes)
                {
                    // Whichever answer is given, Cancel ends false, so the form always closes; a
                    // failed save shows its own message box first.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else
                    e.Cancel = false;
            }
        }

        

        private void Entrada_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor has filled every control, so this baseline reflects
            // the values loaded from configs.
            Estado_Controles_Form info2 = new Estado_Controles_Form();
            Estado_Controles1 = info2.Controles_Varios(this);
        }
    }
}
