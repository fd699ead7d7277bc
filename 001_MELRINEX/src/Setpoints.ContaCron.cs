using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class Setpoints : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds a reference to Principal.arrayConf as it is when the form is built, so every
        /// reader below works on that same array rather than on a copy.
        /// </summary>
        private byte[] configs = Principal.arrayConf;

        private string Estado_Controles1 = "";
        private string Estado_Controles2 = "";
        private string Copia_MaskedTexT_X = "";

        public Setpoints()
        {
            InitializeComponent();

            // The send button is only shown while Principal reports a connection, so configuration
            // can't be sent without one.
            if (Principal.Conectado == false) { button_EnviaConf_Setpoints.Hide(); }

            // The mode decides which tab family is shown: modes 0 and 1 use the CC pages and the
            // ContaCron readers, modes 2 and 3 use the FT pages and the FrecTac readers. Any other
            // mode value matches no case, so no setpoint is loaded, both pages stay as the
            // designer left them, and SP3SP4 is not set here.
            TractaConf ExtraeConf = new TractaConf();
            modo = ExtraeConf.getModo(configs);
            switch (modo)
            {
                case "0":
                    //------------------------------MODO 0-------------------------\\\\
                    tabPage_CC.Parent = tabControl_Modo;
                    // Setting Parent to null removes the tab page from its TabControl; setting
                    // Parent back re-adds it. Pages are hidden this way instead of with Hide.
                    tabPage_FT.Parent = null;
                    // Only these four card codes drop setpoints 3 and 4. Any other code, including
                    // an empty one, loads all four.
                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        //Tarja de contacto
                        tabPage_CC3.Parent = null; //Setpoint 3 no disponible
                        tabPage_CC4.Parent = null; //Setpoint 4 no disponible
                        getSP1ContaCron(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2ContaCron(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 2
                        // Tells the rest of the form whether setpoints 3 and 4 were loaded and may
                        // be used.
                        SP3SP4 = false;
                    }
                    else
                    {
                        //Tarjeta de corriente
                        getSP1ContaCron(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2ContaCron(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 2
                        getSP3ContaCron(); //Lectura de las configuraciones de Setpoint 3
                        ompleSP3ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 3
                        getSP4ContaCron(); //Lectura de las configuraciones de Setpoint 4
                        ompleSP4ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 4
                        SP3SP4 = true;
                    }
                    break;

                case "1":
                    //------------------------------MODO 1-------------------------\\\\
                    tabPage_CC.Parent = tabControl_Modo;
                    tabPage_FT.Parent = null;
                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        //Tarja de contacto
                        tabPage_CC3.Parent = null; //Setpoint 3 no disponible
                        tabPage_CC4.Parent = null; //Setpoint 4 no disponible
                        getSP1ContaCron(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2ContaCron(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 2
                        SP3SP4 = false;
                    }
                    else
                    {
                        //Tarjeta de corriente
                        getSP1ContaCron(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2ContaCron(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 2
                        getSP3ContaCron(); //Lectura de las configuraciones de Setpoint 3
                        ompleSP3ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 3
                        getSP4ContaCron(); //Lectura de las configuraciones de Setpoint 4
                        ompleSP4ContaCron(); //Escribimos en las tablas las configuraciones de setpoint 4
                        SP3SP4 = true;
                    }
                    break;

                case "2":
                    //------------------------------MODO 2-------------------------\\\\
                    tabPage_CC.Parent = null;
                    tabPage_FT.Parent = tabControl_Modo;
                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        //Tarja de contacto
                        tabPage_FT3.Parent = null; //Setpoint 3 no disponible
                        tabPage_FT4.Parent = null; //Setpoint 4 no disponible
                        getSP1FrecTac(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2FrecTac(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 2
                        SP3SP4 = false;
                    }
                    else
                    {
                        //Tarjeta de corriente
                        getSP1FrecTac(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2FrecTac(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 2
                        getSP3FrecTac(); //Lectura de las configuraciones de Setpoint 3
                        ompleSP3FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 3
                        getSP4FrecTac(); //Lectura de las configuraciones de Setpoint 4
                        ompleSP4FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 4
                        SP3SP4 = true;
                    }
                    break;

                case "3":
                    //------------------------------MODO 3-------------------------\\\\
                    tabPage_CC.Parent = null;
                    tabPage_FT.Parent = tabControl_Modo;
                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        //Tarja de contacto
                        tabPage_FT3.Parent = null; //Setpoint 3 no disponible
                        tabPage_FT4.Parent = null; //Setpoint 4 no disponible
                        getSP1FrecTac(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2FrecTac(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 2
                        SP3SP4 = false;
                    }
                    else
                    {
                        //Tarjeta de corriente
                        getSP1FrecTac(); //Lectura de las configuraciones de Setpoint 1
                        ompleSP1FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 1
                        getSP2FrecTac(); //Lectura de las configuraciones de Setpoint 2
                        ompleSP2FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 2
                        getSP3FrecTac(); //Lectura de las configuraciones de Setpoint 3
                        ompleSP3FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 3
                        getSP4FrecTac(); //Lectura de las configuraciones de Setpoint 4
                        ompleSP4FrecTac(); //Escribimos en las tablas las configuraciones de setpoint 4
                        SP3SP4 = true;

                    }
                    break;
            }
        }

        #region LECTURA DATOS
        /// <summary>
        /// Reads every setpoint 1 field into the form's fields. It must run before
        /// ompleSP1ContaCron, which only reads those fields and never configs for them.
        /// </summary>
        private void getSP1ContaCron()
        {
            TractaConf ExtraeConf = new TractaConf();
            ONOFFSP1 = ExtraeConf.getONOFFSP1(configs);
            PROCTOTSP1 = ExtraeConf.getCOMPSP1(configs);
            // The offset 58 is where setpoint 1's value starts in configs. The flag asks for the
            // process format (false) or the total format (true), so it must follow PROCTOTSP1. The
            // omple method relies on the total format giving the 9-digit string it splits.
            if (PROCTOTSP1 == "0") { VALSP1 = ExtraeConf.getValorSPn(configs, 58, false); }
            else { VALSP1 = ExtraeConf.getValorSPn(configs, 58, true); }
            ACTSP1 = ExtraeConf.getACTSP1(configs);
            SALRETSP1 = ExtraeConf.getSALSP1(configs);
            // Pulse times sit 2 bytes apart per setpoint: 110, 112, 114, 116 for setpoints 1 to 4.
            TPulsoSP1 = ExtraeConf.getTPulsoSPn(configs, 110);
            ColorAlSP1 = ExtraeConf.getColorAlSP1(configs);
        }
        /// <summary>
        /// Copies setpoint 1's stored fields into the controls. Values are filled in even when the
        /// setpoint is off, so the controls already show the stored settings while their group
        /// boxes are disabled.
        /// </summary>
        private void ompleSP1ContaCron()
        {
            string dec, tot_high, tot_low, dt_dec;
            TractaConf ExtraeConf = new TractaConf();

            //Activación de setpoint
            if (ONOFFSP1 == "1") { radioButton_R1CCON.Checked = true; }
            else //SP Desactivado
            {
                // With the setpoint off, its option groups are disabled. Nothing in this method
                // enables them again, so the designer state must start enabled for an active
                // setpoint to be editable.
                radioButton_R1CCOFF.Checked = true;
                //Desactivación de botones
                groupBox_R1ProcTot.Enabled = false;
                groupBox_ModoActR1.Enabled = false;
                groupBox_TipoSalR1.Enabled = false;
                groupBox_ColR1.Enabled = false;
            }

            //Tipo Proceso o Total
            if (PROCTOTSP1 == "0") //Proceso
            {
                radioButton_R1CCProc.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR1.Parent = tabControl_ValorsR1;
                tabPage_ValTotR1.Parent = null;
                // The display decimals setting picks the mask, so the stored digits line up with
                // the decimal point. For example "2" gives "#000.00", which is a sign or digit,
                // then 3 digits, a point and 2 decimals. A value outside 0 to 4 leaves the
                // designer's mask in place.
                dec = ExtraeConf.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        // '#' in a MaskedTextBox accepts a digit, space, '+' or '-', so the first
                        // position can carry the sign.
                        maskedTextBox_ValProcR1.Mask = "#00000"; break;
                    case "1":
                        maskedTextBox_ValProcR1.Mask = "#0000.0"; break;
                    case "2":
                        maskedTextBox_ValProcR1.Mask = "#000.00"; break;
                    case "3":
                        maskedTextBox_ValProcR1.Mask = "#00.000"; break;
                    case "4":
                        maskedTextBox_ValProcR1.Mask = "#0.0000"; break;
                }
                //Asignación de Valor
                maskedTextBox_ValProcR1.Text = VALSP1;
                //Modo Activación
                switch (ACTSP1)
                {
                    case "0":
                        radioButton_R1M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R1M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R1M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R1M4.Checked = true; break;      // Activar con SP1/2 Off(Sub) On(Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP1 == "0")
                {
                    radioButton_R1Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR1.Mask = "0.0";
                    maskedTextBox_ValPulseR1.Text = TPulsoSP1;
                }
                else
                {
                    radioButton_R1Latch.Checked = true; //Salida en modo latch
                    // In latch mode the pulse box is disabled but keeps its previous text.
                    maskedTextBox_ValPulseR1.Enabled = false;
                }

                //Color Alarma
                switch (ColorAlSP1)
                {
                    case "0":
                        radioButton_R1NC.Checked = true; break;      // No cambia de color(0)
                    case "1":;
                        radioButton_R1ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R1VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R1AMA.Checked = true; break;     // Color Ámbar(3)
                }

            }
            else //Total
            {
                radioButton_R1CCTot.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR1.Parent = null;
                tabPage_ValTotR1.Parent = tabControl_ValorsR1;
                // The total comparison value is handled as a digit string whose first five
                // characters are the high part and the next four the low part, so VALSP1 must be
                // at least 9 characters long or Substring throws ArgumentOutOfRangeException. For
                // example "123456789" gives "12345" for TOT-HIGH and "6789" for TOT-LOW.
                tot_high = VALSP1.Substring(0, 5); // Extrae 5 digitos de izquierda a derecha - necesario para evaluar TOT-HIGH
                tot_low = VALSP1.Substring(5, 4); // Extrae los 4 digitos restantes de izquierda a derecha - necesario para evaluar TOT-LOW
                // Total decimals come from a separate setting from display decimals and apply only
                // to the 4-digit low part. For example "4" gives ".0000", so all four low digits
                // are decimals. The high part keeps its own mask.
                dt_dec = ExtraeConf.getDecTot(configs);
                switch (dt_dec)
                {
                    case "0":
                        maskedTextBox_TotLR1.Mask = "0000"; break;
                    case "1":
                        maskedTextBox_TotLR1.Mask = "000.0"; break;
                    case "2":
                        maskedTextBox_TotLR1.Mask = "00.00"; break;
                    case "3":
                        maskedTextBox_TotLR1.Mask = "0.000"; break;
                    case "4":
                        maskedTextBox_TotLR1.Mask = ".0000"; break;
                }
                // The low part is written after its mask is chosen, for the same reason as the
                // process value.
                maskedTextBox_TotLR1.Text = tot_low;
                maskedTextBox_TotHR1.Text = tot_high;
                //Modo Activación
                switch (ACTSP1)
                {
                    case "0":
                        radioButton_R1M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R1M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R1M3.Checked = true; break;      // Activar con SP1 On (M3)
                    case "3":
                        radioButton_R1M4.Checked = true; break;      // Activar con SP1 Off (Sub) On (Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP1 == "0")
                {
                    radioButton_R1Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR1.Mask = "0.0";
                    maskedTextBox_ValPulseR1.Text = TPulsoSP1;
                }
                else
                {
                    radioButton_R1Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR1.Enabled = false;
                }

                //Color Alarma                
                switch (ColorAlSP1)
                {
                    case "0":
                        radioButton_R1NC.Checked = true; break;      // No cambia de color(0)
                    case "1":
                        radioButton_R1ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R1VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R1AMA.Checked = true; break;     // Color Ámbar(3)
                }
            }
        }

        /// <summary>
        /// Reads setpoint 2's fields. It must run before ompleSP2ContaCron.
        /// </summary>
        private void getSP2ContaCron()
        {
            TractaConf ExtraeConf = new TractaConf();
            ONOFFSP2 = ExtraeConf.getONOFFSP2(configs);
            PROCTOTSP2 = ExtraeConf.getCOMPSP2(configs);
            // Setpoint 2's value starts at offset 66, 8 bytes after setpoint 1's at 58. The format
            // flag follows PROCTOTSP2 for the same reason as setpoint 1.
            if (PROCTOTSP2 == "0") { VALSP2 = ExtraeConf.getValorSPn(configs, 66, false); }
            else { VALSP2 = ExtraeConf.getValorSPn(configs, 66, true); }
            ACTSP2 = ExtraeConf.getACTSP2(configs);
            SALRETSP2 = ExtraeConf.getSALSP2(configs);
            TPulsoSP2 = ExtraeConf.getTPulsoSPn(configs, 112);
            ColorAlSP2 = ExtraeConf.getColorAlSP2(configs);
        }
        /// <summary>
        /// Fills setpoint 2's controls under the same rules as setpoint 1. The values are still
        /// shown when the setpoint is off.
        /// </summary>
        private void ompleSP2ContaCron()
        {
            string dec, tot_high, tot_low, dt_dec;
            TractaConf ExtraeConf = new TractaConf();

            //Activación de setpoint
            if (ONOFFSP2 == "1") { radioButton_R2CCON.Checked = true; }
            else //SP Desactivado
            {
                radioButton_R2CCOFF.Checked = true;
                //Desactivación de botones
                groupBox_R2ProcTot.Enabled = false;
                groupBox_ModoActR2.Enabled = false;
                groupBox_TipoSalR2.Enabled = false;
                groupBox_ColR2.Enabled = false;
            }

            //Tipo Proceso o Total
            if (PROCTOTSP2 == "0") //Proceso
            {
                radioButton_R2CCProc.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR2.Parent = tabControl_ValorsR2;
                tabPage_ValTotR2.Parent = null;
                // Process masks for setpoint 2 follow the same display decimals setting as
                // setpoint 1, so all setpoints share one decimal layout.
                dec = ExtraeConf.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR2.Mask = "#00000"; break;
                    case "1":
                        maskedTextBox_ValProcR2.Mask = "#0000.0"; break;
                    case "2":
                        maskedTextBox_ValProcR2.Mask = "#000.00"; break;
                    case "3":
                        maskedTextBox_ValProcR2.Mask = "#00.000"; break;
                    case "4":
                        maskedTextBox_ValProcR2.Mask = "#0.0000"; break;
                }
                //Asignación de Valor
                maskedTextBox_ValProcR2.Text = VALSP2;
                //Modo Activación
                switch (ACTSP2)
                {
                    case "0":
                        radioButton_R2M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R2M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R2M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R2M4.Checked = true; break;      // Activar con SP1/2 Off(Sub) On(Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP2 == "0")
                {
                    radioButton_R2Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR2.Mask = "0.0";
                    maskedTextBox_ValPulseR2.Text = TPulsoSP2;
                }
                else
                {
                    radioButton_R2Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR2.Enabled = false;
                }
                //Color Alarma
                switch (ColorAlSP2)
                {
                    case "0":
                        radioButton_R2NC.Checked = true; break;      // No cambia de color(0)
                    case "1":;
                        radioButton_R2ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R2VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R2AMA.Checked = true; break;     // Color Ámbar(3)
                }

            }
            else //Total
            {
                radioButton_R2CCTot.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR2.Parent = null;
                tabPage_ValTotR2.Parent = tabControl_ValorsR2;
                // Same split as setpoint 1: VALSP2 needs at least 9 characters. For example
                // "000420050" gives high "00042" and low "0050".
                tot_high = VALSP2.Substring(0, 5); // Extrae 5 digitos de izquierda a derecha - necesario para evaluar TOT-HIGH
                tot_low = VALSP2.Substring(5, 4); // Extrae los 4 digitos restantes de izquierda a derecha - necesario para evaluar TOT-LOW
                // Total decimals shape only the 4-digit low part, as for setpoint 1.
                dt_dec = ExtraeConf.getDecTot(configs);
                switch (dt_dec)
                {
                    case "0":
                        maskedTextBox_TotLR2.Mask = "0000"; break;
                    case "1":
                        maskedTextBox_TotLR2.Mask = "000.0"; break;
                    case "2":
                        maskedTextBox_TotLR2.Mask = "00.00"; break;
                    case "3":
                        maskedTextBox_TotLR2.Mask = "0.000"; break;
                    case "4":
                        maskedTextBox_TotLR2.Mask = ".0000"; break;
                }
                maskedTextBox_TotLR2.Text = tot_low;
                maskedTextBox_TotHR2.Text = tot_high;
                //Modo Activación
                switch (ACTSP2)
                {
                    case "0":
                        radioButton_R2M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R2M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R2M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R2M4.Checked = true; break;      // Activar con SP1 Off (Sub) On (Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP2 == "0")
                {
                    radioButton_R2Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR2.Mask = "0.0";
                    maskedTextBox_ValPulseR2.Text = TPulsoSP2;
                }
                else
                {
                    radioButton_R2Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR2.Enabled = false;
                }

                //Color Alarma
                switch (ColorAlSP2)
                {
                    case "0":
                        radioButton_R2NC.Checked = true; break;      // No cambia de color(0)
                    case "1":
                        radioButton_R2ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R2VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R2AMA.Checked = true; break;     // Color Ámbar(3)
                }
            }
        }

        /// <summary>
        /// Reads setpoint 3's fields. It is only called for cards not in the two-setpoint list.
        /// </summary>
        private void getSP3ContaCron()
        {
            TractaConf ExtraeConf = new TractaConf();
            ONOFFSP3 = ExtraeConf.getONOFFSP3(configs);
            PROCTOTSP3 = ExtraeConf.getCOMPSP3(configs);
            // Setpoint 3's value starts at offset 74, continuing the 8-byte spacing (58, 66, 74,
            // 82).
            if (PROCTOTSP3 == "0") { VALSP3 = ExtraeConf.getValorSPn(configs, 74, false); }
            else { VALSP3 = ExtraeConf.getValorSPn(configs, 74, true); }
            ACTSP3 = ExtraeConf.getACTSP3(configs);
            SALRETSP3 = ExtraeConf.getSALSP3(configs);
            TPulsoSP3 = ExtraeConf.getTPulsoSPn(configs, 114);
            ColorAlSP3 = ExtraeConf.getColorAlSP3(configs);
        }
        /// <summary>
        /// Fills setpoint 3's controls with the same rules as setpoint 1.
        /// </summary>
        private void ompleSP3ContaCron()
        {
            string dec, tot_high, tot_low, dt_dec;
            TractaConf ExtraeConf = new TractaConf();

            //Activación de setpoint
            if (ONOFFSP3 == "1") { radioButton_R3CCON.Checked = true; }
            else //SP Desactivado
            {
                radioButton_R3CCOFF.Checked = true;
                //Desactivación de botones
                groupBox_R3ProcTot.Enabled = false;
                groupBox_ModoActR3.Enabled = false;
                groupBox_TipoSalR3.Enabled = false;
                groupBox_ColR3.Enabled = false;
            }

            //Tipo Proceso o Total
            if (PROCTOTSP3 == "0") //Proceso
            {
                radioButton_R3CCProc.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR3.Parent = tabControl_ValorsR3;
                tabPage_ValTotR3.Parent = null;
                dec = ExtraeConf.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR3.Mask = "#00000"; break;
                    case "1":
                        maskedTextBox_ValProcR3.Mask = "#0000.0"; break;
                    case "2":
                        maskedTextBox_ValProcR3.Mask = "#000.00"; break;
                    case "3":
                        maskedTextBox_ValProcR3.Mask = "#00.000"; break;
                    case "4":
                        maskedTextBox_ValProcR3.Mask = "#0.0000"; break;
                }
                //Asignación de Valor
                maskedTextBox_ValProcR3.Text = VALSP3;
                //Modo Activación
                switch (ACTSP3)
                {
                    case "0":
                        radioButton_R3M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R3M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R3M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R3M4.Checked = true; break;      // Activar con SP1/2 Off(Sub) On(Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP3 == "0")
                {
                    radioButton_R3Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR3.Mask = "0.0";
                    maskedTextBox_ValPulseR3.Text = TPulsoSP3;
                }
                else
                {
                    radioButton_R3Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR3.Enabled = false;
                }

                //Color Alarma
                switch (ColorAlSP3)
                {
                    case "0":
                        radioButton_R3NC.Checked = true; break;      // No cambia de color(0)
                    case "1":;
                        radioButton_R3ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R3VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R3AMA.Checked = true; break;     // Color Ámbar(3)
                }

            }
            else //Total
            {
                radioButton_R3CCTot.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR3.Parent = null;
                tabPage_ValTotR3.Parent = tabControl_ValorsR3;
                // Same split as setpoint 1: VALSP3 needs at least 9 characters or Substring
                // throws.
                tot_high = VALSP3.Substring(0, 5); // Extrae 5 digitos de izquierda a derecha - necesario para evaluar TOT-HIGH
                tot_low = VALSP3.Substring(5, 4); // Extrae los 4 digitos restantes de izquierda a derecha - necesario para evaluar TOT-LOW
                dt_dec = ExtraeConf.getDecTot(configs);
                switch (dt_dec)
                {
                    case "0":
                        maskedTextBox_TotLR3.Mask = "0000"; break;
                    case "1":
                        maskedTextBox_TotLR3.Mask = "000.0"; break;
                    case "2":
                        maskedTextBox_TotLR3.Mask = "00.00"; break;
                    case "3":
                        maskedTextBox_TotLR3.Mask = "0.000"; break;
                    case "4":
                        maskedTextBox_TotLR3.Mask = ".0000"; break;
                }
                maskedTextBox_TotLR3.Text = tot_low;
                maskedTextBox_TotHR3.Text = tot_high;
                //Modo Activación
                switch (ACTSP3)
                {
                    case "0":
                        radioButton_R3M1.Checked = true; break;      // Valor de tot(M1)
                    case "1":;
                        radioButton_R3M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R3M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R3M4.Checked = true; break;      // Activar con SP1 Off (Sub) On (Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP3 == "0")
                {
                    radioButton_R3Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR3.Mask = "0.0";
                    maskedTextBox_ValPulseR3.Text = TPulsoSP3;
                }
                else
                {
                    radioButton_R3Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR3.Enabled = false;
                }

                //Color Alarma
                switch (ColorAlSP3)
                {
                    case "0":
                        radioButton_R3NC.Checked = true; break;      // No cambia de color(0)
                    case "1":
                        radioButton_R3ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R3VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R3AMA.Checked = true; break;     // Color Ámbar(3)
                }

            }
        }

        /// <summary>
        /// Reads setpoint 4's fields. Like setpoint 3, it is only reached for cards that keep all
        /// four setpoints.
        /// </summary>
        private void getSP4ContaCron()
        {
            TractaConf ExtraeConf = new TractaConf();
            ONOFFSP4 = ExtraeConf.getONOFFSP4(configs);
            PROCTOTSP4 = ExtraeConf.getCOMPSP4(configs);
            // Setpoint 4's value starts at offset 82, the last of the four 8-byte value slots.
            if (PROCTOTSP4 == "0") { VALSP4 = ExtraeConf.getValorSPn(configs, 82, false); }
            else { VALSP4 = ExtraeConf.getValorSPn(configs, 82, true); }
            ACTSP4 = ExtraeConf.getACTSP4(configs);
            SALRETSP4 = ExtraeConf.getSALSP4(configs);
            TPulsoSP4 = ExtraeConf.getTPulsoSPn(configs, 116);
            ColorAlSP4 = ExtraeConf.getColorAlSP4(configs);
        }
        /// <summary>
        /// Fills setpoint 4's controls with the same rules as setpoint 1.
        /// </summary>
        private void ompleSP4ContaCron()
        {
            string dec, tot_high, tot_low, dt_dec;
            TractaConf ExtraeConf = new TractaConf();

            //Activación de setpoint
            if (ONOFFSP4 == "1") { radioButton_R4CCON.Checked = true; }
            else //SP Desactivado
            {
                radioButton_R4CCOFF.Checked = true;
                //Desactivación de botones
                groupBox_R4ProcTot.Enabled = false;
                groupBox_ModoActR4.Enabled = false;
                groupBox_TipoSalR4.Enabled = false;
                groupBox_ColR4.Enabled = false;
            }

            //Tipo Proceso o Total
            if (PROCTOTSP4 == "0") //Proceso
            {
                radioButton_R4CCProc.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR4.Parent = tabControl_ValorsR4;
                tabPage_ValTotR4.Parent = null;
                dec = ExtraeConf.getdecDsp(configs);
                switch (dec)
                {
                    case "0":
                        maskedTextBox_ValProcR4.Mask = "#00000"; break;
                    case "1":
                        maskedTextBox_ValProcR4.Mask = "#0000.0"; break;
                    case "2":
                        maskedTextBox_ValProcR4.Mask = "#000.00"; break;
                    case "3":
                        maskedTextBox_ValProcR4.Mask = "#00.000"; break;
                    case "4":
                        maskedTextBox_ValProcR4.Mask = "#0.0000"; break;
                }
                //Asignación de Valor
                maskedTextBox_ValProcR4.Text = VALSP4;
                //Modo Activación
                switch (ACTSP4)
                {
                    case "0":
                        radioButton_R4M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R4M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R4M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R4M4.Checked = true; break;      // Activar con SP1/2 Off(Sub) On(Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP4 == "0")
                {
                    radioButton_R4Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR4.Mask = "0.0";
                    maskedTextBox_ValPulseR4.Text = TPulsoSP4;
                }
                else
                {
                    radioButton_R4Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR4.Enabled = false;
                }
                //Color Alarma
                switch (ColorAlSP4)
                {
                    case "0":
                        radioButton_R4NC.Checked = true; break;      // No cambia de color(0)
                    case "1":;
                        radioButton_R4ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R4VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R4AMA.Checked = true; break;     // Color Ámbar(3)
                }

            }
            else //Total
            {
                radioButton_R4CCTot.Checked = true;
                //Activación/Desactivación de pestañas y asignación a su correspondiente TabControl
                tabPage_ValProcR4.Parent = null;
                tabPage_ValTotR4.Parent = tabControl_ValorsR4;
                // Same split as setpoint 1: VALSP4 needs at least 9 characters or Substring
                // throws.
                tot_high = VALSP4.Substring(0, 5); // Extrae 5 digitos de izquierda a derecha - necesario para evaluar TOT-HIGH
                tot_low = VALSP4.Substring(5, 4); // Extrae los 4 digitos restantes de izquierda a derecha - necesario para evaluar TOT-LOW
                dt_dec = ExtraeConf.getDecTot(configs);
                switch (dt_dec)
                {
                    case "0":
                        maskedTextBox_TotLR4.Mask = "0000"; break;
                    case "1":
                        maskedTextBox_TotLR4.Mask = "000.0"; break;
                    case "2":
                        maskedTextBox_TotLR4.Mask = "00.00"; break;
                    case "3":
                        maskedTextBox_TotLR4.Mask = "0.000"; break;
                    case "4":
                        maskedTextBox_TotLR4.Mask = ".0000"; break;
                }
                maskedTextBox_TotLR4.Text = tot_low;
                maskedTextBox_TotHR4.Text = tot_high;
                //Modo Activación
                switch (ACTSP4)
                {
                    case "0":
                        radioButton_R4M1.Checked = true; break;      // Valor de proceso(M1)
                    case "1":;
                        radioButton_R4M2.Checked = true; break;      // Activar con SP1 Off (M2)
                    case "2":
                        radioButton_R4M3.Checked = true; break;      // Activar con SP2 On (M3)
                    case "3":
                        radioButton_R4M4.Checked = true; break;      // Activar con SP1 Off (Sub) On (Sobrepase) (M4)
                }
                //Modo Salida Relé
                if (SALRETSP4 == "0")
                {
                    radioButton_R4Pulse.Checked = true; //Salida en modo pulso
                    maskedTextBox_ValPulseR4.Mask = "0.0";
                    maskedTextBox_ValPulseR4.Text = TPulsoSP4;
                }
                else
                {
                    radioButton_R4Latch.Checked = true; //Salida en modo latch
                    maskedTextBox_ValPulseR4.Enabled = false;
                }

                //Color Alarma
                switch (ColorAlSP4)
                {
                    case "0":
                        radioButton_R4NC.Checked = true; break;      // No cambia de color(0)
                    case "1":
                        radioButton_R4ROJ.Checked = true; break;     // Color rojo(1)
                    case "2":
                        radioButton_R4VERD.Checked = true; break;    // Color verde(2)
                    case "3":
                        radioButton_R4AMA.Checked = true; break;     // Color Ámbar(3)
                }

            }
        }


        /// <summary>
        /// Frequency/tachometer counterpart of getSP1ContaCron. The ON/OFF, compare type, value and
        /// colour come from the same places, while the two mode fields and the delay/hysteresis
        /// value come from different readers.
        /// </summary>
        private void getSP1FrecTac()
        {
            TractaConf ExtraeConf = new TractaConf();
            ONOFFSP1 = ExtraeConf.getONOFFSP1(configs);
            PROCTOTSP1 = ExtraeConf.getCOMPSP1(configs);
            if (PROCTOTSP1 == "0") { VALSP1 = ExtraeConf.getValorSPn(configs, 58, false); }
            else { VALSP1 = ExtraeConf.getValorSPn(configs, 58, true); }
            // In frequency/tachometer modes the same fields are reused with different meanings.
            // ACTSP1 takes the HILO setting and SALRETSP1 takes RETHY instead of activation mode
            // and output type.
            ACTSP1 = ExtraeConf.getHILOSP1(configs);
            SALRETSP1 = ExtraeConf.getRETHYSP1(configs);
            // The delay/hysteresis value for setpoint 1 is read from offset 90. TPulsoSP1 is not
            // read in this mode.
            TDlyHisSP1 = ExtraeConf.getValorDlyHistSPn(configs, 90);
            ColorAlSP1 = ExtraeConf.getColorAlSP1(configs);
        }
        #endregion
    }
}
