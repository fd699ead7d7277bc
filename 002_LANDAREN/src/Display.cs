using System;
using System.Windows.Forms;

namespace LANDAREN
{
    public partial class Display : Form
    {
        //Buffer Permanent des configuracions
        private byte[] configs = Principal.arrayConf;

        /// <summary>
        /// Baseline snapshot of every control's state, taken in Display_Load and again after each
        /// save or send. Display_FormClosing compares it with a fresh snapshot to decide whether to
        /// ask about saving.
        /// </summary>
        private String Estado_Controles1 = "";
        private String Estado_Controles2 = "";
        /// <summary>
        /// One backup string is shared by all the masked boxes. MouseDown fills it from the clicked
        /// box, and that box's Validated handler writes it back if the entry is incomplete. Moving
        /// to another box by keyboard instead of mouse leaves the copy from whichever box was
        /// clicked last.
        /// </summary>
        private String Copia_MaskedTexT_X = "";

        /// <summary>
        /// These fields are static, so every Display instance shares them. The constructor and the
        /// radio and numeric handlers write them, and Guardar_Cambios reads them when it writes the
        /// buffer.
        /// </summary>
        private static string modo;
        private static string offset;
        private static string fact;
        private static string tavefrec;
        private static string tlimfrec;
        private static string modotac;
        private static string totONOFF;
        private static string tipobidi;
        private static string totRelAbs;
        private static string factTot;
        private static string FacProcMultDiv;
        private static string offsetTotal;
        private static string FacTotMultDiv;
        /// <summary>
        /// Decimal counts range from 0 to 4. The NumericUpDown maximums in the designer cap them,
        /// and the mask switches only handle 0 to 4.
        /// </summary>
        private static int decDsp;
        private static int decDspFact;
        private static int decTot;
        private static int decFactTot;
        private static int decFacFrec;
        /// <summary>
        /// The chronometer scale is read from the buffer. Only value 0 gives an integer mask;
        /// values 1 to 3 all give two decimals.
        /// </summary>
        private static int escalacron;


        /// <summary>
        /// Field accessor used to read fields from, and write fields back to, the configuration
        /// buffer.
        /// </summary>
        TractaConf t = new TractaConf();

        //Constructor
        public Display()
        {
            InitializeComponent();

            // The send button is hidden when no device is connected, so only local saving is
            // offered.
            if (!Principal.Conectado) { button_EnviaConf_Display.Hide(); }

            // The mode decides which single tab stays in the TabControl. The "0" case sets up
            // counter controls, "1" chronometer controls, and "2" or "3" frequency controls.
            modo = this.t.getModo(this.configs);
            switch (modo)
            {
                // Counter mode.
                case "0":

                    //Tabs Display a on són
                    this.tab_DContador.Parent = this.tabControl_Display;
                    // Setting Parent to null takes the tab page out of the TabControl, so only the
                    // tab for the active mode is shown.
                    this.tab_DCrono.Parent = null;
                    this.tab_DFrec.Parent = null;

                    //decimals del display
                    //1. Agafem valor del cadena de 120 bytes 
                    decDsp = int.Parse(this.t.getdecDsp(this.configs));

                    //2. Col·loquem aquest valor al valor des NumericUpDown
                    this.numericUpDown_DecDispConta.Value = decDsp;

                    // Every five-digit mask keeps five digit positions and moves the decimal
                    // point. For example, decDsp 2 gives "000.00", so an offset of 12.34 is shown
                    // as 012.34.
                    switch (decDsp)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_OffsCont.Mask = "00000";
                            break;
                        case 1://Amb 1 decilamal ("0.0")
                            this.maskedTextBox_OffsCont.Mask = "0000.0";
                            break;
                        case 2://Amb 2 decilamals ("0.00")
                            this.maskedTextBox_OffsCont.Mask = "000.00";
                            break;
                        case 3://Amb 3 decilamals ("0.000")
                            this.maskedTextBox_OffsCont.Mask = "00.000";
                            break;
                        case 4://Amb 4 decilamals ("0.0000")
                            this.maskedTextBox_OffsCont.Mask = "0.0000";
                            break;
                    }

                    //Decimals del factor
                    this.numericUpDown_DecFact.Value = decDspFact;

                    //2. Col·loquem aquest valor al valor des NumericUpDown
                    this.numericUpDown_DecDispConta.Value = decDsp;

                    //Offset
                    offset = this.t.get5bytes(configs, 49);
                    // The five characters taken from buffer offset 49 fill the offset box under
                    // the mask chosen above.
                    maskedTextBox_OffsCont.Text = offset;

                    //MultDiv
                    FacProcMultDiv = this.t.getFacProcMultDiv(this.configs);
                    // "0" selects multiply; any other value selects divide. Setting Checked raises
                    // CheckedChanged, which updates FacProcMultDiv.
                    if (FacProcMultDiv == "0")
                    {
                        this.radioButton_FacProcMult.Checked = true;
                    }
                    else
                    {
                        this.radioButton_FacProcDiv.Checked = true;
                    }

                    //Factor
                    fact = this.t.get5bytes(configs, 62);
                    // The factor is five characters from buffer offset 62.

                    // int.Parse throws if the buffer field is not a plain integer string.
                    decDspFact = int.Parse(this.t.getdecFact(this.configs));
                    this.numericUpDown_DecFact.Value = decDspFact;
                    switch (decDspFact)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_FactorCont.Mask = "00000";
                            break;
                        case 1://Amb 1 decilamal ("0.0")
                            this.maskedTextBox_FactorCont.Mask = "0000.0";
                            break;
                        case 2://Amb 2 decilamals ("0.00")
                            this.maskedTextBox_FactorCont.Mask = "000.00";
                            break;
                        case 3://Amb 3 decilamals ("0.000")
                            this.maskedTextBox_FactorCont.Mask = "00.000";
                            break;
                        case 4://Amb 4 decilamals ("0.0000")
                            this.maskedTextBox_FactorCont.Mask = "0.0000";
                            break;
                    }
                    // Set after the mask: Mono's MaskedTextBox drops its text when the mask is set.
                    this.maskedTextBox_FactorCont.Text = fact;

