/*
 * Lets the user view and edit two analog output values, a HI value at configuration offset 174 and
 * a LO value at offset 182, read from Principal.arrayConf through a TractaConf helper. A mode
 * string from getCOMPANA selects one of two layouts. Mode "0" uses one signed box per value, with
 * decimals from getdecDsp. Mode "1" splits each value into a five-character signed high part and a
 * four-character low part, with decimals from getDecTot; the radio buttons switch modes by
 * attaching only the matching tab page. Entering a box stores a backup of its text, and its
 * Validated handler restores that backup on bad input. Saving writes the mode and the active
 * layout's values back, and control-state snapshots taken on load, after saves and on closing
 * decide whether to ask to save.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LANDAREN
{
    public class AnaOut : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Captured once when the form is built, so it refers to whatever array Principal.arrayConf
        /// held then; the constructor and both radio handlers read through this reference.
        /// </summary>
        private byte[] configs = Principal.arrayConf;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_ValProcAnaLO;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_ValProcAnaHI;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_EnviaConf_ANA;
        private System.Windows.Forms.Button button_Guarda_Ana;
        private System.Windows.Forms.GroupBox groupBox_ANAProcTot;
        private System.Windows.Forms.TabControl tabControl_ValorsANA;
        private System.Windows.Forms.TabPage tabPage_ValProcANA;
        private System.Windows.Forms.TabPage tabPage_ValTotANA;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_ValTotLAnaLO;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_ValTotHAnaLO;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_ValTotLAnaHI;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_ValTotHAnaHI;
        private System.Windows.Forms.RadioButton radioButton_ANATot;
        private System.Windows.Forms.RadioButton radioButton_ANAProc;
        /// <summary>
        /// Static, so the mode and both value strings are shared by every AnaOut instance and keep
        /// their values after a form closes. "0" selects the single-box layout and "1" the split
        /// layout; Guardar_Cambios stores the mode.
        /// </summary>
        private static string PROCTOTANA;
        private static string AnaHI;
        private static string AnaLO;
        /// <summary>
        /// Snapshots from Controles_Varios. The first is taken on load and after each save, the
        /// second on closing, and a difference triggers the save prompt.
        /// </summary>
        private string Estado_Controles1 = "";
        private string Estado_Controles2 = "";
        /// <summary>
        /// Backup of a box's text, written by its MouseDown or Enter handler and restored by its
        /// Validated handler. All six boxes share this one field, so it holds the text of the box
        /// entered last.
        /// </summary>
        private string Copia_MaskedTexT_X = "";
        /// <summary>
        /// Decimal count from getdecDsp. Values 0 to 4 pick a mask, and any other value leaves the
        /// designer mask in place.
        /// </summary>
        private static int decDisp;
        private TractaConf t = new TractaConf();
        private Utils u = new Utils();

        /// <summary>
        /// Disposes the designer's component container only when called with disposing true, not
        /// from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: both tab pages sit in tabControl_ValorsANA inside the group box
        /// with the radio buttons, and each masked box gets MouseDown and Validated handlers. Text,
        /// sizes and positions come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaOut));
            this.maskedTextBox_ValProcAnaLO = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_ValProcAnaHI = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.button_EnviaConf_ANA = new System.Windows.Forms.Button();
            this.button_Guarda_Ana = new System.Windows.Forms.Button();
            this.groupBox_ANAProcTot = new System.Windows.Forms.GroupBox();
            this.tabControl_ValorsANA = new System.Windows.Forms.TabControl();
            this.tabPage_ValProcANA = new System.Windows.Forms.TabPage();
            this.tabPage_ValTotANA = new System.Windows.Forms.TabPage();
            this.maskedTextBox_ValTotLAnaLO = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_ValTotHAnaLO = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedTextBox_ValTotLAnaHI = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_ValTotHAnaHI = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_ANATot = new System.Windows.Forms.RadioButton();
            this.radioButton_ANAProc = new System.Windows.Forms.RadioButton();
            this.groupBox_ANAProcTot.SuspendLayout();
            this.tabControl_ValorsANA.SuspendLayout();
            this.tabPage_ValProcANA.SuspendLayout();
            this.tabPage_ValTotANA.SuspendLayout();
            this.SuspendLayout();
            // 
            // maskedTextBox_ValProcAnaLO
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcAnaLO, "maskedTextBox_ValProcAnaLO");
            this.maskedTextBox_ValProcAnaLO.Name = "maskedTextBox_ValProcAnaLO";
            this.maskedTextBox_ValProcAnaLO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcAnaLO_MouseDown);
            this.maskedTextBox_ValProcAnaLO.Validated += new System.EventHandler(this.maskedTextBox_ValProcAnaLO_Validated);
            // 
            // maskedTextBox_ValProcAnaHI
            // 
            resources.ApplyResources(this.maskedTextBox_ValProcAnaHI, "maskedTextBox_ValProcAnaHI");
            this.maskedTextBox_ValProcAnaHI.Name = "maskedTextBox_ValProcAnaHI";
            this.maskedTextBox_ValProcAnaHI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_ValProcAnaHI_MouseDown);
            this.maskedTextBox_ValProcAnaHI.Validated += new System.EventHandler(this.maskedTextBox_ValProcAnaHI_Validated);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // button_EnviaConf_ANA
            // 
            resources.ApplyResources(this.button_EnviaConf_ANA, "button_EnviaConf_ANA");
            this.button_EnviaConf_ANA.Name = "button_EnviaConf_ANA";
            this.button_EnviaConf_ANA.UseVisualStyleBackColor = true;
            this.button_EnviaConf_ANA.Click += new System.EventHandler(this.button_EnviaConf_ANA_Click);
            // 
            // button_Guarda_Ana
            // 
            resources.ApplyResources(this.button_Guarda_Ana, "button_Guarda_Ana");
            this.button_Guarda_Ana.Name = "button_Guarda_Ana";
            this.button_Guarda_Ana.UseVisualStyleBackColor = true;
            this.button_Guarda_Ana.Click += new System.EventHandler(this.button_Guarda_Ana_Click);
            // 
            // groupBox_ANAProcTot
            // 
            this.groupBox_ANAProcTot.Controls.Add(this.tabControl_ValorsANA);
            this.groupBox_ANAProcTot.Controls.Add(this.radioButton_ANATot);
            this.groupBox_ANAProcTot.Controls.Add(this.radioButton_ANAProc);
            resources.ApplyResources(this.groupBox_ANAProcTot, "groupBox_ANAProcTot");
            this.groupBox_ANAProcTot.Name = "groupBox_ANAProcTot";
            this.groupBox_ANAProcTot.TabStop = false;
            // 
            // tabControl_ValorsANA
            // 
            this.tabControl_ValorsANA.Controls.Add(this.tabPage_ValProcANA);
            this.tabControl_ValorsANA.Controls.Add(this.tabPage_ValTotANA);
            resources.ApplyResources(this.tabControl_ValorsANA, "tabControl_ValorsANA");
            this.tabControl_ValorsANA.Name = "tabControl_ValorsANA";
            this.tabControl_ValorsANA.SelectedIndex = 0;
            this.tabControl_ValorsANA.Tag = "";
            // 
            // tabPage_ValProcANA
            // 
            this.tabPage_ValProcANA.Controls.Add(this.maskedTextBox_ValProcAnaLO);
            this.tabPage_ValProcANA.Controls.Add(this.maskedTextBox_ValProcAnaHI);
            this.tabPage_ValProcANA.Controls.Add(this.label2);
            this.tabPage_ValProcANA.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPage_ValProcANA, "tabPage_ValProcANA");
            this.tabPage_ValProcANA.Name = "tabPage_ValProcANA";
            this.tabPage_ValProcANA.UseVisualStyleBackColor = true;
            // 
            // tabPage_ValTotANA
            // 
            this.tabPage_ValTotANA.Controls.Add(this.maskedTextBox_ValTotLAnaLO);
            this.tabPage_ValTotANA.Controls.Add(this.maskedTextBox_ValTotHAnaLO);
            this.tabPage_ValTotANA.Controls.Add(this.label5);
            this.tabPage_ValTotANA.Controls.Add(this.label6);
            this.tabPage_ValTotANA.Controls.Add(this.label3);
            this.tabPage_ValTotANA.Controls.Add(this.label4);
            this.tabPage_ValTotANA.Controls.Add(this.maskedTextBox_ValTotLAnaHI);
            this.tabPage_ValTotANA.Controls.Add(this.maskedTextBox_ValTotHAnaHI);
            resources.ApplyResources(this.tabPage_ValTotANA, "tabPage_ValTotANA");
            this.tabPage_ValTotANA.Name = "tabPage_ValTotANA";
            this.tabPage_ValTotANA.UseVisualStyleBackColor = true;
            // 
            // maskedTextBox_ValTotLAnaLO
            // 
            resources.ApplyResources(this.maskedTextBox_ValTotLAnaLO, "maskedTextBox_ValTotLAnaLO");
            this.maskedTextBox_ValTotLAnaLO.Name = "maskedTextBox_ValTotLAnaLO";
            this.maskedTextBox_ValTotLAnaLO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLAnaLO_MouseDown);
            this.maskedTextBox_ValTotLAnaLO.Validated += new System.EventHandler(this.maskedTextBox_TotLAnaLO_Validated);
            // 
            // maskedTextBox_ValTotHAnaLO
            // 
            resources.ApplyResources(this.maskedTextBox_ValTotHAnaLO, "maskedTextBox_ValTotHAnaLO");
            this.maskedTextBox_ValTotHAnaLO.Name = "maskedTextBox_ValTotHAnaLO";
            this.maskedTextBox_ValTotHAnaLO.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHAnaLO_MouseDown);
            this.maskedTextBox_ValTotHAnaLO.Validated += new System.EventHandler(this.maskedTextBox_TotHAnaLO_Validated);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // maskedTextBox_ValTotLAnaHI
            // 
            resources.ApplyResources(this.maskedTextBox_ValTotLAnaHI, "maskedTextBox_ValTotLAnaHI");
            this.maskedTextBox_ValTotLAnaHI.Name = "maskedTextBox_ValTotLAnaHI";
            this.maskedTextBox_ValTotLAnaHI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotLAnaHI_MouseDown);
            this.maskedTextBox_ValTotLAnaHI.Validated += new System.EventHandler(this.maskedTextBox_TotLAnaHI_Validated);
            // 
            // maskedTextBox_ValTotHAnaHI
            // 
            resources.ApplyResources(this.maskedTextBox_ValTotHAnaHI, "maskedTextBox_ValTotHAnaHI");
            this.maskedTextBox_ValTotHAnaHI.Name = "maskedTextBox_ValTotHAnaHI";
            this.maskedTextBox_ValTotHAnaHI.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_TotHAnaHI_MouseDown);
            this.maskedTextBox_ValTotHAnaHI.Validated += new System.EventHandler(this.maskedTextBox_TotHAnaHI_Validated);
            // 
            // radioButton_ANATot
            // 
            resources.ApplyResources(this.radioButton_ANATot, "radioButton_ANATot");
            this.radioButton_ANATot.Name = "radioButton_ANATot";
            this.radioButton_ANATot.TabStop = true;
            this.radioButton_ANATot.UseVisualStyleBackColor = true;
            this.radioButton_ANATot.CheckedChanged += new System.EventHandler(this.radioButton_AnaTot_CheckedChanged);
            // 
            // radioButton_ANAProc
            // 
            resources.ApplyResources(this.radioButton_ANAProc, "radioButton_ANAProc");
            this.radioButton_ANAProc.Name = "radioButton_ANAProc";
            this.radioButton_ANAProc.TabStop = true;
            this.radioButton_ANAProc.UseVisualStyleBackColor = true;
            this.radioButton_ANAProc.CheckedChanged += new System.EventHandler(this.radioButton_AnaProc_CheckedChanged);
            // 
            // AnaOut
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox_ANAProcTot);
            this.Controls.Add(this.button_Guarda_Ana);
            this.Controls.Add(this.button_EnviaConf_ANA);
            this.Name = "AnaOut";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaOut_FormClosing);
            this.Load += new System.EventHandler(this.AnaOut_Load);
            this.groupBox_ANAProcTot.ResumeLayout(false);
            this.tabControl_ValorsANA.ResumeLayout(false);
            this.tabPage_ValProcANA.ResumeLayout(false);
            this.tabPage_ValProcANA.PerformLayout();
            this.tabPage_ValTotANA.ResumeLayout(false);
            this.tabPage_ValTotANA.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Loads the mode and values from configs and shows the matching layout. For a mode other
        /// than "0" or "1" neither branch runs, so no radio button is checked and both tab pages
        /// stay attached.
        /// </summary>
        public AnaOut()
        {
            InitializeComponent();
            // Enter reuses the MouseDown handlers with null event data, so a box reached by
            // keyboard also gets its backup before editing.
            maskedTextBox_ValProcAnaHI.Enter += (s, ev) => maskedTextBox_ValProcAnaHI_MouseDown(s, null);
            maskedTextBox_ValProcAnaLO.Enter += (s, ev) => maskedTextBox_ValProcAnaLO_MouseDown(s, null);
            maskedTextBox_ValTotHAnaHI.Enter += (s, ev) => maskedTextBox_TotHAnaHI_MouseDown(s, null);
            maskedTextBox_ValTotLAnaHI.Enter += (s, ev) => maskedTextBox_TotLAnaHI_MouseDown(s, null);
            maskedTextBox_ValTotHAnaLO.Enter += (s, ev) => maskedTextBox_TotHAnaLO_MouseDown(s, null);
            maskedTextBox_ValTotLAnaLO.Enter += (s, ev) => maskedTextBox_TotLAnaLO_MouseDown(s, null);
            // Without a connection the send button is hidden, leaving only local saving.
            if (Principal.Conectado == false) { button_EnviaConf_ANA.Hide(); }

            PROCTOTANA = t.getCOMPANA(configs);

            if (PROCTOTANA == "0")
            {
                AnaHI = t.getValorANAn(configs, 174, false);
                AnaLO = t.getValorANAn(configs, 182, false);

                // Setting Checked raises CheckedChanged, so radioButton_AnaProc_CheckedChanged
                // also runs and repeats the reads and mask setup below.
                radioButton_ANAProc.Checked = true;
                // Setting Parent to null removes a page from the tab control, so only the active
                // layout's page is shown.
                tabPage_ValProcANA.Parent = tabControl_ValorsANA;
                tabPage_ValTotANA.Parent = null;

                // Treu decimals
                decDisp = int.Parse(t.getdecDsp(configs));

                // Example: decDisp 2 gives "#000.00", which is an optional sign or digit followed
                // by five required digits, two of them after the point, such as +123.45.
                switch (decDisp)
                {
                    case 0:
                        this.maskedTextBox_ValProcAnaHI.Mask = "#00000";
                        this.maskedTextBox_ValProcAnaLO.Mask = "#00000";
                        break;
                    case 1:
                        this.maskedTextBox_ValProcAnaHI.Mask = "#0000.0";
                        this.maskedTextBox_ValProcAnaLO.Mask = "#0000.0";
                        break;
                    case 2:
                        this.maskedTextBox_ValProcAnaHI.Mask = "#000.00";
                        this.maskedTextBox_ValProcAnaLO.Mask = "#000.00";
                        break;
                    case 3:
                        this.maskedTextBox_ValProcAnaHI.Mask = "#00.000";
                        this.maskedTextBox_ValProcAnaLO.Mask = "#00.000";
                        break;
                    case 4:
                        this.maskedTextBox_ValProcAnaHI.Mask = "#0.0000";
                        this.maskedTextBox_ValProcAnaLO.Mask = "#0.0000";
                        break;
                }
                // Treu decimals

                this.maskedTextBox_ValProcAnaHI.Text = AnaHI;
                this.maskedTextBox_ValProcAnaLO.Text = AnaLO;
            }
            if (PROCTOTANA == "1")
            {
                // The true argument reads the value in the split format. The Substring calls below
                // need the result to be at least nine characters long.
                AnaHI = t.getValorANAn(configs, 174, true);
                AnaLO = t.getValorANAn(configs, 182, true);

                radioButton_ANATot.Checked = true;
                tabPage_ValProcANA.Parent = null;
                tabPage_ValTotANA.Parent = tabControl_ValorsANA;

                // Characters 0 to 4 form the high part with its sign and characters 5 to 8 the low
                // part, so a value such as "+12345678" becomes "+1234" and "5678".
                String AnaHIa = AnaHI.Substring(0, 5);
                String AnaHIb = AnaHI.Substring(5, 4);
                String AnaLOa = AnaLO.Substring(0, 5);
                String AnaLOb = AnaLO.Substring(5, 4);

                String dPtTot = t.getDecTot(configs);

                // Only the low-part boxes get a mask from getDecTot. For "2" the mask is "00.00",
                // so a low part "5678" shows as 56.78; an unlisted value keeps the designer mask.
                switch (dPtTot)
                {
                    case "0":
                        this.maskedTextBox_ValTotLAnaHI.Mask = "0000";
                        break;
                    case "1":
                        this.maskedTextBox_ValTotLAnaHI.Mask = "000.0";
                        break;
                    case "2":
                        this.maskedTextBox_ValTotLAnaHI.Mask = "00.00";
                        break;
                    case "3":
                        this.maskedTextBox_ValTotLAnaHI.Mask = "0.000";
                        break;
                    case "4":
                        this.maskedTextBox_ValTotLAnaHI.Mask = ".0000";
                        break;
                }

                this.maskedTextBox_ValTotLAnaHI.Text = AnaHIb;
                this.maskedTextBox_ValTotHAnaHI.Text = AnaHIa;

                switch (dPtTot)
                {
                    case "0":
                        this.maskedTextBox_ValTotLAnaLO.Mask = "0000";
                        break;
                    case "1":
                        this.maskedTextBox_ValTotLAnaLO.Mask = "000.0";
                        break;
                    case "2":
                        this.maskedTextBox_ValTotLAnaLO.Mask = "00.00";
                        break;
                    case "3":
                        this.maskedTextBox_ValTotLAnaLO.Mask = "0.000";
                        break;
                    case "4":
                        this.maskedTextBox_ValTotLAnaLO.Mask = ".0000";
                        break;
                }

                this.maskedTextBox_ValTotLAnaLO.Text = AnaLOb;
                this.maskedTextBox_ValTotHAnaLO.Text = AnaLOa;
            }
        }

        /// <summary>
        /// Switches to the single-box layout and reloads both values from configs, which replaces
        /// any unsaved text in the boxes. CheckedChanged fires on unchecking as well as checking,
        /// and the handler does not test Checked, so it also runs when the other button is
        /// selected.
        /// </summary>
        private void radioButton_AnaProc_CheckedChanged(object sender, EventArgs e)
        {
            PROCTOTANA = "0";
            AnaHI = t.getValorANAn(configs, 174, false);
            AnaLO = t.getValorANAn(configs, 182, false);

            tabPage_ValProcANA.Parent = tabControl_ValorsANA;
            tabPage_ValTotANA.Parent = null;

            // Treu decimals
            decDisp = int.Parse(t.getdecDsp(configs));

            switch (decDisp)
            {
                case 0:
                    this.maskedTextBox_ValProcAnaHI.Mask = "#00000";
                    this.maskedTextBox_ValProcAnaLO.Mask = "#00000";
                    break;
                case 1:
                    this.maskedTextBox_ValProcAnaHI.Mask = "#0000.0";
                    this.maskedTextBox_ValProcAnaLO.Mask = "#0000.0";
                    break;
                case 2:
                    this.maskedTextBox_ValProcAnaHI.Mask = "#000.00";
                    this.maskedTextBox_ValProcAnaLO.Mask = "#000.00";
                    break;
                case 3:
                    this.maskedTextBox_ValProcAnaHI.Mask = "#00.000";
                    this.maskedTextBox_ValProcAnaLO.Mask = "#00.000";
                    break;
                case 4:
                    this.maskedTextBox_ValProcAnaHI.Mask = "#0.0000";
                    this.maskedTextBox_ValProcAnaLO.Mask = "#0.0000";
                    break;
            }
            // Treu decimals

            this.maskedTextBox_ValProcAnaHI.Text = AnaHI;
            this.maskedTextBox_ValProcAnaLO.Text = AnaLO;
            // Repeats the page swap from the top of the handler after the boxes are filled.
            tabPage_ValProcANA.Parent = tabControl_ValorsANA;
            tabPage_ValTotANA.Parent = null;
        }

        /// <summary>
        /// Stores the box's text as the restore value. Spaces are stripped first, and a signed
        /// value shorter than six characters is replaced by a plus sign followed by the mask
        /// pattern itself.
        /// </summary>
        private void maskedTextBox_ValProcAnaHI_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_ValProcAnaHI.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");
            if (Copia_MaskedTexT_X.Length < 6) Copia_MaskedTexT_X = "+" + maskedTextBox_ValProcAnaHI.Mask;
        }

        /// <summary>
        /// Runs after focus leaves the box. Remove(1) keeps only the first character, which must be
        /// '+' or '-'. If it is not, or a required position is empty, an error box is shown and the
        /// backup is written back.
        /// </summary>
        private void maskedTextBox_ValProcAnaHI_Validated(object sender, EventArgs e)
        {
            string Signe = maskedTextBox_ValProcAnaHI.Text.Remove(1);
            if (!maskedTextBox_ValProcAnaHI.MaskCompleted || (Signe != "+" && Signe != "-"))
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                                         Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                maskedTextBox_ValProcAnaHI.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same backup rule as the HI box, applied to the LO box.
        /// </summary>
        private void maskedTextBox_ValProcAnaLO_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_ValProcAnaLO.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");
            if (Copia_MaskedTexT_X.Length < 6) Copia_MaskedTexT_X = "+" + maskedTextBox_ValProcAnaLO.Mask;
        }

        /// <summary>
        /// Same sign and completeness check as the HI box, restoring the LO backup on failure.
        /// </summary>
        private void maskedTextBox_ValProcAnaLO_Validated(object sender, EventArgs e)
        {
            string Signe = maskedTextBox_ValProcAnaLO.Text.Remove(1);
            if (!maskedTextBox_ValProcAnaLO.MaskCompleted || (Signe != "+" && Signe != "-"))
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                                         Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                maskedTextBox_ValProcAnaLO.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Switches to the split layout and reloads both values in the split format. Like the other
        /// radio handler, it runs on both checking and unchecking.
        /// </summary>
        private void radioButton_AnaTot_CheckedChanged(object sender, EventArgs e)
        {
            PROCTOTANA = "1";
            AnaHI = t.getValorANAn(configs, 174, true);
            AnaLO = t.getValorANAn(configs, 182, true);
            tabPage_ValProcANA.Parent = null;
            tabPage_ValTotANA.Parent = tabControl_ValorsANA;

            // Same five-and-four split as in the constructor.
            String AnaHIa = AnaHI.Substring(0, 5);
            String AnaHIb = AnaHI.Substring(5, 4);
            String AnaLOa = AnaLO.Substring(0, 5);
            String AnaLOb = AnaLO.Substring(5, 4);

            String dPtTot = t.getDecTot(configs);

            switch (dPtTot)
            {
                case "0":
                    this.maskedTextBox_ValTotLAnaHI.Mask = "0000";
                    break;
                case "1":
                    this.maskedTextBox_ValTotLAnaHI.Mask = "000.0";
                    break;
                case "2":
                    this.maskedTextBox_ValTotLAnaHI.Mask = "00.00";
                    break;
                case "3":
                    this.maskedTextBox_ValTotLAnaHI.Mask = "0.000";
                    break;
                case "4":
                    this.maskedTextBox_ValTotLAnaHI.Mask = ".0000";
                    break;
            }

            this.maskedTextBox_ValTotLAnaHI.Text = AnaHIb;
            this.maskedTextBox_ValTotHAnaHI.Text = AnaHIa;

            switch (dPtTot)
            {
                case "0":
                    this.maskedTextBox_ValTotLAnaLO.Mask = "0000";
                    break;
                case "1":
                    this.maskedTextBox_ValTotLAnaLO.Mask = "000.0";
                    break;
                case "2":
                    this.maskedTextBox_ValTotLAnaLO.Mask = "00.00";
                    break;
                case "3":
                    this.maskedTextBox_ValTotLAnaLO.Mask = "0.000";
                    break;
                case "4":
                    this.maskedTextBox_ValTotLAnaLO.Mask = ".0000";
                    break;
            }

            this.maskedTextBox_ValTotLAnaLO.Text = AnaLOb;
            this.maskedTextBox_ValTotHAnaLO.Text = AnaLOa;
        }

        /// <summary>
        /// The signed high part needs at least five non-space characters. A shorter text is
        /// replaced by a plus sign followed by the box's mask.
        /// </summary>
        private void maskedTextBox_TotHAnaHI_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_ValTotHAnaHI.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");
            if (Copia_MaskedTexT_X.Length < 5) Copia_MaskedTexT_X = "+" + maskedTextBox_ValTotHAnaHI.Mask;
        }

        /// <summary>
        /// The high part carries the sign, so it is checked for the sign and mask completeness;
        /// the unsigned low part only for completeness.
        /// </summary>
        private void maskedTextBox_TotHAnaHI_Validated(object sender, EventArgs e)
        {
            string Signe = maskedTextBox_ValTotHAnaHI.Text.Remove(1);
            if (!maskedTextBox_ValTotHAnaHI.MaskCompleted || (Signe != "+" && Signe != "-"))
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                                         Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                maskedTextBox_ValTotHAnaHI.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// The unsigned low part needs at least four non-space characters, and its fallback is the
        /// mask pattern without a sign.
        /// </summary>
        private void maskedTextBox_TotLAnaHI_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_ValTotLAnaHI.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");
            if (Copia_MaskedTexT_X.Length < 4) Copia_MaskedTexT_X = maskedTextBox_ValTotLAnaHI.Mask;
        }

        /// <summary>
        /// Checks only that every required position is filled; a low part gets no sign test.
        /// </summary>
        private void maskedTextBox_TotLAnaHI_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_ValTotLAnaHI.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                                         Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                maskedTextBox_ValTotLAnaHI.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same backup rule as the HI high part, applied to the LO high part.
        /// </summary>
        private void maskedTextBox_TotHAnaLO_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_ValTotHAnaLO.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");
            if (Copia_MaskedTexT_X.Length < 5) Copia_MaskedTexT_X = "+" + maskedTextBox_ValTotHAnaLO.Mask;
        }

        /// <summary>
        /// Same sign and completeness check as the HI high part.
        /// </summary>
        private void maskedTextBox_TotHAnaLO_Validated(object sender, EventArgs e)
        {
            string Signe = maskedTextBox_ValTotHAnaLO.Text.Remove(1);
            if (!maskedTextBox_ValTotHAnaLO.MaskCompleted || (Signe != "+" && Signe != "-"))
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                                         Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                maskedTextBox_ValTotHAnaLO.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Same backup rule as the HI low part, applied to the LO low part.
        /// </summary>
        private void maskedTextBox_TotLAnaLO_MouseDown(object sender, MouseEventArgs e)
        {
            Copia_MaskedTexT_X = maskedTextBox_ValTotLAnaLO.Text;
            Copia_MaskedTexT_X = Copia_MaskedTexT_X.Replace(" ", "");
            if (Copia_MaskedTexT_X.Length < 4) Copia_MaskedTexT_X = maskedTextBox_ValTotLAnaLO.Mask;
        }

        /// <summary>
        /// Completeness check only, as for the HI low part.
        /// </summary>
        private void maskedTextBox_TotLAnaLO_Validated(object sender, EventArgs e)
        {
            if (!maskedTextBox_ValTotLAnaLO.MaskCompleted)
            {
                MessageBox.Show(Clase_Var_Static.Error_en_entrada_de_Datos.Item1,
                                         Clase_Var_Static.Error_en_entrada_de_Datos.Item2,
                                         MessageBoxButtons.OK, MessageBoxIcon.Error);
                maskedTextBox_ValTotLAnaLO.Text = Copia_MaskedTexT_X;
            }
        }

        /// <summary>
        /// Saves, refreshes the snapshot so closing does not prompt for these edits, then sends
        /// Principal.arrayConf through Clase_Comunicacions. The save runs before the send.
        /// </summary>
        private void button_EnviaConf_ANA_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            // Per deshabilitar el Guarda_Changes
            Estado_Controles_Form Est_Form = new Estado_Controles_Form();
            Estado_Controles1 = Est_Form.Controles_Varios(this);

            Clase_Comunicacions c = new Clase_Comunicacions();
            c.envia_Configuracio(Principal.arrayConf);
        }

        /// <summary>
        /// Same as the send button but with no communication. The refreshed snapshot marks the
        /// current controls as saved.
        /// </summary>
        private void button_Guarda_Ana_Click(object sender, EventArgs e)
        {
            Guardar_Cambios();

            // Per deshabilitar el Guarda_Changes
            Estado_Controles_Form Est_Form = new Estado_Controles_Form();
            Estado_Controles1 = Est_Form.Controles_Varios(this);
        }

        /// <summary>
        /// Writes the mode with putCOMPANA, then stores only the active layout's boxes. In mode "0"
        /// each box's text goes through TreuDecimal and is stored at 174 or 182. In mode "1" the
        /// high and low texts are joined first, so "+1234" and "56.78" become "+123456.78" before
        /// TreuDecimal.
        /// </summary>
        private void Guardar_Cambios()
        {
            t.putCOMPANA(PROCTOTANA);
            if (PROCTOTANA == "0")
            {
                t.putValorANAn(u.TreuDecimal(maskedTextBox_ValProcAnaHI.Text), 174, false);
                t.putValorANAn(u.TreuDecimal(maskedTextBox_ValProcAnaLO.Text), 182, false);
            }
            if (PROCTOTANA == "1")
            {
                String Total = maskedTextBox_ValTotHAnaHI.Text + maskedTextBox_ValTotLAnaHI.Text;
                Total = u.TreuDecimal(Total);
                t.putValorANAn(Total, 174, true);
                String Total1 = maskedTextBox_ValTotHAnaLO.Text + maskedTextBox_ValTotLAnaLO.Text;
                Total1 = u.TreuDecimal(Total1);
                t.putValorANAn(Total1, 182, true);
            }
            
            // Set on every save, even when no value changed.
            Principal.Modifs_Application = true;
        }

        /// <summary>
        /// Compares a fresh snapshot with the one from load or the last save. On a difference the
        /// user is asked, and Yes saves before closing. This handler never leaves Cancel set to
        /// true, so the form closes either way.
        /// </summary>
        private void AnaOut_FormClosing(object sender, FormClosingEventArgs e)
        {
            //         Saber si algo ha cambiado
            Estado_Controles_Form Est_Form = new Estado_Controles_Form();
            Estado_Controles2 = Est_Form.Controles_Varios(this);

            if (Estado_Controles2 != Estado_Controles1)
            {
                if (MessageBox.Show(Clase_Var_Static.Guardar_configuración.Item1, Clase_Var_Static.Guardar_configuración.Item2, System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    e.Cancel = true;
                    Guardar_Cambios();
                    e.Cancel = false;
                }
                else e.Cancel = false;
            }
        }

        /// <summary>
        /// Takes the baseline snapshot after the constructor has filled the boxes, so the values
        /// loaded from configs do not count as changes.
        /// </summary>
        private void AnaOut_Load(object sender, EventArgs e)
        {
            //         Saber si algo ha cambiado
            Estado_Controles_Form Est_Form = new Estado_Controles_Form();
            Estado_Controles1 = Est_Form.Controles_Varios(this);
        }


    }
}
