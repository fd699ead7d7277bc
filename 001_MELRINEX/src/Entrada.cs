/*
 * Edits the input settings stored in Principal.arrayConf. The constructor decodes the input type
 * and operating mode through TractaConf, leaves only the tab for that mode in tabModo and checks
 * the matching controls. From then on the radio and numeric handlers record each selection as a
 * string code in static fields. Guardar_Cambios hands only the fields of the active mode to
 * TractaConf put calls, and the send button then transmits Principal.arrayConf through
 * Clase_Comunicacions. Snapshots of the control state taken on load, after each save and on
 * closing decide whether closing asks to save.
 */
using System;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class Entrada : Form
    {

        /// <summary>
        /// Holds the same array reference as Principal.arrayConf, so every TractaConf get call
        /// below reads from that shared array.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// These selection codes are static, so they are shared by every Entrada instance and keep
        /// their values after the form closes. The constructor sets the checked radio buttons
        /// again, and the handlers that fires reset most of them.
        /// </summary>
        private static String tipoent;
        private static String tipocont;
        private static String tipouni;
        private static String tipobidi;
        private static String modotac;
        private static String modoTacRate;
        private static String escalacron;
        private static String direccion;
        /// <summary>
        /// Static initializers run once per type. The constructor overwrites modo from configs
        /// anyway, and Guardar_Cambios uses modo to pick which fields to save.
        /// </summary>
        private static String modo = Principal.modo;
        private static int decInp;
        private static int decDsp;

        /// <summary>
        /// Text snapshots from Estado_Controles_Form.Controles_Varios. The first is taken at load
        /// and after each save; the second is taken at closing and compared with the first.
        /// </summary>
        private String Estado_Controles1 = "";
        private String Estado_Controles2 = "";


        public Entrada()
        {           
            InitializeComponent();
            
            // Sending needs an open connection, so the send button is hidden while disconnected
            // and only the save button remains.
            if (!Principal.Conectado)
            {
                button_EnviaConf_Entrada.Hide();
                
            }
            

            // The handlers are already wired by InitializeComponent, so each Checked or Value
            // assignment below also runs its handler, and those handlers store the matching code.
            TractaConf TracConf = new TractaConf();
              
            tipoent  = TracConf.getTipoEntrada(configs);
            modo     = TracConf.getModo(configs);
           
            // Codes "0" to "6" map to the seven input-type buttons. An unknown code checks none of
            // them, and tipoent keeps the string read from configs.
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

            // Setting a tab page's Parent to null takes it out of tabModo, so only the tab for the
            // stored mode ("0" counter, "1" chronometer, "2" frequency, "3" tachometer) is shown.
            switch (modo)
            {
                case "0":  //Contador
                    tab_Conta.Parent = tabModo;
                    tab_Crono.Parent = null;
                    tab_Frecu.Parent = null;
                    tab_Taco.Parent = null;

                    tipocont = TracConf.getTipoContador(configs);
                    tipouni = TracConf.getTipoUni(configs);
                    tipobidi = TracConf.getTipoBidi(configs);
                    modoTacRate = TracConf.getModoTacRate(configs);
                
                    // Up ("0") and Down ("1") enable the single-direction group and disable the
                    // bidirectional one; Up/Down ("2") does the opposite. Both sub-selections are
                    // loaded in every branch, so a disabled group still shows its stored value.
                    switch (tipocont)
                    {
                        case "0":  //Modo Up
                            
                            radioButton_Mup.Checked = true;
                            groupBox_Bidi.Enabled = false;
                            groupBox_Unidir.Enabled= true;
                            // Any tipouni other than "0" checks the AB button.
                            if (tipouni == "0")
                            {
                                radioButton_A.Checked = true;
                            }
                            else
                            {
                                radioButton_AB.Checked = true;
                            }

                            switch (tipobidi)
                            {
                                case "0":
                                    radioButton_Indep.Checked = true;
                                    break;
                                case "1":
                                    radioButton_Direc.Checked = true;
                                    break;
                                case "2":
                                    radioButton_Phas.Checked = true;
                                    break;
                            }
                            
                            break;

                        case "1":  //Mode Down
                            radioButton_Mdown.Checked = true;
                            groupBox_Bidi.Enabled = false;
                            groupBox_Unidir.Enabled = true;
                            if (tipouni == "0")
                            {
                                radioButton_A.Checked = true;
                            }
                            else
                            {
                                radioButton_AB.Checked = true;
                            }

                            switch (tipobidi)
                            {
                                case "0":
                                    radioButton_Indep.Checked = true;
                                    break;
                                case "1":
                                    radioButton_Direc.Checked = true;
                                    break;
                                case "2":
                                    radioButton_Phas.Checked = true;
                                    break;
                            }
                            break;

                        case "2":  // UP Down
                            radioButton_Mupdown.Checked = true;
                            groupBox_Bidi.Enabled = true;
                            groupBox_Unidir.Enabled = false;
                            if (tipouni == "0")
                            {
                                radioButton_A.Checked = true;
                            }
                            else
                            {
                                radioButton_AB.Checked = true;
                            }

                            switch (tipobidi)
                            {
                                case "0":
                                    radioButton_Indep.Checked = true;
                                    break;
                                case "1":
                                    radioButton_Direc.Checked = true;
                                    break;
                                case "2":
                                    radioButton_Phas.Checked = true;
                                    break;
                            }
                            break;


                    }  //SWITCH MODO CONTADOR
                
                    break;  //Case del switch modo Contador


                // The chronometer reuses getTipoUni for the A/AB channel choice and stores it in
                // tipouni, the same field the counter mode uses.
                case "1":  //Cronometro
                    tab_Conta.Parent = null;
                    tab_Crono.Parent = tabModo;
                    tab_Frecu.Parent = null;
                    tab_Taco.Parent = null;

                    tipouni = TracConf.getTipoUni(configs);
                    escalacron = TracConf.getEscalacron(configs);
                    direccion = TracConf.getDireccion(configs);

                    // For either Modbus protocol the H button's caption is set to "H"; any other
                    // protocol keeps the caption from the resources.
                    switch (Clase_Comunicacions.Protocolo)
                    {
                        case "Modbus RTU":

                            radioButton_H.Text = "H";
                            break;

                        case "Modbus TCP":
                            radioButton_H.Text = "H";
                            break;



                    }

                    if (tipouni == "0")
                    {
                        radioButton_CronoA.Checked = true;
                    }
                    else
                    {
                        radioButton_CronoAB.Checked = true;
                    }
             
                    // Scale codes: "0" H, "1" HM, "2" MS, "3" S. Any other code checks no scale
                    // button.
                    switch(escalacron)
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

                    // "0" checks counting up; any other direction code checks counting down.
                    if(direccion == "0")
                    {
                        radioButton_CronUp.Checked = true;
                    }
                    else
                    {
                        radioButton_CronDn.Checked = true;
                    }


                   
                    break; //Case del switch modo cronometro


                case "2": //Frecuencímetro
                    tab_Conta.Parent = null;
                    tab_Crono.Parent = null;
                    tab_Frecu.Parent = tabModo;
                    tab_Taco.Parent = null;

                    // The frequency mode edits only the display decimal count, held in decDsp.
                    decDsp = int.Parse(TracConf.getdecDsp(configs));

                    // numericUpDown_FrecDec has a Maximum of 2, and NumericUpDown.Value throws
                    // ArgumentOutOfRangeException above it. A stored 3 or 4 is therefore shown and
                    // later saved as 2.
                    if (decDsp > 2)
                    {
                        decDsp = 2;
                        numericUpDown_FrecDec.Value = decDsp;
                    }
                    else
                    {
                        numericUpDown_FrecDec.Value = decDsp;
                    }

                  

                    break; //Case del switch modo frecuencímetro

                

                // The PPR field and the rate fields are all loaded, whatever the stored tachometer
                // mode is. Switching between rpm and rate then shows stored values.
                case "3":  //Tacómetro
                    tab_Conta.Parent = null;
                    tab_Crono.Parent = null;
                    tab_Frecu.Parent = null;
                    tab_Taco.Parent = tabModo;

                    
                    // "0" selects PPR (rpm) and any other code selects rate.
                    modotac = TracConf.getModoTac(configs);

                    //Para tacómetro PPR

                    textBox_PPR.Text = TracConf.get5bytes(configs,33);



                    //Para tacómetro Rate


                    decInp = int.Parse(TracConf.getdecInp(configs));
                    numericUpDown_DecInp.Value = decInp;

                    // Offsets 14 and 20 are the same ones Guardar_Cambios passes to put5bytes. The
                    // PPR text above uses offset 33.
                    maskedTextBox_FrecInp.Text = TracConf.get5bytes(configs,14);
                    maskedTextBox_Display.Text = TracConf.get5bytes(configs,20);

                    decDsp = int.Parse(TracConf.getdecDsp(configs));

                    // Both branches use decDsp, but PPR shows it in numericUpDown_DecPPR and rate
                    // shows it in numericUpDown_DecDsp, which allows up to 4 decimals instead of
                    // 2.
                    if (modotac == "0")  //Modo PPR
                        {
                            numericUpDown_DecPPR.Value = decDsp;
                            radioButton_rpm.Checked = true;
                            groupBox_rpm.Enabled = true;
                            groupBox_rate.Enabled = false;
                        }
                    else
                        {
                            numericUpDown_DecDsp.Value = decDsp;
                            radioButton_rate.Checked = true;
                        
                            // This code is read again here, although the rate handler fired by the
                            // line above has already loaded it.
                            modoTacRate = TracConf.getModoTacRate(configs);

                            
                            switch (modoTacRate)

                            {
                            case "0":
                                radioButton_EscDir.Checked = true;
                                break;

                            case "1":
                                radioButton_EscInv.Checked = true;
                                break;

                             }

                            // Only the group for the active tachometer mode can be edited.
                            groupBox_rpm.Enabled = false;
                            groupBox_rate.Enabled = true;

                        }

                    break; //Case del switch modo Tacómetro


                
            } //Switch del Modo de la APP
        }



        //En este método guardo los cambios de los parámetros
        //en función del modo.
        //
        //Los valores seleccionados en cada parámetro de configuración
        //se guardan en variables hasta que se pulse el botón guardar.


        private void Guardar_Cambios()
        {
            TractaConf TracConf = new TractaConf();
            Utils Utilitats = new Utils();

          
            // Any exception from a put call or from Utils.TreuDecimal lands in the catch below.
            // The error message is shown and Principal.Modifs_Application is not set.
            try
            {

                // Each mode saves only its own fields. The tachometer saves its mode first, then
                // the input type, decimals and values of the chosen sub-mode.
                switch (modo)
                {
                    case "0":

                        TracConf.putTipoEntrada(tipoent);
                        TracConf.putTipoContador(tipocont);
                        TracConf.putTipoUni(tipouni);
                        TracConf.putTipoBidi(tipobidi);


                        break;

                    // Chronometer: tipouni here comes from the CronoA/CronoAB buttons.
                    case "1":
                        TracConf.putTipoEntrada(tipoent);
                        TracConf.putTipoUni(tipouni);
                        TracConf.putEscalacron(escalacron);
                        TracConf.putDireccion(direccion);

                        break;

                    // decDsp here is the last value set by numericUpDown_FrecDec or clamped by the
                    // constructor.
                    case "2":
                        TracConf.putTipoEntrada(tipoent);                        
                        TracConf.putdecDsp(decDsp.ToString());

                        
                        break;

                 case "3":

                        TracConf.putModoTac(modotac);



                        // Rate mode: the two masked texts have their decimal point stripped by
                        // TreuDecimal before they go to offsets 14 and 20. For example, "0012.5"
                        // under mask "0000.0" is passed without its point.
                        if (modotac == "1")
                         { 
                        TracConf.putTipoEntrada(tipoent);
                        TracConf.putmodoTacRate(modoTacRate);
                        TracConf.putdecInp(decInp.ToString());
                        TracConf.putdecDsp(decDsp.ToString());

                        TracConf.put5bytes(Utilitats.TreuDecimal(maskedTextBox_FrecInp.Text), 14);
                        TracConf.put5bytes(Utilitats.TreuDecimal(maskedTextBox_Display.Text), 20);
                         }
                        else
                         {
                         // PPR mode stores textBox_PPR.Text unchanged at offset 33. decDsp is the
                         // value from numericUpDown_DecPPR.
                         TracConf.putTipoEntrada(tipoent);   
                         TracConf.putdecDsp(decDsp.ToString());
                         TracConf.put5bytes(textBox_PPR.Text, 33);
                         }

                        break;


                }

                // This flag is set only when every put call for the mode succeeded.
                Principal.Modifs_Application = true;
            }
            catch
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




     #region botones y mododescomprobación

     /// <summary>
     /// None of these handlers reads the Checked property, so each one runs both when its button is
     /// checked and when it is cleared.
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

        /// <summary>
        /// Besides storing the counter type, the Up, Down and Up/Down handlers switch which
        /// direction group is enabled, matching the constructor's rule.
        /// </summary>
        private void radioButton_Mup_CheckedChanged(object sender, EventArgs e)
        {
            tipocont = "0";
            groupBox_Bidi.Enabled = false;
            groupBox_Unidir.Enabled = true;
            
        }

        private void radioButton_Mdown_CheckedChanged(object sender, EventArgs e)
        {
            tipocont = "1";
            groupBox_Bidi.Enabled = false;
            groupBox_Unidir.Enabled = true;

        }

        private void radioButton_Mupdown_CheckedChanged(object sender, EventArgs e)
        {
            tipocont = "2";
            groupBox_Bidi.Enabled = true;
            groupBox_Unidir.Enabled = false;
        }

        /// <summary>
        /// tipouni is also written by the chronometer's CronoA/CronoAB handlers. Only one mode's
        /// tab is present, so only that tab's buttons change it.
        /// </summary>
        private void radioButton_A_CheckedChanged(object sender, EventArgs e)
        { 
            tipouni= "0";
        }
        
        private void radioButton_AB_CheckedChanged(object sender, EventArgs e)
        {
            tipouni = "1";
        }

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



        /// <summary>
        /// The mask follows the decimal count. 0 gives "00000", 1 gives "0000.0" and 2 gives
        /// "000.00", always five digits. Values above 2 cannot occur because the control's Maximum
        /// is 2.
        /// </summary>
        private void numericUpDown_DecInp_ValueChanged(object sender, EventArgs e)
        {
            decInp = (int)numericUpDown_DecInp.Value;

            switch (decInp)  // Definimos máscara
            {

                case 0:
                    maskedTextBox_FrecInp.Mask = "00000";

                    break;


                case 1:
                    maskedTextBox_FrecInp.Mask = "0000.0";

                    break;


                case 2:
                    maskedTextBox_FrecInp.Mask = "000.00";

                    break;
            }
        }



        /// <summary>
        /// Same rule as the input mask, extended to the control's Maximum of 4 decimals: 3 gives
        /// "00.000" and 4 gives "0.0000".
        /// </summary>
        private void numericUpDown_DecDsp_ValueChanged(object sender, EventArgs e)
        {
            decDsp = (int)numericUpDown_DecDsp.Value;

            switch (decDsp)  // Definimos máscara
            {

                case 0:
                    maskedTextBox_Display.Mask = "00000";

                    break;


                case 1:
                    maskedTextBox_Display.Mask = "0000.0";

                    break;


                case 2:
                    maskedTextBox_Display.Mask = "000.00";

                    break;

                case 3:
                    maskedTextBox_Display.Mask = "00.000";
                    break;

                case 4:
                    maskedTextBox_Display.Mask = "0.0000";

                    break;
            }
        }


        /// <summary>
        /// numericUpDown_DecPPR, numericUpDown_DecDsp and numericUpDown_FrecDec all write decDsp.
        /// Whichever changed last decides what Guardar_Cambios saves.
        /// </summary>
        private void numericUpDown_DecPPR_ValueChanged(object sender, EventArgs e)
        {
            decDsp = (int)numericUpDown_DecPPR.Value;

        }



        private void radioButton_EscDir_CheckedChanged(object sender, EventArgs e)
        {
            modoTacRate = "0";
        }
        private void radioButton_EscInv_CheckedChanged(object sender, EventArgs e)
        {
            modoTacRate = "1";
        }



        /// <summary>
        /// Switching to rpm takes decDsp back from the PPR control, so a value left by the rate
        /// control is not saved in PPR mode.
        /// </summary>
        private void radioButton_rpm_CheckedChanged(object sender, EventArgs e)
        {
            decDsp = (int)numericUpDown_DecPPR.Value;
            groupBox_rpm.Enabled = true;
            groupBox_rate.Enabled = false;

            modotac = "0";




        }

        /// <summary>
        /// Switching to rate reloads the rate sub-mode, the decimals and both 5-byte values from
        /// configs. Any edits made in the rate group before switching away are replaced.
        /// </summary>
        private void radioButton_rate_CheckedChanged(object sender, EventArgs e)
        {

            TractaConf TracConf = new TractaConf();


            modotac = "1";

            modoTacRate = TracConf.getModoTacRate(configs);


            switch (modoTacRate)

            {
                case "0":
                    radioButton_EscDir.Checked = true;
                    break;

                case "1":
                    radioButton_EscInv.Checked = true;
                    break;

            }

            groupBox_rpm.Enabled = false;
            groupBox_rate.Enabled = true;

            // Setting the decimals before the masked texts lets the ValueChanged handlers pick the
            // masks first. Those handlers run only when the value actually changes.
            decInp = int.Parse(TracConf.getdecInp(configs));
            numericUpDown_DecInp.Value = decInp;

            maskedTextBox_FrecInp.Text = TracConf.get5bytes(configs, 14);
            maskedTextBox_Display.Text = TracConf.get5bytes(configs, 20);

            decDsp = int.Parse(TracConf.getdecDsp(configs));
            numericUpDown_DecDsp.Value = decDsp;


        }




        /// <summary>
        /// In frequency mode this is the only source of decDsp.
        /// </summary>
        private void numericUpDown_FrecDec_ValueChanged(object sender, EventArgs e)
        {
            decDsp = (int)numericUpDown_FrecDec.Value;


        }



        /// <summary>
        /// The chronometer handlers store codes that Guardar_Cambios case "1" saves: tipouni,
        /// escalacron and direccion.
        /// </summary>
        private void radioButton_CronoA_CheckedChanged(object sender, EventArgs e)
        {

            tipouni = "0";
        }

        private void radioButton_CronoAB_CheckedChanged(object sender, EventArgs e)
        {
            tipouni = "1";
        }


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

        private void radioButton_CronUp_CheckedChanged(object sender, EventArgs e)
        {
            direccion = "0";
        }

        private void radioButton_CronDn_CheckedChanged(object sender, EventArgs e)
        {
            direccion = "1";

        }


#endregion



        /// <summary>
        /// Guardar_Cambios catches its own errors, so the snapshot and the send still happen after
        /// a failed save. The new snapshot makes the current controls the baseline for the closing
        /// check.
        /// </summary>
        private void button_EnviaConf_Entrada_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            Estado_Controles_Form EstCtrl = new Estado_Controles_Form();
            Estado_Controles1 = EstCtrl.Controles_Varios(this);


            Clase_Comunicacions comunicacions = new Clase_Comunicacions();
            comunicacions.envia_Configuracio(Principal.arrayConf);
        }

        /// <summary>
        /// Saves without sending and takes a new snapshot, so closing right after this asks
        /// nothing.
        /// </summary>
        private void button_Guarda_Entrada_Click(object sender, EventArgs e)
        {

            Guardar_Cambios();

            Estado_Controles_Form EstCtrl = new Estado_Controles_Form();
            Estado_Controles1 = EstCtrl.Controles_Varios(this);

        }

        /// <summary>
        /// These empty handlers are subscribed in InitializeComponent. Removing one also means
        /// removing its subscription there.
        /// </summary>
        private void groupBox_TipoEnt_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox_Unidir_Enter(object sender, EventArgs e)
        {

        }

        private void groupBox_Bidi_Enter(object sender, EventArgs e)
        {

        }

        private void tabModo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Compares the controls at closing with the last baseline. The prompt appears only if
        /// their text snapshots differ.
        /// </summary>
        private void Entrada_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form EstCtrl = new Estado_Controles_Form();
            Estado_Controles2 = EstCtrl.Controles_Varios(this);

            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Cancel is false again after the save, so the form closes whether the user
                    // answers yes or no.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Takes the first baseline after the constructor has checked the stored settings, so those
        /// initial selections do not count as changes.
        /// </summary>
        private void Entrada_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form EstCtrl = new Estado_Controles_Form();
            Estado_Controles1 = EstCtrl.Controles_Varios(this);

            
        }
    }
}