                    //Totalitzador
                    totONOFF = this.t.getTotONOFF(this.configs);
                    // "0" means the totalizer is off, and its whole settings group is hidden. Any
                    // other value shows it.
                    if (totONOFF == "0")
                    {
                        this.radioButton_TotOFFCont.Checked = true;
                        this.groupBox_TotCont.Visible = false;
                    }
                    else
                    {
                        this.radioButton_TotONCont.Checked = true;
                        this.groupBox_TotCont.Visible = true;
                    }

                    totRelAbs = this.t.getTotRelAbs(this.configs);
                    // "0" means relative; any other value means absolute.
                    if (totRelAbs == "0")
                    {
                        this.radioButton_TotRel.Checked = true;
                    }
                    else
                    {
                        this.radioButton_TotAbs.Checked = true;
                    }

                    decTot = int.Parse(this.t.getDecTot(this.configs));
                    this.numericUpDown_DecTot.Value = decTot;
                    // The totalizer masks have eight digit positions. For example, decTot 3 gives
                    // "00000.000".
                    switch (decTot)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_OffsTot.Mask = "00000000";
                            break;
                        case 1://Amb 1 decilamal ("0.0")
                            this.maskedTextBox_OffsTot.Mask = "0000000.0";
                            break;
                        case 2://Amb 2 decilamals ("0.00")
                            this.maskedTextBox_OffsTot.Mask = "000000.00";
                            break;
                        case 3://Amb 3 decilamals ("0.000")
                            this.maskedTextBox_OffsTot.Mask = "00000.000";
                            break;
                        case 4://Amb 4 decilamals ("0.0000")
                            this.maskedTextBox_OffsTot.Mask = "0000.0000";
                            break;
                    }

                    // The totalizer offset is eight characters starting at buffer offset 54. The
                    // five-byte field at 49 ends just before it.
                    offsetTotal = this.t.get8bytes(configs, 54);
                    this.maskedTextBox_OffsTot.Text = offsetTotal;


                    FacTotMultDiv = this.t.getFacTotMultDiv(this.configs);
                    if (FacTotMultDiv == "0")
                    {
                        this.radioButton_FacTotMult.Checked = true;
                    }
                    else
                    {
                        this.radioButton_FacTotDiv.Checked = true;
                    }

                    // The totalizer factor is five characters from buffer offset 69, just after
                    // the process factor at 62.
                    factTot = this.t.get5bytes(configs, 69);

