namespace DALROVEX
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Entrada));
            this.tabControlEntrada = new System.Windows.Forms.TabControl();
            this.tabProc = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radio20ma = new System.Windows.Forms.RadioButton();
            this.radio10V = new System.Windows.Forms.RadioButton();
            this.tabCelC = new System.Windows.Forms.TabPage();
            this.groupBoxLoad = new System.Windows.Forms.GroupBox();
            this.radio150mV = new System.Windows.Forms.RadioButton();
            this.radio30mV = new System.Windows.Forms.RadioButton();
            this.radio15mV = new System.Windows.Forms.RadioButton();
            this.tabTemp = new System.Windows.Forms.TabPage();
            this.groupBoxTC = new System.Windows.Forms.GroupBox();
            this.radioTcT = new System.Windows.Forms.RadioButton();
            this.radioTcK = new System.Windows.Forms.RadioButton();
            this.radioTcJ = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textBox_offset = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.radiores1 = new System.Windows.Forms.RadioButton();
            this.radiores01 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioFarenheit = new System.Windows.Forms.RadioButton();
            this.radioCelsius = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioTC = new System.Windows.Forms.RadioButton();
            this.radioPt100 = new System.Windows.Forms.RadioButton();
            this.buttonEnviaEntrada = new System.Windows.Forms.Button();
            this.button_Guarda_Entr = new System.Windows.Forms.Button();
            this.tabControlEntrada.SuspendLayout();
            this.tabProc.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabCelC.SuspendLayout();
            this.groupBoxLoad.SuspendLayout();
            this.tabTemp.SuspendLayout();
            this.groupBoxTC.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlEntrada
            // 
            resources.ApplyResources(this.tabControlEntrada, "tabControlEntrada");
            this.tabControlEntrada.Controls.Add(this.tabProc);
            this.tabControlEntrada.Controls.Add(this.tabCelC);
            this.tabControlEntrada.Controls.Add(this.tabTemp);
            this.tabControlEntrada.Name = "tabControlEntrada";
            this.tabControlEntrada.SelectedIndex = 0;
            this.tabControlEntrada.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlEntrada_Selected);
            // 
            // tabProc
            // 
            resources.ApplyResources(this.tabProc, "tabProc");
            this.tabProc.Controls.Add(this.groupBox1);
            this.tabProc.Name = "tabProc";
            this.tabProc.UseVisualStyleBackColor = true;
            this.tabProc.Click += new System.EventHandler(this.tabProc_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radio20ma);
            this.groupBox1.Controls.Add(this.radio10V);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radio20ma
            // 
            resources.ApplyResources(this.radio20ma, "radio20ma");
            this.radio20ma.Name = "radio20ma";
            this.radio20ma.TabStop = true;
            this.radio20ma.UseVisualStyleBackColor = true;
            this.radio20ma.CheckedChanged += new System.EventHandler(this.radio20ma_CheckedChanged);
            // 
            // radio10V
            // 
            resources.ApplyResources(this.radio10V, "radio10V");
            this.radio10V.Name = "radio10V";
            this.radio10V.TabStop = true;
            this.radio10V.UseVisualStyleBackColor = true;
            this.radio10V.Click += new System.EventHandler(this.radio10V_CheckedChanged);
            // 
            // tabCelC
            // 
            resources.ApplyResources(this.tabCelC, "tabCelC");
            this.tabCelC.Controls.Add(this.groupBoxLoad);
            this.tabCelC.Name = "tabCelC";
            this.tabCelC.UseVisualStyleBackColor = true;
            // 
            // groupBoxLoad
            // 
            resources.ApplyResources(this.groupBoxLoad, "groupBoxLoad");
            this.groupBoxLoad.Controls.Add(this.radio150mV);
            this.groupBoxLoad.Controls.Add(this.radio30mV);
            this.groupBoxLoad.Controls.Add(this.radio15mV);
            this.groupBoxLoad.Name = "groupBoxLoad";
            this.groupBoxLoad.TabStop = false;
            // 
            // radio150mV
            // 
            resources.ApplyResources(this.radio150mV, "radio150mV");
            this.radio150mV.Name = "radio150mV";
            this.radio150mV.TabStop = true;
            this.radio150mV.UseVisualStyleBackColor = true;
            this.radio150mV.CheckedChanged += new System.EventHandler(this.radio150mV_CheckedChanged);
            // 
            // radio30mV
            // 
            resources.ApplyResources(this.radio30mV, "radio30mV");
            this.radio30mV.Name = "radio30mV";
            this.radio30mV.TabStop = true;
            this.radio30mV.UseVisualStyleBackColor = true;
            this.radio30mV.CheckedChanged += new System.EventHandler(this.radio30mV_CheckedChanged);
            // 
            // radio15mV
            // 
            resources.ApplyResources(this.radio15mV, "radio15mV");
            this.radio15mV.Name = "radio15mV";
            this.radio15mV.TabStop = true;
            this.radio15mV.UseVisualStyleBackColor = true;
            this.radio15mV.CheckedChanged += new System.EventHandler(this.radio15mV_CheckedChanged);
            // 
            // tabTemp
            // 
            resources.ApplyResources(this.tabTemp, "tabTemp");
            this.tabTemp.Controls.Add(this.groupBoxTC);
            this.tabTemp.Controls.Add(this.groupBox6);
            this.tabTemp.Controls.Add(this.groupBox5);
            this.tabTemp.Controls.Add(this.groupBox4);
            this.tabTemp.Controls.Add(this.groupBox3);
            this.tabTemp.Name = "tabTemp";
            this.tabTemp.UseVisualStyleBackColor = true;
            // 
            // groupBoxTC
            // 
            resources.ApplyResources(this.groupBoxTC, "groupBoxTC");
            this.groupBoxTC.Controls.Add(this.radioTcT);
            this.groupBoxTC.Controls.Add(this.radioTcK);
            this.groupBoxTC.Controls.Add(this.radioTcJ);
            this.groupBoxTC.Name = "groupBoxTC";
            this.groupBoxTC.TabStop = false;
            this.groupBoxTC.Enter += new System.EventHandler(this.groupBoxTC_Enter);
            // 
            // radioTcT
            // 
            resources.ApplyResources(this.radioTcT, "radioTcT");
            this.radioTcT.Name = "radioTcT";
            this.radioTcT.TabStop = true;
            this.radioTcT.UseVisualStyleBackColor = true;
            this.radioTcT.CheckedChanged += new System.EventHandler(this.radioTcT_CheckedChanged);
            // 
            // radioTcK
            // 
            resources.ApplyResources(this.radioTcK, "radioTcK");
            this.radioTcK.Name = "radioTcK";
            this.radioTcK.TabStop = true;
            this.radioTcK.UseVisualStyleBackColor = true;
            this.radioTcK.CheckedChanged += new System.EventHandler(this.radioTcK_CheckedChanged);
            // 
            // radioTcJ
            // 
            resources.ApplyResources(this.radioTcJ, "radioTcJ");
            this.radioTcJ.Name = "radioTcJ";
            this.radioTcJ.TabStop = true;
            this.radioTcJ.UseVisualStyleBackColor = true;
            this.radioTcJ.CheckedChanged += new System.EventHandler(this.radioTcJ_CheckedChanged);
            // 
            // groupBox6
            // 
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Controls.Add(this.textBox_offset);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // textBox_offset
            // 
            resources.ApplyResources(this.textBox_offset, "textBox_offset");
            this.textBox_offset.Name = "textBox_offset";
            this.textBox_offset.TextChanged += new System.EventHandler(this.textBox_offset_TextChanged);
            this.textBox_offset.Validated += new System.EventHandler(this.textBox_offset_Validated);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.radiores1);
            this.groupBox5.Controls.Add(this.radiores01);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // radiores1
            // 
            resources.ApplyResources(this.radiores1, "radiores1");
            this.radiores1.Name = "radiores1";
            this.radiores1.TabStop = true;
            this.radiores1.UseVisualStyleBackColor = true;
            this.radiores1.CheckedChanged += new System.EventHandler(this.radiores1_CheckedChanged);
            // 
            // radiores01
            // 
            resources.ApplyResources(this.radiores01, "radiores01");
            this.radiores01.Name = "radiores01";
            this.radiores01.TabStop = true;
            this.radiores01.UseVisualStyleBackColor = true;
            this.radiores01.CheckedChanged += new System.EventHandler(this.radiores01_CheckedChanged);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.radioFarenheit);
            this.groupBox4.Controls.Add(this.radioCelsius);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // radioFarenheit
            // 
            resources.ApplyResources(this.radioFarenheit, "radioFarenheit");
            this.radioFarenheit.Name = "radioFarenheit";
            this.radioFarenheit.TabStop = true;
            this.radioFarenheit.UseVisualStyleBackColor = true;
            this.radioFarenheit.CheckedChanged += new System.EventHandler(this.radioFarenheit_CheckedChanged);
            // 
            // radioCelsius
            // 
            resources.ApplyResources(this.radioCelsius, "radioCelsius");
            this.radioCelsius.Name = "radioCelsius";
            this.radioCelsius.TabStop = true;
            this.radioCelsius.UseVisualStyleBackColor = true;
            this.radioCelsius.CheckedChanged += new System.EventHandler(this.radioCelsius_CheckedChanged);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.radioTC);
            this.groupBox3.Controls.Add(this.radioPt100);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioTC
            // 
            resources.ApplyResources(this.radioTC, "radioTC");
            this.radioTC.Name = "radioTC";
            this.radioTC.TabStop = true;
            this.radioTC.UseVisualStyleBackColor = true;
            this.radioTC.CheckedChanged += new System.EventHandler(this.radioTC_CheckedChanged);
            // 
            // radioPt100
            // 
            resources.ApplyResources(this.radioPt100, "radioPt100");
            this.radioPt100.Name = "radioPt100";
            this.radioPt100.TabStop = true;
            this.radioPt100.UseVisualStyleBackColor = true;
            this.radioPt100.CheckedChanged += new System.EventHandler(this.radioPt100_CheckedChanged);
            // 
            // buttonEnviaEntrada
            // 
            resources.ApplyResources(this.buttonEnviaEntrada, "buttonEnviaEntrada");
            this.buttonEnviaEntrada.Name = "buttonEnviaEntrada";
            this.buttonEnviaEntrada.UseVisualStyleBackColor = true;
            this.buttonEnviaEntrada.Click += new System.EventHandler(this.buttonEnviaEntrada_Click);
            // 
            // button_Guarda_Entr
            // 
            resources.ApplyResources(this.button_Guarda_Entr, "button_Guarda_Entr");
            this.button_Guarda_Entr.Name = "button_Guarda_Entr";
            this.button_Guarda_Entr.UseVisualStyleBackColor = true;
            this.button_Guarda_Entr.Click += new System.EventHandler(this.button_Guarda_Entr_Click);
            // 
            // Entrada
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.button_Guarda_Entr);
            this.Controls.Add(this.buttonEnviaEntrada);
            this.Controls.Add(this.tabControlEntrada);
            this.Name = "Entrada";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Entrada_FormClosing);
            this.Load += new System.EventHandler(this.Entrada_Load);
            this.tabControlEntrada.ResumeLayout(false);
            this.tabProc.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabCelC.ResumeLayout(false);
            this.groupBoxLoad.ResumeLayout(false);
            this.groupBoxLoad.PerformLayout();
            this.tabTemp.ResumeLayout(false);
            this.groupBoxTC.ResumeLayout(false);
            this.groupBoxTC.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabPage tabProc;
        private System.Windows.Forms.TabPage tabCelC;
        private System.Windows.Forms.TabPage tabTemp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBoxLoad;
        private System.Windows.Forms.RadioButton radio30mV;
        private System.Windows.Forms.RadioButton radio15mV;
        private System.Windows.Forms.RadioButton radio150mV;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioTC;
        private System.Windows.Forms.RadioButton radioPt100;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton radiores1;
        private System.Windows.Forms.RadioButton radiores01;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioFarenheit;
        private System.Windows.Forms.RadioButton radioCelsius;
        private System.Windows.Forms.Button buttonEnviaEntrada;
        public System.Windows.Forms.RadioButton radio10V;
        public System.Windows.Forms.RadioButton radio20ma;
        private System.Windows.Forms.GroupBox groupBoxTC;
        private System.Windows.Forms.RadioButton radioTcT;
        private System.Windows.Forms.RadioButton radioTcK;
        private System.Windows.Forms.RadioButton radioTcJ;
        private System.Windows.Forms.TabControl tabControlEntrada;
        private System.Windows.Forms.TextBox textBox_offset;
        private System.Windows.Forms.Button button_Guarda_Entr;
    }
}
