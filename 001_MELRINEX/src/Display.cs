/*
 * Lets the user view and change the display settings held in the shared byte array
 * Principal.arrayConf, for the mode that array holds: counter, chrono, frequency or period. The
 * constructor reads the mode and that mode's fields through TractaConf and keeps only the matching
 * tab page. It sets each masked box's mask from a decimal count before loading the box's text.
 * Event handlers copy control values into static fields, and Guardar_Cambios writes those fields
 * and the box texts back through TractaConf; the send button then passes the array to
 * Clase_Comunicacions. On closing, a snapshot of the controls is compared with the one taken on
 * load or at the last save, to decide whether to ask about saving.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MELRINEX
{
    public partial class Display : Form
    {
        /// <summary>
        /// Holds the array object that Principal.arrayConf referred to when the form was built. The
        /// constructor's reads and the mode lookup in Guardar_Cambios both go through this field.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        /// <summary>
        /// These fields are static, so every Display instance shares them and they outlive any one
        /// form. The constructor overwrites only the fields its mode uses, so fields for other
        /// modes keep whatever an earlier form left in them.
        /// </summary>
        private static string modo;
        private static string offset;
        private static string fact;
        private static string totONOFF;
        private static string factTot;
        private static string tavefrec;
        private static string tlimfrec;
        /// <summary>
        /// Decimal-place counts that pick the masks and are saved as strings. Values 0 to 4 each
        /// select a mask; any other value matches no case and leaves the mask unchanged.
        /// </summary>
        private static int decDsp;
        private static int decDspFact;
        private static int decTot;
        private static int decFactTot;
        /// <summary>
        /// Used only by the frequency/period page. For modes 2 and 3, Guardar_Cambios saves this
        /// field as the factor's decimal count, not decDspFact.
        /// </summary>
        private static int decFacFrec;
        /// <summary>
        /// Code passed to putBrillo on every save, "0" or "1" as set by the two radio handlers at
        /// the end of the class.
        /// </summary>
        private static string brillo;
        /// <summary>
        /// Control-state strings from Estado_Controles_Form. The first is taken on load and after
        /// each save or send, the second on closing; if they differ, the form asks whether to save.
        /// </summary>
        private string Estado_Controles1 = "";
        private string Estado_Controles2 = "";
        /// <summary>
        /// A single copy shared by all the masked boxes. It holds whatever the most recent
        /// MouseDown on any box stored, and each Validated handler restores from it.
        /// </summary>
        private string Copia_MaskedTexT_X = "";


        /// <summary>
        /// Fills the form from the config array for the current mode. Each Checked or Value
        /// assignment here can raise the matching handler, which writes the value back into the
        /// same static field.
        /// </summary>
        public Display()
        {
            // Must run first, because every later step sets properties on the controls it creates.
            InitializeComponent();

            // Checked only once, here. Nothing in this form shows the send button again, so it
            // stays hidden for the form's lifetime if there was no connection at construction.
            if (!Principal.Conectado)
            {
                this.button_EnviaConf_Display.Hide();
            }


            // TractaConf getters return fields of this.configs as strings. The decimal counts are
            // turned into ints with Int32.Parse, which throws if a getter returns text that is not
            // a number.
            TractaConf config = new TractaConf();
            modo = config.getModo(this.configs);
            brillo = config.getBrillo(this.configs);
            // Any code other than "0" checks the low button. That button's handler then stores
            // "1", so an unexpected code becomes "1".
            if (brillo == "0") 
            {
                this.radioButton_BrilloAl.Checked = true;
            }
            else
            {
                this.radioButton_BrilloBaj.Checked = true;
            }
            // Only the current mode's page is kept in the tab control, because setting a TabPage's
            // Parent to null removes it. Modes 2 and 3 share tab_DFrec. A mode outside "0" to "3"
            // matches no case: all three pages stay and no field is loaded.
            switch (modo)
            {
                case "0": //CONTADOR
                    this.tab_DContador.Parent = this.tabControl_Display;
                    this.tab_DCrono.Parent = null;
                    this.tab_DFrec.Parent = null;
                    decDsp = Int32.Parse(config.getdecDsp(this.configs));
                    decTot = Int32.Parse(config.getDecTot(this.configs));
                    // Every mask has five digit places, and the decimal point moves left by the
                    // count: 0 gives "00000", 2 gives "000.00" and 4 gives "0.0000". The same
                    // mapping is repeated for each factor and offset box below and in the
                    // ValueChanged handlers.
                    switch (decDsp)
                    {
                        case 0:
                            maskedTextBox_OffsCont.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_OffsCont.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_OffsCont.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_OffsCont.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_OffsCont.Mask = "0.0000";
                            break;
                    }
                    // Reads the 5-byte fields at offsets 38, 43 and 49. Guardar_Cambios writes
                    // them back at the same offsets, so the two places must change together.
                    offset = config.get5bytes(this.configs, 38);
                    fact = config.get5bytes(this.configs, 43);
                    decDspFact = Int32.Parse(config.getdecFact(this.configs));
                    factTot = config.get5bytes(this.configs, 49);
                    decFactTot = Int32.Parse(config.getDecFactTot(this.configs));
                    // The factor and FacTot masks are set here, before the Value and Text
                    // assignments below.
                    switch (decDspFact)
                    {
                        case 0:
                            maskedTextBox_FactorCont.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_FactorCont.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_FactorCont.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_FactorCont.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_FactorCont.Mask = "0.0000";
                            break;
                    }
                    switch (decFactTot)
                    {
                        case 0:
                            maskedTextBox_FacTot.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_FacTot.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_FacTot.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_FacTot.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_FacTot.Mask = "0.0000";
                            break;
                    }
                    // Read here; the radio Checked assignment below makes a handler write this
                    // field again.
                    totONOFF = config.getTotONOFF(this.configs);
                    // Assigning Value raises ValueChanged when the value differs from the current
                    // one. The handler writes the static field and the mask again, which drops the
                    // box's text under Mono, so each Value is set before its Text.
                    this.numericUpDown_DecDispConta.Value = decDsp;
                    this.maskedTextBox_OffsCont.Text = offset;
                    this.numericUpDown_DecFact.Value = decDspFact;
                    this.maskedTextBox_FactorCont.Text = fact;
                    this.numericUpDown_DecTot.Value = decTot;
                    this.numericUpDown_DecFacTot.Value = decFactTot;
                    this.maskedTextBox_FacTot.Text = factTot;

                    // Checking a radio button also makes its handler set Visible, so the explicit
                    // Visible lines set the same state the handlers produce.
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

                    break;
                // Chrono mode edits only the offset. The scale code fixes its decimal point: "0"
                // gives one decimal ("0000.0") and any other value gives two ("000.00").
                case "1": //CRONOMETRO

                    this.tab_DContador.Parent = null;
                    this.tab_DCrono.Parent = this.tabControl_Display;
                    this.tab_DFrec.Parent = null;
                    offset = config.get5bytes(this.configs, 38);
                    // The scale code is used only to choose the mask; Guardar_Cambios does not
                    // write it.
                    string escala = config.getEscalacron(this.configs);
                    if (escala == "0")
                    {
                        this.maskedTextBox_OffsetCron.Mask = "0000.0";
                    }
                    else
                    {
                        this.maskedTextBox_OffsetCron.Mask = "000.00";
                    }
                    this.maskedTextBox_OffsetCron.Text = offset;
                    break;
                // Frequency mode fills tab_DFrec with the factor, the values from getTave and
                // getTlim, and the Tot flag, counts and factor.
                case "2": //FRECUENCIA
                    this.tab_DContador.Parent = null;
                    this.tab_DCrono.Parent = null;
                    this.tab_DFrec.Parent = this.tabControl_Display;
                    fact = config.get5bytes(this.configs, 43);
                    decDspFact = Int32.Parse(config.getdecFact(this.configs));
                    tavefrec = config.getTave(this.configs);
                    tlimfrec = config.getTlim(this.configs);
                    decTot = Int32.Parse(config.getDecTot(this.configs));
                    factTot = config.get5bytes(this.configs, 49);
                    decFactTot = Int32.Parse(config.getDecFactTot(this.configs));
                    totONOFF = config.getTotONOFF(this.configs);
                    // Masks are chosen from the counts just read, before any Value or Text
                    // assignment on this page.
                    switch (decFactTot)
                    {
                        case 0:
                            maskedTextBox_FacTotFrec.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_FacTotFrec.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_FacTotFrec.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_FacTotFrec.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_FacTotFrec.Mask = "0.0000";
                            break;
                    }
                    switch (decDspFact)
                    {
                        case 0:
                            maskedTextBox_FactFrec.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_FactFrec.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_FactFrec.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_FactFrec.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_FactFrec.Mask = "0.0000";
                            break;
                    }
                    // Loaded here too: ValueChanged does not fire when the value is already the same.
                    decFacFrec = decDspFact;
                    // decFacFrec is already loaded. If a ValueChanged follows, it writes the same
                    // number and sets the mask chosen just above again.
                    this.numericUpDown_decFacFrec.Value = decDspFact;
                    this.maskedTextBox_FactFrec.Text = fact;
                    this.maskedTextBox_Tave.Text = tavefrec;
                    this.maskedTextBox_Tlim.Text = tlimfrec;
                    totONOFF = config.getTotONOFF(this.configs);
                    this.numericUpDown_DecTotFrec.Value = decTot;
                    this.numericUpDown_DecFacTotFrec.Value = decFactTot;
                    this.maskedTextBox_FacTotFrec.Text = factTot;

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
                    break;
                // Period mode loads exactly as mode 2, using the same page, controls and config
                // fields; Guardar_Cambios also treats modes 2 and 3 alike.
                case "3": //PERIODE
                    this.tab_DContador.Parent = null;
                    this.tab_DCrono.Parent = null;
                    this.tab_DFrec.Parent = this.tabControl_Display;
                    fact = config.get5bytes(this.configs, 43);
                    decDspFact = Int32.Parse(config.getdecFact(this.configs));
                    tavefrec = config.getTave(this.configs);
                    tlimfrec = config.getTlim(this.configs);
                    decTot = Int32.Parse(config.getDecTot(this.configs));
                    factTot = config.get5bytes(this.configs, 49);
                    decFactTot = Int32.Parse(config.getDecFactTot(this.configs));
                    totONOFF = config.getTotONOFF(this.configs);
                    switch (decFactTot)
                    {
                        case 0:
                            maskedTextBox_FacTotFrec.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_FacTotFrec.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_FacTotFrec.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_FacTotFrec.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_FacTotFrec.Mask = "0.0000";
                            break;
                    }
                    switch (decDspFact)
                    {
                        case 0:
                            maskedTextBox_FactFrec.Mask = "00000";
                            break;
                        case 1:
                            maskedTextBox_FactFrec.Mask = "0000.0";
                            break;
                        case 2:
                            maskedTextBox_FactFrec.Mask = "000.00";
                            break;
                        case 3:
                            maskedTextBox_FactFrec.Mask = "00.000";
                            break;
                        case 4:
                            maskedTextBox_FactFrec.Mask = "0.0000";
                            break;
                    }
                    // Loaded here too: ValueChanged does not fire when the value is already the same.
                    decFacFrec = decDspFact;
                    this.numericUpDown_decFacFrec.Value = decDspFact;
                    this.maskedTextBox_FactFrec.Text = fact;
                    this.maskedTextBox_Tave.Text = tavefrec;
                    this.maskedTextBox_Tlim.Text = tlimfrec;
                    totONOFF = config.getTotONOFF(this.configs);
                    this.numericUpDown_DecTotFrec.Value = decTot;
                    this.numericUpDown_DecFacTotFrec.Value = decFactTot;
                    this.maskedTextBox_FacTotFrec.Text = factTot;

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
                    break;
            }
        }

        /// <summary>
        /// Keeps decDsp in step with the control and changes the offset box's mask. For example,
        /// moving from 1 to 3 turns "0000.0" into "00.000". The handler sets no text itself.
        /// </summary>
        private void numericUpDown_DecDispConta_ValueChanged(object sender, EventArgs e)
        {
            decDsp = (int)this.numericUpDown_DecDispConta.Value;

            switch (decDsp)
            {
                case 0:
                    maskedTextBox_OffsCont.Mask = "00000";
                    break;
                case 1:
                    maskedTextBox_OffsCont.Mask = "0000.0";
                    break;
                case 2:
                    maskedTextBox_OffsCont.Mask = "000.00";
                    break;
                case 3:
                    maskedTextBox_OffsCont.Mask = "00.000";
                    break;
                case 4:
                    maskedTextBox_OffsCont.Mask = "0.0000";
                    break;
            }

        }

        /// <summary>
        /// Applies the same mapping to the counter factor box. decDspFact is the count that mode 0
        /// saves with the factor.
        /// </summary>
        private void numericUpDown_DecFact_ValueChanged(object sender, EventArgs e)
        {
            decDspFact = (int)this.numericUpDown_DecFact.Value;
            switch (decDspFact)
            {
                case 0:
                    maskedTextBox_FactorCont.Mask = "00000";
                    break;
                case 1:
                    maskedTextBox_FactorCont.Mask = "0000.0";
                    break;
                case 2:
                    maskedTextBox_FactorCont.Mask = "000.00";
                    break;
                case 3:
                    maskedTextBox_FactorCont.Mask = "00.000";
                    break;
                case 4:
                    maskedTextBox_FactorCont.Mask = "0.0000";
                    break;
            }
        }

        /// <summary>
        /// Only the count is stored; no box on this page takes its mask from it.
        /// </summary>
        private void numericUpDown_DecTot_ValueChanged(object sender, EventArgs e)
        {
            decTot = (int)this.numericUpDown_DecTot.Value;
        }

        /// <summary>
        /// Changes the mask of the counter page's FacTot box. It shares decFactTot with
        /// numericUpDown_DecFacTotFrec_ValueChanged, and the value from whichever handler ran last
        /// is the one saved.
        /// </summary>
        private void numericUpDown_DecFacTot_ValueChanged(object sender, EventArgs e)
        {
            decFactTot = (int)this.numericUpDown_DecFacTot.Value;
            switch (decFactTot)
            {
                case 0:
                    maskedTextBox_FacTot.Mask = "00000";
                    break;
                case 1:
                    maskedTextBox_FacTot.Mask = "0000.0";
                    break;
                case 2:
                    maskedTextBox_FacTot.Mask = "000.00";
                    break;
                case 3:
                    maskedTextBox_FacTot.Mask = "00.000";
                    break;
                case 4:
                    maskedTextBox_FacTot.Mask = "0.0000";
                    break;
            }
        }




        /// <summary>
        /// Stores "0" and hides the counter page's Tot group; its partner handler stores "1" and
        /// shows the group. totONOFF is shared with the frequency page's pair of buttons.
        /// </summary>
        private void radioButton_TotOFFCont_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "0"; //TOT OFF (desactivat)
            this.groupBox_TotCont.Visible = false;
        }

        private void radioButton_TotONCont_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "1"; //TOT ON (activat)
            this.groupBox_TotCont.Visible = true;
        }

        /// <summary>
        /// Writes decFacFrec, not decDspFact, so in modes 2 and 3 the saved factor decimal count
        /// comes from this control.
        /// </summary>
        private void numericUpDown_decFacFrec_ValueChanged(object sender, EventArgs e)
        {
            decFacFrec = (int)this.numericUpDown_decFacFrec.Value;
            switch (decFacFrec)
            {
                case 0:
                    maskedTextBox_FactFrec.Mask = "00000";
                    break;
                case 1:
                    maskedTextBox_FactFrec.Mask = "0000.0";
                    break;
                case 2:
                    maskedTextBox_FactFrec.Mask = "000.00";
                    break;
                case 3:
                    maskedTextBox_FactFrec.Mask = "00.000";
                    break;
                case 4:
                    maskedTextBox_FactFrec.Mask = "0.0000";
                    break;
            }
        }

        /// <summary>
        /// Same pair as the counter page, acting on groupBox_TotFrec instead.
        /// </summary>
        private void radioButton_TotOFFFrec_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "0"; //TOT OFF (desactivat)
            this.groupBox_TotFrec.Visible = false;
        }

        private void radioButton_TotONFrec_CheckedChanged(object sender, EventArgs e)
        {
            totONOFF = "1"; //TOT ON (activat)
            this.groupBox_TotFrec.Visible = true;
        }

        /// <summary>
        /// Shares decTot with the counter page's handler; only the count is stored.
        /// </summary>
        private void numericUpDown_DecTotFrec_ValueChanged(object sender, EventArgs e)
        {
            decTot = (int)this.numericUpDown_DecTotFrec.Value;
        }

        /// <summary>
        /// Applies the same mask mapping to the frequency page's FacTot box and shares decFactTot
        /// with the counter page.
        /// </summary>
        private void numericUpDown_DecFacTotFrec_ValueChanged(object sender, EventArgs e)
        {
            decFactTot = (int)this.numericUpDown_DecFacTotFrec.Value;
            switch (decFactTot)
            {
                case 0:
                    maskedTextBox_FacTotFrec.Mask = "00000";
                    break;
                case 1:
                    maskedTextBox_FacTotFrec.Mask = "0000.0";
                    break;
                case 2:
                    maskedTextBox_FacTotFrec.Mask = "000.00";
                    break;
                case 3:
                    maskedTextBox_FacTotFrec.Mask = "00.000";
                    break;
                case 4:
                    maskedTextBox_FacTotFrec.Mask = "0.0000";
                    break;
            }
        }

        /// <summary>
        /// Order matters. Values are saved first, then the baseline snapshot is retaken so that
        /// closing straight afterwards finds no difference, and only then is the array sent.
        /// </summary>
        private void button_EnviaConf_Display_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            Estado_Controles_Form Estat_Controls = new Estado_Controles_Form();
            Estado_Controles1 = Estat_Controls.Controles_Varios(this);

            // Sends Principal.arrayConf, which Guardar_Cambios has just been called to update.
            Clase_Comunicacions comm = new Clase_Comunicacions();
            comm.envia_Configuracio(Principal.arrayConf);


        }

        /// <summary>
        /// Saves and refreshes the baseline snapshot; nothing is sent.
        /// </summary>
        private void button_Guarda_Dsp_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            Estado_Controles_Form Estat_Controls = new Estado_Controles_Form();
            Estado_Controles1 = Estat_Controls.Controles_Varios(this);
        }

        /// <summary>
        /// Takes a second snapshot and compares it with the last baseline. If they match, the form
        /// closes without asking.
        /// </summary>
        private void Display_FormClosing(object sender, FormClosingEventArgs e)
        {
            Estado_Controles_Form Estat_Controls = new Estado_Controles_Form();
            Estado_Controles2 = Estat_Controls.Controles_Varios(this);

            if (Estado_Controles2 != Estado_Controles1)
            {
                // Item1 of Clase_Var_Static.Guardar_configuración is shown as the message text and
                // Item2 as the caption.
                DialogResult sortida_Conf = MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, (Clase_Var_Static.Guardar_configuración.Item2), MessageBoxButtons.YesNo);

                // e.Cancel ends false on both branches, so either answer lets the form close;
                // "Yes" saves first.
                if (sortida_Conf == DialogResult.Yes) //Yes 
                {
                    e.Cancel = true; //Evitar que es tanque el formulari
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else // NO
                {
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Taken on Load, after the constructor has filled the controls, so the loaded
        /// configuration becomes the baseline rather than the designer defaults.
        /// </summary>
        private void Display_Load(object sender, EventArgs e)
        {
            Estado_Controles_Form Estat_Controls = new Estado_Controles_Form();
            Estado_Controles1 = Estat_Controls.Controles_Varios(this);
        }

        /// <summary>
        /// Writes the current page's values back through TractaConf put methods. Box texts go
        /// through Utils.TreuDecimal before put5bytes, putTave and putTlim. Decimal counts and
        /// flags come from the static fields, converted to strings.
        /// </summary>
        private void Guardar_Cambios()
        {
            TractaConf config = new TractaConf();
            Utils auxiliar = new Utils();

            // The mode is read again from this.configs rather than taken from the static modo.
            string modoNow = config.getModo(this.configs);

            // Written for every mode, including an unlisted one.
            config.putBrillo(brillo);

            switch (modoNow)
            {
                // Counter mode writes the offset, factor and FacTot at 38, 43 and 49, the offsets
                // the constructor reads them from, together with their decimal counts and the Tot
                // flag.
                case "0": //CONTADOR

                    config.putdecDsp(decDsp.ToString());
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_OffsCont.Text), 38);
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_FactorCont.Text), 43);
                    config.putdecFact(decDspFact.ToString());
                    config.putTotONOFF(totONOFF);
                    config.putDecTot(decTot.ToString());
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_FacTot.Text), 49);
                    config.putDecFacTot(decFactTot.ToString());
                    break;
                // Chrono mode writes only the offset at 38.
                case "1": //CRONOMETRO
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_OffsetCron.Text), 38);
                    break;
                // Frequency mode writes the factor with decFacFrec as its count, the Tave and Tlim
                // texts, and the Tot flag, counts and factor at 49.
                case "2": //FRECUENCIA
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_FactFrec.Text), 43);
                    config.putdecFact(decFacFrec.ToString());
                    config.putTave(auxiliar.TreuDecimal(this.maskedTextBox_Tave.Text));
                    config.putTlim(auxiliar.TreuDecimal(this.maskedTextBox_Tlim.Text));
                    config.putTotONOFF(totONOFF);
                    config.putDecTot(decTot.ToString());
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_FacTotFrec.Text), 49);
                    config.putDecFacTot(decFactTot.ToString());
                    break;
                // Period mode makes the same writes as mode 2.
                case "3": //PERIODE
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_FactFrec.Text), 43);
                    config.putdecFact(decFacFrec.ToString());
                    config.putTave(auxiliar.TreuDecimal(this.maskedTextBox_Tave.Text));
                    config.putTlim(auxiliar.TreuDecimal(this.maskedTextBox_Tlim.Text));
                    config.putTotONOFF(totONOFF);
                    config.putDecTot(decTot.ToString());
                    config.put5bytes(auxiliar.TreuDecimal(this.maskedTextBox_FacTotFrec.Text), 49);
                    config.putDecFacTot(decFactTot.ToString());
                    break;
            }

            // Set on every call, whether or not any value changed.
            Principal.Modifs_Application = true;

        }
        #region Validacions Masked TextBox.
        /// <summary>
        /// Before an edit, stores the box's text with spaces removed as the value to restore. If
        /// fewer than 5 characters remain, the mask string itself, such as "000.00", is stored
        /// instead and is later written back as the box's text.
        /// </summary>
        private void maskedTextBox_OffsCont_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_OffsCont.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            // Example: a box with mask "0000.0" holding "1234.5" gives a 6-character copy, which
            // is kept.
            if (Copia_MaskedTexT_X.Length < 5)
                Copia_MaskedTexT_X = this.maskedTextBox_OffsCont.Mask;
        }

        /// <summary>
        /// MaskCompleted is false while any required digit position is empty. In that case an error
        /// is shown and the copy from the last MouseDown on any box is put back.
        /// </summary>
        private void maskedTextBox_OffsCont_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_OffsCont.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_OffsCont.Text = Copia_MaskedTexT_X;
            }
        }
        /// <summary>
        /// Same MouseDown/Validated pair for the counter page's FacTot box.
        /// </summary>
        private void maskedTextBox_FacTot_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_FacTot.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 5)
                Copia_MaskedTexT_X = this.maskedTextBox_FacTot.Mask;
        }

        private void maskedTextBox_FacTot_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_FacTot.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FacTot.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same pair for the counter factor box.
        /// </summary>
        private void maskedTextBox_FactorCont_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_FactorCont.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 5)
                Copia_MaskedTexT_X = this.maskedTextBox_FactorCont.Mask;
        }

        private void maskedTextBox_FactorCont_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_FactorCont.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FactorCont.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same pair for the chrono offset box.
        /// </summary>
        private void maskedTextBox_OffsetCron_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_OffsetCron.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 5)
                Copia_MaskedTexT_X = this.maskedTextBox_OffsetCron.Mask;
        }

        private void maskedTextBox_OffsetCron_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_OffsetCron.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_OffsetCron.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same pair for the frequency/period factor box.
        /// </summary>
        private void maskedTextBox_FactFrec_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_FactFrec.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 5)
                Copia_MaskedTexT_X = this.maskedTextBox_FactFrec.Mask;
        }

        private void maskedTextBox_FactFrec_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_FactFrec.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FactFrec.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same pair for the frequency/period FacTot box.
        /// </summary>
        private void maskedTextBox_FacTotFrec_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_FacTotFrec.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 5)
                Copia_MaskedTexT_X = this.maskedTextBox_FacTotFrec.Mask;
        }

        private void maskedTextBox_FacTotFrec_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_FacTotFrec.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_FacTotFrec.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// For this box the shortest copy kept is 2 characters, not 5.
        /// </summary>
        private void maskedTextBox_Tave_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_Tave.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 2)
                Copia_MaskedTexT_X = this.maskedTextBox_Tave.Mask;
        }

        /// <summary>
        /// Restores the copy stored by the last MouseDown when the mask is left incomplete.
        /// </summary>
        private void maskedTextBox_Tave_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_Tave.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_Tave.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// For this box the shortest copy kept is 3 characters.
        /// </summary>
        private void maskedTextBox_Tlim_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = (this.maskedTextBox_Tlim.Text);
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");

            if (Copia_MaskedTexT_X.Length < 3)
                Copia_MaskedTexT_X = this.maskedTextBox_Tlim.Mask;
        }

        /// <summary>
        /// Restores the copy stored by the last MouseDown when the mask is left incomplete.
        /// </summary>
        private void maskedTextBox_Tlim_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_Tlim.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1, Clase_Var_Static.Error_en_entrada_de_Datos.Item2, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.maskedTextBox_Tlim.Text = Copia_MaskedTexT_X;
            }
        }
        #endregion

        /// <summary>
        /// Stores the code that putBrillo receives on the next save.
        /// </summary>
        private void radioButton_BrilloBaj_CheckedChanged(object sender, EventArgs e)
        {
            brillo = "1"; //1 = Baix
        }

        /// <summary>
        /// The high button's counterpart to the handler above; it stores "0".
        /// </summary>
        private void radioButton_BrilloAl_CheckedChanged(object sender, EventArgs e)
        {
            brillo = "0"; // 0 = Alt
        }
    }
}