                    decFactTot = int.Parse(this.t.getDecFactTot(this.configs));
                    this.numericUpDown_DecFacTot.Value = decFactTot;
                    switch (decFactTot)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_FacTot.Mask = "00000";
                            break;
                        case 1://Amb 1 decilamal ("0.0")
                            this.maskedTextBox_FacTot.Mask = "0000.0";
                            break;
                        case 2://Amb 2 decilamals ("0.00")
                            this.maskedTextBox_FacTot.Mask = "000.00";
                            break;
                        case 3://Amb 3 decilamals ("0.000")
                            this.maskedTextBox_FacTot.Mask = "00.000";
                            break;
                        case 4://Amb 4 decilamals ("0.0000")
                            this.maskedTextBox_FacTot.Mask = "0.0000";
                            break;
                    }
                    // Set after the mask: Mono's MaskedTextBox drops its text when the mask is set.
                    this.maskedTextBox_FacTot.Text = factTot;

                    break;//Final case 0

                // Chronometer mode. Only the offset and the totalizer are editable here.
                case "1":
                    //Tabs Display a on són
                    this.tab_DContador.Parent = null;
                    this.tab_DCrono.Parent = this.tabControl_Display;
                    this.tab_DFrec.Parent = null;

                    //Escala, decimals i offset

                    //1. Offset
                    offset = this.t.get5bytes(configs, 49);
                    escalacron = int.Parse(this.t.getEscalacron(this.configs));
                    // A scale of 0 gives an integer mask. Scales 1, 2 and 3 all give the same
                    // two-decimal mask.
                    switch (escalacron)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_OffsetCron.Mask = "00000";
                            break;
                        case 1:
                            this.maskedTextBox_OffsetCron.Mask = "000.00";
                            break;
                        case 2:
                            this.maskedTextBox_OffsetCron.Mask = "000.00";
                            break;
                        case 3:
                            this.maskedTextBox_OffsetCron.Mask = "000.00";
                            break;
                    }
                    // Set after the mask: Mono's MaskedTextBox drops its text when the mask is set.
                    this.maskedTextBox_OffsetCron.Text = offset;

                    //Totalitzador
                    totONOFF = this.t.getTotONOFF(this.configs);
                    if (totONOFF == "0")
                    {
                        this.radioButton_TotOFFCron.Checked = true;
                        this.groupBox_TotCron.Visible = false;
                    }
                    else
                    {
                        this.radioButton_TotONCron.Checked = true;
                        this.groupBox_TotCron.Visible = true;
                    }

                    // The scale is read again here and applied to the eight-digit totalizer
                    // offset. It gives "000000.00" for every value except 0.
                    escalacron = int.Parse(this.t.getEscalacron(this.configs));
                    switch (escalacron)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_OffsetTotCron.Mask = "00000000";
                            break;
                        case 1:
                            this.maskedTextBox_OffsetTotCron.Mask = "000000.00";
                            break;
                        case 2:
                            this.maskedTextBox_OffsetTotCron.Mask = "000000.00";
                            break;
                        case 3:
                            this.maskedTextBox_OffsetTotCron.Mask = "000000.00";
                            break;
                    }

                    offsetTotal = this.t.get8bytes(configs, 54);
                    this.maskedTextBox_OffsetTotCron.Text = offsetTotal;

                    break;//Final case 1

                // Modes 2 and 3 share the frequency tab.
                case "2"://Bidireccional (fase)
                case "3"://Bidireccional (direccional)

                    // When modotac is "2", the whole totalizer configuration group is hidden, but
                    // its values are still loaded and saved below.
                    modotac = this.t.getModoTac(this.configs);
                    //Si es carrega un modo bidi en equip que no toca, llavors l'amaguem
                    if (modotac == "2") this.groupBox_ConfigTotFrec.Visible = false;

                    //Tabs Display a on són
                    this.tab_DContador.Parent = null;
                    this.tab_DCrono.Parent = null;
                    this.tab_DFrec.Parent = this.tabControl_Display;

                    //Factor
                    decDspFact = int.Parse(this.t.getdecFact(this.configs));
                    // Loaded here too: ValueChanged does not fire when the value is already the same.
                    decFacFrec = decDspFact;

                    //2. Col·loquem aquest valor al valor des NumericUpDown
                    this.numericUpDown_decFacFrec.Value = decDspFact;

                    switch (decDspFact)
                    {
                        case 0://Sense decimals ("0")
                            this.maskedTextBox_FactFrec.Mask = "00000";
                            break;
                        case 1://Amb 1 decilamal ("0.0")
                            this.maskedTextBox_FactFrec.Mask = "0000.0";
                            break;
                        case 2://Amb 2 decilamals ("0.00")
                            this.maskedTextBox_FactFrec.Mask = "000.00";
                            break;
                        case 3://Amb 3 decilamals ("0.000")
                            this.maskedTextBox_FactFrec.Mask = "00.000";
                            break;
                        case 4://Amb 4 decilamals ("0.0000")
                            this.maskedTextBox_FactFrec.Mask = "0.0000";
                            break;
                    }

                    // The factor uses the same buffer offset 62 as the counter mode's process
                    // factor.
                    fact = this.t.get5bytes(configs, 62);
                    this.maskedTextBox_FactFrec.Text = fact;

                    //Tave i tlim
                    tavefrec = this.t.getTave(this.configs);
                    this.maskedTextBox_Tave.Text = tavefrec;

                    tlimfrec = this.t.getTlim(this.configs);
                    this.maskedTextBox_Tlim.Text = tlimfrec;

                    //Totalitzador
                    totONOFF = this.t.getTotONOFF(this.configs);
                    if (totONOFF == "0")
                    {
                        this.radioButton_TotOFFFrec.Checked = true;
                        this.groupBox_TotFrec.Visible = false;
                    }
                    else
                    {
                        this.radioButton_TotONFrec.Checked = true;
                        this.groupBox_TotFrec.Visible = true;
                    }

                    /*
                        0 = Independent....... 
                        1 = Direccional ........ 
                        2 = Fase 
                    */
                    tipobidi = this.t.getTipoBidi(this.configs);
                    // Any value outside "0" to "2" leaves none of the three buttons checked by
                    // this code.
                    switch (tipobidi)
                    {
                        case "0":
                            this.radioButton_Indep.Checked = true;
                            break;
                        case "1":
                            this.radioButton_Direc.Checked = true;
                            break;
                        case "2":
                            this.radioButton_Phase.Checked = true;
                            break;
                    }

                    totRelAbs = this.t.getTotRelAbs(this.configs);
                    if (totRelAbs == "0")
                    {
                        this.radioButton_TotRelFrec.Checked = true;
                    }
                    else
                    {
                        this.radioButton_TotAbsFrec.Checked = true;
                    }

                    // decTot is shared with the counter tab, but only one of the two tabs is ever
                    // present.
                    decTot = int.Parse(this.t.getDecTot(this.configs));
                    this.numericUpDown_DecTotFrec.Value = decTot;
                    switch (decTot)
                    {
                        case 0:
                            this.maskedTextBox_OffsTotFrec.Mask = "00000000";
                            break;
                        case 1:
                            this.maskedTextBox_OffsTotFrec.Mask = "0000000.0";
                            break;
                        case 2:
                            this.maskedTextBox_OffsTotFrec.Mask = "000000.00";
                            break;
                        case 3:
                            this.maskedTextBox_OffsTotFrec.Mask = "00000.000";
                            break;
                        case 4:
                            this.maskedTextBox_OffsTotFrec.Mask = "0000.0000";
                            break;
                    }

                    offsetTotal = this.t.get8bytes(configs, 54);
                    this.maskedTextBox_OffsTotFrec.Text = offsetTotal;


                    FacTotMultDiv = this.t.getFacTotMultDiv(this.configs);
                    if (FacTotMultDiv == "0")
                    {
                        this.radioButton_FacTotMultFrec.Checked = true;
                    }
                    else
                    {
                        this.radioButton_FacTotDivFrec.Checked = true;
                    }

                    factTot = this.t.get5bytes(configs, 69);

                    decFactTot = int.Parse(this.t.getDecFactTot(this.configs));
                    this.numericUpDown_DecFacTotFrec.Value = decFactTot;
                    switch (decFactTot)
                    {
                        case 0:
                            this.maskedTextBox_FacTotFrec.Mask = "00000";
                            break;
                        case 1:
                            this.maskedTextBox_FacTotFrec.Mask = "0000.0";
                            break;
                        case 2:
                            this.maskedTextBox_FacTotFrec.Mask = "000.00";
                            break;
                        case 3:
                            this.maskedTextBox_FacTotFrec.Mask = "00.000";
                            break;
                        case 4:
                            this.maskedTextBox_FacTotFrec.Mask = "0.0000";
                            break;
                    }
                    // Set after the mask: Mono's MaskedTextBox drops its text when the mask is set.
                    this.maskedTextBox_FacTotFrec.Text = factTot;

                    break;//Final case 2 i 3

                // For an unknown mode no tab is detached, so all three tabs stay visible with
                // their designer defaults.
                default:
                    break;
            }
		}//fi constructor

        #region "Procediments Contador"

        //Decimals de numericUpDown del Display ("Contador")
        private void numericUpDown_DecDispConta_ValueChanged(object sender, EventArgs e)
        {
            // Rebuilds the offset mask whenever the decimal count changes. The digits already
            // typed are re-laid into the new mask positions.
            decDsp = (int)this.numericUpDown_DecDispConta.Value;
            switch (decDsp)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_OffsCont.Mask = "00000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_OffsCont.Mask = "0000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_OffsCont.Mask = "000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_OffsCont.Mask = "00.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_OffsCont.Mask = "0.0000";
                    break;
            }
        }

        //Mouse_Down a maskedTextBox_Offs de Display ("Contador")
        private void maskedTextBox_OffsCont_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_OffsCont.Text;

            // Unfilled mask positions come back as spaces. Stripping them shows how many
            // characters were actually typed.
            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // Fewer than five characters means the box was not complete, so the mask string itself
            // becomes the fallback. For example, "12.3" has length 4, so the fallback is "000.00".
            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_OffsCont.Mask;

        }//Fi maskedTextBox_Offs_MouseDown

        //Validated a maskedTextBox_Offs de Display ("Contador")
        private void maskedTextBox_OffsCont_Validated(object sender, EventArgs e)
        {
            // MaskCompleted is false while any required digit position is empty. In that case an
            // error is shown and the last captured text is put back.
            if (!this.maskedTextBox_OffsCont.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_OffsCont.Text = this.Copia_MaskedTexT_X;
            }


        }//Fi maskedTextBox_OffsCont_Validated

        //Radiobutton radioButton_FacProcMult de Display ("Contador")
        private void radioButton_FacProcMult_CheckedChanged(object sender, EventArgs e)
        {
            // This runs on every checked change of this button, including when it becomes
            // unchecked.
            FacProcMultDiv = "0";
        }

        //Radiobutton radioButton_FacProcDiv de Display ("Contador")
        private void radioButton_FacProcDiv_CheckedChanged(object sender, EventArgs e)
        {
            FacProcMultDiv = "1";
        }

        //Mouse_Down a maskedTextBox_FactorCont de Display ("Contador")
        private void maskedTextBox_FactorCont_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_FactorCont.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // Same completeness rule as the offset box: fewer than five characters falls back to
            // the mask text.
            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_FactorCont.Mask;
        }

        //Validated a maskedTextBox_FactorCont de Display ("Contador")
        private void maskedTextBox_FactorCont_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_FactorCont.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FactorCont.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Decimals de numericUpDown del Factor ("Contador")
        private void numericUpDown_DecFact_ValueChanged(object sender, EventArgs e)
        {
            // Counter factor decimals. The frequency tab keeps its own count in decFacFrec.
            decDspFact = (int)this.numericUpDown_DecFact.Value;
            switch (decDspFact)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_FactorCont.Mask = "00000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_FactorCont.Mask = "0000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_FactorCont.Mask = "000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_FactorCont.Mask = "00.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_FactorCont.Mask = "0.0000";
                    break;
            }
        }

        //Radiobutton radioButton_TotOFFCont de Display ("Contador")
        private void radioButton_TotOFFCont_CheckedChanged(object sender, EventArgs e)
        {
            // Hides the totalizer group as soon as the user switches the totalizer off.
            totONOFF = "0";
            groupBox_TotCont.Visible = false;
        }

        //Radiobutton radioButton_TotONCont de Display ("Contador") 
        private void radioButton_TotONCont_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "1";
            groupBox_TotCont.Visible = true;
        }

        //numericUpDown_DecTot de Display ("Contador")
        private void numericUpDown_DecTot_ValueChanged(object sender, EventArgs e)
        {
            // Eight-digit totalizer offset mask, laid out the same way as in the constructor.
            decTot = (int)this.numericUpDown_DecTot.Value;
            switch (decTot)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_OffsTot.Mask = "00000000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_OffsTot.Mask = "0000000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_OffsTot.Mask = "000000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_OffsTot.Mask = "00000.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_OffsTot.Mask = "0000.0000";
                    break;
            }
        }

        //numericUpDown_DecFacTot de Display ("Contador")
        private void numericUpDown_DecFacTot_ValueChanged(object sender, EventArgs e)
        {
            // Five-digit totalizer factor mask for the counter tab.
            decFactTot = (int)this.numericUpDown_DecFacTot.Value;
            switch (decFactTot)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_FacTot.Mask = "00000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_FacTot.Mask = "0000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_FacTot.Mask = "000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_FacTot.Mask = "00.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_FacTot.Mask = "0.0000";
                    break;
            }

        }

        //Radiobutton radioButton_Indep de Display ("Contador")
        private void radioButton_Indep_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "0";
        }

        //Radiobutton radioButton_Direc de Display ("Contador")
        private void radioButton_Direc_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "1";
        }

        //Radiobutton radioButton_Phase de Display ("Contador")
        private void radioButton_Phas_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "2";
        }

        //Radiobutton radioButton_TotAbs de Display ("Contador")
        private void radioButton_TotAbs_CheckedChanged(object sender, EventArgs e)
        {
            totRelAbs = "1";
        }

        //Radiobutton radioButton_TotRel de Display ("Contador")
        private void radioButton_TotRel_CheckedChanged(object sender, EventArgs e)
        {
            totRelAbs = "0";
        }

        //Mouse_Down a maskedTextBox_OffsTot de Display ("Contador")
        private void maskedTextBox_OffsTot_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_OffsTot.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // The threshold stays at 5 even though this box has an eight-digit mask.
            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_OffsTot.Mask;
        }

        //Validated a maskedTextBox_OffsTot de Display ("Contador")
        private void maskedTextBox_OffsTot_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_OffsTot.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_OffsTot.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Radiobutton radioButton_FacTotMult de Display ("Contador")
        private void radioButton_FacTotMult_CheckedChanged(object sender, EventArgs e)
        {
            FacTotMultDiv = "0";
        }

        //Radiobutton radioButton_FacTotDiv de Display ("Contador")
        private void radioButton_FacTotDiv_CheckedChanged(object sender, EventArgs e)
        {
            FacTotMultDiv = "1";
        }

        //Mouse_Down a maskedTextBox_FacTot de Display ("Contador")
        private void maskedTextBox_FacTot_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_FacTot.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_FacTot.Mask;
        }

        //Validated a maskedTextBox_FacTot de Display ("Contador")
        private void maskedTextBox_FacTot_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_FacTot.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FacTot.Text = this.Copia_MaskedTexT_X;
            }
        }
        #endregion

        #region "Procediments Cronometre"

        //Mouse_Down a maskedTextBox_OffsetCron de Display ("Cornometre")
        private void maskedTextBox_OffsetCron_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_OffsetCron.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // Chronometer offset box. It uses the same five-character fallback rule.
            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_OffsetCron.Mask;
        }


        //Validated a maskedTextBox_OffsetCron de Display ("Crono")
        private void maskedTextBox_OffsetCron_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_OffsetCron.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_OffsetCron.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Radiobutton radioButton_TotOFFCron de Display ("Cronometre")
        private void radioButton_TotOFFCron_CheckedChanged(object sender, EventArgs e)
        {
            // totONOFF is shared by all three tabs' ON/OFF buttons.
            totONOFF = "0";
            this.groupBox_TotCron.Visible = false;
        }

        //Radiobutton radioButton_TotONCron de Display ("Cronometre")
        private void radioButton_TotONCron_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "1";
            this.groupBox_TotCron.Visible = true;
        }
        #endregion
        #region "Procediments Frequencimetre"

        //Mouse_Down a maskedTextBox_FactFrec de Display ("Frequencimetre")
        private void maskedTextBox_FactFrec_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_FactFrec.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_FactFrec.Mask;
        }

        //Validated a maskedTextBox_FactFrec de Display ("Frequencimetre")
        private void maskedTextBox_FactFrec_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_FactFrec.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FactFrec.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Decimals de numericUpDown del Factor ("Frequencimetre")
        private void numericUpDown_decFacFrec_ValueChanged(object sender, EventArgs e)
        {
            // decFacFrec is loaded in the constructor and follows this control; Guardar_Cambios
            // writes it for modes 2 and 3.
            decFacFrec = (int)this.numericUpDown_decFacFrec.Value;
            switch (decFacFrec)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_FactFrec.Mask = "00000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_FactFrec.Mask = "0000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_FactFrec.Mask = "000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_FactFrec.Mask = "00.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_FactFrec.Mask = "0.0000";
                    break;
            }
        }

        //Mouse_Down a maskedTextBox_Tave de Display ("Frequencimetre")
        private void maskedTextBox_Tave_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_Tave.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // Tave uses a shorter fallback threshold of 2 characters.
            if (this.Copia_MaskedTexT_X.Length < 2) this.Copia_MaskedTexT_X = this.maskedTextBox_Tave.Mask;
        }

        //Validated a maskedTextBox_Tave de Display ("Frequencimetre")
        private void maskedTextBox_Tave_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_Tave.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_Tave.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Mouse_Down a maskedTextBox_Tlim de Display ("Frequencimetre")
        private void maskedTextBox_Tlim_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_Tlim.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // Tlim uses a fallback threshold of 3 characters.
            if (this.Copia_MaskedTexT_X.Length < 3) this.Copia_MaskedTexT_X = this.maskedTextBox_Tlim.Mask;
        }

        //Validated a maskedTextBox_Tlim de Display ("Frequencimetre")
        private void maskedTextBox_Tlim_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_Tlim.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_Tlim.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Radiobutton radioButton_TotOFFFrec de Display ("Frequencimetre")
        private void radioButton_TotOFFFrec_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "0";
            this.groupBox_TotFrec.Visible = false;
        }

        //Radiobutton radioButton_TotONFrec de Display ("Frequencimetre")
        private void radioButton_TotONFrec_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "1";
            this.groupBox_TotFrec.Visible = true;
        }

        //Radiobutton radioButton_Indep de Display ("Frequencimetre")
        private void radioButton_Indep_CheckedChanged_1(object sender, EventArgs e)
        {
            tipobidi = "0";
        }

        //Radiobutton radioButton_Direc de Display ("Frequencimetre")
        private void radioButton_Direc_CheckedChanged_1(object sender, EventArgs e)
        {
            tipobidi = "1";
        }

        //Radiobutton radioButton_Phase de Display ("Frequencimetre")
        private void radioButton_Phase_CheckedChanged(object sender, EventArgs e)
        {
            tipobidi = "2";
        }

        //Radiobutton radioButton_TotAbs de Display ("Frequencimetre")
        private void radioButton_TotAbsFrec_CheckedChanged(object sender, EventArgs e)
        {
            totRelAbs = "1";
        }

        //Radiobutton radioButton_TotRel de Display ("Frequencimetre")
        private void radioButton_TotRelFrec_CheckedChanged(object sender, EventArgs e)
        {
            totRelAbs = "0";
        }

        //Validated a maskedTextBox_OffsTotFrec de Display ("Frequencimetre")
        private void maskedTextBox_OffsTotFrec_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_OffsTotFrec.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_OffsTotFrec.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Mouse_Down a maskedTextBox_OffsTotFrec de Display ("Frequencimetre")
        private void maskedTextBox_OffsTotFrec_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_OffsTotFrec.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            // The threshold stays at 5 even though this box has an eight-digit mask.
            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_OffsTotFrec.Mask;
        }

        //Mouse_Down a maskedTextBox_FacTotFrec de Display ("Frequencimetre")
        private void maskedTextBox_FacTotFrec_MouseDown(object sender, MouseEventArgs e)
        {
            //Anem a fer una copia del Text per si es defectuos, posar la següent copia i no fallar.

            this.Copia_MaskedTexT_X = this.maskedTextBox_FacTotFrec.Text;

            this.Copia_MaskedTexT_X = this.Copia_MaskedTexT_X.Replace(" ", "");

            if (this.Copia_MaskedTexT_X.Length < 5) this.Copia_MaskedTexT_X = this.maskedTextBox_FacTotFrec.Mask;
        }

        //Validated a maskedTextBox_FacTotFrec de Display ("Frequencimetre")
        private void maskedTextBox_FacTotFrec_Validated(object sender, EventArgs e)
        {
            if (!this.maskedTextBox_FacTotFrec.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FacTotFrec.Text = this.Copia_MaskedTexT_X;
            }
        }

        //Radiobutton radioButton_FacTotMult de Display ("Frequencimetre")
        private void radioButton_FacTotMultFrec_CheckedChanged(object sender, EventArgs e)
        {
            FacTotMultDiv = "0";
        }

        //Radiobutton radioButton_FacTotDiv de Display ("Frequencimetre")
        private void radioButton_FacTotDivFrec_CheckedChanged(object sender, EventArgs e)
        {
            FacTotMultDiv = "1";
        }

        //numericUpDown_DecTot de Display ("Frequencimetre")
        private void numericUpDown_DecTotFrec_ValueChanged(object sender, EventArgs e)
        {
            // Shares decTot with the counter tab's handler.
            decTot = (int)this.numericUpDown_DecTotFrec.Value;
            switch (decTot)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_OffsTotFrec.Mask = "00000000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_OffsTotFrec.Mask = "0000000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_OffsTotFrec.Mask = "000000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_OffsTotFrec.Mask = "00000.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_OffsTotFrec.Mask = "0000.0000";
                    break;
            }
        }

        //numericUpDown_DecFacTot de Display ("Frequencimetre")
        private void numericUpDown_DecFacTotFrec_ValueChanged(object sender, EventArgs e)
        {
            // Shares decFactTot with the counter tab's handler.
            decFactTot = (int)this.numericUpDown_DecFacTotFrec.Value;
            switch (decFactTot)
            {
                case 0://Sense decimals ("0")
                    this.maskedTextBox_FacTotFrec.Mask = "00000";
                    break;
                case 1://Amb 1 decilamal ("0.0")
                    this.maskedTextBox_FacTotFrec.Mask = "0000.0";
                    break;
                case 2://Amb 2 decilamals ("0.00")
                    this.maskedTextBox_FacTotFrec.Mask = "000.00";
                    break;
                case 3://Amb 3 decilamals ("0.000")
                    this.maskedTextBox_FacTotFrec.Mask = "00.000";
                    break;
                case 4://Amb 4 decilamals ("0.0000")
                    this.maskedTextBox_FacTotFrec.Mask = "0.0000";
                    break;
            }
        }

        #endregion

        //Botó Envia configuració a l'equip
        private void button_EnviaConf_Display_Click(object sender, EventArgs e)
        {
            //Primer guardem les dades de controls de la pestanya en configs[]
            Guardar_Cambios();

            //Agafem Controles.ToString() de Display (Per tornar a la situació i que no demani guardar)
            Estado_Controles_Form estado = new Estado_Controles_Form();
            // The snapshot is refreshed after saving, so closing without further edits does not
            // prompt.
            this.Estado_Controles1 = estado.Controles_Varios(this);
            //-----------------------------------------------------------------

            Clase_Comunicacions c = new Clase_Comunicacions();
            // configs was initialized from Principal.arrayConf, and the whole shared buffer is
            // what gets sent.
            c.envia_Configuracio(Principal.arrayConf);

        }
        private void button_Guarda_Dsp_Click(object sender, EventArgs e)
        {
            // Saves to the buffer only; nothing is sent to the device.
            Guardar_Cambios();

            //Agafem Controles.ToString() de Display (Per tornar a la situació i que no demani guardar)
            Estado_Controles_Form estado = new Estado_Controles_Form();
            // The baseline is reset so the save prompt only covers edits made after this point.
            this.Estado_Controles1 = estado.Controles_Varios(this);
        }

        /// <summary>
        /// Writes the active tab's controls back into the buffer. Each buffer field receives the
        /// same offset or length it was read from in the constructor.
        /// </summary>
        private void Guardar_Cambios()
        {
            Utils u = new Utils();

            //Examinem modo, per saber si som: 
            string modo = t.getModo(configs);
            // The mode is read again from the buffer, not from the static field, and a local
            // variable shadows the field.
            switch (modo)
            {
                case "0":
                    this.t.putdecDsp(decDsp.ToString());
                    // The five-byte offset at 49 receives the box text as processed by
                    // u.TreuDecimal.
                    this.t.put5bytes(u.TreuDecimal(this.maskedTextBox_OffsCont.Text), 49);
                    this.t.putFacProcMultDiv(FacProcMultDiv.ToString());
                    this.t.put5bytes(u.TreuDecimal(this.maskedTextBox_FactorCont.Text), 62);
                    this.t.putdecFact(decDspFact.ToString());
                    this.t.putTotONOFF(totONOFF);
                    this.t.putTotRelAbs(totRelAbs);
                    this.t.putDecTot(decTot.ToString());
                    // The eight-byte totalizer offset goes back to offset 54.
                    this.t.put8bytes(u.TreuDecimal(this.maskedTextBox_OffsTot.Text), 54);
                    this.t.putFacTotMultDiv(FacTotMultDiv.ToString());
                    this.t.put5bytes(u.TreuDecimal(this.maskedTextBox_FacTot.Text), 69);
                    this.t.putDecFacTot(decFactTot.ToString());
                    break;
                // Chronometer mode writes only the offset, the totalizer switch and the totalizer
                // offset. The scale is never written here.
                case "1":
                    this.t.put5bytes(u.TreuDecimal(this.maskedTextBox_OffsetCron.Text), 49);
                    this.t.putTotONOFF(totONOFF);
                    this.t.put8bytes(u.TreuDecimal(this.maskedTextBox_OffsetTotCron.Text), 54);
                    break;
                case "2":
                case "3":
                    // The frequency modes write decFacFrec, loaded from the same field as decDspFact.
                    this.t.putdecFact(decFacFrec.ToString());
                    this.t.put5bytes(u.TreuDecimal(this.maskedTextBox_FactFrec.Text), 62);
                    this.t.putTave(u.TreuDecimal(this.maskedTextBox_Tave.Text));
                    this.t.putTlim(u.TreuDecimal(this.maskedTextBox_Tlim.Text));
                    this.t.putTotONOFF(totONOFF);
                    this.t.putTotRelAbs(totRelAbs);
                    this.t.putTipoBidi(tipobidi);
                    this.t.putDecTot(decTot.ToString());
                    this.t.put8bytes(u.TreuDecimal(this.maskedTextBox_OffsTotFrec.Text), 54);
                    this.t.putFacTotMultDiv(FacTotMultDiv.ToString());
                    this.t.put5bytes(u.TreuDecimal(this.maskedTextBox_FacTotFrec.Text), 69);
                    this.t.putDecFacTot(decFactTot.ToString());
                    break;
            }
            // Sets an application-wide flag that the configuration has changed.
            Principal.Modifs_Application = true;
        }


        private void Display_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Primer agafem el valor de controls ToString 
            Estado_Controles_Form estado = new Estado_Controles_Form();
            // A new snapshot is taken to compare with the baseline. Any control difference,
            // including ones that are only visual, triggers the prompt.
            this.Estado_Controles2 = estado.Controles_Varios(this);

            //Si son diferents volem dir que s'ha canviat per tant s'ha de GUARDAR

            if (this.Estado_Controles2 != this.Estado_Controles1)
            {
                //Primer pregustem

                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Closing is held off while the changes are written, then allowed again. The
                    // form closes whether the answer is Yes or No.
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// The baseline is taken on Load, after the constructor has filled the controls, so the
        /// loaded values themselves do not count as changes.
        /// </summary>
        private void Display_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form estado = new Estado_Controles_Form();
            this.Estado_Controles1 = estado.Controles_Varios(this);
        }

    }//Fi Class
}//Fi namespace
