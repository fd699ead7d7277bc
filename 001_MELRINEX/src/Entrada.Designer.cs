namespace MELRINEX
{
    partial class Entrada
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Entrada));
            this.button_Guarda_Entrada = new System.Windows.Forms.Button();
            this.button_EnviaConf_Entrada = new System.Windows.Forms.Button();
            this.groupBox_TipoEnt = new System.Windows.Forms.GroupBox();
            this.radioButton_Libre = new System.Windows.Forms.RadioButton();
            this.radioButton_TTL = new System.Windows.Forms.RadioButton();
            this.radioButton_NPN = new System.Windows.Forms.RadioButton();
            this.radioButton_PNP = new System.Windows.Forms.RadioButton();
            this.radioButton_Nam = new System.Windows.Forms.RadioButton();
            this.radioButton_Mag = new System.Windows.Forms.RadioButton();
            this.radioButton_10300V = new System.Windows.Forms.RadioButton();
            this.tabModo = new System.Windows.Forms.TabControl();
            this.tab_Conta = new System.Windows.Forms.TabPage();
            this.groupBox_Bidi = new System.Windows.Forms.GroupBox();
            this.radioButton_Phas = new System.Windows.Forms.RadioButton();
            this.radioButton_Direc = new System.Windows.Forms.RadioButton();
            this.radioButton_Indep = new System.Windows.Forms.RadioButton();
            this.groupBox_Unidir = new System.Windows.Forms.GroupBox();
            this.radioButton_AB = new System.Windows.Forms.RadioButton();
            this.radioButton_A = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Mupdown = new System.Windows.Forms.RadioButton();
            this.radioButton_Mdown = new System.Windows.Forms.RadioButton();
            this.radioButton_Mup = new System.Windows.Forms.RadioButton();
            this.tab_Taco = new System.Windows.Forms.TabPage();
            this.groupBox_rate = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_Display = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_FrecInp = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_DecDsp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_DecInp = new System.Windows.Forms.NumericUpDown();
            this.groupBox_Escala = new System.Windows.Forms.GroupBox();
            this.radioButton_EscInv = new System.Windows.Forms.RadioButton();
            this.radioButton_EscDir = new System.Windows.Forms.RadioButton();
            this.groupBox_rpm = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_DecPPR = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_PPR = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_rate = new System.Windows.Forms.RadioButton();
            this.radioButton_rpm = new System.Windows.Forms.RadioButton();
            this.tab_Frecu = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_FrecDec = new System.Windows.Forms.NumericUpDown();
            this.tab_Crono = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.radioButton_CronDn = new System.Windows.Forms.RadioButton();
            this.radioButton_CronUp = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_S = new System.Windows.Forms.RadioButton();
            this.radioButton_MS = new System.Windows.Forms.RadioButton();
            this.radioButton_HM = new System.Windows.Forms.RadioButton();
            this.radioButton_H = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioButton_CronoAB = new System.Windows.Forms.RadioButton();
            this.radioButton_CronoA = new System.Windows.Forms.RadioButton();
            this.groupBox_TipoEnt.SuspendLayout();
            this.tabModo.SuspendLayout();
            this.tab_Conta.SuspendLayout();
            this.groupBox_Bidi.SuspendLayout();
            this.groupBox_Unidir.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tab_Taco.SuspendLayout();
            this.groupBox_rate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecDsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecInp)).BeginInit();
            this.groupBox_Escala.SuspendLayout();
            this.groupBox_rpm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecPPR)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tab_Frecu.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FrecDec)).BeginInit();
            this.tab_Crono.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_Guarda_Entrada
            // 
            resources.ApplyResources(this.button_Guarda_Entrada, "button_Guarda_Entrada");
            this.button_Guarda_Entrada.Name = "button_Guarda_Entrada";
            this.button_Guarda_Entrada.UseVisualStyleBackColor = true;
            this.button_Guarda_Entrada.Click += new System.EventHandler(this.button_Guarda_Entrada_Click);
            // 
            // button_EnviaConf_Entrada
            // 
            resources.ApplyResources(this.button_EnviaConf_Entrada, "button_EnviaConf_Entrada");
            this.button_EnviaConf_Entrada.Name = "button_EnviaConf_Entrada";
            this.button_EnviaConf_Entrada.UseVisualStyleBackColor = true;
            this.button_EnviaConf_Entrada.Click += new System.EventHandler(this.button_EnviaConf_Entrada_Click);
            // 
            // groupBox_TipoEnt
            // 
            resources.ApplyResources(this.groupBox_TipoEnt, "groupBox_TipoEnt");
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_Libre);
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_TTL);
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_NPN);
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_PNP);
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_Nam);
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_Mag);
            this.groupBox_TipoEnt.Controls.Add(this.radioButton_10300V);
            this.groupBox_TipoEnt.Name = "groupBox_TipoEnt";
            this.groupBox_TipoEnt.TabStop = false;
            this.groupBox_TipoEnt.Enter += new System.EventHandler(this.groupBox_TipoEnt_Enter);
            // 
            // radioButton_Libre
            // 
            resources.ApplyResources(this.radioButton_Libre, "radioButton_Libre");
            this.radioButton_Libre.Name = "radioButton_Libre";
            this.radioButton_Libre.TabStop = true;
            this.radioButton_Libre.UseVisualStyleBackColor = true;
            this.radioButton_Libre.CheckedChanged += new System.EventHandler(this.radioButton_Libre_CheckedChanged);
            // 
            // radioButton_TTL
            // 
            resources.ApplyResources(this.radioButton_TTL, "radioButton_TTL");
            this.radioButton_TTL.Name = "radioButton_TTL";
            this.radioButton_TTL.TabStop = true;
            this.radioButton_TTL.UseVisualStyleBackColor = true;
            this.radioButton_TTL.CheckedChanged += new System.EventHandler(this.radioButton_TTL_CheckedChanged);
            // 
            // radioButton_NPN
            // 
            resources.ApplyResources(this.radioButton_NPN, "radioButton_NPN");
            this.radioButton_NPN.Name = "radioButton_NPN";
            this.radioButton_NPN.TabStop = true;
            this.radioButton_NPN.UseVisualStyleBackColor = true;
            this.radioButton_NPN.CheckedChanged += new System.EventHandler(this.radioButton_NPN_CheckedChanged);
            // 
            // radioButton_PNP
            // 
            resources.ApplyResources(this.radioButton_PNP, "radioButton_PNP");
            this.radioButton_PNP.Name = "radioButton_PNP";
            this.radioButton_PNP.TabStop = true;
            this.radioButton_PNP.UseVisualStyleBackColor = true;
            this.radioButton_PNP.CheckedChanged += new System.EventHandler(this.radioButton_PNP_CheckedChanged);
            // 
            // radioButton_Nam
            // 
            resources.ApplyResources(this.radioButton_Nam, "radioButton_Nam");
            this.radioButton_Nam.Name = "radioButton_Nam";
            this.radioButton_Nam.TabStop = true;
            this.radioButton_Nam.UseVisualStyleBackColor = true;
            this.radioButton_Nam.CheckedChanged += new System.EventHandler(this.radioButton_Nam_CheckedChanged);
            // 
            // radioButton_Mag
            // 
            resources.ApplyResources(this.radioButton_Mag, "radioButton_Mag");
            this.radioButton_Mag.Name = "radioButton_Mag";
            this.radioButton_Mag.TabStop = true;
            this.radioButton_Mag.UseVisualStyleBackColor = true;
            this.radioButton_Mag.CheckedChanged += new System.EventHandler(this.radioButton_Mag_CheckedChanged);
            // 
            // radioButton_10300V
            // 
            resources.ApplyResources(this.radioButton_10300V, "radioButton_10300V");
            this.radioButton_10300V.Name = "radioButton_10300V";
            this.radioButton_10300V.TabStop = true;
            this.radioButton_10300V.UseVisualStyleBackColor = true;
            this.radioButton_10300V.CheckedChanged += new System.EventHandler(this.radioButton_10300V_CheckedChanged);
            // 
            // tabModo
            // 
            resources.ApplyResources(this.tabModo, "tabModo");
            this.tabModo.Controls.Add(this.tab_Conta);
            this.tabModo.Controls.Add(this.tab_Taco);
            this.tabModo.Controls.Add(this.tab_Frecu);
            this.tabModo.Controls.Add(this.tab_Crono);
            this.tabModo.Name = "tabModo";
            this.tabModo.SelectedIndex = 0;
            this.tabModo.SelectedIndexChanged += new System.EventHandler(this.tabModo_SelectedIndexChanged);
            // 
            // tab_Conta
            // 
            resources.ApplyResources(this.tab_Conta, "tab_Conta");
            this.tab_Conta.Controls.Add(this.groupBox_Bidi);
            this.tab_Conta.Controls.Add(this.groupBox_Unidir);
            this.tab_Conta.Controls.Add(this.groupBox1);
            this.tab_Conta.Name = "tab_Conta";
            this.tab_Conta.UseVisualStyleBackColor = true;
            // 
            // groupBox_Bidi
            // 
            resources.ApplyResources(this.groupBox_Bidi, "groupBox_Bidi");
            this.groupBox_Bidi.Controls.Add(this.radioButton_Phas);
            this.groupBox_Bidi.Controls.Add(this.radioButton_Direc);
            this.groupBox_Bidi.Controls.Add(this.radioButton_Indep);
            this.groupBox_Bidi.Name = "groupBox_Bidi";
            this.groupBox_Bidi.TabStop = false;
            this.groupBox_Bidi.Enter += new System.EventHandler(this.groupBox_Bidi_Enter);
            // 
            // radioButton_Phas
            // 
            resources.ApplyResources(this.radioButton_Phas, "radioButton_Phas");
            this.radioButton_Phas.Name = "radioButton_Phas";
            this.radioButton_Phas.TabStop = true;
            this.radioButton_Phas.UseVisualStyleBackColor = true;
            this.radioButton_Phas.CheckedChanged += new System.EventHandler(this.radioButton_Phas_CheckedChanged);
            // 
            // radioButton_Direc
            // 
            resources.ApplyResources(this.radioButton_Direc, "radioButton_Direc");
            this.radioButton_Direc.Name = "radioButton_Direc";
            this.radioButton_Direc.TabStop = true;
            this.radioButton_Direc.UseVisualStyleBackColor = true;
            this.radioButton_Direc.CheckedChanged += new System.EventHandler(this.radioButton_Direc_CheckedChanged);
            // 
            // radioButton_Indep
            // 
            resources.ApplyResources(this.radioButton_Indep, "radioButton_Indep");
            this.radioButton_Indep.Name = "radioButton_Indep";
            this.radioButton_Indep.TabStop = true;
            this.radioButton_Indep.UseVisualStyleBackColor = true;
            this.radioButton_Indep.CheckedChanged += new System.EventHandler(this.radioButton_Indep_CheckedChanged);
            // 
            // groupBox_Unidir
            // 
            resources.ApplyResources(this.groupBox_Unidir, "groupBox_Unidir");
            this.groupBox_Unidir.Controls.Add(this.radioButton_AB);
            this.groupBox_Unidir.Controls.Add(this.radioButton_A);
            this.groupBox_Unidir.Name = "groupBox_Unidir";
            this.groupBox_Unidir.TabStop = false;
            this.groupBox_Unidir.Enter += new System.EventHandler(this.groupBox_Unidir_Enter);
            // 
            // radioButton_AB
            // 
            resources.ApplyResources(this.radioButton_AB, "radioButton_AB");
            this.radioButton_AB.Name = "radioButton_AB";
            this.radioButton_AB.TabStop = true;
            this.radioButton_AB.UseVisualStyleBackColor = true;
            this.radioButton_AB.CheckedChanged += new System.EventHandler(this.radioButton_AB_CheckedChanged);
            // 
            // radioButton_A
            // 
            resources.ApplyResources(this.radioButton_A, "radioButton_A");
            this.radioButton_A.Name = "radioButton_A";
            this.radioButton_A.TabStop = true;
            this.radioButton_A.UseVisualStyleBackColor = true;
            this.radioButton_A.CheckedChanged += new System.EventHandler(this.radioButton_A_CheckedChanged);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton_Mupdown);
            this.groupBox1.Controls.Add(this.radioButton_Mdown);
            this.groupBox1.Controls.Add(this.radioButton_Mup);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton_Mupdown
            // 
            resources.ApplyResources(this.radioButton_Mupdown, "radioButton_Mupdown");
            this.radioButton_Mupdown.Name = "radioButton_Mupdown";
            this.radioButton_Mupdown.TabStop = true;
            this.radioButton_Mupdown.UseVisualStyleBackColor = true;
            this.radioButton_Mupdown.CheckedChanged += new System.EventHandler(this.radioButton_Mupdown_CheckedChanged);
            // 
            // radioButton_Mdown
            // 
            resources.ApplyResources(this.radioButton_Mdown, "radioButton_Mdown");
            this.radioButton_Mdown.Name = "radioButton_Mdown";
            this.radioButton_Mdown.TabStop = true;
            this.radioButton_Mdown.UseVisualStyleBackColor = true;
            this.radioButton_Mdown.CheckedChanged += new System.EventHandler(this.radioButton_Mdown_CheckedChanged);
            // 
            // radioButton_Mup
            // 
            resources.ApplyResources(this.radioButton_Mup, "radioButton_Mup");
            this.radioButton_Mup.Name = "radioButton_Mup";
            this.radioButton_Mup.TabStop = true;
            this.radioButton_Mup.UseVisualStyleBackColor = true;
            this.radioButton_Mup.CheckedChanged += new System.EventHandler(this.radioButton_Mup_CheckedChanged);
            // 
            // tab_Taco
            // 
            resources.ApplyResources(this.tab_Taco, "tab_Taco");
            this.tab_Taco.Controls.Add(this.groupBox_rate);
            this.tab_Taco.Controls.Add(this.groupBox_rpm);
            this.tab_Taco.Controls.Add(this.groupBox2);
            this.tab_Taco.Name = "tab_Taco";
            this.tab_Taco.UseVisualStyleBackColor = true;
            // 
            // groupBox_rate
            // 
            resources.ApplyResources(this.groupBox_rate, "groupBox_rate");
            this.groupBox_rate.Controls.Add(this.maskedTextBox_Display);
            this.groupBox_rate.Controls.Add(this.maskedTextBox_FrecInp);
            this.groupBox_rate.Controls.Add(this.label6);
            this.groupBox_rate.Controls.Add(this.label5);
            this.groupBox_rate.Controls.Add(this.label4);
            this.groupBox_rate.Controls.Add(this.label3);
            this.groupBox_rate.Controls.Add(this.numericUpDown_DecDsp);
            this.groupBox_rate.Controls.Add(this.numericUpDown_DecInp);
            this.groupBox_rate.Controls.Add(this.groupBox_Escala);
            this.groupBox_rate.Name = "groupBox_rate";
            this.groupBox_rate.TabStop = false;
            // 
            // maskedTextBox_Display
            // 
            resources.ApplyResources(this.maskedTextBox_Display, "maskedTextBox_Display");
            this.maskedTextBox_Display.Name = "maskedTextBox_Display";
            // 
            // maskedTextBox_FrecInp
            // 
            resources.ApplyResources(this.maskedTextBox_FrecInp, "maskedTextBox_FrecInp");
            this.maskedTextBox_FrecInp.Name = "maskedTextBox_FrecInp";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericUpDown_DecDsp
            // 
            resources.ApplyResources(this.numericUpDown_DecDsp, "numericUpDown_DecDsp");
            this.numericUpDown_DecDsp.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecDsp.Name = "numericUpDown_DecDsp";
            this.numericUpDown_DecDsp.ValueChanged += new System.EventHandler(this.numericUpDown_DecDsp_ValueChanged);
            // 
            // numericUpDown_DecInp
            // 
            resources.ApplyResources(this.numericUpDown_DecInp, "numericUpDown_DecInp");
            this.numericUpDown_DecInp.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_DecInp.Name = "numericUpDown_DecInp";
            this.numericUpDown_DecInp.ValueChanged += new System.EventHandler(this.numericUpDown_DecInp_ValueChanged);
            // 
            // groupBox_Escala
            // 
            resources.ApplyResources(this.groupBox_Escala, "groupBox_Escala");
            this.groupBox_Escala.Controls.Add(this.radioButton_EscInv);
            this.groupBox_Escala.Controls.Add(this.radioButton_EscDir);
            this.groupBox_Escala.Name = "groupBox_Escala";
            this.groupBox_Escala.TabStop = false;
            // 
            // radioButton_EscInv
            // 
            resources.ApplyResources(this.radioButton_EscInv, "radioButton_EscInv");
            this.radioButton_EscInv.Name = "radioButton_EscInv";
            this.radioButton_EscInv.TabStop = true;
            this.radioButton_EscInv.UseVisualStyleBackColor = true;
            this.radioButton_EscInv.CheckedChanged += new System.EventHandler(this.radioButton_EscInv_CheckedChanged);
            // 
            // radioButton_EscDir
            // 
            resources.ApplyResources(this.radioButton_EscDir, "radioButton_EscDir");
            this.radioButton_EscDir.Name = "radioButton_EscDir";
            this.radioButton_EscDir.TabStop = true;
            this.radioButton_EscDir.UseVisualStyleBackColor = true;
            this.radioButton_EscDir.CheckedChanged += new System.EventHandler(this.radioButton_EscDir_CheckedChanged);
            // 
            // groupBox_rpm
            // 
            resources.ApplyResources(this.groupBox_rpm, "groupBox_rpm");
            this.groupBox_rpm.Controls.Add(this.label2);
            this.groupBox_rpm.Controls.Add(this.numericUpDown_DecPPR);
            this.groupBox_rpm.Controls.Add(this.label1);
            this.groupBox_rpm.Controls.Add(this.textBox_PPR);
            this.groupBox_rpm.Name = "groupBox_rpm";
            this.groupBox_rpm.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDown_DecPPR
            // 
            resources.ApplyResources(this.numericUpDown_DecPPR, "numericUpDown_DecPPR");
            this.numericUpDown_DecPPR.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_DecPPR.Name = "numericUpDown_DecPPR";
            this.numericUpDown_DecPPR.ValueChanged += new System.EventHandler(this.numericUpDown_DecPPR_ValueChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // textBox_PPR
            // 
            resources.ApplyResources(this.textBox_PPR, "textBox_PPR");
            this.textBox_PPR.Name = "textBox_PPR";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.radioButton_rate);
            this.groupBox2.Controls.Add(this.radioButton_rpm);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // radioButton_rate
            // 
            resources.ApplyResources(this.radioButton_rate, "radioButton_rate");
            this.radioButton_rate.Name = "radioButton_rate";
            this.radioButton_rate.TabStop = true;
            this.radioButton_rate.UseVisualStyleBackColor = true;
            this.radioButton_rate.CheckedChanged += new System.EventHandler(this.radioButton_rate_CheckedChanged);
            // 
            // radioButton_rpm
            // 
            resources.ApplyResources(this.radioButton_rpm, "radioButton_rpm");
            this.radioButton_rpm.Name = "radioButton_rpm";
            this.radioButton_rpm.TabStop = true;
            this.radioButton_rpm.UseVisualStyleBackColor = true;
            this.radioButton_rpm.CheckedChanged += new System.EventHandler(this.radioButton_rpm_CheckedChanged);
            // 
            // tab_Frecu
            // 
            resources.ApplyResources(this.tab_Frecu, "tab_Frecu");
            this.tab_Frecu.Controls.Add(this.groupBox3);
            this.tab_Frecu.Name = "tab_Frecu";
            this.tab_Frecu.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.numericUpDown_FrecDec);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // numericUpDown_FrecDec
            // 
            resources.ApplyResources(this.numericUpDown_FrecDec, "numericUpDown_FrecDec");
            this.numericUpDown_FrecDec.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numericUpDown_FrecDec.Name = "numericUpDown_FrecDec";
            this.numericUpDown_FrecDec.ValueChanged += new System.EventHandler(this.numericUpDown_FrecDec_ValueChanged);
            // 
            // tab_Crono
            // 
            resources.ApplyResources(this.tab_Crono, "tab_Crono");
            this.tab_Crono.Controls.Add(this.groupBox6);
            this.tab_Crono.Controls.Add(this.groupBox5);
            this.tab_Crono.Controls.Add(this.groupBox4);
            this.tab_Crono.Name = "tab_Crono";
            this.tab_Crono.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.radioButton_CronDn);
            this.groupBox6.Controls.Add(this.radioButton_CronUp);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // radioButton_CronDn
            // 
            resources.ApplyResources(this.radioButton_CronDn, "radioButton_CronDn");
            this.radioButton_CronDn.Name = "radioButton_CronDn";
            this.radioButton_CronDn.TabStop = true;
            this.radioButton_CronDn.UseVisualStyleBackColor = true;
            this.radioButton_CronDn.CheckedChanged += new System.EventHandler(this.radioButton_CronDn_CheckedChanged);
            // 
            // radioButton_CronUp
            // 
            resources.ApplyResources(this.radioButton_CronUp, "radioButton_CronUp");
            this.radioButton_CronUp.Name = "radioButton_CronUp";
            this.radioButton_CronUp.TabStop = true;
            this.radioButton_CronUp.UseVisualStyleBackColor = true;
            this.radioButton_CronUp.CheckedChanged += new System.EventHandler(this.radioButton_CronUp_CheckedChanged);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.radioButton_S);
            this.groupBox5.Controls.Add(this.radioButton_MS);
            this.groupBox5.Controls.Add(this.radioButton_HM);
            this.groupBox5.Controls.Add(this.radioButton_H);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radioButton_S
            // 
            resources.ApplyResources(this.radioButton_S, "radioButton_S");
            this.radioButton_S.Name = "radioButton_S";
            this.radioButton_S.TabStop = true;
            this.radioButton_S.UseVisualStyleBackColor = true;
            this.radioButton_S.CheckedChanged += new System.EventHandler(this.radioButton_S_CheckedChanged);
            // 
            // radioButton_MS
            // 
            resources.ApplyResources(this.radioButton_MS, "radioButton_MS");
            this.radioButton_MS.Name = "radioButton_MS";
            this.radioButton_MS.TabStop = true;
            this.radioButton_MS.UseVisualStyleBackColor = true;
            this.radioButton_MS.CheckedChanged += new System.EventHandler(this.radioButton_MS_CheckedChanged);
            // 
            // radioButton_HM
            // 
            resources.ApplyResources(this.radioButton_HM, "radioButton_HM");
            this.radioButton_HM.Name = "radioButton_HM";
            this.radioButton_HM.TabStop = true;
            this.radioButton_HM.UseVisualStyleBackColor = true;
            this.radioButton_HM.CheckedChanged += new System.EventHandler(this.radioButton_HM_CheckedChanged);
            // 
            // radioButton_H
            // 
            resources.ApplyResources(this.radioButton_H, "radioButton_H");
            this.radioButton_H.Name = "radioButton_H";
            this.radioButton_H.TabStop = true;
            this.radioButton_H.UseVisualStyleBackColor = true;
            this.radioButton_H.CheckedChanged += new System.EventHandler(this.radioButton_H_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioButton_CronoAB);
            this.groupBox4.Controls.Add(this.radioButton_CronoA);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // radioButton_CronoAB
            // 
            resources.ApplyResources(this.radioButton_CronoAB, "radioButton_CronoAB");
            this.radioButton_CronoAB.Name = "radioButton_CronoAB";
            this.radioButton_CronoAB.TabStop = true;
            this.radioButton_CronoAB.UseVisualStyleBackColor = true;
            this.radioButton_CronoAB.CheckedChanged += new System.EventHandler(this.radioButton_CronoAB_CheckedChanged);
            // 
            // radioButton_CronoA
            // 
            resources.ApplyResources(this.radioButton_CronoA, "radioButton_CronoA");
            this.radioButton_CronoA.Name = "radioButton_CronoA";
            this.radioButton_CronoA.TabStop = true;
            this.radioButton_CronoA.UseVisualStyleBackColor = true;
            this.radioButton_CronoA.CheckedChanged += new System.EventHandler(this.radioButton_CronoA_CheckedChanged);
            // 
            // Entrada
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabModo);
            this.Controls.Add(this.groupBox_TipoEnt);
            this.Controls.Add(this.button_EnviaConf_Entrada);
            this.Controls.Add(this.button_Guarda_Entrada);
            this.Name = "Entrada";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Entrada_FormClosing);
            this.Load += new System.EventHandler(this.Entrada_Load);
            this.groupBox_TipoEnt.ResumeLayout(false);
            this.groupBox_TipoEnt.PerformLayout();
            this.tabModo.ResumeLayout(false);
            this.tab_Conta.ResumeLayout(false);
            this.groupBox_Bidi.ResumeLayout(false);
            this.groupBox_Bidi.PerformLayout();
            this.groupBox_Unidir.ResumeLayout(false);
            this.groupBox_Unidir.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tab_Taco.ResumeLayout(false);
            this.groupBox_rate.ResumeLayout(false);
            this.groupBox_rate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecDsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecInp)).EndInit();
            this.groupBox_Escala.ResumeLayout(false);
            this.groupBox_Escala.PerformLayout();
            this.groupBox_rpm.ResumeLayout(false);
            this.groupBox_rpm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecPPR)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tab_Frecu.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_FrecDec)).EndInit();
            this.tab_Crono.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Guarda_Entrada;
        private System.Windows.Forms.Button button_EnviaConf_Entrada;
        private System.Windows.Forms.GroupBox groupBox_TipoEnt;
        private System.Windows.Forms.RadioButton radioButton_Libre;
        private System.Windows.Forms.RadioButton radioButton_TTL;
        private System.Windows.Forms.RadioButton radioButton_NPN;
        private System.Windows.Forms.RadioButton radioButton_PNP;
        private System.Windows.Forms.RadioButton radioButton_Nam;
        private System.Windows.Forms.RadioButton radioButton_Mag;
        private System.Windows.Forms.RadioButton radioButton_10300V;
        private System.Windows.Forms.TabControl tabModo;
        private System.Windows.Forms.TabPage tab_Conta;
        private System.Windows.Forms.TabPage tab_Taco;
        private System.Windows.Forms.TabPage tab_Frecu;
        private System.Windows.Forms.TabPage tab_Crono;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_Mupdown;
        private System.Windows.Forms.RadioButton radioButton_Mdown;
        private System.Windows.Forms.RadioButton radioButton_Mup;
        private System.Windows.Forms.GroupBox groupBox_Bidi;
        private System.Windows.Forms.RadioButton radioButton_Phas;
        private System.Windows.Forms.RadioButton radioButton_Direc;
        private System.Windows.Forms.RadioButton radioButton_Indep;
        private System.Windows.Forms.GroupBox groupBox_Unidir;
        private System.Windows.Forms.RadioButton radioButton_AB;
        private System.Windows.Forms.RadioButton radioButton_A;
        private System.Windows.Forms.GroupBox groupBox_rpm;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton_rate;
        private System.Windows.Forms.RadioButton radioButton_rpm;
        private System.Windows.Forms.GroupBox groupBox_rate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_PPR;
        private System.Windows.Forms.GroupBox groupBox_Escala;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecPPR;
        private System.Windows.Forms.RadioButton radioButton_EscInv;
        private System.Windows.Forms.RadioButton radioButton_EscDir;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecDsp;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecInp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FrecInp;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Display;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.NumericUpDown numericUpDown_FrecDec;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_S;
        private System.Windows.Forms.RadioButton radioButton_MS;
        private System.Windows.Forms.RadioButton radioButton_HM;
        private System.Windows.Forms.RadioButton radioButton_H;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButton_CronoAB;
        private System.Windows.Forms.RadioButton radioButton_CronoA;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RadioButton radioButton_CronDn;
        private System.Windows.Forms.RadioButton radioButton_CronUp;
    }
}
