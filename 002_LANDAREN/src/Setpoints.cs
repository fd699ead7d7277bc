/*
 * Builds a Windows Forms dialog that shows the setpoint settings held in the shared configuration
 * array Principal.arrayConf. The constructor asks TractaConf for the working mode and keeps either
 * the ContaCron tab or the FrecTac tab. It then drops the pages for setpoints 3 and 4 when the
 * installed board code is one of four listed values. Each getSP method reads its fields through
 * TractaConf into string members, then maps those strings onto radio buttons, value tabs, input
 * masks and group visibility. The send button is kept only if Principal.Conectado was true when
 * the form was built.
 */
namespace LANDAREN
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO.Ports;
    

    public partial class Setpoints : Form
    {
        /// <summary>
        /// This holds a reference to the array Principal.arrayConf held when the form was created,
        /// not a copy of it. If Principal.arrayConf is later given a new array, this form keeps
        /// reading the old one.
        /// </summary>
        private byte[] configs = Principal.arrayConf;

        /// <summary>
        /// Every configuration field is decoded through this TractaConf instance. The form never
        /// indexes configs itself; it only passes configs along with the offsets that some getters
        /// need.
        /// </summary>
        private TractaConf t = new TractaConf();

        private Utils u = new Utils();

        /// <summary>
        /// The mode string returned by getModo. The constructor acts only on "0" to "3"; any other
        /// value changes no tab and loads no setpoint.
        /// </summary>
        private string modo;

        /// <summary>
        /// True when setpoints 3 and 4 were loaded. False when the board code limits the form to
        /// setpoints 1 and 2, and also false when the mode matched no case, since a bool field
        /// starts as false.
        /// </summary>
        private bool SP3SP4;

        /// <summary>
        /// The string fields below hold the raw values TractaConf returns, ten per setpoint. They
        /// stay strings and are compared against single-digit strings such as "0" and "1".
        /// </summary>
        private string ONOFFSP1;

        /// <summary>
        /// "0" selects the single-value tab and "1" selects the split low/high tab. Any other value
        /// leaves VALSP1 unset and neither value tab changed.
        /// </summary>
        private string PROCTOTSP1;
        
        /// <summary>
        /// For setpoint 1 this holds the text that getValorSPn returns. In the split case it must
        /// be at least nine characters long, because it is cut into five characters and then four.
        /// </summary>
        private string VALSP1;

        private string ACTSP1;

        private string SALPULSP1;

        private string SALRETSP1;

        private string TPulsoSP1;

        private string TDlyHisSP1;

        private string ColorAlSP1;

        private string HILOSP1;

        private string ONOFFSP2;

        private string PROCTOTSP2;

        private string VALSP2;

        private string ACTSP2;

        private string SALPULSP2;

        private string SALRETSP2;

        private string TPulsoSP2;

        private string TDlyHisSP2;

        private string ColorAlSP2;

        private string HILOSP2;

        private string ONOFFSP3;

        private string PROCTOTSP3;
        
        private string VALSP3;

        private string ACTSP3;

        private string SALPULSP3;

        private string SALRETSP3;

        private string TPulsoSP3;

        private string TDlyHisSP3;

        private string ColorAlSP3;

        private string HILOSP3;

        private string ONOFFSP4;

        private string PROCTOTSP4;

        private string VALSP4;

        private string ACTSP4;

        private string SALPULSP4;

        private string SALRETSP4;

        private string TPulsoSP4;

        private string TDlyHisSP4;

        private string ColorAlSP4;

        private string HILOSP4;

        private string Estado_Controles1 = "";

        private string Estado_Controles2 = "";

        private string Copia_MaskedTexT_X = "";

        private IContainer components = null;

        /// <summary>
        /// These controls are created by InitializeComponent. getSP1ContaCron fills the R1 controls
        /// whose names lack FT, and the tab pages named CC and FT belong to the ContaCron and
        /// FrecTac tabs.
        /// </summary>
        private Button button_Guarda_Setpoints;
        private Button button_EnviaConf_Setpoints;
        private TabControl tabControl_Modo;
        private TabPage tabPage_CC;
        private TabControl tabControl_ContCron;
        private TabPage tabPage_CC1;
        private TabPage tabPage_CC2;
        private TabPage tabPage_FT;
        private TabControl tabControl_R4FTProcTot;
        private TabPage tabPage_FT1;
        private TabPage tabPage_FT2;
        private TabPage tabPage_CC3;
        private TabPage tabPage_CC4;
        private TabPage tabPage_FT3;
        private TabPage tabPage_FT4;
        private GroupBox groupBox_R1CCONOFF;
        private GroupBox groupBox_R1ProcTot;
        private RadioButton radioButton_R1CCTot;
        private RadioButton radioButton_R1CCProc;
        private RadioButton radioButton_R1CCON;
        private RadioButton radioButton_R1CCOFF;
        private TabControl tabControl_ValorsR1;
        private TabPage tabPage_ValProcR1;
        private TabPage tabPage_ValTotR1;
        private MaskedTextBox maskedTextBox_ValProcR1;
        private MaskedTextBox maskedTextBox_TotLR1;
        private MaskedTextBox maskedTextBox_TotHR1;
        private GroupBox groupBox_ModoActR1;
        private GroupBox groupBox_ColR1;
        private RadioButton radioButton_R1VERD;
        private RadioButton radioButton_R1AMA;
        private RadioButton radioButton_R1ROJ;
        private RadioButton radioButton_R1NC;
        private GroupBox groupBox_TipoSalR1;
        private RadioButton radioButton_R1M4;
        private RadioButton radioButton_R1M3;
        private RadioButton radioButton_R1M2;
        private RadioButton radioButton_R1M1;
        private MaskedTextBox maskedTextBox_ValPulseR1;
        private RadioButton radioButton_R1Latch;
        private RadioButton radioButton_R1Pulse;
        private Label label2;
        private Label label1;
        private GroupBox groupBox_TipoSalR2;
        private MaskedTextBox maskedTextBox_ValPulseR2;
        private RadioButton radioButton_R2Latch;
        private RadioButton radioButton_R2Pulse;
        private GroupBox groupBox_ColR2;
        private RadioButton radioButton_R2VERD;
        private RadioButton radioButton_R2AMA;
        private RadioButton radioButton_R2ROJ;
        private RadioButton radioButton_R2NC;
        private GroupBox groupBox_ModoActR2;
        private RadioButton radioButton_R2M4;
        private RadioButton radioButton_R2M3;
        private RadioButton radioButton_R2M2;
        private RadioButton radioButton_R2M1;
        private GroupBox groupBox_R2ProcTot;
        private TabControl tabControl_ValorsR2;
        private TabPage tabPage_ValProcR2;
        private MaskedTextBox maskedTextBox_ValProcR2;
        private TabPage tabPage_ValTotR2;
        private Label label3;
        private Label label4;
        private MaskedTextBox maskedTextBox_TotLR2;
        private MaskedTextBox maskedTextBox_TotHR2;
        private RadioButton radioButton_R2CCTot;
        private RadioButton radioButton_R2CCProc;
        private GroupBox groupBox_R2CCONOFF;
        private RadioButton radioButton_R2CCON;
        private RadioButton radioButton_R2CCOFF;
        private GroupBox groupBox_TipoSalR3;
        private MaskedTextBox maskedTextBox_ValPulseR3;
        private RadioButton radioButton_R3Latch;
        private RadioButton radioButton_R3Pulse;
        private GroupBox groupBox_ColR3;
        private RadioButton radioButton_R3VERD;
        private RadioButton radioButton_R3AMA;
        private RadioButton radioButton_R3ROJ;
        private RadioButton radioButton_R3NC;
        private GroupBox groupBox_ModoActR3;
        private RadioButton radioButton_R3M4;
        private RadioButton radioButton_R3M3;
        private RadioButton radioButton_R3M2;
        private RadioButton radioButton_R3M1;
        private GroupBox groupBox_R3ProcTot;
        private TabControl tabControl_ValorsR3;
        private TabPage tabPage_ValProcR3;
        private MaskedTextBox maskedTextBox_ValProcR3;
        private TabPage tabPage_ValTotR3;
        private Label label5;
        private Label label6;
        private MaskedTextBox maskedTextBox_TotLR3;
        private MaskedTextBox maskedTextBox_TotHR3;
        private RadioButton radioButton_R3CCTot;
        private RadioButton radioButton_R3CCProc;
        private GroupBox groupBox_R3CCONOFF;
        private RadioButton radioButton_R3CCON;
        private RadioButton radioButton_R3CCOFF;
        private GroupBox groupBox_TipoSalR4;
        private MaskedTextBox maskedTextBox_ValPulseR4;
        private RadioButton radioButton_R4Latch;
        private RadioButton radioButton_R4Pulse;
        private GroupBox groupBox_ColR4;
        private RadioButton radioButton_R4VERD;
        private RadioButton radioButton_R4AMA;
        private RadioButton radioButton_R4ROJ;
        private RadioButton radioButton_R4NC;
        private GroupBox groupBox_ModoActR4;
        private RadioButton radioButton_R4M4;
        private RadioButton radioButton_R4M3;
        private RadioButton radioButton_R4M2;
        private RadioButton radioButton_R4M1;
        private GroupBox groupBox_R4ProcTot;
        private TabControl tabControl_ValorsR4;
        private TabPage tabPage_ValProcR4;
        private MaskedTextBox maskedTextBox_ValProcR4;
        private TabPage tabPage_ValTotR4;
        private Label label7;
        private Label label8;
        private MaskedTextBox maskedTextBox_TotLR4;
        private MaskedTextBox maskedTextBox_TotHR4;
        private RadioButton radioButton_R4CCTot;
        private RadioButton radioButton_R4CCProc;
        private GroupBox groupBox_R4CCONOFF;
        private RadioButton radioButton_R4CCON;
        private RadioButton radioButton_R4CCOFF;
        private GroupBox groupBox_R1FTONOFF;
        private RadioButton radioButton_R1FTON;
        private RadioButton radioButton_R1FTOFF;
        private GroupBox groupBox_R1FTProcTot;
        private TabControl tabControl_ValorsR1FT;
        private TabPage tabPage_ValProcR1FT;
        private MaskedTextBox maskedTextBox_ValProcR1FT;
        private TabPage tabPage_ValTotR1FT;
        private Label label9;
        private Label label10;
        private MaskedTextBox maskedTextBox_TotLR1FT;
        private MaskedTextBox maskedTextBox_TotHR1FT;
        private RadioButton radioButton_R1FTTot;
        private RadioButton radioButton_R1FTProc;
        private GroupBox groupBox_ActivacionR1FT;
        private RadioButton radioButton_R1FTLO;
        private RadioButton radioButton_R1FTHI;
        private GroupBox groupBox_ColR1FT;
        private RadioButton radioButton_R1FTVERD;
        private RadioButton radioButton_R1FTAMA;
        private RadioButton radioButton_R1FTROJ;
        private RadioButton radioButton_R1FTNC;
        private GroupBox groupBox_RetR1FT;
        private RadioButton radioButton_HistFTR1;
        private RadioButton radioButton_TempFTR1;
        private MaskedTextBox maskedTextBox_TempHistR1FT;
        private GroupBox groupBox_ColR2FT;
        private RadioButton radioButton_R2FTVERD;
        private RadioButton radioButton_R2FTAMA;
        private RadioButton radioButton_R2FTROJ;
        private RadioButton radioButton_R2FTNC;
        private GroupBox groupBox_RetR2FT;
        private MaskedTextBox maskedTextBox_TempHistR2FT;
        private RadioButton radioButton_HistFTR2;
        private RadioButton radioButton_TempFTR2;
        private GroupBox groupBox_ActivacionR2FT;
        private RadioButton radioButton_R2FTLO;
        private RadioButton radioButton_R2FTHI;
        private GroupBox groupBox_R2FTProcTot;
        private TabControl tabControl_ValorsR2FT;
        private TabPage tabPage_ValProcR2FT;
        private MaskedTextBox maskedTextBox_ValProcR2FT;
        private TabPage tabPage_ValTotR2FT;
        private Label label11;
        private Label label12;
        private MaskedTextBox maskedTextBox_TotLR2FT;
        private MaskedTextBox maskedTextBox_TotHR2FT;
        private RadioButton radioButton_R2FTTot;
        private RadioButton radioButton_R2FTProc;
        private GroupBox groupBox_R2FTONOFF;
        private RadioButton radioButton_R2FTON;
        private RadioButton radioButton_R2FTOFF;
        private GroupBox groupBox_ColR3FT;
        private RadioButton radioButton_R3FTVERD;
        private RadioButton radioButton_R3FTAMA;
        private RadioButton radioButton_R3FTROJ;
        private RadioButton radioButton_R3FTNC;
        private GroupBox groupBox_RetR3FT;
        private MaskedTextBox maskedTextBox_TempHistR3FT;
        private RadioButton radioButton_HistFTR3;
        private RadioButton radioButton_TempFTR3;
        private GroupBox groupBox_ActivacionR3FT;
        private RadioButton radioButton_R3FTLO;
        private RadioButton radioButton_R3FTHI;
        private GroupBox groupBox_R3FTProcTot;
        private TabControl tabControl_ValorsR3FT;
        private TabPage tabPage_ValProcR3FT;
        private MaskedTextBox maskedTextBox_ValProcR3FT;
        private TabPage tabPage_ValTotR3FT;
        private Label label13;
        private Label label14;
        private MaskedTextBox maskedTextBox_TotLR3FT;
        private MaskedTextBox maskedTextBox_TotHR3FT;
        private RadioButton radioButton_R3FTTot;
        private RadioButton radioButton_R3FTProc;
        private GroupBox groupBox_R3FTONOFF;
        private RadioButton radioButton_R3FTON;
        private RadioButton radioButton_R3FTOFF;
        private GroupBox groupBox_ColR4FT;
        private RadioButton radioButton_R4FTVERD;
        private RadioButton radioButton_R4FTAMA;
        private RadioButton radioButton_R4FTROJ;
        private RadioButton radioButton_R4FTNC;
        private GroupBox groupBox_RetR4FT;
        private MaskedTextBox maskedTextBox_TempHistR4FT;
        private RadioButton radioButton_HistFTR4;
        private RadioButton radioButton_TempFTR4;
        private GroupBox groupBox_ActivacionR4FT;
        private RadioButton radioButton_R4FTLO;
        private RadioButton radioButton_R4FTHI;
        private GroupBox groupBox_R4FTProcTot;
        private TabControl tabControl_ValorsR4FT;
        private TabPage tabPage_ValProcR4FT;
        private MaskedTextBox maskedTextBox_ValProcR4FT;
        private TabPage tabPage_ValTotR4FT;
        private Label label15;
        private Label label16;
        private MaskedTextBox maskedTextBox_TotLR4FT;
        private MaskedTextBox maskedTextBox_TotHR4FT;
        private RadioButton radioButton_R4FTTot;
        private RadioButton radioButton_R4FTProc;
        private GroupBox groupBox_R4FTONOFF;
        private RadioButton radioButton_R4FTON;
        private RadioButton radioButton_R4FTOFF;
        private GroupBox groupBox_ActivacionR1;
        private RadioButton radioButton_R1LO;
        private RadioButton radioButton_R1HI;
        private RadioButton radioButton_R1M5;
        private GroupBox groupBox_ActivacionR2;
        private RadioButton radioButton_R2LO;
        private RadioButton radioButton_R2HI;
        private RadioButton radioButton_R2M5;
        private GroupBox groupBox_ActivacionR3;
        private RadioButton radioButton_R3LO;
        private RadioButton radioButton_R3HI;
        private RadioButton radioButton_R3M5;
        private GroupBox groupBox_ActivacionR4;
        private RadioButton radioButton_R4LO;
        private RadioButton radioButton_R4HI;
        private RadioButton radioButton_R4M5;
        private RadioButton radioButton_R2CCTRACK;
        private RadioButton radioButton_R4CCTRACK;
        private GroupBox groupBox_TipoSalR1FT;
        private MaskedTextBox maskedTextBox_ValPulseR1FT;
        private RadioButton radioButton_R1FTLatch;
        private RadioButton radioButton_R1FTPulse;
        private GroupBox groupBox_ModoActR1FT;
        private RadioButton radioButton_R1FTM5;
        private RadioButton radioButton_R1FTM4;
        private RadioButton radioButton_R1FTM3;
        private RadioButton radioButton_R1FTM2;
        private RadioButton radioButton_R1FTM1;
        private RadioButton radioButton_R1FTLO2;
        private GroupBox groupBox_TipoSalR2FT;
        private MaskedTextBox maskedTextBox_ValPulseR2FT;
        private RadioButton radioButton_R2FTLatch;
        private RadioButton radioButton_R2FTPulse;
        private GroupBox groupBox_ModoActR2FT;
        private RadioButton radioButton_R2FTM5;
        private RadioButton radioButton_R2FTM4;
        private RadioButton radioButton_R2FTM3;
        private RadioButton radioButton_R2FTM2;
        private RadioButton radioButton_R2FTM1;
        private GroupBox groupBox_TipoSalR3FT;
        private MaskedTextBox maskedTextBox_ValPulseR3FT;
        private RadioButton radioButton_R3FTLatch;
        private RadioButton radioButton_R3FTPulse;
        private GroupBox groupBox_ModoActR3FT;
        private RadioButton radioButton_R3FTM5;
        private RadioButton radioButton_R3FTM4;
        private RadioButton radioButton_R3FTM3;
        private RadioButton radioButton_R3FTM2;
        private RadioButton radioButton_R3FTM1;
        private GroupBox groupBox_TipoSalR4FT;
        private MaskedTextBox maskedTextBox_ValPulseR4FT;
        private RadioButton radioButton_R4FTLatch;
        private RadioButton radioButton_R4FTPulse;
        private GroupBox groupBox_ModoActR4FT;
        private RadioButton radioButton_R4FTM5;
        private RadioButton radioButton_R4FTM4;
        private RadioButton radioButton_R4FTM3;
        private RadioButton radioButton_R4FTM2;
        private RadioButton radioButton_R4FTM1;
        private RadioButton radioButton_R2FTLO2;
        private RadioButton radioButton_R3FTLO2;
        private RadioButton radioButton_R4FTLO2;
        private RadioButton radioButton_R2FTTRACK;
        private RadioButton radioButton_R4FTTRACK;

        public Setpoints()
        {
            // All controls must exist before any tab, button or radio button below is touched, so
            // InitializeComponent runs first.
            this.InitializeComponent();

            if (Principal.Conectado == false)
            {
                // Without a connection the send button is hidden at construction, while the save
                // button is left as the designer set it.
                this.button_EnviaConf_Setpoints.Hide();
            }

            /* ver si el modo es contaCron o frecTac */
            this.modo = this.t.getModo(this.configs);

            // Modes "0" and "1" run the same code, and so do "2" and "3". Each pair attaches one
            // top-level page to tabControl_Modo by setting its Parent, and detaches the other by
            // setting Parent to null, which removes that TabPage from its TabControl.
            switch (this.modo)
            {
                case "0":
                    /* Meintenemos solo el modo conta crono de la pestaña 1 */
                    this.tabPage_CC.Parent = this.tabControl_Modo;
                    // Detaching the FrecTac page hides all of its FT controls. They keep their
                    // designer values because no FrecTac getter runs in this branch.
                    this.tabPage_FT.Parent = null;

                    #region ContaCrono

                    // For board codes "05", "09", "45" and "49", only setpoints 1 and 2 are shown
                    // and read. Any other value, null included, gets all four, because == on
                    // strings returns false for null.
                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        // The pages for setpoints 3 and 4 are removed from tabControl_ContCron, so
                        // their controls are never filled or seen.
                        this.tabPage_CC3.Parent = null;
                        this.tabPage_CC4.Parent = null;

                        this.getSP1ContaCron();
                        this.getSP2ContaCron();
                        // SP3SP4 records how many setpoints were actually loaded: false here for
                        // two.
                        this.SP3SP4 = false;
                    }
                    else
                    {
                        // With all four setpoints present, the getters run in order 1 to 4. Each
                        // one touches only its own R-numbered controls, so the order does not
                        // change the result.
                        this.getSP1ContaCron();
                        this.getSP2ContaCron();
                        this.getSP3ContaCron();
                        this.getSP4ContaCron();
                        // True here, because setpoints 3 and 4 were read as well.
                        this.SP3SP4 = true;
                    }

                    #endregion

                    break;
                case "1":
                    /* Meintenemos solo el modo conta crono de la pestaña 1 */
                    this.tabPage_CC.Parent = this.tabControl_Modo;
                    this.tabPage_FT.Parent = null;

                    #region ContaCrono

                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        this.tabPage_CC3.Parent = null;
                        this.tabPage_CC4.Parent = null;

                        this.getSP1ContaCron();
                        this.getSP2ContaCron();
                        this.SP3SP4 = false;
                    }
                    else
                    {
                        this.getSP1ContaCron();
                        this.getSP2ContaCron();
                        this.getSP3ContaCron();
                        this.getSP4ContaCron();
                        this.SP3SP4 = true;
                    }

                    #endregion

                    break;
                case "2":

                    /* Meintenemos solo el modo frec tac de la pestaña 2 */
                    this.tabPage_CC.Parent = null;
                    // The FrecTac page is attached and the ContaCron page detached, the mirror
                    // image of modes "0" and "1".
                    this.tabPage_FT.Parent = this.tabControl_Modo;

                    #region frecTac

                    // This is the same board-code test as in the ContaCron branch, applied to the
                    // FT3 and FT4 pages and to the FrecTac getters.
                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        // Removing FT3 and FT4 from tabControl_R4FTProcTot leaves only the pages
                        // for setpoints 1 and 2 in the FrecTac tab.
                        this.tabPage_FT3.Parent = null;
                        this.tabPage_FT4.Parent = null;

                        this.getSP1FrecTac();
                        this.getSP2FrecTac();
                        this.SP3SP4 = false;
                    }
                    else
                    {
                        // Full four-setpoint load for FrecTac; SP3SP4 becomes true.
                        this.getSP1FrecTac();
                        this.getSP2FrecTac();
                        this.getSP3FrecTac();
                        this.getSP4FrecTac();
                        this.SP3SP4 = true;
                    }

                    #endregion

                    break;

                case "3":

                    /* Meintenemos solo el modo frec tac de la pestaña 2 */
                    this.tabPage_CC.Parent = null;
                    // Mode "3" repeats mode "2" exactly.
                    this.tabPage_FT.Parent = this.tabControl_Modo;

                    #region frecTac

                    if (Principal.tarjesinst == "05" || Principal.tarjesinst == "09" || Principal.tarjesinst == "45" || Principal.tarjesinst == "49")
                    {
                        this.tabPage_FT3.Parent = null;
                        this.tabPage_FT4.Parent = null;

                        this.getSP1FrecTac();
                        this.getSP2FrecTac();
                        this.SP3SP4 = false;
                    }
                    else
                    {
                        this.getSP1FrecTac();
                        this.getSP2FrecTac();
                        this.getSP3FrecTac();
                        this.getSP4FrecTac();
                        this.SP3SP4 = true;
                    }

                    #endregion

                    break;

                // An unknown mode sets no tab Parent, loads no setpoint and leaves SP3SP4 false.
                default:

                    // Nada
                    break;
            }
        }

        /// <summary>
        /// Loads setpoint 1 for the ContaCron tab. It first reads every field through TractaConf,
        /// then maps each string onto the R1 controls. Visibility is handled at both ends: the
        /// option groups are shown at the start when ON/OFF is "1" and hidden at the end when it is
        /// "0". Because of this, the radio buttons and text boxes are filled either way, and a
        /// value other than "0" or "1" leaves visibility as the designer set it.
        /// </summary>
        private void getSP1ContaCron()
        {

            /* ON/OFF */
            this.ONOFFSP1 = this.t.getONOFFSP1(this.configs);

            if (this.ONOFFSP1 == "1")
            {
                this.radioButton_R1CCON.Checked = true;
                // These five groups hold every option for setpoint 1. They are shown together
                // here, and the matching block at the end hides the same five.
                this.groupBox_R1ProcTot.Visible = true;
                this.groupBox_ModoActR1.Visible = true;
                this.groupBox_ActivacionR1.Visible = true;
                this.groupBox_TipoSalR1.Visible = true;
                this.groupBox_ColR1.Visible = true;
            }

            /* PROC/TOT */
            this.PROCTOTSP1 = this.t.getCOMPSP1(this.configs);

            /* M1-M5 */
            this.ACTSP1 = this.t.getACTSP1(this.configs);

            /* HI/LO */
            this.HILOSP1 = this.t.getHILOSP1(this.configs);

            /* Salida litch/Pulso */
            this.SALPULSP1 = this.t.getSALSP1(this.configs);

            /* Tiempo Pulso */
            this.TPulsoSP1 = this.t.getTPulsoSPn(this.configs, 136);

            /* Color alarma */
            this.ColorAlSP1 = this.t.getColorAlSP1(this.configs);
            // decDsp is read only when PROCTOT is "0", and dec only when it is "1". Each one picks
            // a decimal position for the mask of its own value tab.
            string decDsp, dec;

            // PROCTOT "0" means a single process value. The true flag in the other branch and the
            // false flag here change how getValorSPn formats the value read at offset 84.
            if (this.PROCTOTSP1 == "0")
            {
                /* Valor */
                this.VALSP1 = this.t.getValorSPn(this.configs, 84, false);

                // Checking the Proc radio button and moving the Tot page out of
                // tabControl_ValorsR1 leaves only the single-value page visible.
                this.radioButton_R1CCProc.Checked = true;
                this.tabPage_ValProcR1.Parent = this.tabControl_ValorsR1;
                this.tabPage_ValTotR1.Parent = null;
                decDsp = this.t.getdecDsp(this.configs);


                // decDsp picks where the decimal point sits. Every mask keeps six digit positions,
                // and the leading # accepts a digit, a space or a sign. Example: "2" gives
                // "#000.00", meaning one sign-or-digit position, three integer digits and two
                // decimals. An unknown digit keeps the designer mask.
                switch (decDsp)
                {
                    case "0":
                        this.maskedTextBox_ValProcR1.Mask = "#00000";
                        break;
                    case "1":
                        this.maskedTextBox_ValProcR1.Mask = "#0000.0";
                        break;
                    case "2":
                        this.maskedTextBox_ValProcR1.Mask = "#000.00";
                        break;
                    case "3":
                        this.maskedTextBox_ValProcR1.Mask = "#00.000";
                        break;
                    case "4":
                        this.maskedTextBox_ValProcR1.Mask = "#0.0000";
                        break;
                    default:
                        break;
                }

                // Text is set after Mask, so the value is placed into the final mask's positions.
                // Setting the mask afterwards would reformat text that was already entered.
                this.maskedTextBox_ValProcR1.Text = this.VALSP1;
            }

            // PROCTOT "1" means a split value. The true flag asks getValorSPn for the form whose
            // text is then cut into two parts.
            if (this.PROCTOTSP1 == "1")
            {
                /* Valor */
                this.VALSP1 = this.t.getValorSPn(this.configs, 84, true);
                // Substring needs VALSP1 to be at least nine characters long. A shorter string
                // throws ArgumentOutOfRangeException and the constructor fails.
                string low, high;
                this.radioButton_R1CCTot.Checked = true;
                this.tabPage_ValProcR1.Parent = null;
                this.tabPage_ValTotR1.Parent = this.tabControl_ValorsR1;
                // Example: "123456789" gives low "12345" and high "6789".
                low = this.VALSP1.Substring(0, 5);
                high = this.VALSP1.Substring(5, 4);
                dec = this.t.getDecTot(this.configs);

                // dec places the decimal point in the four-digit TotLR1 mask. "0" gives "0000",
                // "2" gives "00.00" and "4" gives ".0000". Every option keeps four digit
                // positions, matching the four-character part assigned to this box.
                switch (dec)
                {
                    case "0":
                        this.maskedTextBox_TotLR1.Mask = "0000";
                        break;
                    case "1":
                        this.maskedTextBox_TotLR1.Mask = "000.0";
                        break;
                    case "2":
                        this.maskedTextBox_TotLR1.Mask = "00.00";
                        break;
                    case "3":
                        this.maskedTextBox_TotLR1.Mask = "0.000";
                        break;
                    case "4":
                        this.maskedTextBox_TotLR1.Mask = ".0000";
                        break;
                    default:
                        break;
                }
                
                // The four-character part goes to TotLR1, the box that just received the
                // four-digit mask. The five-character part goes to TotHR1, whose mask is left as
                // the designer set it.
                this.maskedTextBox_TotLR1.Text = high;
                this.maskedTextBox_TotHR1.Text = low;
            }

            /* M1-M5 */
            switch (this.ACTSP1)
            {
                // ACT values "0" to "4" check M1 to M5 in order. Any other value checks nothing
                // new and keeps the designer selection.
                case "0":
                    this.radioButton_R1M1.Checked = true;
                    break;
                case "1":
                    this.radioButton_R1M2.Checked = true;
                    break;
                case "2":
                    this.radioButton_R1M3.Checked = true;
                    break;
                case "3":
                    this.radioButton_R1M4.Checked = true;
                    break;
                case "4":
                    this.radioButton_R1M5.Checked = true;
                    break;
                default:
                    break;
            }

            /* HI/LO */
            switch (this.HILOSP1)
            {
                // HILO "0" checks HI and "1" checks LO. Other values leave the group as it was.
                case "0":
                    this.radioButton_R1HI.Checked = true;
                    break;
                case "1":
                    this.radioButton_R1LO.Checked = true;
                    break;
                default:
                    break;
            }

            /* Litch/Pulso */
            if (this.SALPULSP1 == "1")
            {
                // Only "1" counts as pulse; any other value, null included, falls to latch. The
                // pulse branch sets the two-digit "0.0" mask before writing the time that was read
                // at offset 136.
                this.radioButton_R1Pulse.Checked = true;
                this.maskedTextBox_ValPulseR1.Mask = "0.0";
                this.maskedTextBox_ValPulseR1.Text = this.TPulsoSP1;
            }
            else
            {
                this.radioButton_R1Latch.Checked = true;
                // In latch mode the pulse-time box is hidden, and its mask and text are left
                // untouched.
                this.maskedTextBox_ValPulseR1.Visible = false;
            }

            /* Color */
            switch (this.ColorAlSP1)
            {
                // Colour codes map as follows: "0" to NC, "1" to AMA, "2" to ROJ and "3" to VERD.
                // Other values change no radio button.
                case "0":
                    this.radioButton_R1NC.Checked = true;
                    break;
                case "1":
                    this.radioButton_R1AMA.Checked = true;
                    break;
                case "2":
                    this.radioButton_R1ROJ.Checked = true;
                    break;
                case "3":
                    this.radioButton_R1VERD.Checked = true;
                    break;
                default:
                    break;
            }

            // The hiding runs last, after every control has been filled. The hidden groups
            // therefore still hold the values read above, and when ON/OFF is "0", the OFF radio
            // button is the only visible choice for setpoint 1.
            if (this.ONOFFSP1 == "0")
            {
                this.radioButton_R1CCOFF.Checked = true;
                this.groupBox_R1ProcTot.Visible = false;
                this.groupBox_ModoActR1.Visible = false;
                this.groupBox_ActivacionR1.Visible = false;
                this.groupBox_TipoSalR1.Visible = false;
                this.groupBox_ColR1.Visible = false;
            }


        }
    }
}
