namespace MELRINEX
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
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox_TotCont = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_DecFacTot = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.maskedTextBox_FacTot = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_DecTot = new System.Windows.Forms.NumericUpDown();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotONCont = new System.Windows.Forms.RadioButton();
            this.radioButton_TotOFFCont = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsCont = new System.Windows.Forms.MaskedTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericUpDown_DecDispConta = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_DecFact = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox_FactorCont = new System.Windows.Forms.MaskedTextBox();
            this.tab_DCrono = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_OffsetCron = new System.Windows.Forms.MaskedTextBox();
            this.tab_DFrec = new System.Windows.Forms.TabPage();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.groupBox_TotFrec = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown_DecFacTotFrec = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedTextBox_FacTotFrec = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown_DecTotFrec = new System.Windows.Forms.NumericUpDown();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.radioButton_TotONFrec = new System.Windows.Forms.RadioButton();
            this.radioButton_TotOFFFrec = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_Tlim = new System.Windows.Forms.MaskedTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.maskedTextBox_Tave = new System.Windows.Forms.MaskedTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_decFacFrec = new System.Windows.Forms.NumericUpDown();
            this.maskedTextBox_FactFrec = new System.Windows.Forms.MaskedTextBox();
            this.button_Guarda_Dsp = new System.Windows.Forms.Button();
            this.button_EnviaConf_Display = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.radioButton_BrilloBaj = new System.Windows.Forms.RadioButton();
            this.radioButton_BrilloAl = new System.Windows.Forms.RadioButton();
            this.tabControl_Display.SuspendLayout();
            this.tab_DContador.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox_TotCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTot)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecDispConta)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFact)).BeginInit();
            this.tab_DCrono.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tab_DFrec.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox_TotFrec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTotFrec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTotFrec)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_decFacFrec)).BeginInit();
            this.groupBox11.SuspendLayout();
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
            this.tab_DContador.Controls.Add(this.groupBox4);
            this.tab_DContador.Controls.Add(this.groupBox3);
            this.tab_DContador.Controls.Add(this.groupBox2);
            this.tab_DContador.Controls.Add(this.groupBox1);
            resources.ApplyResources(this.tab_DContador, "tab_DContador");
            this.tab_DContador.Name = "tab_DContador";
            this.tab_DContador.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupBox_TotCont);
            this.groupBox4.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // groupBox_TotCont
            // 
            this.groupBox_TotCont.Controls.Add(this.label4);
            this.groupBox_TotCont.Controls.Add(this.numericUpDown_DecFacTot);
            this.groupBox_TotCont.Controls.Add(this.label3);
            this.groupBox_TotCont.Controls.Add(this.maskedTextBox_FacTot);
            this.groupBox_TotCont.Controls.Add(this.label2);
            this.groupBox_TotCont.Controls.Add(this.numericUpDown_DecTot);
            resources.ApplyResources(this.groupBox_TotCont, "groupBox_TotCont");
            this.groupBox_TotCont.Name = "groupBox_TotCont";
            this.groupBox_TotCont.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numericUpDown_DecFacTot
            // 
            resources.ApplyResources(this.numericUpDown_DecFacTot, "numericUpDown_DecFacTot");
            this.numericUpDown_DecFacTot.Name = "numericUpDown_DecFacTot";
            this.numericUpDown_DecFacTot.ValueChanged += new System.EventHandler(this.numericUpDown_DecFacTot_ValueChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // maskedTextBox_FacTot
            // 
            resources.ApplyResources(this.maskedTextBox_FacTot, "maskedTextBox_FacTot");
            this.maskedTextBox_FacTot.Name = "maskedTextBox_FacTot";
            this.maskedTextBox_FacTot.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_FacTot_MouseDown);
            this.maskedTextBox_FacTot.Validated += new System.EventHandler(this.maskedTextBox_FacTot_Validated);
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
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.maskedTextBox_OffsCont);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // maskedTextBox_OffsCont
            // 
            resources.ApplyResources(this.maskedTextBox_OffsCont, "maskedTextBox_OffsCont");
            this.maskedTextBox_OffsCont.Name = "maskedTextBox_OffsCont";
            this.maskedTextBox_OffsCont.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_OffsCont_MouseDown);
            this.maskedTextBox_OffsCont.Validated += new System.EventHandler(this.maskedTextBox_OffsCont_Validated);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDown_DecDispConta);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.numericUpDown_DecFact);
            this.groupBox1.Controls.Add(this.maskedTextBox_FactorCont);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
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
            // tab_DCrono
            // 
            this.tab_DCrono.Controls.Add(this.groupBox6);
            resources.ApplyResources(this.tab_DCrono, "tab_DCrono");
            this.tab_DCrono.Name = "tab_DCrono";
            this.tab_DCrono.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.maskedTextBox_OffsetCron);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // maskedTextBox_OffsetCron
            // 
            resources.ApplyResources(this.maskedTextBox_OffsetCron, "maskedTextBox_OffsetCron");
            this.maskedTextBox_OffsetCron.Name = "maskedTextBox_OffsetCron";
            this.maskedTextBox_OffsetCron.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_OffsetCron_MouseDown);
            this.maskedTextBox_OffsetCron.Validated += new System.EventHandler(this.maskedTextBox_OffsetCron_Validated);
            // 
            // tab_DFrec
            // 
            this.tab_DFrec.Controls.Add(this.groupBox10);
            this.tab_DFrec.Controls.Add(this.groupBox9);
            this.tab_DFrec.Controls.Add(this.groupBox8);
            this.tab_DFrec.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tab_DFrec, "tab_DFrec");
            this.tab_DFrec.Name = "tab_DFrec";
            this.tab_DFrec.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.groupBox_TotFrec);
            this.groupBox10.Controls.Add(this.groupBox12);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // groupBox_TotFrec
            // 
            this.groupBox_TotFrec.Controls.Add(this.label6);
            this.groupBox_TotFrec.Controls.Add(this.numericUpDown_DecFacTotFrec);
            this.groupBox_TotFrec.Controls.Add(this.label7);
            this.groupBox_TotFrec.Controls.Add(this.maskedTextBox_FacTotFrec);
            this.groupBox_TotFrec.Controls.Add(this.label8);
            this.groupBox_TotFrec.Controls.Add(this.numericUpDown_DecTotFrec);
            resources.ApplyResources(this.groupBox_TotFrec, "groupBox_TotFrec");
            this.groupBox_TotFrec.Name = "groupBox_TotFrec";
            this.groupBox_TotFrec.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // maskedTextBox_FacTotFrec
            // 
            resources.ApplyResources(this.maskedTextBox_FacTotFrec, "maskedTextBox_FacTotFrec");
            this.maskedTextBox_FacTotFrec.Name = "maskedTextBox_FacTotFrec";
            this.maskedTextBox_FacTotFrec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_FacTotFrec_MouseDown);
            this.maskedTextBox_FacTotFrec.Validated += new System.EventHandler(this.maskedTextBox_FacTotFrec_Validated);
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
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.radioButton_TotONFrec);
            this.groupBox12.Controls.Add(this.radioButton_TotOFFFrec);
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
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
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.maskedTextBox_Tlim);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // maskedTextBox_Tlim
            // 
            resources.ApplyResources(this.maskedTextBox_Tlim, "maskedTextBox_Tlim");
            this.maskedTextBox_Tlim.Name = "maskedTextBox_Tlim";
            this.maskedTextBox_Tlim.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_Tlim_MouseDown);
            this.maskedTextBox_Tlim.Validated += new System.EventHandler(this.maskedTextBox_Tlim_Validated);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.maskedTextBox_Tave);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // maskedTextBox_Tave
            // 
            resources.ApplyResources(this.maskedTextBox_Tave, "maskedTextBox_Tave");
            this.maskedTextBox_Tave.Name = "maskedTextBox_Tave";
            this.maskedTextBox_Tave.MouseDown += new System.Windows.Forms.MouseEventHandler(this.maskedTextBox_Tave_MouseDown);
            this.maskedTextBox_Tave.Validated += new System.EventHandler(this.maskedTextBox_Tave_Validated);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label5);
            this.groupBox7.Controls.Add(this.numericUpDown_decFacFrec);
            this.groupBox7.Controls.Add(this.maskedTextBox_FactFrec);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.radioButton_BrilloBaj);
            this.groupBox11.Controls.Add(this.radioButton_BrilloAl);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // radioButton_BrilloBaj
            // 
            resources.ApplyResources(this.radioButton_BrilloBaj, "radioButton_BrilloBaj");
            this.radioButton_BrilloBaj.Name = "radioButton_BrilloBaj";
            this.radioButton_BrilloBaj.TabStop = true;
            this.radioButton_BrilloBaj.UseVisualStyleBackColor = true;
            this.radioButton_BrilloBaj.CheckedChanged += new System.EventHandler(this.radioButton_BrilloBaj_CheckedChanged);
            // 
            // radioButton_BrilloAl
            // 
            resources.ApplyResources(this.radioButton_BrilloAl, "radioButton_BrilloAl");
            this.radioButton_BrilloAl.Name = "radioButton_BrilloAl";
            this.radioButton_BrilloAl.TabStop = true;
            this.radioButton_BrilloAl.UseVisualStyleBackColor = true;
            this.radioButton_BrilloAl.CheckedChanged += new System.EventHandler(this.radioButton_BrilloAl_CheckedChanged);
            // 
            // Display
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox11);
            this.Controls.Add(this.button_EnviaConf_Display);
            this.Controls.Add(this.button_Guarda_Dsp);
            this.Controls.Add(this.tabControl_Display);
            this.Name = "Display";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Display_FormClosing);
            this.Load += new System.EventHandler(this.Display_Load);
            this.tabControl_Display.ResumeLayout(false);
            this.tab_DContador.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox_TotCont.ResumeLayout(false);
            this.groupBox_TotCont.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTot)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecDispConta)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFact)).EndInit();
            this.tab_DCrono.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tab_DFrec.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox_TotFrec.ResumeLayout(false);
            this.groupBox_TotFrec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecFacTotFrec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DecTotFrec)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_decFacFrec)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl_Display;
        private System.Windows.Forms.TabPage tab_DContador;
        private System.Windows.Forms.TabPage tab_DCrono;
        private System.Windows.Forms.TabPage tab_DFrec;
        private System.Windows.Forms.Button button_Guarda_Dsp;
        private System.Windows.Forms.Button button_EnviaConf_Display;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FactorCont;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecFact;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsCont;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecDispConta;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radioButton_TotONCont;
        private System.Windows.Forms.RadioButton radioButton_TotOFFCont;
        private System.Windows.Forms.GroupBox groupBox_TotCont;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecFacTot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FacTot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecTot;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_OffsetCron;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericUpDown_decFacFrec;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FactFrec;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Tlim;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Tave;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox_TotFrec;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecFacTotFrec;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox_FacTotFrec;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericUpDown_DecTotFrec;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.RadioButton radioButton_TotONFrec;
        private System.Windows.Forms.RadioButton radioButton_TotOFFFrec;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton radioButton_BrilloBaj;
        private System.Windows.Forms.RadioButton radioButton_BrilloAl;
    }
}
