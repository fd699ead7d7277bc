namespace LANDAREN
{
    partial class Display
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Display));
            this.tabControl_Display = new System.Windows.Forms.TabControl();
            this.tab_DContador = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_DecDispConta = new System.Windows.Forms.NumericUpDown();
            this.groupBox_OffsetCont = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsCont = new System.Windows.Forms.MaskedTextBox();
            this.groupBox_FacContador = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_FacProcDiv = new System.Windows.Forms.RadioButton();
            this.radioButton_FacProcMult = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_DecFact = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox_FactorCont = new System.Windows.Forms.MaskedTextBox();
            this.groupBox_ConfigTotCont = new System.Windows.Forms.GroupBox();
            this.groupBox_TotCont = new System.Windows.Forms.GroupBox();
            this.groupBox_Mode = new System.Windows.Forms.GroupBox();
            this.radioButton_TotAbs = new System.Windows.Forms.RadioButton();
            this.radioButton_TotRel = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsTot = new System.Windows.Forms.MaskedTextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_FacTot = new System.Windows.Forms.MaskedTextBox();
            this.numericUpDown_DecFacTot = new System.Windows.Forms.NumericUpDown();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.radioButton_FacTotDiv = new System.Windows.Forms.RadioButton();
            this.radioButton_FacTotMult = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_DecTot = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotONCont = new System.Windows.Forms.RadioButton();
            this.radioButton_TotOFFCont = new System.Windows.Forms.RadioButton();
            this.tab_DCrono = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsetCron = new System.Windows.Forms.MaskedTextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox_TotCron = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsetTotCron = new System.Windows.Forms.MaskedTextBox();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotONCron = new System.Windows.Forms.RadioButton();
            this.radioButton_TotOFFCron = new System.Windows.Forms.RadioButton();
            this.tab_DFrec = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_Tave = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_Tlim = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_decFacFrec = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox_FactFrec = new System.Windows.Forms.MaskedTextBox();
            this.groupBox_ConfigTotFrec = new System.Windows.Forms.GroupBox();
            this.groupBox_TotFrec = new System.Windows.Forms.GroupBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotAbsFrec = new System.Windows.Forms.RadioButton();
            this.radioButton_TotRelFrec = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioButton_Phase = new System.Windows.Forms.RadioButton();
            this.radioButton_Direc = new System.Windows.Forms.RadioButton();
            this.radioButton_Indep = new System.Windows.Forms.RadioButton();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsTotFrec = new System.Windows.Forms.MaskedTextBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_FacTotFrec = new System.Windows.Forms.MaskedTextBox();
            this.numericUpDown_DecFacTotFrec = new System.Windows.Forms.NumericUpDown();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.radioButton_FacTotDivFrec = new System.Windows.Forms.RadioButton();
            this.radioButton_FacTotMultFrec = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown_DecTotFrec = new System.Windows.Forms.NumericUpDown();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotONFrec = new System.Windows.Forms.RadioButton();
            this.radioButton_TotOFFFrec = new System.Windows.Forms.RadioButton();
            this.button_Guarda_Dsp = new System.Windows.Forms.Button();
            this.button_EnviaConf_Display = new System.Windows.Forms.Button();
            this.tabControl_Display.SuspendLayout();
            this.tab_DContador.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecDispConta)).BeginInit();
            this.groupBox_OffsetCont.SuspendLayout();
            this.groupBox_FacContador.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFact)).BeginInit();
            this.groupBox_ConfigTotCont.SuspendLayout();
            this.groupBox_TotCont.SuspendLayout();
            this.groupBox_Mode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTot)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTot)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tab_DCrono.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox_TotCron.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.tab_DFrec.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_decFacFrec)).BeginInit();
            this.groupBox_ConfigTotFrec.SuspendLayout();
            this.groupBox_TotFrec.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTotFrec)).BeginInit();
            this.groupBox21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTotFrec)).BeginInit();
            this.groupBox22.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_Display
            // 
            this.tabControl_Display.Controls.Add(this.tab_DContador);
            this.tabControl_Display.Controls.Add(this.tab_DCrono);
            this.tabControl_Display.Controls.Add(this.tab_DFrec);
            resources.ApplyResources(this.tabControl_Display, "tabControl_Display");
            this.tabControl_Display.Name = "tabControl_Display";
            this.tabControl_Display.SelectedIndex = 0;
            // 
            // tab_DContador
            // 
            this.tab_DContador.Controls.Add(this.groupBox3);
            this.tab_DContador.Controls.Add(this.groupBox_ConfigTotCont);
            resources.ApplyResources(this.tab_DContador, "tab_DContador");
            this.tab_DContador.Name = "tab_DContador";
            this.tab_DContador.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.numericUpDown_DecDispConta);
            this.groupBox3.Controls.Add(this.groupBox_OffsetCont);
            this.groupBox3.Controls.Add(this.groupBox_FacContador);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numericUpDown_DecDispConta
            // 
            resources.ApplyResources(this.numericUpDown_DecDispConta, "numericUpDown_DecDispConta");
            this.numericUpDown_DecDispConta.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecDispConta.Name = "numericUpDown_DecDispConta";
            this.numericUpDown_DecDispConta.ValueChanged += new System.EventHandler(this.numericUpDown_DecDispConta_ValueChanged);
            // 
            // groupBox_OffsetCont
            // 
            this.groupBox_OffsetCont.Controls.Add(this.maskedTextBox_OffsCont);
            resources.ApplyResources(this.groupBox_OffsetCont, "groupBox_OffsetCont");
            this.groupBox_OffsetCont.Name = "groupBox_OffsetCont";
            this.groupBox_OffsetCont.TabStop = false;
            // 
            // maskedTextBox_OffsCont
            // 
            resources.ApplyResources(this.maskedTextBox_OffsCont, "maskedTextBox_OffsCont");
            this.maskedTextBox_OffsCont.Name = "maskedTextBox_OffsCont";
            this.maskedTextBox_OffsCont.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_OffsCont_MouseDown);
            this.maskedTextBox_OffsCont.Validated += new System.EventHandler(this.maskedTextBox_OffsCont_Validated);
            // 
            // groupBox_FacContador
            // 
            this.groupBox_FacContador.Controls.Add(this.groupBox11);
            this.groupBox_FacContador.Controls.Add(this.label1);
            this.groupBox_FacContador.Controls.Add(this.numericUpDown_DecFact);
            this.groupBox_FacContador.Controls.Add(this.maskedTextBox_FactorCont);
            resources.ApplyResources(this.groupBox_FacContador, "groupBox_FacContador");
            this.groupBox_FacContador.Name = "groupBox_FacContador";
            this.groupBox_FacContador.TabStop = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton_FacProcDiv);
            this.groupBox11.Controls.Add(this.radioButton_FacProcMult);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // radioButton_FacProcDiv
            // 
            resources.ApplyResources(this.radioButton_FacProcDiv, "radioButton_FacProcDiv");
            this.radioButton_FacProcDiv.Name = "radioButton_FacProcDiv";
            this.radioButton_FacProcDiv.TabStop = true;
            this.radioButton_FacProcDiv.UseVisualStyleBackColor = true;
            this.radioButton_FacProcDiv.CheckedChanged += new System.EventHandler(this.radioButton_FacProcDiv_CheckedChanged);
            // 
            // radioButton_FacProcMult
            // 
            resources.ApplyResources(this.radioButton_FacProcMult, "radioButton_FacProcMult");
            this.radioButton_FacProcMult.Name = "radioButton_FacProcMult";
            this.radioButton_FacProcMult.TabStop = true;
            this.radioButton_FacProcMult.UseVisualStyleBackColor = true;
            this.radioButton_FacProcMult.CheckedChanged += new System.EventHandler(this.radioButton_FacProcMult_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // numericUpDown_DecFact
            // 
            resources.ApplyResources(this.numericUpDown_DecFact, "numericUpDown_DecFact");
            this.numericUpDown_DecFact.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecFact.Name = "numericUpDown_DecFact";
            this.numericUpDown_DecFact.ValueChanged += new System.EventHandler(this.numericUpDown_DecFact_ValueChanged);
            // 
            // maskedTextBox_FactorCont
            // 
            resources.ApplyResources(this.maskedTextBox_FactorCont, "maskedTextBox_FactorCont");
            this.maskedTextBox_FactorCont.Name = "maskedTextBox_FactorCont";
            this.maskedTextBox_FactorCont.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_FactorCont_MouseDown);
            this.maskedTextBox_FactorCont.Validated += new System.EventHandler(this.maskedTextBox_FactorCont_Validated);
            // 
            // groupBox_ConfigTotCont
            // 
            this.groupBox_ConfigTotCont.Controls.Add(this.groupBox_TotCont);
            this.groupBox_ConfigTotCont.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.groupBox_ConfigTotCont, "groupBox_ConfigTotCont");
            this.groupBox_ConfigTotCont.Name = "groupBox_ConfigTotCont";
            this.groupBox_ConfigTotCont.TabStop = false;
            // 
            // groupBox_TotCont
            // 
            this.groupBox_TotCont.Controls.Add(this.groupBox_Mode);
            this.groupBox_TotCont.Controls.Add(this.groupBox1);
            this.groupBox_TotCont.Controls.Add(this.groupBox13);
            this.groupBox_TotCont.Controls.Add(this.label2);
            this.groupBox_TotCont.Controls.Add(this.numericUpDown_DecTot);
            resources.ApplyResources(this.groupBox_TotCont, "groupBox_TotCont");
            this.groupBox_TotCont.Name = "groupBox_TotCont";
            this.groupBox_TotCont.TabStop = false;
            // 
            // groupBox_Mode
            // 
            this.groupBox_Mode.Controls.Add(this.radioButton_TotAbs);
            this.groupBox_Mode.Controls.Add(this.radioButton_TotRel);
            resources.ApplyResources(this.groupBox_Mode, "groupBox_Mode");
            this.groupBox_Mode.Name = "groupBox_Mode";
            this.groupBox_Mode.TabStop = false;
            // 
            // radioButton_TotAbs
            // 
            resources.ApplyResources(this.radioButton_TotAbs, "radioButton_TotAbs");
            this.radioButton_TotAbs.Name = "radioButton_TotAbs";
            this.radioButton_TotAbs.TabStop = true;
            this.radioButton_TotAbs.UseVisualStyleBackColor = true;
            this.radioButton_TotAbs.CheckedChanged += new System.EventHandler(this.radioButton_TotAbs_CheckedChanged);
            // 
            // radioButton_TotRel
            // 
            resources.ApplyResources(this.radioButton_TotRel, "radioButton_TotRel");
            this.radioButton_TotRel.Name = "radioButton_TotRel";
            this.radioButton_TotRel.TabStop = true;
            this.radioButton_TotRel.UseVisualStyleBackColor = true;
            this.radioButton_TotRel.CheckedChanged += new System.EventHandler(this.radioButton_TotRel_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.maskedTextBox_OffsTot);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // maskedTextBox_OffsTot
            // 
            resources.ApplyResources(this.maskedTextBox_OffsTot, "maskedTextBox_OffsTot");
            this.maskedTextBox_OffsTot.Name = "maskedTextBox_OffsTot";
            this.maskedTextBox_OffsTot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_OffsTot_MouseDown);
            this.maskedTextBox_OffsTot.Validated += new System.EventHandler(this.maskedTextBox_OffsTot_Validated);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.maskedTextBox_FacTot);
            this.groupBox13.Controls.Add(this.numericUpDown_DecFacTot);
            this.groupBox13.Controls.Add(this.groupBox14);
            this.groupBox13.Controls.Add(this.label4);
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // maskedTextBox_FacTot
            // 
            resources.ApplyResources(this.maskedTextBox_FacTot, "maskedTextBox_FacTot");
            this.maskedTextBox_FacTot.Name = "maskedTextBox_FacTot";
            this.maskedTextBox_FacTot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_FacTot_MouseDown);
            this.maskedTextBox_FacTot.Validated += new System.EventHandler(this.maskedTextBox_FacTot_Validated);
            // 
            // numericUpDown_DecFacTot
            // 
            resources.ApplyResources(this.numericUpDown_DecFacTot, "numericUpDown_DecFacTot");
            this.numericUpDown_DecFacTot.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecFacTot.Name = "numericUpDown_DecFacTot";
            this.numericUpDown_DecFacTot.ValueChanged += new System.EventHandler(this.numericUpDown_DecFacTot_ValueChanged);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.radioButton_FacTotDiv);
            this.groupBox14.Controls.Add(this.radioButton_FacTotMult);
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // radioButton_FacTotDiv
            // 
            resources.ApplyResources(this.radioButton_FacTotDiv, "radioButton_FacTotDiv");
            this.radioButton_FacTotDiv.Name = "radioButton_FacTotDiv";
            this.radioButton_FacTotDiv.TabStop = true;
            this.radioButton_FacTotDiv.UseVisualStyleBackColor = true;
            this.radioButton_FacTotDiv.CheckedChanged += new System.EventHandler(this.radioButton_FacTotDiv_CheckedChanged);
            // 
            // radioButton_FacTotMult
            // 
            resources.ApplyResources(this.radioButton_FacTotMult, "radioButton_FacTotMult");
            this.radioButton_FacTotMult.Name = "radioButton_FacTotMult";
            this.radioButton_FacTotMult.TabStop = true;
            this.radioButton_FacTotMult.UseVisualStyleBackColor = true;
            this.radioButton_FacTotMult.CheckedChanged += new System.EventHandler(this.radioButton_FacTotMult_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // numericUpDown_DecTot
            // 
            resources.ApplyResources(this.numericUpDown_DecTot, "numericUpDown_DecTot");
            this.numericUpDown_DecTot.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecTot.Name = "numericUpDown_DecTot";
            this.numericUpDown_DecTot.ValueChanged += new System.EventHandler(this.numericUpDown_DecTot_ValueChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.radioButton_TotONCont);
            this.groupBox5.Controls.Add(this.radioButton_TotOFFCont);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radioButton_TotONCont
            // 
            resources.ApplyResources(this.radioButton_TotONCont, "radioButton_TotONCont");
            this.radioButton_TotONCont.Name = "radioButton_TotONCont";
            this.radioButton_TotONCont.TabStop = true;
            this.radioButton_TotONCont.UseVisualStyleBackColor = true;
            this.radioButton_TotONCont.CheckedChanged += new System.EventHandler(this.radioButton_TotONCont_CheckedChanged);
            // 
            // radioButton_TotOFFCont
            // 
            resources.ApplyResources(this.radioButton_TotOFFCont, "radioButton_TotOFFCont");
            this.radioButton_TotOFFCont.Name = "radioButton_TotOFFCont";
            this.radioButton_TotOFFCont.TabStop = true;
            this.radioButton_TotOFFCont.UseVisualStyleBackColor = true;
            this.radioButton_TotOFFCont.CheckedChanged += new System.EventHandler(this.radioButton_TotOFFCont_CheckedChanged);
            // 
            // tab_DCrono
            // 
            this.tab_DCrono.Controls.Add(this.groupBox6);
            this.tab_DCrono.Controls.Add(this.groupBox15);
            resources.ApplyResources(this.tab_DCrono, "tab_DCrono");
            this.tab_DCrono.Name = "tab_DCrono";
            this.tab_DCrono.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.maskedTextBox_OffsetCron);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // maskedTextBox_OffsetCron
            // 
            resources.ApplyResources(this.maskedTextBox_OffsetCron, "maskedTextBox_OffsetCron");
            this.maskedTextBox_OffsetCron.Name = "maskedTextBox_OffsetCron";
            this.maskedTextBox_OffsetCron.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_OffsetCron_MouseDown);
            this.maskedTextBox_OffsetCron.Validated += new System.EventHandler(this.maskedTextBox_OffsetCron_Validated);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox_TotCron);
            this.groupBox15.Controls.Add(this.groupBox31);
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // groupBox_TotCron
            // 
            this.groupBox_TotCron.Controls.Add(this.maskedTextBox_OffsetTotCron);
            resources.ApplyResources(this.groupBox_TotCron, "groupBox_TotCron");
            this.groupBox_TotCron.Name = "groupBox_TotCron";
            this.groupBox_TotCron.TabStop = false;
            // 
            // maskedTextBox_OffsetTotCron
            // 
            resources.ApplyResources(this.maskedTextBox_OffsetTotCron, "maskedTextBox_OffsetTotCron");
            this.maskedTextBox_OffsetTotCron.Name = "maskedTextBox_OffsetTotCron";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.radioButton_TotONCron);
            this.groupBox31.Controls.Add(this.radioButton_TotOFFCron);
            resources.ApplyResources(this.groupBox31, "groupBox31");
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.TabStop = false;
            // 
            // radioButton_TotONCron
            // 
            resources.ApplyResources(this.radioButton_TotONCron, "radioButton_TotONCron");
            this.radioButton_TotONCron.Name = "radioButton_TotONCron";
            this.radioButton_TotONCron.TabStop = true;
            this.radioButton_TotONCron.UseVisualStyleBackColor = true;
            this.radioButton_TotONCron.CheckedChanged += new System.EventHandler(this.radioButton_TotONCron_CheckedChanged);
            // 
            // radioButton_TotOFFCron
            // 
            resources.ApplyResources(this.radioButton_TotOFFCron, "radioButton_TotOFFCron");
            this.radioButton_TotOFFCron.Name = "radioButton_TotOFFCron";
            this.radioButton_TotOFFCron.TabStop = true;
            this.radioButton_TotOFFCron.UseVisualStyleBackColor = true;
            this.radioButton_TotOFFCron.CheckedChanged += new System.EventHandler(this.radioButton_TotOFFCron_CheckedChanged);
            // 
            // tab_DFrec
            // 
            this.tab_DFrec.Controls.Add(this.groupBox2);
            this.tab_DFrec.Controls.Add(this.groupBox_ConfigTotFrec);
            resources.ApplyResources(this.tab_DFrec, "tab_DFrec");
            this.tab_DFrec.Name = "tab_DFrec";
            this.tab_DFrec.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox23);
            this.groupBox2.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.maskedTextBox_Tave);
            this.groupBox23.Controls.Add(this.maskedTextBox_Tlim);
            this.groupBox23.Controls.Add(this.label9);
            this.groupBox23.Controls.Add(this.label5);
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            // 
            // maskedTextBox_Tave
            // 
            resources.ApplyResources(this.maskedTextBox_Tave, "maskedTextBox_Tave");
            this.maskedTextBox_Tave.Name = "maskedTextBox_Tave";
            this.maskedTextBox_Tave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_Tave_MouseDown);
            this.maskedTextBox_Tave.Validated += new System.EventHandler(this.maskedTextBox_Tave_Validated);
            // 
            // maskedTextBox_Tlim
            // 
            resources.ApplyResources(this.maskedTextBox_Tlim, "maskedTextBox_Tlim");
            this.maskedTextBox_Tlim.Name = "maskedTextBox_Tlim";
            this.maskedTextBox_Tlim.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_Tlim_MouseDown);
            this.maskedTextBox_Tlim.Validated += new System.EventHandler(this.maskedTextBox_Tlim_Validated);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.numericUpDown_decFacFrec);
            this.groupBox8.Controls.Add(this.maskedTextBox_FactFrec);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // numericUpDown_decFacFrec
            // 
            resources.ApplyResources(this.numericUpDown_decFacFrec, "numericUpDown_decFacFrec");
            this.numericUpDown_decFacFrec.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_decFacFrec.Name = "numericUpDown_decFacFrec";
            this.numericUpDown_decFacFrec.ValueChanged += new System.EventHandler(this.numericUpDown_decFacFrec_ValueChanged);
            // 
            // maskedTextBox_FactFrec
            // 
            resources.ApplyResources(this.maskedTextBox_FactFrec, "maskedTextBox_FactFrec");
            this.maskedTextBox_FactFrec.Name = "maskedTextBox_FactFrec";
            this.maskedTextBox_FactFrec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_FactFrec_MouseDown);
            this.maskedTextBox_FactFrec.Validated += new System.EventHandler(this.maskedTextBox_FactFrec_Validated);
            // 
            // groupBox_ConfigTotFrec
            // 
            this.groupBox_ConfigTotFrec.Controls.Add(this.groupBox_TotFrec);
            this.groupBox_ConfigTotFrec.Controls.Add(this.groupBox22);
            resources.ApplyResources(this.groupBox_ConfigTotFrec, "groupBox_ConfigTotFrec");
            this.groupBox_ConfigTotFrec.Name = "groupBox_ConfigTotFrec";
            this.groupBox_ConfigTotFrec.TabStop = false;
            // 
            // groupBox_TotFrec
            // 
            this.groupBox_TotFrec.Controls.Add(this.groupBox16);
            this.groupBox_TotFrec.Controls.Add(this.groupBox19);
            this.groupBox_TotFrec.Controls.Add(this.groupBox20);
            this.groupBox_TotFrec.Controls.Add(this.label8);
            this.groupBox_TotFrec.Controls.Add(this.numericUpDown_DecTotFrec);
            resources.ApplyResources(this.groupBox_TotFrec, "groupBox_TotFrec");
            this.groupBox_TotFrec.Name = "groupBox_TotFrec";
            this.groupBox_TotFrec.TabStop = false;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.groupBox17);
            this.groupBox16.Controls.Add(this.groupBox18);
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.radioButton_TotAbsFrec);
            this.groupBox17.Controls.Add(this.radioButton_TotRelFrec);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // radioButton_TotAbsFrec
            // 
            resources.ApplyResources(this.radioButton_TotAbsFrec, "radioButton_TotAbsFrec");
            this.radioButton_TotAbsFrec.Name = "radioButton_TotAbsFrec";
            this.radioButton_TotAbsFrec.TabStop = true;
            this.radioButton_TotAbsFrec.UseVisualStyleBackColor = true;
            this.radioButton_TotAbsFrec.CheckedChanged += new System.EventHandler(this.radioButton_TotAbsFrec_CheckedChanged);
            // 
            // radioButton_TotRelFrec
            // 
            resources.ApplyResources(this.radioButton_TotRelFrec, "radioButton_TotRelFrec");
            this.radioButton_TotRelFrec.Name = "radioButton_TotRelFrec";
            this.radioButton_TotRelFrec.TabStop = true;
            this.radioButton_TotRelFrec.UseVisualStyleBackColor = true;
            this.radioButton_TotRelFrec.CheckedChanged += new System.EventHandler(this.radioButton_TotRelFrec_CheckedChanged);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.radioButton_Phase);
            this.groupBox18.Controls.Add(this.radioButton_Direc);
            this.groupBox18.Controls.Add(this.radioButton_Indep);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // radioButton_Phase
            // 
            resources.ApplyResources(this.radioButton_Phase, "radioButton_Phase");
            this.radioButton_Phase.Name = "radioButton_Phase";
            this.radioButton_Phase.TabStop = true;
            this.radioButton_Phase.UseVisualStyleBackColor = true;
            this.radioButton_Phase.CheckedChanged += new System.EventHandler(this.radioButton_Phase_CheckedChanged);
            // 
            // radioButton_Direc
            // 
            resources.ApplyResources(this.radioButton_Direc, "radioButton_Direc");
            this.radioButton_Direc.Name = "radioButton_Direc";
            this.radioButton_Direc.TabStop = true;
            this.radioButton_Direc.UseVisualStyleBackColor = true;
            this.radioButton_Direc.CheckedChanged += new System.EventHandler(this.radioButton_Direc_CheckedChanged_1);
            // 
            // radioButton_Indep
            // 
            resources.ApplyResources(this.radioButton_Indep, "radioButton_Indep");
            this.radioButton_Indep.Name = "radioButton_Indep";
            this.radioButton_Indep.TabStop = true;
            this.radioButton_Indep.UseVisualStyleBackColor = true;
            this.radioButton_Indep.CheckedChanged += new System.EventHandler(this.radioButton_Indep_CheckedChanged_1);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.maskedTextBox_OffsTotFrec);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // maskedTextBox_OffsTotFrec
            // 
            resources.ApplyResources(this.maskedTextBox_OffsTotFrec, "maskedTextBox_OffsTotFrec");
            this.maskedTextBox_OffsTotFrec.Name = "maskedTextBox_OffsTotFrec";
            this.maskedTextBox_OffsTotFrec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_OffsTotFrec_MouseDown);
            this.maskedTextBox_OffsTotFrec.Validated += new System.EventHandler(this.maskedTextBox_OffsTotFrec_Validated);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.maskedTextBox_FacTotFrec);
            this.groupBox20.Controls.Add(this.numericUpDown_DecFacTotFrec);
            this.groupBox20.Controls.Add(this.groupBox21);
            this.groupBox20.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox20, "groupBox20");
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.TabStop = false;
            // 
            // maskedTextBox_FacTotFrec
            // 
            resources.ApplyResources(this.maskedTextBox_FacTotFrec, "maskedTextBox_FacTotFrec");
            this.maskedTextBox_FacTotFrec.Name = "maskedTextBox_FacTotFrec";
            this.maskedTextBox_FacTotFrec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_FacTotFrec_MouseDown);
            this.maskedTextBox_FacTotFrec.Validated += new System.EventHandler(this.maskedTextBox_FacTotFrec_Validated);
            // 
            // numericUpDown_DecFacTotFrec
            // 
            resources.ApplyResources(this.numericUpDown_DecFacTotFrec, "numericUpDown_DecFacTotFrec");
            this.numericUpDown_DecFacTotFrec.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecFacTotFrec.Name = "numericUpDown_DecFacTotFrec";
            this.numericUpDown_DecFacTotFrec.ValueChanged += new System.EventHandler(this.numericUpDown_DecFacTotFrec_ValueChanged);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.radioButton_FacTotDivFrec);
            this.groupBox21.Controls.Add(this.radioButton_FacTotMultFrec);
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            // 
            // radioButton_FacTotDivFrec
            // 
            resources.ApplyResources(this.radioButton_FacTotDivFrec, "radioButton_FacTotDivFrec");
            this.radioButton_FacTotDivFrec.Name = "radioButton_FacTotDivFrec";
            this.radioButton_FacTotDivFrec.TabStop = true;
            this.radioButton_FacTotDivFrec.UseVisualStyleBackColor = true;
            this.radioButton_FacTotDivFrec.CheckedChanged += new System.EventHandler(this.radioButton_FacTotDivFrec_CheckedChanged);
            // 
            // radioButton_FacTotMultFrec
            // 
            resources.ApplyResources(this.radioButton_FacTotMultFrec, "radioButton_FacTotMultFrec");
            this.radioButton_FacTotMultFrec.Name = "radioButton_FacTotMultFrec";
            this.radioButton_FacTotMultFrec.TabStop = true;
            this.radioButton_FacTotMultFrec.UseVisualStyleBackColor = true;
            this.radioButton_FacTotMultFrec.CheckedChanged += new System.EventHandler(this.radioButton_FacTotMultFrec_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // numericUpDown_DecTotFrec
            // 
            resources.ApplyResources(this.numericUpDown_DecTotFrec, "numericUpDown_DecTotFrec");
            this.numericUpDown_DecTotFrec.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.numericUpDown_DecTotFrec.Name = "numericUpDown_DecTotFrec";
            this.numericUpDown_DecTotFrec.ValueChanged += new System.EventHandler(this.numericUpDown_DecTotFrec_ValueChanged);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.radioButton_TotONFrec);
            this.groupBox22.Controls.Add(this.radioButton_TotOFFFrec);
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            // 
            // radioButton_TotONFrec
            // 
            resources.ApplyResources(this.radioButton_TotONFrec, "radioButton_TotONFrec");
            this.radioButton_TotONFrec.Name = "radioButton_TotONFrec";
            this.radioButton_TotONFrec.TabStop = true;
            this.radioButton_TotONFrec.UseVisualStyleBackColor = true;
            this.radioButton_TotONFrec.CheckedChanged += new System.EventHandler(this.radioButton_TotONFrec_CheckedChanged);
            // 
            // radioButton_TotOFFFrec
            // 
            resources.ApplyResources(this.radioButton_TotOFFFrec, "radioButton_TotOFFFrec");
            this.radioButton_TotOFFFrec.Name = "radioButton_TotOFFFrec";
            this.radioButton_TotOFFFrec.TabStop = true;
            this.radioButton_TotOFFFrec.UseVisualStyleBackColor = true;
            this.radioButton_TotOFFFrec.CheckedChanged += new System.EventHandler(this.radioButton_TotOFFFrec_CheckedChanged);
            // 
            // button_Guarda_Dsp
            // 
            resources.ApplyResources(this.button_Guarda_Dsp, "button_Guarda_Dsp");
            this.button_Guarda_Dsp.Name = "button_Guarda_Dsp";
            this.button_Guarda_Dsp.UseVisualStyleBackColor = true;
            this.button_Guarda_Dsp.Click += new System.EventHandler(this.button_Guarda_Dsp_Click);
            // 
            // button_EnviaConf_Display
            // 
            resources.ApplyResources(this.button_EnviaConf_Display, "button_EnviaConf_Display");
            this.button_EnviaConf_Display.Name = "button_EnviaConf_Display";
            this.button_EnviaConf_Display.UseVisualStyleBackColor = true;
            this.button_EnviaConf_Display.Click += new System.EventHandler(this.button_EnviaConf_Display_Click);
            // 
            // Display
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_EnviaConf_Display);
            this.Controls.Add(this.button_Guarda_Dsp);
            this.Controls.Add(this.tabControl_Display);
            this.Name = "Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Display_FormClosing);
            this.Load += new System.EventHandler(this.Display_Load);
            this.tabControl_Display.ResumeLayout(false);
            this.tab_DContador.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecDispConta)).EndInit();
            this.groupBox_OffsetCont.ResumeLayout(false);
            this.groupBox_OffsetCont.PerformLayout();
            this.groupBox_FacContador.ResumeLayout(false);
            this.groupBox_FacContador.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFact)).EndInit();
            this.groupBox_ConfigTotCont.ResumeLayout(false);
            this.groupBox_TotCont.ResumeLayout(false);
            this.groupBox_TotCont.PerformLayout();
            this.groupBox_Mode.ResumeLayout(false);
            this.groupBox_Mode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTot)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTot)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.tab_DCrono.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox_TotCron.ResumeLayout(false);
            this.groupBox_TotCron.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.tab_DFrec.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_decFacFrec)).EndInit();
            this.groupBox_ConfigTotFrec.ResumeLayout(false);
            this.groupBox_TotFrec.ResumeLayout(false);
            this.groupBox_TotFrec.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTotFrec)).EndInit();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTotFrec)).EndInit();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_Display;
        private System.Windows.Forms.TabPage tab_DContador;
        private System.Windows.Forms.TabPage tab_DCrono;
        private System.Windows.Forms.Button button_Guarda_Dsp;
        private System.Windows.Forms.Button button_EnviaConf_Display;
        private System.Windows.Forms.GroupBox groupBox_FacContador;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FactorCont;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecFact;
        private System.Windows.Forms.GroupBox groupBox_OffsetCont;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsCont;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecDispConta;
        private System.Windows.Forms.GroupBox groupBox_ConfigTotCont;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_TotONCont;
        private System.Windows.Forms.RadioButton radioButton_TotOFFCont;
        private System.Windows.Forms.GroupBox groupBox_TotCont;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecFacTot;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FacTot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecTot;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsetCron;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton_FacProcDiv;
        private System.Windows.Forms.RadioButton radioButton_FacProcMult;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsTot;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton radioButton_FacTotDiv;
        private System.Windows.Forms.RadioButton radioButton_FacTotMult;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox_Mode;
        private System.Windows.Forms.RadioButton radioButton_TotAbs;
        private System.Windows.Forms.RadioButton radioButton_TotRel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox_TotCron;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsetTotCron;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.RadioButton radioButton_TotONCron;
        private System.Windows.Forms.RadioButton radioButton_TotOFFCron;
        private System.Windows.Forms.TabPage tab_DFrec;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_decFacFrec;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FactFrec;
        private System.Windows.Forms.GroupBox groupBox_ConfigTotFrec;
        private System.Windows.Forms.GroupBox groupBox_TotFrec;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton radioButton_TotAbsFrec;
        private System.Windows.Forms.RadioButton radioButton_TotRelFrec;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.RadioButton radioButton_Phase;
        private System.Windows.Forms.RadioButton radioButton_Direc;
        private System.Windows.Forms.RadioButton radioButton_Indep;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsTotFrec;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FacTotFrec;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecFacTotFrec;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton radioButton_FacTotDivFrec;
        private System.Windows.Forms.RadioButton radioButton_FacTotMultFrec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecTotFrec;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.RadioButton radioButton_TotONFrec;
        private System.Windows.Forms.RadioButton radioButton_TotOFFFrec;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Tave;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Tlim;
    }
}
